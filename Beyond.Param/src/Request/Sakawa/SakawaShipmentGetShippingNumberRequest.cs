using System;
using Newtonsoft.Json;

namespace Beyond.Param.Request.Sakawa
{
    /// <summary>
    /// 佐川 获取单号请求（shipment.getCustomNumber）
    /// </summary>
    [Serializable]
    public class SakawaShipmentGetShippingNumberRequest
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
    }
}
