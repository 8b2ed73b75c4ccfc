using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Beyond.Param.Transport
{
    /// <summary>
    /// 路由详情
    /// </summary>
    public class SfRoute
    {
        /// <summary>
        /// 路由描述
        /// </summary>
        private string _trackingContent;
        /// <summary>
        /// 路由时间
        /// </summary>
        private string _acceptTime;
        /// <summary>
        /// 路由地点
        /// </summary>
        private string _acceptAddress;
        /// <summary>
        /// 操作码
        /// </summary>
        private string _opCode;

        /// <summary>
        /// 路由描述
        /// </summary>
        public string TrackingContent { get => _trackingContent; set => _trackingContent = value; }
        /// <summary>
        /// 路由时间
        /// </summary>
        public string AcceptTime { get => _acceptTime; set => _acceptTime = value; }
        /// <summary>
        /// 路由地点
        /// </summary>
        public string AcceptAddress { get => _acceptAddress; set => _acceptAddress = value; }
        /// <summary>
        /// 操作码
        /// </summary>
        public string OpCode { get => _opCode; set => _opCode = value; }
    }
}
