using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beyond.Param.Request.Common
{
    /// <summary>
    /// 加固完成返回
    /// </summary>
    [DataContract]
    public class ReinforceComplete_View
    {
        /// <summary>
        /// 0允许加固,1包裹不存在状态异常,2包裹已加固,3系统错误
        /// </summary>
        [XmlElement("Status")]
        [DataMember]
        [Description("加固完成状态")]
        public int Status { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        [DataMember]
        [Description("返回信息")]
        [XmlElement("ReutrnMsg")]
        public string ReutrnMsg { get; set; }
    }
}
