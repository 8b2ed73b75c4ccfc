using System;
using System.IO;
using System.Xml.Serialization;

namespace Beyond.Common
{
    /// <summary>
    /// XML serialization of the carrier request/response classes.
    /// </summary>
    public class XmlSerializeHelper
    {
        /// <summary>
        /// The XML of obj as XmlSerializer writes it to a stream: a bare &lt;?xml version="1.0"?&gt;
        /// declaration and the xsi/xsd namespace attributes on the root.
        /// </summary>
        public static string Serializer(Type type, object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new XmlSerializer(type).Serialize(ms, obj);
                ms.Position = 0;
                using (StreamReader reader = new StreamReader(ms))
                    return reader.ReadToEnd();
            }
        }

        /// <summary>An object of type read from xml; malformed XML throws.</summary>
        public static object Deserialize(Type type, string xml)
        {
            using (StringReader reader = new StringReader(xml))
                return new XmlSerializer(type).Deserialize(reader);
        }
    }
}
