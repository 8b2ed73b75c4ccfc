using System;
namespace Beyond.Param.Transport.Wb
{
    /// <summary>
    /// 批次袋打包
    /// </summary>
    public class WbBatchBagPackage
    {
        /// <summary>
        /// 批次号
        /// </summary>
        public String BatchCode { get; set; }
        /// <summary>
        /// 外包方编码
        /// </summary>
        public String OutsourcersCode { get; set; }
        /// <summary>
        /// 袋内码
        /// </summary>
        public String BagCode { get; set; }
        /// <summary>
        /// 境外快递单号
        /// </summary>
        public String OsDeliverCode { get; set; }
        /// <summary>
        /// 海淘订单号
        /// </summary>
        public String TransportOrderCode { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public Decimal Weight { get; set; }
        /// <summary>
        /// 完成时间
        /// </summary>
        public DateTime FinishTime { get; set; }
        /// <summary>
        /// 单据状态 0.未读件 1.已读件 2.有问题 9.删除
        /// </summary>
        public Int16 FormStatus { get; set; }
        /// <summary>
        /// 境外商城号
        /// </summary>
        public String ForeignStoreCode { get; set; }
        /// <summary>
        /// 订单状态 0.在仓库 1.出口 2.到港收货
        /// </summary>
        public Int16 OrderStatus { get; set; }


  }
}
