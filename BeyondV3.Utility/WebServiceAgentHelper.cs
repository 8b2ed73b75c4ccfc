/*
 * Calls an ASMX-style SOAP 1.1 operation without a generated proxy. Invoke reads the method's
 * parameter names, namespace and SOAPAction from the WSDL. It writes a document/literal envelope
 * from the positional arguments, posts it, and returns the text of the methodName + "Result"
 * element. The WSDL is fetched on the first use of the Wsdl property and kept for the instance's
 * lifetime. An HTTP error that carries a response body is read as a SOAP fault and rethrown with
 * its faultstring.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace BeyondV3.Utility
{
    /// <summary>
    /// Calls a method of an .asmx web service by name over SOAP 1.1. The parameter names, the
    /// namespace and the SOAPAction come from the service's WSDL (url?WSDL, read once per instance),
    /// so the arguments are given by position.
    /// </summary>
    public class WebServiceAgentHelper
    {
        private readonly string _url;
        private XmlDocument _wsdl;

        public WebServiceAgentHelper(string url)
        {
            _url = url;
        }

        /// <summary>The service's WSDL, loaded on first use.</summary>
        public XmlDocument Wsdl
        {
            get
            {
                // _wsdl is assigned only after Load succeeds, so a failed download throws and the
                // next call tries again.
                if (_wsdl == null)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(_url + "?WSDL");
                    _wsdl = doc;
                }
                return _wsdl;
            }
        }

        /// <summary>
        /// Returns the text of the method's result element, or null when the reply has none. A SOAP
        /// fault throws with the fault text.
        /// </summary>
        public object Invoke(string methodName, object[] args)
        {
            string ns = Wsdl.DocumentElement.GetAttribute("targetNamespace");
            // Takes every element declared under the schema element named after the method, in
            // document order; args[i] is written under the i-th name. The method name is placed
            // into the XPath unescaped.
            XmlNodeList parameters = Wsdl.SelectNodes("//*[local-name()='schema']/*[local-name()='element' and @name='" + methodName + "']//*[local-name()='element']");
            XmlElement operation = (XmlElement)Wsdl.SelectSingleNode("//*[local-name()='binding']/*[local-name()='operation' and @name='" + methodName + "']/*[local-name()='operation' and @soapAction]");
            // Fewer arguments than parameters is accepted and leaves the rest out; more throws
            // before any request is made.
            if (parameters.Count < args.Length)
                throw new ArgumentException(methodName + " takes " + parameters.Count + " arguments, " + args.Length + " given");

            StringBuilder envelope = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(envelope, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement(methodName, ns);
                for (int i = 0; i < args.Length; i++)
                {
                    // A null argument writes no element, so the service sees that parameter as
                    // absent; later arguments still keep their own names.
                    if (args[i] == null) continue;
                    // Booleans go out lower-case, DateTime in round-trip form keeping its Kind
                    // (UTC gets a Z suffix), and everything else in invariant culture, so 1.5m is
                    // "1.5" regardless of the server's culture.
                    string value = args[i] is bool ? ((bool)args[i] ? "true" : "false")
                        : args[i] is DateTime ? XmlConvert.ToString((DateTime)args[i], XmlDateTimeSerializationMode.RoundtripKind)
                        : Convert.ToString(args[i], CultureInfo.InvariantCulture);
                    w.WriteElementString(((XmlElement)parameters[i]).GetAttribute("name"), ns, value);
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            // Uses the binding's soapAction when found; otherwise the namespace without its
            // trailing slash, then "/", then the method name, all in quotes.
            request.Headers.Add("SOAPAction", "\"" + (operation != null ? operation.GetAttribute("soapAction") : ns.TrimEnd('/') + "/" + methodName) + "\"");
            byte[] body = Encoding.UTF8.GetBytes(envelope.ToString());
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);

            XmlDocument reply = new XmlDocument();
            try
            {
                using (WebResponse response = request.GetResponse())
                    reply.Load(response.GetResponseStream());
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // The error body is loaded to find a faultstring; if it is not XML, Load throws
                // that parse error instead.
                using (ex.Response)
                    reply.Load(ex.Response.GetResponseStream());
                XmlNode fault = reply.SelectSingleNode("//*[local-name()='faultstring']");
                throw new Exception(fault != null ? fault.InnerText : ex.Message, ex);
            }
            // Matched by local name anywhere in the reply and returned as string text whatever the
            // declared return type; a result with child elements gives their text run together.
            XmlNode result = reply.SelectSingleNode("//*[local-name()='" + methodName + "Result']");
            return result == null ? null : result.InnerText;
        }
    }
}
