using System;
namespace Beyond.Param.Transport.Wb
{
    /// <summary>
    /// 批次明细
    /// </summary>
    public class WbBatchDetail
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
        /// 重量
        /// </summary>
        public Decimal Weight { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime InBatchTime { get; set; }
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
