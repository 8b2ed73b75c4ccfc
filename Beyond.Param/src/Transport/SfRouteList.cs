using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Beyond.Param.Transport
{
    /// <summary>
    /// 顺丰路由返回信息
    /// </summary>
    public class SfRouteList
    {
        /// <summary>
        /// 路由列表
        /// </summary>
        private List<SfRouteResponse> _routeResponses;
        /// <summary>
        /// 成功
        /// </summary>
        private bool _success;
        /// <summary>
        /// 返回tex
        /// </summary>
        private string _message;
        /// <summary>
        /// 失败时的错误码
        /// </summary>
        private string _returnCode;

        /// <summary>
        /// 路由列表
        /// </summary>
        public List<SfRouteResponse> RouteResponses { get => _routeResponses; set => _routeResponses = value; }
        /// <summary>
        /// 成功
        /// </summary>
        public bool Success { get => _success; set => _success = value; }
        /// <summary>
        /// 返回tex
        /// </summary>
        public string Message { get => _message; set => _message = value; }
        /// <summary>
        /// 失败时的错误码
        /// </summary>
        public string ReturnCode { get => _returnCode; set => _returnCode = value; }
    }
}
