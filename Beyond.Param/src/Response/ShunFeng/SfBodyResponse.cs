using System;
using System.Xml.Serialization;

namespace Beyond.Param.Response.ShunFeng
{
    /// <summary>
    /// 顺丰响应体对象
    /// </summary>
    [Serializable]
    public class SfBodyResponse
    {
        /// <summary>
        /// 订单响应
        /// </summary>
        [XmlElement("OrderResponse")]
        public SfOrderResponse OrderResponse { get; set; }
    }
}
