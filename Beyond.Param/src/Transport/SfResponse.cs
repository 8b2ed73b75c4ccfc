namespace Beyond.Param.Transport
{
    /// <summary>
    /// 顺丰接口返回数据
    /// </summary>
    public class SfResponse
    {
        /// <summary>
        /// Fields returned by the courier booking call; Mailno is the waybill number when it
        /// succeeds, and Message carries the error text otherwise.
        /// </summary>
        public bool Success { get; set; }
        public string ReturnCode { get; set; }
        public string Destcode { get; set; }
        public string Mailno { get; set; }
        public string Message { get; set; }
        public string Origincode { get; set; }

        #region 线下订单数据返回
        /// <summary>
        /// 订单Code
        /// </summary>
        public string TransportOrderCode { get; set; }
        /// <summary>
        /// 付款类型：3（寄付月结）、2（到付）
        /// </summary>
        public string PayType { get; set; }
        /// <summary>
        /// 寄付月结账号
        /// </summary>
        public string PayAccount { get; set; }
        /// <summary>
        /// 寄件公司名称
        /// </summary>
        public string SenderCompany { get; set; }
        /// <summary>
        /// 寄件人姓名
        /// </summary>
        public string SenderName { get; set; }
        /// <summary>
        /// 寄件地址
        /// </summary>
        public string SenderAddressInfo { get; set; }
        /// <summary>
        /// 寄件人电话或手机
        /// </summary>
        public string SenderMobile { get; set; }
        /// <summary>
        /// 包裹个数
        /// </summary>
        public string ProductNum { get; set; }
        /// <summary>
        /// 物品重量（单位：kg）
        /// </summary>
        public string productWeight { get; set; }
        /// <summary>
        /// 物品代码类型
        /// </summary>
        public string ExpressTypeName { get; set; }
        /// <summary>
        /// 是否保价
        /// </summary>
        public bool HasInsure { get; set; }
        /// <summary>
        /// 所有费用金额的总和
        /// </summary>
        public decimal TotalPrice { get; set; }
        #endregion
    }
}
