namespace Beyond.Param.Transport.A2ResoleConfig
{
    /// <summary>
    /// 当渠道无法匹配中，进行扩展匹配
    /// </summary>
    public class ResolveA2ExtendConfig
    {
        /// <summary>
        /// 最小值
        /// </summary>
        public decimal PriceMin { get; set; }
        /// <summary>
        /// 最大值 大于等于
        /// </summary>
        public decimal PriceMax { get; set; }
        /// <summary>
        /// 默认渠道
        /// </summary>
        public string ChannelCode { get; set; }  
        /// <summary>
        /// 默认产品5
        /// </summary>
        public int ProductId { get; set; }
        /// <summary>
        /// 默认公司
        /// </summary>
        public string ExpressCompanyCode { get; set; }
    }
}
