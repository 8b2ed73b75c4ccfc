/*
 * A general paging parameter bag built on PagingEntity, with string, number, time, money and IP
 * slots whose meaning each query decides for itself.
 */
using System;
using Hqew.DMSFrame.Entity;

namespace Beyond.Param.Common
{
    public class Params : PagingEntity
    {
        public Guid GuidIn { get; set; }
        public String StrIn { get; set; }
        public String StrIn2 { get; set; }
        public String StrIn3 { get; set; }
        public int IntIn { get; set; }
        public int IntIn2 { get; set; }
        public long LongIn { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// These DateTime fields are non-nullable, so unset values read DateTime.MinValue; a range
        /// check needs to treat that value as "no bound".
        /// </summary>
        public DateTime TimeStart { get; set; }
        public DateTime TimeEnd { get; set; }
        /// <summary>
        /// The decimal fields default to 0 when not set.
        /// </summary>
        public Decimal Money1 { get; set; }
        public Decimal Money2 { get; set; }
        public Decimal Money3 { get; set; }
        public String IP { get; set; }
        public String AllIP { get; set; }
        public bool BoolIn { get; set; }
        /// <summary>
        /// 自提点ID（客户自提），0或空表示没有自提点
        /// </summary>
        public decimal? Take { get; set; }
    }
}
