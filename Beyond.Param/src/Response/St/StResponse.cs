/*
 * Holds the ST channel reply for a waybill: the tracking number plus sorting data (package site,
 * landing transfer center, third-level network point and courier code), each bound by a lower
 * camel case JSON key.
 */
using Beyond.Param.Common;
using Beyond.Param.Response.Common;
using Newtonsoft.Json;
using System;

namespace Beyond.Param.Response.St
{
    /// <summary>
    /// Every field is a string, so codes keep any leading zeros exactly as sent.
    /// </summary>
    [Serializable]
    public class StResponse
    {
        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }
        /// <summary>
        /// 集包地
        /// </summary>
        [JsonProperty("packageSiteName")]
        public string PackageSiteName { get; set; }
        /// <summary>
        /// 落地中转代码
        /// </summary>
        [JsonProperty("transferCenterCode")]
        public string TransferCenterCode { get; set; }
        /// <summary>
        /// 三级业务网点
        /// </summary>
        [JsonProperty("networkCode")]
        public string NetworkCode { get; set; }
        /// <summary>
        /// 派件员编号
        /// </summary>
        [JsonProperty("courierCode")]
        public string CourierCode { get; set; }
    }
}
