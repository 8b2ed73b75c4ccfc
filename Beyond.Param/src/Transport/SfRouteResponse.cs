using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Beyond.Param.Transport
{
    /// <summary>
    /// 顺丰路由返回信息
    /// </summary>
    public class SfRouteResponse
    {
        /// <summary>
        /// 运单号
        /// </summary>
        private string _mailNo;
        /// <summary>
        /// 路由列表
        /// </summary>
        private List<SfRoute> _routes;

        /// <summary>
        ///  运单号
        /// </summary>
        public string MailNo { get => _mailNo; set => _mailNo = value; }
        /// <summary>
        /// 路由列表
        /// </summary>
        public List<SfRoute> Routes { get => _routes; set => _routes = value; }
    }
}
