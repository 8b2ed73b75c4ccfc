using Newtonsoft.Json;

namespace Beyond.Param.Response.Sakawa
{
    /// <summary>
    /// Sakawa获取扫描单号表示层
    /// </summary>
    public class SakawaShipmentGetShippingNumberResponse
    {
        /// <summary>
        /// 物流总单
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }
    }
}
