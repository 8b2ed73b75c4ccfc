/*
 * A paging query parameter bag that extends PagingEntity with general-purpose slots, each
 * interpreted by the query that uses it.
 */
using System;

using Hqew.DMSFrame.Entity;


namespace Beyond.Param.Common
{
    public class PageParam : PagingEntity
    {
        public String StrIn { get; set; }

        public String StrIn2 { get; set; }

        public int IntIn { get; set; }

        public int IntIn2 { get; set; }

        /// <summary>
        /// Value-type slots default to 0 or Guid.Empty, so unset values look the same as real
        /// zeros.
        /// </summary>
        public Guid GuidIn { get; set; }

        public long LongIn { get; set; }
        public int UserID { get; set; }

        /// <summary>
        /// 任意附带对象(如订单号、发生时间),由各查询自行解释
        /// </summary>
        public object Obj { get; set; }
    }
}
