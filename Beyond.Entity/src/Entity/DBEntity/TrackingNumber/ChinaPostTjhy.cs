using System;
using System.Xml.Serialization;

namespace Beyond.Entity.DBEntity.TrackingNumber
{
    /// <summary>
    /// 面单号申请响应
    /// </summary>
    [Serializable]
    public class ChinaPostTjhy
    {
        /// <summary>
        /// 返回的面单数量
        /// </summary>
        [XmlElement("amount")] public int Amount { get; set; }
        /// <summary>
        /// 返回的面单运单号集合
        /// </summary>
        [XmlElement("codes")] public string[] Codes { get; set; }
        /// <summary>
        /// 返回的错误提示信息
        /// </summary>
        [XmlElement("error")] public string Error { get; set; }
    }
}
