using Beyond.Param.Common;
using System;
using Newtonsoft.Json;

namespace Beyond.Param.Response.Sakawa
{
    /// <summary>
    /// Sakawa预报返回信息
    /// </summary>
    [Serializable]
    public class SakawaShipmentCreateResponse
    {
        /// <summary>
        /// 返回物流单号
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }
    }
}
