using System.Web;

namespace BeyondV3.Utility
{
    /// <summary>
    /// Site-wide encryption of query strings and cookies with EncryptCore. Key and IV are the
    /// EncryptKey/EncryptIV settings of the DomainURL config file.
    /// </summary>
    public class EncryptHelper
    {
        private static string DomainSetting(string node)
        {
            return ConfigHelper.SelectSingleNode("DomainURL", node);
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
