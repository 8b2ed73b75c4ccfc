/*
 * Binds the "responses" root to one YunDaResponse child, while YunDaResponses reads the same root
 * and element name into a list instead.
 */
using System;
using System.Xml.Serialization;

namespace Beyond.Param.Response.YunDa
{
    [Serializable]
    [XmlRoot("responses")]
    public class YunDaSingleReponse
    {
        private YunDaResponse _response=null;
        /// <summary>
        /// 请求报文体
        /// </summary>
        [XmlElement("response")]
        public YunDaResponse Response
        {
            get { return _response; }
            set { _response = value; }
        }
    }
}
