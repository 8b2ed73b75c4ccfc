/*
 * Describes one forward waybill as flat string properties: channel, order number, weight, size,
 * and shipper and consignee contact and address parts. Newtonsoft.Json writes each under the
 * camelCase key in its JsonProperty attribute, so renaming a C# property leaves the wire format
 * intact, while editing an attribute string changes it; the class has no logic or validation.
 */
using Newtonsoft.Json;
using System;

namespace Beyond.Param.Request.DgPost
{
    /// <summary>
    /// 正向运单
    /// </summary>
    [Serializable]
    public class DgPostRequest
    {
        /// <summary>
        /// 邮寄渠道
        /// </summary>
        [JsonProperty("channelCode")]
        public string ChannelCode { get; set; }
        /// <summary>
        /// 客户订单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo
        {
            // Nothing checks that the order number is present, so an unset value goes out as a
            // JSON null under default serializer settings.
            get; set;
        }

        /// <summary>
        /// 货物实际重量，单位：KG
        /// </summary>
        [JsonProperty("weight")]
        public string Weight
        {
            // Weight is a string, so it is sent as a quoted JSON string exactly as set, for
            // example "1.25" stays "1.25", with no rounding or unit check.
            get; set;
        }

        /// <summary>
        /// 货物长度（厘米）
        /// </summary>
        [JsonProperty("length")]
        public string Length
        {
            // Length, height and width are likewise strings in centimetres, passed through
            // unchanged, so any conversion or formatting must happen before assignment.
            get; set;
        }

        /// <summary>
        /// 货物高度（厘米）
        /// </summary>
        [JsonProperty("height")]
        public string Height
        {
            get; set;
        }

        /// <summary>
        /// 货物宽度（厘米）
        /// </summary>
        [JsonProperty("width")]
        public string Width
        {
            get; set;
        }

        /// <summary>
        /// 寄件人姓名
        /// </summary>
        [JsonProperty("shipperName")]
        public string ShipperName
        {
            get; set;
        }

        /// <summary>
        /// 寄件人电话
        /// </summary>
        [JsonProperty("shipperPhone")]
        public string ShipperPhone
        {
            get; set;
        }

        /// <summary>
        /// 发件人门牌
        /// </summary>
        [JsonProperty("shipperHouseNo")]
        public string ShipperHouseNo
        {
            // The shipper address is split into house number, street, county, city and state or
            // province, each sent under its own key.
            get; set;
        }

        /// <summary>
        /// 发件人街道
        /// </summary>
        [JsonProperty("shipperStreet")]
        public string ShipperStreet
        {
            get; set;
        }

        /// <summary>
        /// 发件人县
        /// </summary>
        [JsonProperty("shipperCounty")]
        public string ShipperCounty
        {
            get; set;
        }

        /// <summary>
        /// 发件人城市
        /// </summary>
        [JsonProperty("shipperCity")]
        public string ShipperCity
        {
            get; set;
        }

        /// <summary>
        /// 发件人省/州
        /// </summary>
        [JsonProperty("shipperStateOrProvince")]
        public string ShipperStateOrProvince
        {
            get; set;
        }

        /// <summary>
        /// 收货人姓名
        /// </summary>
        [JsonProperty("consigneeName")]
        public string ConsigneeName
        {
            get; set;
        }

        /// <summary>
        /// 收货人电话
        /// </summary>
        [JsonProperty("consigneePhone")]
        public string ConsigneePhone
        {
            get; set;
        }

        /// <summary>
        /// 收货人公司名称
        /// </summary>
        [JsonProperty("consigneeCompanyName")]
        public string ConsigneeCompanyName
        {
            get; set;
        }

        /// <summary>
        /// 收件人省/州
        /// </summary>
        [JsonProperty("consigneeStateOrProvince")]
        public string ConsigneeStateOrProvince
        {
            get; set;
        }

        /// <summary>
        /// 收件人城市
        /// </summary>
        [JsonProperty("consigneeCity")]
        public string ConsigneeCity
        {
            get; set;
        }

        /// <summary>
        /// 收件人县
        /// </summary>
        [JsonProperty("consigneeCounty")]
        public string ConsigneeCounty
        {
            get; set;
        }

        /// <summary>
        /// 收件人街道
        /// </summary>
        [JsonProperty("consigneeStreet")]
        public string ConsigneeStreet
        {
            // As with the shipper, the consignee address is spread across separate keys.
            get; set;
        }
    }
}
