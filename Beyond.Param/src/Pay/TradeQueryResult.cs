namespace Beyond.Param.Pay
{
    /// <summary>
    /// A trade as the payment platform reports it on a query, used to repair the local payment
    /// logs (Log_PayFromBank / Log_PayToBank) of an order.
    /// </summary>
    public class TradeQueryResult
    {
        /// <summary>
        /// 商户订单号（本系统订单号）
        /// </summary>
        public string OutTradeNo { get; set; }

        /// <summary>
        /// 支付平台交易号
        /// </summary>
        public string TradeNo { get; set; }

        /// <summary>
        /// 付款人
        /// </summary>
        public string BuyerName { get; set; }

        /// <summary>
        /// 支付平台返回的参数
        /// </summary>
        public string ReturnParam { get; set; }

        /// <summary>
        /// 支付平台返回的原文
        /// </summary>
        public string ReturnValue { get; set; }

        /// <summary>
        /// PayID(1支付宝;2微信;3工商银行)
        /// </summary>
        public int? PayID { get; set; }
    }
}
