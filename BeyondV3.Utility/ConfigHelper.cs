using System.Configuration;
using System.Xml;
using BeyondV3.Cache;

namespace BeyondV3.Utility
{
    /// <summary>
    /// Reads the XML config files: ConfigPath + name + ".config", each with a root
    /// &lt;nameConfigInfo&gt; whose child elements are the settings.
    /// </summary>
    public class ConfigHelper
    {
        /// <summary>Folder of the config files (appSetting "ConfigPath", ending with a separator).</summary>
        public static string ConfigPath
        {
            get { return ConfigurationManager.AppSettings["ConfigPath"]; }
        }

        /// <summary>The document of a config file, cached until the file changes; null when there is no such file.</summary>
        public static XmlDocument GetXmlDoc(string configName)
        {
            string cacheKey = "/ConfigPath/" + configName;
            XmlDocument xdoc = BeyondCache.GetCacheService().RetrieveSingleObject(cacheKey) as XmlDocument;
            if (xdoc != null) return xdoc;
            string filePath = ConfigPath + configName + ".config";
            if (!FileHelper.FileExists(filePath)) return null;
            xdoc = new XmlDocument();
            xdoc.Load(filePath);
            BeyondCache.GetCacheService().AddSingleObject(cacheKey, xdoc, filePath);
            return xdoc;
        }

        /// <summary>The text of setting singleNode in config configName; empty when either is missing.</summary>
        public static string SelectSingleNode(string configName, string singleNode)
        {
            XmlDocument xdoc = GetXmlDoc(configName);
            XmlNode node = xdoc == null ? null : xdoc.SelectSingleNode("//" + configName + "ConfigInfo/" + singleNode);
            return node == null ? "" : node.InnerText;
        }
    }
}
