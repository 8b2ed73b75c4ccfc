using System;
using Newtonsoft.Json;

namespace Beyond.Param.Request.Sakawa
{
    /// <summary>
    /// 佐川 地址验证 / 创建运单 请求（shipment.validateAddress, shipment.create）
    /// </summary>
    [Serializable]
    public class SakawaShipmentCreateRequest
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
        /// 收件人邮编
        /// </summary>
        [JsonProperty("consigneePostalCode")]
        public string ConsigneePostalCode { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        [JsonProperty("consigneeStreet")]
        public string ConsigneeStreet { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        [JsonProperty("quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// 运单号（创建时为空）
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }
    }
}
