using System;
using System.Collections.Generic;
using Hqew.DMSFrame.Entity;

namespace Beyond.Param.Common
{
    /// <summary>
    /// 通用结果
    /// </summary>
    public class RuesltParam : BaseEntity
    {
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrMsg { get; set; }
        /// <summary>
        /// bool类型返回
        /// </summary>
        public bool BoolOut { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string StrOut { get; set; }
        /// <summary>
        /// 字符串返回值2
        /// </summary>
        public string StrOut2 { get; set; }

        /// <summary>
        /// 返回值
        /// </summary>
        public int IntOut { get; set; }

        /// <summary>
        /// 返回值2
        /// </summary>
        public int IntOut2 { get; set; }

        /// <summary>
        /// 返回guid
        /// </summary>
        public Guid GuidOut { get; set; }

        /// <summary>
        /// 返回guid
        /// </summary>
        public List<Guid> GuidListOut { get; set; }

        /// <summary>
        /// 返回long
        /// </summary>
        public long LongOut { get; set; }

        /// <summary>
        /// 返回decimal
        /// </summary>
        public decimal DecimalOut { get; set; }

        /// <summary>
        /// 用户id
        /// </summary>
        public int UserID { get; set; }
    }
}
