/*
 * Pairs an international waybill number with a domestic courier tracking number and a courier
 * company code. All three are string properties with no defaults or checks, so any value left
 * unset reads as null.
 */
namespace Beyond.Param.PushDataParam
{
    /// <summary>
    /// The three values are independent. Nothing requires CarrierDeliveryNo and CarrierCompanyCode
    /// to be set together, so a caller can fill one and leave the other null.
    /// </summary>
    public class UpdateDomesticDeliveryParam
    {
        /// <summary>
        /// 国际运单号
        /// </summary>
        private string _shipperOrderNo;

        /// <summary>
        /// 国际运单号
        /// </summary>
        public string ShipperOrderNo
        {
            get { return _shipperOrderNo; }
            set { _shipperOrderNo = value; }
        }
        /// <summary>
        /// 国内快递单号
        /// </summary>
        private string _CarrierDeliveryNo;

        /// <summary>
        /// 国内快递单号
        /// </summary>
        public string CarrierDeliveryNo
        {
            get { return _CarrierDeliveryNo; }
            set { _CarrierDeliveryNo = value; }
        }
        /// <summary>
        /// 快递公司代码
        /// </summary>
        private string _CarrierCompanyCode;

        /// <summary>
        /// 快递公司代码
        /// </summary>
        public string CarrierCompanyCode
        {
            get { return _CarrierCompanyCode; }
            set { _CarrierCompanyCode = value; }
        }
    }
}
