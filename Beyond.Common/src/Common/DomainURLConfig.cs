/*
 * Exposes site settings as static read-only properties. Each property looks up one key in a named
 * configuration section through ConfigHelper on every access, and these classes keep no copy of
 * the result. DomainURLConfigInfo reads mostly from the DomainURL section, SMSConfigInfo from the
 * SMS section and DomainManageConfigInfo1 from the DomainManage section. URL and path values are
 * trimmed, while key, IV, version and SMS values are returned as stored.
 */
using BeyondV3.Utility;

namespace Beyond.Common
{
    /// <summary>
    /// DomainUrl为了兼容后台配置的“Web.config”，特加此类。
    /// </summary>
    public class DomainURLConfigInfo
    {
        #region 配置文件名

        /// <summary>
        /// 门户域名
        /// </summary>
        public static string PortalUrl
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "PortalUrl").Trim(); }
        }

        /// <summary>
        /// 图片服务器域名
        /// </summary>
        public static string ImgServerUrl
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "ImgServerUrl").Trim(); }
        }

        /// <summary>
        /// 附件下载域名
        /// </summary>
        public static string FileUrl
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "FileUrl").Trim(); }
        }

        /// <summary>
        /// 用户中心域名
        /// </summary>
        public static string PassportUrl
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "PassportUrl").Trim(); }
        }

        /// <summary>
        /// 会员中心域名
        /// </summary>
        public static string MemberUrl
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "MemberUrl").Trim(); }
        }

        /// <summary>
        /// 上传域名
        /// </summary>
        public static string UploadUrl
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "UploadUrl").Trim(); }
        }

        /// <summary>
        /// 登录主域名
        /// </summary>
        public static string SSODomain
        {
            // Trimmed like the URLs, so surrounding spaces in the config do not end up in the
            // domain value.
            get { return ConfigHelper.SelectSingleNode("DomainURL", "SSODomain").Trim(); }
        }

        /// <summary>
        /// 解密Key
        /// </summary>
        public static string EncryptKey
        {
            // Not trimmed, so any leading or trailing whitespace in the stored value becomes part
            // of the key handed to the caller. The same holds for the IV and the other key values
            // below.
            get { return ConfigHelper.SelectSingleNode("DomainURL", "EncryptKey"); }
        }

        /// <summary>
        /// 解密IV
        /// </summary>
        public static string EncryptIV
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "EncryptIV"); }
        }

        /// <summary>
        /// admin解密Key
        /// </summary>
        public static string EncryptAdminKey
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "EncryptAdminKey"); }
        }
        /// <summary>
        ///airpak push key
        /// </summary>
        public static string AirPakPushCode
        {
            // Unlike its neighbours, this reads the ExpressCompanyCodes key of the SingaporeInfo
            // section, not the DomainURL section.
            get { return ConfigHelper.SelectSingleNode("SingaporeInfo", "ExpressCompanyCodes"); }
        }

        /// <summary>
        /// admin解密IV
        /// </summary>
        public static string EncryptAdminIV
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "EncryptAdminIV"); }
        }

        /// <summary>
        /// sso密钥
        /// </summary>
        public static string SSOTicketKey
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "SSOTicketKey"); }
        }

        /// <summary>
        /// sso向量
        /// </summary>
        public static string SSOTicketIV
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "SSOTicketIV"); }
        }
        #endregion  成员方法

        /// <summary>
        /// 文件域名
        /// </summary>
        public static string FilePath
        {
            // Read from the same DomainURL section as the URLs above and trimmed the same way.
            get { return ConfigHelper.SelectSingleNode("DomainURL", "FilePath").Trim(); }
        }

        /// <summary>
        /// 门户虚拟路径
        /// </summary>
        public static string PortalPath
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "PortalPath").Trim(); }
        }
        /// <summary>
        ///购物车路径
        /// </summary>
        public static string CartUrl
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "CartUrl").Trim(); }
        }
        /// <summary>
        ///交易中心路径
        /// </summary>
        public static string PayUrl
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "PayUrl").Trim(); }
        }
        /// <summary>
        ///网站虚拟目录
        /// </summary>
        public static string ChildPath
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "ChildPath").Trim(); }
        }
        /// <summary>
        ///客户端文件服务器版本
        /// </summary>
        public static string Version
        {
            // Returned untrimmed, exactly as stored.
            get { return ConfigHelper.SelectSingleNode("DomainURL", "Version"); }
        }
        /// <summary>
        /// 打印远程服务器地址
        /// </summary>
        public static string PrintServerIP
        {
            // Lowercased but not trimmed, so surrounding spaces stay in the value.
            get { return ConfigHelper.SelectSingleNode("DomainURL", "PrintServerIP").ToLower(); }
        }
        /// <summary>
        ///接件库编码
        /// </summary>
        public static int AcceptCount
        {
            // The trimmed text goes to Utils.StrToInt with 0 as the fallback argument, and the
            // property is the only one here that returns an int.
            get { return  Utils.StrToInt(ConfigHelper.SelectSingleNode("DomainURL", "AcceptCount").Trim(),0); }
        }
        
        /// <summary>
        /// 输出广告展示数
        /// </summary>
        public static string AdShowTimesUrl
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "AdShowTimesUrl").Trim(); }
        }

        /// <summary>
        /// 广告点击统计
        /// </summary>
        public static string AdClickUrl
        {
            get { return ConfigHelper.SelectSingleNode("DomainURL", "AdClickUrl").Trim(); }
        }
    }

    public class SMSConfigInfo
    {
        /// <summary>
        ///是否启用服务器的发送短信
        /// </summary>
        public static string ServiceSendSMS
        {
            // Returned as raw text; callers decide how the stored value is interpreted.
            get { return ConfigHelper.SelectSingleNode("SMS", "ServiceSendSMS"); }
        }
        /// <summary>
        /// 大汉短信通道平台key
        /// </summary>
        public static string SMSKey
        {
            get { return ConfigHelper.SelectSingleNode("SMS", "SMSKey"); }
        }
    }

    public class DomainManageConfigInfo1
    {
        #region 配置文件名
        /// <summary>
        /// Used as the section name for every property of this class, so the DomainManage section
        /// holds both keys.
        /// </summary>
        private static string FileName = "DomainManage";
        /// <summary>
        /// 管理域
        /// </summary>
        public static string ManageUrl
        {
            get { return ConfigHelper.SelectSingleNode(FileName, "ManageUrl"); }
        }
        /// <summary>
        /// 系统域
        /// </summary>
        public static string SystemBaseManageUrl
        {
            get { return ConfigHelper.SelectSingleNode(FileName, "SystemBaseManageUrl"); }
        }
        #endregion  成员方法
    }
}
