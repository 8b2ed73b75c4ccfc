using System.ComponentModel;

namespace Beyond.Entity.Pay
{
    /// <summary>
    /// 支付流水(Fin_OrderPay、Log_PayFromBank)用的取值
    /// </summary>
    public class PayPublicEnum
    {
        /// <summary>
        /// Fin_OrderPay.PayID：3 余额(钱包)
        /// </summary>
        public enum PayIDEnum
        {
            [Description("钱包支付")] WALLET = 3,
        }

        /// <summary>
        /// Log_PayFromBank.StatusFlag：1 支付中(发起支付)，2 支付完成，3 支付失败
        /// </summary>
        public enum TransactionStatusFlag
        {
            [Description("支付完成")] SUCCESS = 2,
        }

        /// <summary>
        /// Log_PayFromBank.TradingType：1 支付，2 对外支付，3 查询，4 外部支付失败
        /// </summary>
        public enum TradingType
        {
            [Description("支付")] PAY = 1,
        }

        /// <summary>
        /// Log_PayFromBank.OrderPayType：1 运费
        /// </summary>
        public enum OrderPayType
        {
            [Description("运费")] Order = 1,
        }
    }
}
