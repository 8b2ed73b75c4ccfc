namespace Beyond.Entity.Api
{
    /// <summary>
    /// 添加交件订单返回值对象
    /// </summary> 
    public class ReturnCanvassFrom
    {
        /// <summary>
        /// 交件订单编号
        /// </summary>
        public string DeliveryCode { get; set; }
        /// <summary>
        /// 交件订单ID
        /// </summary>
        public int CanvassOrderID { get; set; }
        /// <summary>
        /// 收货开箱清点主表ID
        /// </summary>
        public int DeliveryID { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int WarehouseID { get; set; }
        /// <summary>
        /// 操作人StrOpUserID
        /// </summary>
        public string StrOpUserID { get; set; }
        /// <summary>
        /// 操作人ID
        /// </summary>
        public int OpUserID { get; set; }
        /// <summary>
        /// 揽件订单回值
        /// </summary>
        public int CanvassFlag { get; set; }
        /// <summary>
        /// 订单形式 1.预约交件 2.随机交件 3.联系客服
        /// </summary>
        public string OrderForm { get; set; }
        /// <summary>
        /// 是否导入 0不导入 1导入
        /// </summary>
        public bool IsImport { get; set; }
    }
}
