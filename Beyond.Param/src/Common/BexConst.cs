namespace Beyond.Param.Common
{
    /// <summary>
    /// Sender settings kept as plain strings with no validation, so an empty or null field reaches
    /// whatever consumes it unchanged.
    /// </summary>
    public class BexConst
    {
        /// <summary>
        /// 发件人账号
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// BDI接口密钥
        /// </summary>
        public string BDIKey { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string PhoneNum { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// 国家
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>
        public string ZipCode { get; set; }
        /// <summary>
        /// 重量单位
        /// </summary>
        public string WeightUnit { get; set; }
    }
}
