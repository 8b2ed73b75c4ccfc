using System.Xml.Serialization;

namespace Beyond.Param.Request.Common
{
    /// <summary>
    /// Recipient block of a tracking-number request. Every field is a string, so postcodes, phone
    /// numbers and ID numbers keep leading zeros and formatting. Nothing here validates them; empty
    /// or null values pass through as they are.
    /// </summary>
    public class ForecastReceiveInfo
    {
        /// <summary>
        /// 收件人国家
        /// </summary>
        public string ReceiveCountry { get; set; }
        /// <summary>
        /// 收件人省
        /// </summary>
        public string ReceiveProvince { get; set; }
        /// <summary>
        /// 收件人市
        /// </summary>
        public string ReceiveCity { get; set; }
        /// <summary>
        /// 收件人区
        /// </summary>
        public string ReceiveDistrict { get; set; }
        /// <summary>
        /// 收件人公司
        /// </summary>
        public string ReceiveCompany { get; set; }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ReceiveName { get; set; }
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ReceiveTel { get; set; }
        /// <summary>
        /// 收件人手机
        /// </summary>
        public string ReceiveMobile { get; set; }
        /// <summary>
        /// 收件人地址
        /// </summary>
        public string ReceiveAddress { get; set; }
        /// <summary>
        /// 收件人邮编
        /// </summary>
        public string ReceivePostCode { get; set; }
        /// <summary>
        /// 外国收件人编号
        /// </summary>
        public string ReceiveCode { get; set; }
        /// <summary>
        /// 收件人身份证
        /// </summary>
        public string ReceiveIdCard { get; set; }
    }
}
