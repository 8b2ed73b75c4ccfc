using System;
namespace Beyond.Param.Transport.Wb
{
    /// <summary>
    /// 验货明细
    /// </summary>
    public class WbBagDetail
    {
        /// <summary>
        /// ID
        /// </summary>
        public Int32 Id { get; set; }
        /// <summary>
        /// 袋内码
        /// </summary>
        public String BagCode { get; set; }
        /// <summary>
        /// 境外快递单号
        /// </summary>
        public String OsDeliverCode { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public Decimal Weight { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime? InBagTime { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public Int32? Operator { get; set; }
        /// <summary>
        /// 操作人姓名
        /// </summary>
        public String OperatorName { get; set; }


   }
}
