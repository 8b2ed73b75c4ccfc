using System;
using System.Xml;
using System.Xml.Serialization;

namespace Beyond.Param.Response.ShunFeng
{
    /// <summary>
    /// 顺丰查询响应对象
    /// </summary>
    [Serializable]
    public class SfOrderResponse
    {
        /// <summary>
        /// 可下QL单，返回1
        /// </summary>
        [XmlAttribute("filter_result")]
        public string FilterResult { get; set; }
        /// <summary>
        /// 目的地代码
        /// </summary>
        [XmlAttribute("destcode")]
        public string DestCode { get; set; }
        /// <summary>
        /// 顺丰运单号
        /// </summary>
        [XmlAttribute("mailno")]
        public string MailNo { get; set; }
        /// <summary>
        /// 原寄地代码
        /// </summary>
        [XmlAttribute("origincode")]
        public string OriginCode { get; set; }
        /// <summary>
        /// 客户订单号ID
        /// </summary>
        [XmlAttribute("orderid")]
        public string OrderId { get; set; }
    }
}
