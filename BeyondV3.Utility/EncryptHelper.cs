using System.Configuration;
using System.Web;
using System.Xml;

namespace BeyondV3.Utility
{
    /// <summary>
    /// Site-wide encryption of query strings and cookies with EncryptCore. Key and IV are the
    /// EncryptKey/EncryptIV entries of the DomainURL config file (ConfigPath + "DomainURL.config"),
    /// the same values DomainURLConfigInfo exposes.
    /// </summary>
    public class EncryptHelper
    {
        private static string DomainSetting(string node)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigurationManager.AppSettings["ConfigPath"] + "DomainURL.config");
            XmlNode value = doc.SelectSingleNode("//DomainURLConfigInfo/" + node);
            return value == null ? "" : value.InnerText;
        }

        public static string Encrypt(string text)
        {
            return new EncryptCore().Encrypt(text, DomainSetting("EncryptKey"), DomainSetting("EncryptIV"));
        }

        public static string Decrypt(string text)
        {
            return new EncryptCore().Decrypt(text, DomainSetting("EncryptKey"), DomainSetting("EncryptIV"));
        }

        /// <summary>The encrypted text, URL-encoded for use as a query-string value.</summary>
        public static string GetEncryptQueryString(string query)
        {
            return HttpUtility.UrlEncode(Encrypt(query));
        }
    }
}
