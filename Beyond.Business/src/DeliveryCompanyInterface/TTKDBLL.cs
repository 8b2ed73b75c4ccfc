/*
 * Builds an XML request document for an order from a TR_CreateOrderToJson model by walking its
 * public properties through reflection. Each property becomes one element under a RequestOrder
 * root after the XML declaration. The sender and receiver properties are written as nested contact
 * elements, and most other properties are written as a single element holding the property's
 * value. Text values pass through XmlText, which turns them into strings and escapes XML special
 * characters.
 */
using Beyond.Param.JsonEntity;
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Security;
using Beyond.Entity.DBEntity;
using Newtonsoft.Json;
using Hqew.DMSFrame.BLL;
namespace Beyond.Business.DeliveryCompanyInterface
{
    public class TTKDBLL : BaseBLL
    {
        /// <summary>
        /// model对象实体转换为XML
        /// </summary>
        /// <returns></returns>
        private string ModelToXml(TR_CreateOrderToJson model)
        {
            StringBuilder sb = new StringBuilder();



            PropertyInfo[] propertyInfos = null;
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<RequestOrder>");
            // Elements follow the order in which GetProperties returns the properties, and .NET
            // does not guarantee that this is declaration order.
            Type t = model.GetType();
            propertyInfos = t.GetProperties();
            if (propertyInfos == null)
            {

                return string.Empty;

            }

            foreach (PropertyInfo p in propertyInfos)
            {
                //SENDER
                if (p.Name == "sender")
                {
                    sb.Append("<");
                    sb.Append(p.Name);
                    sb.Append(">");
                    sb.Append("<name>" + XmlText(model.sender.name) + "</name>");
                    sb.Append("<postCode>" + XmlText(model.sender.postCode) + "</postCode>");
                    sb.Append("<phone>" + XmlText(model.sender.phone) + "</phone>");
                    sb.Append("<mobile>" + XmlText(model.sender.mobile) + "</mobile>");
                    sb.Append("<prov>" + XmlText(model.sender.prov) + "</prov>");
                    // City and district share one city element joined by a comma, so city Shenzhen
                    // and district Nanshan give <city>Shenzhen,Nanshan</city>. An empty district
                    // leaves a trailing comma.
                    sb.Append("<city>" + XmlText(model.sender.city) + "," + XmlText(model.sender.District) + "</city>");
                    sb.Append("<address>" + XmlText(model.sender.address) + "</address>");
                    sb.Append("</");
                    sb.Append(p.Name);
                    sb.AppendLine(">");
                }
                //receiver
                else if (p.Name == "receiver")
                {
                    sb.Append("<");
                    sb.Append(p.Name);
                    sb.Append(">");
                    sb.Append("<name>" + XmlText(model.receiver.name) + "</name>");
                    sb.Append("<postCode>" + XmlText(model.receiver.postCode) + "</postCode>");
                    sb.Append("<phone>" + XmlText(model.receiver.phone) + "</phone>");
                    sb.Append("<mobile>" + XmlText(model.receiver.mobile) + "</mobile>");
                    sb.Append("<prov>" + XmlText(model.receiver.prov) + "</prov>");
                    sb.Append("<city>" + XmlText(model.receiver.city) + "," + XmlText(model.receiver.District) + "</city>");
                    sb.Append("<address>" + XmlText(model.receiver.address) + "</address>");
                    sb.Append("</");
                    sb.Append(p.Name);
                    sb.AppendLine(">");
                }
                //Items
                else if (p.Name == "Items")
                {
                    sb.Append("<");
                    sb.Append(p.Name);
                    sb.Append(">");
                    sb.Append("<Item>");
                    sb.Append("<itemName></itemName>");
                    sb.Append("<number></number>");
                    sb.Append("<itemValue></itemValue>");
                    sb.Append("</Item>");
                    sb.Append("</");
                    sb.Append(p.Name);
                    sb.AppendLine(">");
                }
                else
                {
                    sb.Append("<");
                    sb.Append(p.Name);
                    sb.Append(">");
                    // The value is read with GetValue and passed through XmlText, so a null
                    // property yields an empty element. Numbers and dates are formatted with the
                    // current culture.
                    sb.Append(XmlText(p.GetValue(model, null)));
                    sb.Append("</");
                    sb.Append(p.Name);
                    sb.AppendLine(">");
                }

            }
            sb.AppendLine("</RequestOrder>");
            return sb.ToString();
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string and formats other values as text.
        /// SecurityElement.Escape then replaces &amp;, &lt;, &gt;, double quote and apostrophe with
        /// entities, so A&amp;B becomes A&amp;amp;B.
        /// </summary>
        private static string XmlText(object value)
        {
            return SecurityElement.Escape(Convert.ToString(value));
        }
    }
}
