/*
 * Builds the XML message sent to the parcel system by serializing a parameter object and stamping
 * the system identifier on the root element of that XML.
 */
using System.Xml;
using BeyondV3.Utility;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 发往包裹系统(BaseBLL.GetBusinessXML)的报文
    /// </summary>
    public static class CommonClass
    {
        /// <summary>
        /// 包裹系统:合箱
        /// </summary>
        public const string packsystem_M = "M";

        /// <summary>
        /// 参数对象的XML,根节点的System属性为系统标识
        /// </summary>
        public static string GetPostXml(string system, object param)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(SerializationHelper.Serialize(param));
            // SetAttribute replaces any System attribute the serialized root already carries, so
            // the passed identifier is the one that gets sent.
            document.DocumentElement.SetAttribute("System", system);
            return document.OuterXml;
        }
    }
}
