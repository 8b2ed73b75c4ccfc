using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beyond.Param.Response.YunDa
{
    /// <summary>
    /// Shares the XML root "responses" with YunDaSingleReponse, which binds a single "response"
    /// element; this class binds every "response" element, one per order.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "responses")]
    public class YunDaResponses
    {
        /// <summary>
        /// Null when the "response" element is missing.
        /// </summary>
        private List<YunDaResponse> _response=null;
        /// <summary>
        /// 请求报文体
        /// </summary>
        [XmlElement("response")]
        public List<YunDaResponse> Responses
        {
            get { return _response; }
            set { _response = value; }
        }
    }
}
