/*
 * Maps a single reply key, TrackingNumber, to the tracking number the post service returns.
 */
using Beyond.Param.Response.Common;
using Newtonsoft.Json;
using System;

namespace Beyond.Param.Response.DgPost
{
    [Serializable]
    public class DgPostResponse
    {
        /// <summary>
        /// 跟踪号
        /// </summary>
        [JsonProperty("TrackingNumber")]
        public string TrackingNumber { set; get; }
    }

}
