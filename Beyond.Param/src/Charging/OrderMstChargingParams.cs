/*
 * Serializable request to charge one transport order, carrying the order code, an optional
 * operator id, the client IP and a PushType string. PushType is a public field preset to
 * "OrderChargingOrder", so each new instance carries that value unless a caller replaces it.
 */
using System;
using System.ComponentModel;
namespace Beyond.Param.Charging
{
    /// <summary>
    ///  转运单计费
    /// </summary>
    [Serializable]
    [Description("转运单计费")]
    public class OrderMstChargingParams
    {
        private string _transportOrderCode;

        /// <summary>
        /// 计费的单子号码

        /// </summary>
        public string TransportOrderCode
        {
            set { _transportOrderCode = value; }
            get { return _transportOrderCode; }
        }
        /// <summary>
        /// Nullable, so a request with no operator can send null instead of a placeholder id.
        /// </summary>
        private int? _operatorUserId;

        /// <summary>
        /// 操作人ID
        /// </summary>
        public int? OperatorUserId
        {
            set { _operatorUserId = value; }
            get { return _operatorUserId; }
        }
        private string _clientIp;

        /// <summary>
        /// 客户端IP
        /// </summary>
        public string ClientIp
        {
            set { _clientIp = value; }
            get { return _clientIp; }
        }

        /// <summary>
        /// 输出方式

        /// </summary>
        public string PushType = "OrderChargingOrder";
    }
}
