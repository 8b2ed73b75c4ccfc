/*
 * Reads application settings from appSettings and repeats ConfigHelper's XML config lookup. The
 * properties return raw appSettings values, which are null when a key is missing; RebateMePayId is
 * the exception and is parsed to an int. GetXmlDoc and SelectSingleNode hide the base methods of
 * the same name. Calls through ConfigHelperEx reach these versions, which swallow a failing cache
 * lookup and a missing node; calls through ConfigHelper reach the base versions.
 */
using System;
using System.Xml;
using BeyondV3.Utility;
using System.Configuration;
using BeyondV3.Cache;

namespace Beyond.Common
{
	/// <summary>
	/// ConfigureHelper 的摘要说明。
	/// </summary>
	public class ConfigHelperEx : ConfigHelper
	{
        /// <summary>
        /// 配置文件路径
        /// </summary>
        public static string ConfigPath
        {
            get
            {
                return ConfigurationManager.AppSettings["ConfigPath"];
            }
            
        }


        /// <summary>
        /// 版本号
        /// </summary>
        public static string Version
        {
            get
            {

                return ConfigurationManager.AppSettings["Version"];
            }
        }

        public static string WCFFileConfigPath
        {
            get
            {
                return ConfigurationManager.AppSettings["WCFFileConfigPath"];
            }
        }

        /// <summary>
        /// RebateMe签名SiteCode
        /// </summary>
        public static string RebateMeMD5SiteCode
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["RebatesMeApiSiteCode"];
            }

        }

        /// <summary>
        /// RebateMe签名SiteKey
        /// </summary>
        public static string RebateMeMD5SiteKey
        {
            get
            {
                return ConfigurationManager.AppSettings["RebatesMeApiSiteKey"];
            }

        }

        /// <summary>
        /// RebateMe提现支付方式ID
        /// </summary>
        public static int RebateMePayId
        {
            get
            {
                int sitePayId = 0;
                // TryParse leaves 0 when the key is missing or not an integer, so "12" gives 12
                // and "abc" gives 0.
                int.TryParse(System.Configuration.ConfigurationManager.AppSettings["RebatesMeApiPayId"], out sitePayId);
                return sitePayId;
            }

        }


        #region 公用方法 作废不用
        /// <summary>
        /// 取得config的每个配置文件的xmldoc
        /// </summary>
        /// <param name="configName"></param>
        /// <returns></returns>
		public static XmlDocument GetXmlDoc(string configName)
		{
            // Uses the same key format as ConfigHelper.GetXmlDoc, so both methods read and fill
            // the same cache entries.
            string cacheKey = "/ConfigPath/" + configName;
            object objModel = null;
            try
            {
                objModel = BeyondCache.GetCacheService().RetrieveSingleObject(cacheKey);
            }
            catch { }
            if (objModel == null)
            {
                // ConfigPath is concatenated directly, so it must end with a path separator; for
                // configName Order the file read is ConfigPath followed by Order.config.
                string filePath = ConfigPath + configName + ".config";
                if (FileHelper.FileExists(filePath))
                {
                    XmlDocument xdoc= new XmlDocument();
                    xdoc.Load(filePath);
                    BeyondCache.GetCacheService().AddSingleObject(cacheKey, xdoc, filePath);
                    return xdoc;
                }

                return null;
            }
            else
                return (XmlDocument)objModel;

            
		}

		/// <summary>
		/// 选择节点
		/// </summary>
		/// <param name="configName"></param>
		/// <param name="singleNode"></param>
		/// <returns></returns>
		public static string SelectSingleNode(string configName, string singleNode)
		{
            XmlDocument xdoc = GetXmlDoc(configName);
            if (xdoc == null)
            {
                return "";
            }
            else
            {
                string retStr = "";
                try
                {
                    // For configName Order and singleNode BuyerOrderPrefix the XPath is
                    // //OrderConfigInfo/BuyerOrderPrefix, and the first match is taken; a missing
                    // node throws on InnerText, and the catch leaves the empty string.
                    retStr = (xdoc.SelectSingleNode("//" + configName + "ConfigInfo/" + singleNode)).InnerText;
                }
                catch { }
                return retStr;
            }
		}


        #endregion
	}
}
