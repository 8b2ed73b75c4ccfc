namespace Beyond.Entity.API
{
    /// <summary>
    /// 获取揽收取件排单号码
    /// </summary>
    public class GetPaintMarker
    {
        /// <summary>
        /// API接口的网址
        /// </summary>
        public string url { get; set; }
        /// <summary>
        /// API网点名称
        /// </summary>
        public string site { get; set; }
        /// <summary>
        /// 测试账户
        /// </summary>
        public string cus { get; set; }
        /// <summary>
        /// 测试密码
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// 目的地-省
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// 目的地-市
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// 目的地-区
        /// </summary>
        public string District { get; set; }
    }
}
