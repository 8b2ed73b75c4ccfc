using System.ComponentModel;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// These classes have no base, so PushType is a plain const here and hides nothing. The
    /// Description text is metadata, readable only through reflection.
    /// </summary>
    [Description("转运单 批量支付 根据userCode")]
    public class OrderMstBatchPayParams
    {
        public const string PushType = "UserOrderBatchPay";
       
        /// <summary>
        /// QUADARIO YC号
        /// </summary> 
        public string UserCode { get; set; }


        /// <summary>
        /// 操作人ID
        /// </summary>
        public int? OperatorUserId { get; set; }

        /// <summary>
        /// 客户端IP
        /// </summary>
        public string ClientIp { get; set; }

    }

    /// <summary>
    /// This message targets one transfer order by its code, where the batch message covers a
    /// UserCode.
    /// </summary>
    [Description("转运单 单个支付 根据DD号")]
    public class OrderMstSinglePayParams
    {
        public const string PushType = "UserOrderSinglePay";
       
        /// <summary>
        /// 转运单
        /// </summary>
        public string TransportOrderCode { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public int? OperatorUserId { get; set; }

        /// <summary>
        /// QUADARIO YC号
        /// </summary> 
        public string UserCode { get; set; }

    }

    [Description("转运单计费")]
    public class OrderMstChargingParams
    {
        public const string PushType = "OrderCharging";
        /// <summary>
        /// 转运单
        /// </summary>
        public string TransportOrderCode { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public int? OperatorUserId { get; set; }

        /// <summary>
        /// 客户端IP
        /// </summary>
        public string ClientIp { get; set; }

    }
}
