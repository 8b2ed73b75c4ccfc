/*
 * JSON model exposing the tracking number read from the key "trackingNumber".
 */
using Newtonsoft.Json;

namespace Beyond.Param.Response.TwEPost
{
    public class TwEPostDataResponse
    {
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }
    }
}
