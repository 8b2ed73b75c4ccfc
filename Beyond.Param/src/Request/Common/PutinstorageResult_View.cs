/*
 * Holds a put-in-storage result with no logic: tax and payment flags, a status code, a message, a
 * sorting category and a sound string. Every property carries both DataMember and an XmlElement
 * with its own name, so DataContractSerializer and XmlSerializer emit matching member names.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beyond.Param.Request.Common
{
    /// <summary>
    /// 入仓完成,返回入仓数据
    /// </summary>
    [DataContract]
    public class PutinstorageResult_View
    {
        /// <summary>
        /// The constant is static and has no DataMember, so neither serializer writes it; its text
        /// equals its name.
        /// </summary>
        public const string 加固 = "加固";

        /// <summary>
        /// true应纳税,false无税
        /// </summary>
        [Description("true应纳税,false无税")]
        [XmlElement("Taxable")]
        [DataMember]
        public bool Taxable { get; set; }
        /// <summary>
        /// true已支付,false未支付
        /// </summary>
        [DataMember]
        [Description("true已支付,false未支付")]
        [XmlElement("Payed")]
        public bool Payed { get; set; }
        /// <summary>
        /// 记录当前运单状态
        /// </summary>
        [DataMember]
        [Description("记录当前运单状态")]
        [XmlElement("Status")]
        public int Status { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        [DataMember]
        [Description("返回信息")]
        [XmlElement("ReutrnMsg")]
        public string ReutrnMsg { get; set; }

        /// <summary>
        /// 分拣结果
        /// 1通用
        /// 2化妆品/保健品/轻小件
        /// 3超规格/令其他不能进主通道
        /// 4含锂商品
        /// </summary>
        [DataMember]
        [Description("分拣类别")]
        [XmlElement("SortingRule")]
        public int SortingRule
        {
            // No range check is made, so values outside 1 to 4 are kept as given, and an unset
            // value serializes as 0.
            get;
            set;
        }
        /// <summary>
        /// 声音
        /// </summary>
        [DataMember]
        [XmlElement("Sound")]
        [Description("语音声音")]
        public string Sound { get; set; }
    }
}
