namespace Beyond.Param.Transport
{
    /// <summary>
    /// PDA订单查询返回实体类
    /// </summary>
    public class PDASearchOrderInfoEntity
    {
        /// <summary>
        /// 订单表ID
        /// </summary>
        public int TransportformMstID { get; set; }
        /// <summary>
        /// 订单表状态
        /// </summary>
        public int TransPortFormStatus { get; set; }
        /// <summary>
        /// 支付状态
        /// </summary>
        public int PayStatus { get; set; }
        /// <summary>
        /// 小包状态
        /// </summary>
        public int TransportOrderStatus { get; set; }
        /// <summary>
        /// 商品代码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 是否退件
        /// </summary>
        public int RetunFlag { get; set; }
        /// <summary>
        /// 索赔ID
        /// </summary>
        public int TransportClaimID { get; set; }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 小包ID
        /// </summary>
        public int TransportOrderID { get; set; }
        /// <summary>
        /// 是否合箱操作
        /// </summary>
        public int IsMerger { get; set; }
        /// <summary>
        /// 合箱后所属订单合箱之前的订单ID
        /// </summary>
        public int SourceTransportFromMstID { get; set; }
        /// <summary>
        /// 操作方式
        /// </summary>
        public string WarehouseOperateMode { get; set; }
        /// <summary>
        /// 产品渠道ID
        /// </summary>
        public int ProductChannelID { get; set; }
        /// <summary>
        /// 赔偿处理完成标记
        /// </summary>
        public int IndemnityFlag { get; set; }
        /// <summary>
        /// 目的国家Id
        /// </summary>
        public int DestinationCountryId { set; get; }
        /// <summary>
        /// 目的国家
        /// </summary>
        public string CountryOfDestination { set; get; }
        /// <summary>
        /// 渠道编码
        /// </summary>
        public string ChannelCode { set; get; }
    }
}
