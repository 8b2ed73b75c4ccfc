/*
 * XML mapping of a ShunFeng reply rooted at Response. It reads a service attribute, Head as plain
 * text, an ERROR element split into code attribute and text, and a Body wrapping one
 * OrderResponse.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Beyond.Param.Response.ShunFeng
{
    [Serializable]
    [XmlRoot("Response")]
    public class SfErrorResponse
    {
        /// <summary>
        /// 服务码
        /// </summary>
        [XmlAttribute("service")]
        public string Service { get; set; }
        /// <summary>
        /// 返回
        /// </summary>
        [XmlElement("Head")]
        public string Head { get; set; }
        /// <summary>
        /// 错误文本
        /// </summary>
        [XmlElement("ERROR")]
        public SfError Error { get; set; }

        /// <summary>
        /// Body is read as one element holding a single OrderResponse, unlike SfSearchResponse,
        /// which reads Body as a list.
        /// </summary>
        [XmlElement("Body")]
        public SfBodyResponse SfBody { get; set; }
    }

    /// <summary>
    /// XmlText puts the ERROR element's inner text into Value, while code comes from its attribute.
    /// </summary>
    [Serializable]
    public class SfError
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        [XmlAttribute("code")]
        public string Code { get; set; }
        /// <summary>
        /// 错误文本
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
