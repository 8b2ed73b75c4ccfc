using System.Collections.Generic;

namespace Beyond.Param.Transport
{
    /// <summary>
    /// 相应的交接统计值
    /// </summary>
   public class LogisticsTransferStatistics
    {
        /// <summary>
        /// 总重量
        /// </summary>
       public decimal TotalWeight { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
       public int TotalTransportOrderQuantity { get; set; }
        /// <summary>
        /// 申报价值总和，key为币种ID，value为该币种的相应申报价值
        /// </summary>
       public Dictionary<int, decimal> CatalogAmountSum { get; set; }
        /// <summary>
        /// 每个产品数量
        /// </summary>
       public Dictionary<int,int> CatalogQuantity { get; set; }
    }
}
