/*
 * Defines two request payloads. YtIntlRequest carries one international shipment: shipper and
 * consignee names, phones, country codes and address parts, an ID number, a reference number, a
 * vehicle type and a list of shared SkusInfo items. YtQdRequest extends BaseTrackingRequest with a
 * delivery type and its own SkusInfo list. Every property stores its value in a private field
 * unchanged, and Newtonsoft.Json writes it under the camelCase key in its attribute. Both lists
 * use the common SkusInfo type, so a change there alters the skus array of both payloads.
 */
using System;
using System.Collections.Generic;

namespace Beyond.Param.Request.Yt
{
    [Serializable]
    public class YtIntlRequest
    {
        /// <summary>
        /// _channelCode is declared with the first fields, but its property sits near the end of
        /// the class. The field's position has no bearing on its JSON key.
        /// </summary>
        private string _channelCode;
        private string _consigneeCity;
        /// <summary>
        /// Country codes for both parties are free-form strings; nothing checks their length or
        /// case.
        /// </summary>
        private string _consigneeCountryCode;
        private string _consigneeCounty;
        /// <summary>
        /// The consignee ID number is sent as plain text in the serialized JSON, the same way as
        /// every other field.
        /// </summary>
        private string _consigneeIdNumber;

        /// <summary>
        /// 收件人城市
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeCity")]
        public string ConsigneeCity
        {
            get { return _consigneeCity; }
            set { _consigneeCity = value; }
        }

        /// <summary>
        /// 收件人国家码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeCountryCode")]
        public string ConsigneeCountryCode
        {
            get { return _consigneeCountryCode; }
            set { _consigneeCountryCode = value; }
        }

        /// <summary>
        /// 收件人区县
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeCounty")]
        public string ConsigneeCounty
        {
            get { return _consigneeCounty; }
            set { _consigneeCounty = value; }
        }

        /// <summary>
        /// 收件人身份证号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeIdNumber")]
        public string ConsigneeIdNumber
        {
            get { return _consigneeIdNumber; }
            set { _consigneeIdNumber = value; }
        }

        private string _consigneeName;

        /// <summary>
        /// 收货人姓名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeName")]
        public string ConsigneeName
        {
            get { return _consigneeName; }
            set { _consigneeName = value; }
        }

        private string _consigneePhone;

        /// <summary>
        /// 收件人电话
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneePhone")]
        public string ConsigneePhone
        {
            get { return _consigneePhone; }
            set { _consigneePhone = value; }
        }

        private string _consigneeStateOrProvince;

        /// <summary>
        /// 收件人州/省
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeStateOrProvince")]
        public string ConsigneeStateOrProvince
        {
            get { return _consigneeStateOrProvince; }
            set { _consigneeStateOrProvince = value; }
        }

        private string _consigneeStreet;

        /// <summary>
        /// 收件人街道
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeStreet")]
        public string ConsigneeStreet
        {
            get { return _consigneeStreet; }
            set { _consigneeStreet = value; }
        }

        private string _orderNo;

        /// <summary>
        /// 订单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderNo")]
        public string OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        /// <summary>
        /// ReferenceNo is separate from OrderNo and both are sent. The class does not copy one into
        /// the other when either is missing.
        /// </summary>
        private string _referenceNo;

        /// <summary>
        /// 参考号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("referenceNo")]
        public string ReferenceNo
        {
            get { return _referenceNo; }
            set { _referenceNo = value; }
        }

        /// <summary>
        /// The list starts null, so an unassigned list serializes as "skus": null under default
        /// settings. The setter keeps the caller's own list reference.
        /// </summary>
        private List<Param.Request.Common.SkusInfo> _skuses;

        /// <summary>
        /// SKU信息
        /// </summary>
        [Newtonsoft.Json.JsonProperty("skus")]
        public List<Param.Request.Common.SkusInfo> Skus
        {
            get { return _skuses; }
            set { _skuses = value; }
        }

        private string _shipperCity;

        /// <summary>
        /// 发件人城市
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperCity")]
        public string ShipperCity
        {
            get { return _shipperCity; }
            set { _shipperCity = value; }
        }

        /// <summary>
        /// Per its comment, the company name is optional. Leaving it null sends null, while
        /// assigning "" sends an empty string.
        /// </summary>
        private string _shipperCompanyName;

        /// <summary>
        /// 发件人公司(没有就不填)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperCompanyName")]
        public string ShipperCompanyName
        {
            get { return _shipperCompanyName; }
            set { _shipperCompanyName = value; }
        }

        private string _shipperCountryCode;

        /// <summary>
        /// 发件人国家码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperCountryCode")]
        public string ShipperCountryCode
        {
            get { return _shipperCountryCode; }
            set { _shipperCountryCode = value; }
        }

        private string _shipperName;

        /// <summary>
        /// 发件人姓名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperName")]
        public string ShipperName
        {
            get { return _shipperName; }
            set { _shipperName = value; }
        }

        private string _shipperPhone;

        /// <summary>
        /// 发件人电话
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperPhone")]
        public string ShipperPhone
        {
            get { return _shipperPhone; }
            set { _shipperPhone = value; }
        }

        private string _shipperStateOrProvince;

        /// <summary>
        /// 发件人州/省
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperStateOrProvince")]
        public string ShipperStateOrProvince
        {
            get { return _shipperStateOrProvince; }
            set { _shipperStateOrProvince = value; }
        }

        private string _shipperStreet;

        /// <summary>
        /// 发件人街道
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperStreet")]
        public string ShipperStreet
        {
            get { return _shipperStreet; }
            set { _shipperStreet = value; }
        }

        /// <summary>
        /// 物流渠道 DPEX，TTKD
        /// fromCode
        /// </summary>
        [Newtonsoft.Json.JsonProperty("channelCode")]
        public string ChannelCode
        {
            get { return _channelCode; }
            set { _channelCode = value; }
        }

        /// <summary>
        /// Vehicle type has no documented values here; any string is accepted and sent under
        /// vehicleType.
        /// </summary>
        private string _vehicleType;

        [Newtonsoft.Json.JsonProperty("vehicleType")]
        public string VehicleType
        {
            get { return _vehicleType; }
            set { _vehicleType = value; }
        }
    }

    /// <summary>
    /// Inherits whatever properties BaseTrackingRequest declares. Newtonsoft serializes those at
    /// the same level as deliveryType and skus, in one flat object.
    /// </summary>
    [Serializable]
    public class YtQdRequest : Param.Request.Common.BaseTrackingRequest
    {
        /// <summary>
        /// Delivery type is a free string with no documented values here.
        /// </summary>
        private string _deliveryType;

        [Newtonsoft.Json.JsonProperty("deliveryType")]
        public string DeliveryType
        {
            get { return _deliveryType; }
            set { _deliveryType = value; }
        }

        /// <summary>
        /// This list is separate from YtIntlRequest's skus; each class holds its own reference,
        /// even though both use SkusInfo.
        /// </summary>
        private List<Param.Request.Common.SkusInfo> _skus;

        /// <summary>
        /// skus
        /// </summary>
        [Newtonsoft.Json.JsonProperty("skus")]
        public List<Param.Request.Common.SkusInfo> Skus
        {
            get { return _skus; }
            set { _skus = value; }
        }
    }
}
