using System;
using System.Linq.Expressions;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.SystemBase
{
    /// <summary>
    /// 条件简写：UUX.F&lt;T&gt;(a => ...) 即 new WhereClip&lt;T&gt;(a => ...)
    /// </summary>
    public static class UUX
    {
        public static WhereClip<T> F<T>(Expression<Func<T, bool>> predicate)
        {
            return new WhereClip<T>(predicate);
        }
    }
}
