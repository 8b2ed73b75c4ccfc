using System;
using System.Collections.Generic;

namespace Beyond.Param.Common
{
    /// <summary>
    /// Shared delete request: each caller fills only the key field it uses (int, long, Guid, string
    /// or list). The others keep their defaults, such as 0, Guid.Empty or null, so a handler must
    /// read the field its own call sets.
    /// </summary>
    public class DelParam
    {
        /// <summary>
        /// 条件
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 条件
        /// </summary>
        public long LongID { get; set; }
        /// <summary>
        /// 条件
        /// </summary>
        public Guid GuidID { get; set; }
        /// <summary>
        /// 条件
        /// </summary>
        public int UserID { get; set; }
        /// <summary>
        /// 条件
        /// </summary>
        public short StatusFlag { get; set; }
        /// <summary>
        /// 条件
        /// </summary>
        public string InStr { get; set; }
        /// <summary>
        /// 条件
        /// </summary>
        public List<int> IDList { get; set; }
        /// <summary>
        /// 条件
        /// </summary>
        public List<Guid> GuidList { get; set; }
    }
}
