using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace BeyondV3.Utility
{
    public class SerializationHelper
    {
        /// <summary>
        /// XML of obj with an XML declaration naming encoding, without the xsi/xsd namespace
        /// attributes and without a byte-order mark.
        /// </summary>
        public static string ObjectToXML<T>(T obj, Encoding encoding)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = encoding }))
                    new XmlSerializer(typeof(T)).Serialize(writer, obj, ns);
                byte[] bytes = ms.ToArray();
                byte[] bom = encoding.GetPreamble();
                int skip = bom.Length > 0 && bytes.Take(bom.Length).SequenceEqual(bom) ? bom.Length : 0;
                return encoding.GetString(bytes, skip, bytes.Length - skip);
            }
        }

        /// <summary>XML of obj by its run-time type, rooted at the type name.</summary>
        public static string Serialize(object obj)
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
                return writer.ToString();
            }
        }
    }
}
