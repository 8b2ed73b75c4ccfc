using Beyond.Param.Request.Common;
using Newtonsoft.Json;
using System;

namespace Beyond.Param.Request.Ems.China
{
    /// <summary>
    /// EMS开放后台路由
    /// </summary>
    [Serializable]
    public class CreateShipmentRequest : BaseTrackingRequest
    {
        /// <summary>
        /// 渠道
        /// </summary>
        [JsonProperty("channelCodeServer")]
        public string ChannelCodeServer { get; set; }

        /// <summary>
        /// 订单号(同Httpp的refrenceno) 如果系统分配了快递单号是这个
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// 包裹重量，公斤
        /// </summary>
        [JsonProperty("weight")]
        public string Weight { get; set; }

        /// <summary>
        /// 自定义渠道名称
        /// </summary>
        [JsonProperty("customChannelCode")]
        public string CustomChannelCode { get; set; }

    }
}
