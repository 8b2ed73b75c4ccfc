/*
 * Exposes four software version strings that are read from appSettings on every access. A key
 * missing from the configuration returns null.
 */
using System.Configuration;

namespace Beyond.API
{
    public class ApiConfig
    {
        public static string WareHouseSoftVersion
        {
            get { return ConfigurationManager.AppSettings["WareHouseSoftVersion"]; }
        }

        public static string SZPDASoftVersion
        {
            get { return ConfigurationManager.AppSettings["SZPDASoftVersion"]; }
        }

        public static string HKPDASoftVersion
        {
            get { return ConfigurationManager.AppSettings["HKPDASoftVersion"]; }
        }

        public static string ChannelPDASoftVersion
        {
            get { return ConfigurationManager.AppSettings["ChannelPDASoftVersion"]; }
        }
    }
}
