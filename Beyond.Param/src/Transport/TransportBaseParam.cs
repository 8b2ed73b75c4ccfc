namespace Beyond.Param.Transport
{
    /// <summary>
    /// 物流赔偿电子证
    /// </summary>
    public class TransportBaseParam
    {
        /// <summary>
        /// 出仓运单号
        /// </summary>
        private string _OSDeliveryCode;
        /// <summary>
        /// 国内物流单号
        /// </summary>
        private string _DomesticDeliveryCode;
        /// <summary>
        /// 转运单号
        /// </summary>
        private string _TransportOrderCode;
        /// <summary>
        /// 订单号
        /// </summary>
        private string _TransportFormName;

        /// <summary>
        /// 出仓运单号
        /// </summary>
        public string OSDeliveryCode { get => _OSDeliveryCode; set => _OSDeliveryCode = value; }
        /// <summary>
        /// 国内物流单号
        /// </summary>
        public string DomesticDeliveryCode { get => _DomesticDeliveryCode; set => _DomesticDeliveryCode = value; }
        /// <summary>
        /// 转运单号
        /// </summary>
        public string TransportOrderCode { get => _TransportOrderCode; set => _TransportOrderCode = value; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string TransportFormName { get => _TransportFormName; set => _TransportFormName = value; }
    }
}
