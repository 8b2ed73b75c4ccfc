/*
 * Carries one shipment order for a logistics channel as a plain data holder. Each public property
 * wraps one private string field, and Newtonsoft.Json maps it to the camelCase key in its
 * attribute. Serializing an instance therefore produces a flat object: channelCode, orderNo, and
 * separate shipper and consignee address parts. No property validates, trims or derives anything;
 * callers fill the values and the serializer reads them back through the getters. Every field
 * starts as null, and with default serializer settings an unset property is written as a JSON null
 * rather than left out.
 */
using System;

namespace Beyond.Param.Request.Ttkd
{
    /// <summary>
    /// [Serializable] marks the type for runtime serializers that copy private fields directly.
    /// That path works on the backing fields and ignores the JsonProperty names on the properties.
    /// </summary>
    [Serializable]
    public class TtkdRequest
    {
        /// <summary>
        /// The channel code selects the logistics channel named in the property's doc comment. The
        /// class accepts any string, so an unknown code is not rejected here.
        /// </summary>
        private string _channelCode;
        private string _orderNo;
        private string _shipperName;
        /// <summary>
        /// Postal codes are kept as strings, so leading zeros survive and a code such as "01234" is
        /// sent exactly as typed.
        /// </summary>
        private string _shipperPostCode;
        private string _shipperPhone;
        /// <summary>
        /// The shipper address is split into city, county, state/province and street, each sent
        /// under its own key. Nothing here joins them into one address line.
        /// </summary>
        private string _shipperCity;
        private string _shipperCounty;
        private string _shipperStateOrProvince;
        private string _shipperStreet;
        private string _consigneeName;
        /// <summary>
        /// The consignee postal code is written as consigneePostalCode, while the shipper's is
        /// shipperPostCode. The two sides use different key spellings, and changing either
        /// attribute string changes the wire key.
        /// </summary>
        private string _consigneePostalCode;
        private string _consigneePhone;
        private string _consigneeStateOrProvince;
        private string _consigneeCity;
        private string _consigneeCounty;
        private string _consigneeStreet;

        /// <summary>
        /// 物流渠道 DPEX, TTKD
        /// fromCode
        /// </summary>
        [Newtonsoft.Json.JsonProperty("channelCode")]
        public string ChannelCode
        {
            // Getters and setters pass values through unchanged, so an empty string and null stay
            // distinct. "" serializes as "channelCode": "", while null serializes as
            // "channelCode": null.
            get { return _channelCode; }
            set { _channelCode = value; }
        }

        /// <summary>
        /// 订单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderNo")]
        public string OrderNo
        {
            get { return _orderNo; }
            // The order number is the only identifier in this request, and nothing here requires
            // it to be non-empty.
            set { _orderNo = value; }
        }

        /// <summary>
        /// 发件人
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperName")]
        public string ShipperName
        {
            get { return _shipperName; }
            set { _shipperName = value; }
        }

        /// <summary>
        /// 发件人邮编
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperPostCode")]
        public string ShipperPostCode
        {
            get { return _shipperPostCode; }
            set { _shipperPostCode = value; }
        }

        /// <summary>
        /// 发件人电话
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperPhone")]
        public string ShipperPhone
        {
            // Phone numbers are plain strings, so a leading '+', spaces or dashes pass through
            // exactly as given.
            get { return _shipperPhone; }
            set { _shipperPhone = value; }
        }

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
        /// 发件人区县
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperCounty")]
        public string ShipperCounty
        {
            get { return _shipperCounty; }
            set { _shipperCounty = value; }
        }

        /// <summary>
        /// 发件人州/省
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperStateOrProvince")]
        public string ShipperStateOrProvince
        {
            get { return _shipperStateOrProvince; }
            set { _shipperStateOrProvince = value; }
        }

        /// <summary>
        /// 发件人详细地址
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperStreet")]
        public string ShipperStreet
        {
            get { return _shipperStreet; }
            set { _shipperStreet = value; }
        }

        /// <summary>
        /// 收货人姓名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeName")]
        public string ConsigneeName
        {
            get { return _consigneeName; }
            set { _consigneeName = value; }
        }

        /// <summary>
        /// 收件人邮编
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneePostalCode")]
        public string ConsigneePostalCode
        {
            get { return _consigneePostalCode; }
            set { _consigneePostalCode = value; }
        }

        /// <summary>
        /// 收件人电话
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneePhone")]
        public string ConsigneePhone
        {
            get { return _consigneePhone; }
            set { _consigneePhone = value; }
        }

        /// <summary>
        /// 收件人州/省
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeStateOrProvince")]
        public string ConsigneeStateOrProvince
        {
            get { return _consigneeStateOrProvince; }
            set { _consigneeStateOrProvince = value; }
        }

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
        /// 收件人区县
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeCounty")]
        public string ConsigneeCounty
        {
            get { return _consigneeCounty; }
            set { _consigneeCounty = value; }
        }

        /// <summary>
        /// 收件人街道
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeStreet")]
        public string ConsigneeStreet
        {
            get { return _consigneeStreet; }
            // The consignee street is the last address part. Like the others, it is sent as its
            // own key and is not merged with city or county.
            set { _consigneeStreet = value; }
        }
    }
}
