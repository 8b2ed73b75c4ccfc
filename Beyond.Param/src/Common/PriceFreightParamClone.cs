namespace Beyond.Param.Common
{
    /// <summary>
    /// 运费试算参数(仓库客户端 FreightCalculate 经 PRI_PriceRuleCloneBLL.FreightCalculateClone 计算)，
    /// 字段同 Beyond.Param.Transport.PriceFreightParam
    /// </summary>
    public class PriceFreightParamClone
    {
        /// <summary>
        /// 承运商ID
        /// </summary>
        public int ChannelID { set; get; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int WarehouseID { set; get; }
        public int UserID { set; get; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal Weight { set; get; }
        /// <summary>
        /// 重量单位
        /// </summary>
        public int WeightUnit { set; get; }
    }
}
