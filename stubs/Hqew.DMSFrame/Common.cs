// Stand-in for the Hqew.DMSFrame ORM, written from its callers: small helpers the business code
// imports with the ORM (a WhereClip shorthand, an in-list test, ordering markers for LINQ).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Hqew.DMSFrame.Common
{
    public static class UUX
    {
        /// <summary>Shorthand for new WhereClip&lt;T&gt;(predicate).</summary>
        public static WhereClip<T> F<T>(Expression<Func<T, bool>> predicate)
        {
            return new WhereClip<T>(predicate);
        }

        /// <summary>True when value equals one of values.</summary>
        public static bool In<T>(this T value, params T[] values)
        {
            return values != null && values.Contains(value);
        }
    }
}

namespace Hqew.DMSFrame.DAL.SqlDal.ExpressionPaser
{
    public static class OrderExt
    {
        /// <summary>Marks an ascending sort key; in memory the key itself.</summary>
        public static T Asc<T>(this T key)
        {
            return key;
        }

        /// <summary>The ordered sequence in descending order.</summary>
        public static IEnumerable<T> Desc<T>(this IOrderedEnumerable<T> source)
        {
            return source.Reverse();
        }
    }
}
