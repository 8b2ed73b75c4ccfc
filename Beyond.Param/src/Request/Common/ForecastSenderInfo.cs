using System.Xml.Serialization;

namespace Beyond.Param.Request.Common
{
    /// <summary>
    /// Sender block of a tracking-number request. It mirrors the recipient fields but has no
    /// ID-card field. All values are strings and none are checked here, so null or blank fields
    /// reach the carrier as they stand.
    /// </summary>
    public class ForecastSenderInfo
    {
        /// <summary>
        /// 发件人国家
        /// </summary>
        public string SenderCountry { get; set; }
        /// <summary>
        /// 发件人省
        /// </summary>
        public string SenderProvince { get; set; }
        /// <summary>
        /// 发件人市
        /// </summary>
        public string SenderCity { get; set; }
        /// <summary>
        /// 发件人区
        /// </summary>
        public string SenderDistrict { get; set; }
        /// <summary>
        /// 发件人公司
        /// </summary>
        public string SenderCompany { get; set; }
        /// <summary>
        /// 发件人姓名
        /// </summary>
        public string SenderName { get; set; }
        /// <summary>
        /// 发件人电话
        /// </summary>
        public string SenderTel { get; set; }
        /// <summary>
        /// 发件人手机
        /// </summary>
        public string SenderMobile { get; set; }
        /// <summary>
        /// 发件人地址
        /// </summary>
        public string SenderAddress { get; set; }
        /// <summary>
        /// 发件人邮编
        /// </summary>
        public string SenderPostCode { get; set; }
        /// <summary>
        /// 外国发件人/寄件人编号
        /// </summary>
        public string SenderCode { get; set; }
     }
}
