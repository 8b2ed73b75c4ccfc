namespace Beyond.Entity.Api
{
    /// <summary>
    /// One line of a logistics transfer sheet, tied to its master by LogisticsTransferMstID. Weight
    /// is the total for all Qutity pieces on the line, not the weight of one piece.
    /// </summary>
    public class ReturnLogisticsTransferDtl
    {
        /// <summary>
        /// 物流转运单明细ID
        /// </summary>
        public int LogisticsTransferDtlID { get; set; }
        /// <summary>
        /// 物流转运单明细编号
        /// </summary>
        public string LogisticsTransferDtlCode { get; set; }
        /// <summary>
        /// 操作人操作账户
        /// </summary>
        public string StrOPUserID { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public int OPUserID { get; set; }
        /// <summary>
        /// 物流转运单主表ID
        /// </summary>
        public int LogisticsTransferMstID { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Qutity { get; set; }
        /// <summary>
        /// 总重
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
