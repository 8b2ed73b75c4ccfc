namespace Beyond.Entity.Api
{
    /// <summary>
    /// Result of adding or importing a logistics transfer sheet. It carries both the master and the
    /// detail IDs and codes, plus warehouse, destination and operator (as both an account string
    /// and an int ID). No checks happen here: unset int IDs stay 0 and flags stay false. TypeFlag
    /// is 0 for a new sheet and 1 for an imported one. HandoverProxyTime is kept as a string,
    /// exactly as typed, and is not parsed.
    /// </summary>
    public class ReturnLogisticsTransfer
    {
        /// <summary>
        /// 物流转运单主表ID
        /// </summary>
        public int LogisticsTransferMstID { get; set; }
        /// <summary>
        /// 物流转运单明细编号
        /// </summary>
       public string LogisticsTransferDtlCode { get; set; }
        /// <summary>
        /// 物流转运单编号
        /// </summary>
        public string LogisticsTransferMstCode { get; set; }
        /// <summary>
        /// 铁饼
        /// </summary>
        public string Tiele { get; set; }
        /// <summary>
        /// 目的地ID
        /// </summary>
        public int DestinationID { get; set; }
        /// <summary>
        /// 目的地海关编码
        /// </summary>
        public string DestinationPort { get; set; }
        /// <summary>
        /// 目的地海关编码
        /// </summary>
        public string DestinationCode { get; set; }
        /// <summary>
        /// 操作人操作账户
        /// </summary>
        public string StrOPUserID { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public int OPUserID { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int WarehouseID { get; set; }
        /// <summary>
        /// 仓库编码前缀
        /// </summary>
        public string WarehouseCode { get; set; }
        /// <summary>
        /// 0新增1导单
        /// </summary>
        public int TypeFlag { get; set; }
        /// <summary>
        /// 收货开箱清点主表ID
        /// </summary>
        public int DeliveryID { get; set; }
        /// <summary>
        /// 收货开箱清点明细编号.
        /// </summary>
        public string DeliveryCode { get; set; }
        /// <summary>
        /// 物流转运单明细ID
        /// </summary>
        public int LogisticsTransferDtlID { get; set; }
        /// <summary>
        /// 导入0不能1能
        /// </summary>
        public bool IsImport { get; set; }
        /// <summary>
        /// 是否自动生成导寄单
        /// </summary>
        public bool hasOrder { get; set; }
        /// <summary>
        /// 自提时间(手动输入的时间)
        /// </summary>
        public string HandoverProxyTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
    }
}
