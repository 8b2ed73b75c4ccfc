using Beyond.Param.Common;
using Beyond.Param.Response.Common;
using Newtonsoft.Json;
using System;

namespace Beyond.Param.Response.Ttkd
{
    /// <summary>
    /// 返回信息
    /// </summary>
    [Serializable]
    public class TtkdResponse
    {
        /// <summary>
        /// 大头笔
        /// </summary>
        [JsonProperty("bigPen")]
        public string BigPen { get; set; }
        /// <summary>
        /// 集包地番码
        /// </summary>
        [JsonProperty("packageSiteCode")]
        public string PackageSiteCode { get; set; }
        /// <summary>
        /// 集包地名称
        /// </summary>
        [JsonProperty("packageSiteName")]
        public string PackageSiteName { get; set; }
        /// <summary>
        /// 揽派业务网点编码
        /// </summary>

        [JsonProperty("divisionCode")]
        public string DivisionCode { get; set; }
        /// <summary>
        /// 总单号1
        /// </summary>

        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }
    }
}
