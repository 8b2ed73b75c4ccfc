/*
 * Defines the XML for a 顺丰 order query. The root carries a service attribute and a text Head, plus
 * a Body element that wraps one OrderSearch element for each entry in SearchBody. A null
 * SearchBody omits Body entirely, while an empty list writes an empty Body.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beyond.Param.Request.ShunFeng
{
    /// <summary>
    /// 顺丰订单查询请求报文 &lt;Request service&gt;&lt;Head/&gt;&lt;Body&gt;&lt;OrderSearch orderid/&gt;&lt;/Body&gt;&lt;/Request&gt;
    /// </summary>
    [Serializable]
    [XmlRoot("Request")]
    public class SfSearchRequest
    {
        /// <summary>
        /// 服务码
        /// </summary>
        [XmlAttribute("service")]
        public string Service { get; set; }

        /// <summary>
        /// 接入编码
        /// </summary>
        [XmlElement("Head")]
        public string Head { get; set; }

        /// <summary>
        /// 查询的订单
        /// </summary>
        [XmlArray("Body")]
        [XmlArrayItem("OrderSearch")]
        public List<SfSearchBody> SearchBody { get; set; }
    }

    /// <summary>
    /// 一个查询订单
    /// </summary>
    [Serializable]
    public class SfSearchBody
    {
        /// <summary>
        /// The order number becomes the orderid attribute of its OrderSearch element; a null number
        /// leaves the attribute out.
        /// </summary>
        [XmlAttribute("orderid")]
        public string OrderId { get; set; }
    }
}
