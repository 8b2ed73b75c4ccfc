namespace Beyond.Param.Transport.Acs
{
    /// <summary>
    /// 查找经香港中转仓库实体
    /// </summary>
    public class ThrougHkWarehouseParam
    {
        /// <summary>
        /// 渠道code
        /// </summary>
        public string ChannelCode { set; get; }
        /// <summary>
        /// 国家Id
        /// </summary>
        public int DestinationCountryId { set; get; }
    }
}
