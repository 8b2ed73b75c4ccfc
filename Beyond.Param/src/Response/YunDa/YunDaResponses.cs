using System;
using System.Xml.Serialization;

namespace Beyond.Param.Response.YunDa
{
    /// <summary>
    /// Shares the XML root "responses" with YunDaSingleReponse; both bind the same single
    /// "response" element.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "responses")]
    public class YunDaResponses
    {
        /// <summary>
        /// Null when the "response" element is missing.
        /// </summary>
        private YunDaResponse _response=null;
        /// <summary>
        /// 请求报文体
        /// </summary>
        [XmlElement("response")]
        public YunDaResponse Responses
        {
            get { return _response; }
            set { _response = value; }
        }
    }
}
