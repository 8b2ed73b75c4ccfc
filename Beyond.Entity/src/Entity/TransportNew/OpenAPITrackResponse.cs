using System;
using System.Collections.Generic;

namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// ET物流商轨迹回调应答
    /// </summary>
    [Serializable]
    public class OpenAPITrackResponse
    {
        /// <summary>
        /// 消息
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 响应码
        /// </summary>
        public string responseCode { get; set; }

        /// <summary>
        /// 响应体
        /// </summary>
        public ResponseDTOTracking data { get; set; }
    }

    /// <summary>
    /// 响应体
    /// </summary>
    [Serializable]
    public class ResponseDTOTracking
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string deliveryOrderNo { get; set; }

        /// <summary>
        /// 轨迹信息
        /// </summary>
        public List<DTOTracking> trackingList { get; set; }
    }

    /// <summary>
    /// ET物流轨迹
    /// </summary>
    [Serializable]
    public class DTOTracking
    {
        /// <summary>
        /// 业务节点代码
        /// </summary>
        public string businessLinkCode { get; set; }

        /// <summary>
        /// 发生时间
        /// </summary>
        public string occurDatetime { get; set; }

        /// <summary>
        /// 发生位置
        /// </summary>
        public string occurLocation { get; set; }

        /// <summary>
        /// 轨迹描述
        /// </summary>
        public string trackingContent { get; set; }
    }
}
