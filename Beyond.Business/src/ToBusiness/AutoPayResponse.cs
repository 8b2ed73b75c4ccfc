namespace Beyond.Business.ToBusiness
{
    /// <summary>
    /// Result of TariffAutoPayOperation.AutoPayTax: whether the order is taxed, whether the tax
    /// is paid, and a return code (NotTariff, NotToPay, NotAutoPayTax, NoMoney, OK, SystemError).
    /// </summary>
    public class AutoPayResponse
    {
        /// <summary>
        /// 处理是否成功（余额不足也算成功处理）
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// 是否被税
        /// </summary>
        public bool IsTariff { get; set; }

        /// <summary>
        /// 税费是否已支付
        /// </summary>
        public bool PayFlag { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 返回码
        /// </summary>
        public string ReturnCode { get; set; }
    }
}
