/*
 * A flat row shape holding one bag's label data: its code, IDs, weight, batch number, carrier code
 * and label title.
 */
namespace Beyond.Business.Dapper
{
    /// <summary>
    /// 出货明细打印标签(WarehouseWFOutBLL.GetPrintOutLabel 的查询结果，以 JSON 返回给仓库客户端)
    /// </summary>
    public class PrintOutLabel
    {
        /// <summary>
        /// 在出货总单中的序号(按明细ID排序)
        /// </summary>
        public long IndexNo { get; set; }
        public string ChannelCode { get; set; }
        public int? LogisticsTransferDtlID { get; set; }
        public string LogisticsTransferDtlCode { get; set; }
        public int? LogisticsTransferMstID { get; set; }
        /// <summary>
        /// Nullable, so a bag without a recorded weight still maps.
        /// </summary>
        public decimal? Weight { get; set; }
        public string EmsBatchNo { get; set; }
        public string InterDeliveryCode { get; set; }
        /// <summary>
        /// 标签抬头(系统配置 EmsTwEDITitle)
        /// </summary>
        public string Title { get; set; }
    }
}
