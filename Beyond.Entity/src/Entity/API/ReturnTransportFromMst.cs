namespace Beyond.Entity.Api
{
    /// <summary>
    /// 快捷转运单Mst表实体
    /// </summary>
    public class ReturnTransportFromMst
    {
        /// <summary>
        /// 仓库交件订单编号
        /// </summary>
        public string DeliveryCode { get; set; }
        /// <summary>
        /// 收货开箱清点主表ID
        /// </summary>
        public int DeliveryID { get; set; }
        /// <summary>
        /// 会员零售订单号
        /// </summary>
        public string WangWangID { get; set; }
        /// <summary>
        /// 转运形式用足，禁运品未过机
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 二期新增类型 加时 禁运品 三期 加上 异常
        /// </summary>
        public short TypeFlag { get; set; }
        /// <summary>
        /// 操作人操作账户
        /// </summary>
        public string StrOpUserID { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public int OpUserID { get; set; }
        /// <summary>
        /// 暂存柜格口编号
        /// </summary>
        public string CoboxUserCode { get; set; }
        /// <summary>
        /// 仓库编号
        /// </summary>
        public int WarehouseID { get; set; }
        /// <summary>
        /// 箱子ID
        /// </summary>
        public int BoxID { get; set; }
        /// <summary>
        /// 材积
        /// </summary>
        public string Volume { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// 是否超30cm长
        /// </summary>
        public bool TooLong { get; set; }
        /// <summary>
        /// 是否超重
        /// </summary>
        public bool TooWeight { get; set; }
        /// <summary>
        /// 是否能中转
        /// </summary>
        public bool Transferable { get; set; }
        /// <summary>
        /// 计费类型
        /// </summary>
        public short FeeType { get; set; }
        /// <summary>
        /// 旧计费类型
        /// </summary>
        public short OldFeeType { get; set; }
        /// <summary>
        /// 揽件订单ID
        /// </summary>
        public int CanvassOrderID { get; set; }
        /// <summary>
        /// 交件订单照片
        /// </summary>
        public string DeliveryPhoto { get; set; }
        /// <summary>
        /// 异常类型
        /// </summary>
        public int ExceptionFlag { get; set; }
        /// <summary>
        /// 是否含电池业务
        /// </summary>
        public bool HasBatteryOper { get; set; }
        /// <summary>
        /// 详细的物品信息，卖家信息，买家信息，平台订单ID。
        /// </summary>
        public string SellerInfo { get; set; }
        /// <summary>
        /// 买家信息
        /// </summary>
        public string BuyerInfo { get; set; }
        /// <summary>
        /// 平台订单ID
        /// </summary>
        public string TradeOrderID { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdenCode { get; set; }
        /// <summary>
        /// 是否导入 0导入 1无需导入
        /// </summary>
        public bool IsImport { get; set; }
    }
    /// <summary>
    /// 返回实体
    /// </summary>
    public class ReturnTransportFromMstEx
    {
        /// <summary>
        /// FROM 实体 Mst对象
        /// </summary>
        public ReturnTransportFromMst FromMst { get; set; }
        /// <summary>
        /// 仓库名字
        /// </summary>
        public string WarehouseName { get; set; }
    }
}
