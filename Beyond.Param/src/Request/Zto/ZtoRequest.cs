using System;
using Newtonsoft.Json;

namespace Beyond.Param.Request.Zto
{
    /// <summary>
    /// 中通取号请求; serialized to JSON by Newtonsoft.Json under the JsonProperty names.
    /// </summary>
    [Serializable]
    public class ZtoRequest
    {
        /// <summary>
        /// 渠道ID
        /// </summary>
        [JsonProperty("channelCode")]
        public string ChannelCode { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        [JsonProperty("consigneeName")]
        public string ConsigneeName { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        [JsonProperty("consigneePhone")]
        public string ConsigneePhone { get; set; }

        /// <summary>
        /// 收件人省
        /// </summary>
        [JsonProperty("consigneeStateOrProvince")]
        public string ConsigneeStateOrProvince { get; set; }

        /// <summary>
        /// 收件人市
        /// </summary>
        [JsonProperty("consigneeCity")]
        public string ConsigneeCity { get; set; }

        /// <summary>
        /// 收件人县区
        /// </summary>
        [JsonProperty("consigneeCounty")]
        public string ConsigneeCounty { get; set; }

        /// <summary>
        /// 收件人详细地址
        /// </summary>
        [JsonProperty("consigneeStreet")]
        public string ConsigneeStreet { get; set; }

        /// <summary>
        /// 寄件人
        /// </summary>
        [JsonProperty("shipperName")]
        public string ShipperName { get; set; }

        /// <summary>
        /// 寄件人电话
        /// </summary>
        [JsonProperty("shipperPhone")]
        public string ShipperPhone { get; set; }

        /// <summary>
        /// 寄件人省
        /// </summary>
        [JsonProperty("shipperStateOrProvince")]
        public string ShipperStateOrProvince { get; set; }

        /// <summary>
        /// 寄件人市
        /// </summary>
        [JsonProperty("shipperCity")]
        public string ShipperCity { get; set; }

        /// <summary>
        /// 寄件人县区
        /// </summary>
        [JsonProperty("shipperCounty")]
        public string ShipperCounty { get; set; }

        /// <summary>
        /// 寄件人详细地址
        /// </summary>
        [JsonProperty("shipperStreet")]
        public string ShipperStreet { get; set; }

        /// <summary>
        /// 自定义渠道
        /// </summary>
        [JsonProperty("customChannelCode")]
        public string CustomChannelCode { get; set; }
    }
}
