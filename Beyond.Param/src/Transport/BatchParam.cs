using System.Collections.Generic;

namespace Beyond.Param.Transport
{
    /// <summary>
    /// Untyped holder for batch calls, so callers must cast list items and entity to the type they
    /// expect.
    /// </summary>
    public class BatchParam
    {
        /// <summary>
        /// 集合
        /// </summary>
        public List<object> list { get; set; }
        /// <summary>
        /// 实例
        /// </summary>
        public object entity { get; set; }
    }
}
