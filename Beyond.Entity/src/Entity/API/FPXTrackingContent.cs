/*
 * FPXTrackingContentBatch carries, in pkgList, a set of FPXTrackingContent records, each of which
 * holds one package's tracking fields, all as strings. The batch also has its own msg_type and
 * dataTime.
 */
using System.Collections.Generic;

namespace Beyond.Entity.API
{
    public class FPXTrackingContent
    {
        /// <summary>
        /// B2C标记
        /// </summary>
        public string issueFlag { get; set; } //B2C标记
        /// <summary>
        /// 订单号码
        /// </summary>
        public string packageCode { get; set; } //订单号码
        /// <summary>
        /// FPX运单编号
        /// </summary>
        public string shippingNo { get; set; } //FPX运单编号
        public string msg_type { get; set; }
        public string status { get; set; }
        /// <summary>
        /// This is a string, not a DateTime, so nothing here parses or checks its format.
        /// </summary>
        public string dataTime { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// It is capitalised because a lowercase operator is a C# keyword and would need the @
        /// prefix.
        /// </summary>
        public string Operator { get; set; }
        public string authCode { get; set; }
        public string locationCode { get; set; }
        public string isAdditionalFee { get; set; }
    }
    public class FPXTrackingContentBatch
    {
        public string msg_type { get; set; }
        public List<Beyond.Entity.API.FPXTrackingContent> pkgList { get; set; }
        public string dataTime { get; set; }
    }
}
