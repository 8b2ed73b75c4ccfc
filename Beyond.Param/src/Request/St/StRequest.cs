/*
 * Flat JSON request body pairing a consignee with a shipper for one order, plus a channel code.
 * Newtonsoft's JsonProperty attributes set camelCase keys that differ from the C# names, such as
 * "orderNo" for OrderNo. Both addresses are split the same way into state or province, city,
 * county and street, so the two halves line up key for key. There are no nested objects or
 * collections, and nothing is checked before serialization.
 */
using System;
using Newtonsoft.Json;

namespace Beyond.Param.Request.St
{
    [Serializable]
    public class StRequest
    {
        /// <summary>
        /// Serialized under "channelCode". With Json.NET's default null handling, an unset value is
        /// still sent, as "channelCode": null.
        /// </summary>
        private string _ChannelCode;
        /// <summary>
        /// Becomes "orderNo", the order's identifier in the request.
        /// </summary>
        private string _OrderNo; //单号
        private string _ConsigneeName;
        private string _ConsigneePhone;
        /// <summary>
        /// The four consignee address fields run from broadest to most specific: province, city,
        /// county, then the street-level detail.
        /// </summary>
        private string _ConsigneeStateOrProvince;
        private string _ConsigneeCity;
        private string _ConsigneeCounty;
        private string _ConsigneeStreet;
        /// <summary>
        /// The shipper fields repeat the consignee layout with a "shipper" key prefix. A change to
        /// one side's keys usually needs the same change on the other.
        /// </summary>
        private string _ShipperName;
        private string _ShipperPhone;
        private string _ShipperStateOrProvince;
        private string _ShipperCity;
        private string _ShipperCounty;
        /// <summary>
        /// This holds the detailed street address, with the province, city and county kept in their
        /// own fields rather than repeated here.
        /// </summary>
        private string _ShipperStreet;

        /// <summary>
        /// 渠道ID
        /// </summary>
        [JsonProperty("channelCode")]
        public string ChannelCode
        {
            get { return _ChannelCode; }
            set { _ChannelCode = value; }
        }

        /// <summary>
        /// 单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo//单号
        {
            get { return _OrderNo; }
            set { _OrderNo = value; }
        }

        /// <summary>
        /// 收件人
        /// </summary>
        [JsonProperty("consigneeName")]
        public string ConsigneeName
        {
            get { return _ConsigneeName; }
            set { _ConsigneeName = value; }
        }

        /// <summary>
        /// 收件人电话
        /// </summary>
        [JsonProperty("consigneePhone")]
        public string ConsigneePhone
        {
            get { return _ConsigneePhone; }
            set { _ConsigneePhone = value; }
        }

        /// <summary>
        /// 省
        /// </summary>
        [JsonProperty("consigneeStateOrProvince")]
        public string ConsigneeStateOrProvince
        {
            get { return _ConsigneeStateOrProvince; }
            set { _ConsigneeStateOrProvince = value; }
        }

        /// <summary>
        /// 市
        /// </summary>
        [JsonProperty("consigneeCity")]
        public string ConsigneeCity
        {
            get { return _ConsigneeCity; }
            set { _ConsigneeCity = value; }
        }

        /// <summary>
        /// 县
        /// </summary>
        [JsonProperty("consigneeCounty")]
        public string ConsigneeCounty
        {
            get { return _ConsigneeCounty; }
            set { _ConsigneeCounty = value; }
        }

        /// <summary>
        /// 详细地址
        /// </summary>
        [JsonProperty("consigneeStreet")]
        public string ConsigneeStreet
        {
            get { return _ConsigneeStreet; }
            set { _ConsigneeStreet = value; }
        }

        /// <summary>
        /// 寄件人
        /// </summary>
        [JsonProperty("shipperName")]
        public string ShipperName
        {
            get { return _ShipperName; }
            set { _ShipperName = value; }
        }

        /// <summary>
        /// 寄件人电话
        /// </summary>
        [JsonProperty("shipperPhone")]
        public string ShipperPhone
        {
            get { return _ShipperPhone; }
            set { _ShipperPhone = value; }
        }

        /// <summary>
        /// 省
        /// </summary>
        [JsonProperty("shipperStateOrProvince")]
        public string ShipperStateOrProvince
        {
            get { return _ShipperStateOrProvince; }
            set { _ShipperStateOrProvince = value; }
        }

        /// <summary>
        /// 市
        /// </summary>
        [JsonProperty("shipperCity")]
        public string ShipperCity
        {
            get { return _ShipperCity; }
            set { _ShipperCity = value; }
        }

        /// <summary>
        /// 县区
        /// </summary>
        [JsonProperty("shipperCounty")]
        public string ShipperCounty
        {
            get { return _ShipperCounty; }
            set { _ShipperCounty = value; }
        }

        /// <summary>
        /// 寄件人详细地址
        /// </summary>
        [JsonProperty("shipperStreet")]
        public string ShipperStreet
        {
            get { return _ShipperStreet; }
            set { _ShipperStreet = value; }
        }
    }
}
