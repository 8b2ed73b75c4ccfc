/*
 * Reads the same Response root as SfErrorResponse, but maps Body as a collection of order results.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Beyond.Param.Response.ShunFeng
{
    /// <summary>
    /// XmlArray and XmlArrayItem turn each OrderResponse child under Body into a list entry; an
    /// ERROR element, if present, fills OrderError.
    /// </summary>
    [Serializable]
    [XmlRoot("Response")]
    public class SfSearchResponse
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
        /// 成功
        /// </summary>
        [XmlArray("Body")]
        [XmlArrayItem("OrderResponse")]
        public List<SfOrderResponse> OrderResponse { get; set; }
        /// <summary>
        /// 错误文本
        /// </summary>
        [XmlElement("ERROR")]
        public SfError OrderError { get; set; }

    }
}
