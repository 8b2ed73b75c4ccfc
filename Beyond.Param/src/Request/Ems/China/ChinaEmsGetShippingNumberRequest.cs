using Newtonsoft.Json;
using System;

namespace Beyond.Param.Request.Ems.China
{
    /// <summary>
    /// 获取EMS订单号
    /// </summary>
    [Serializable]
    public  class ChinaEmsGetShippingNumberRequest
    {
        /// <summary>
        /// 渠道
        /// </summary>
        [JsonProperty("channelCode")]
        public string ChannelCode { get; set; }

        /// <summary>
        /// 渠道
        /// </summary>
        [JsonProperty("channelCodeServer")]
        public string ChannelCodeServer { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; }

        /// <summary>
        /// 自定义渠道
        /// </summary>
        [JsonProperty("customChannelCode")]
        public string CustomChannelCode { get; set; }
    }


}
