/*
 * Collects request context (URL, user agent, client address, host name) into a plain holder and
 * copies it into log4net's per-thread properties so log output can include it. GetInfo builds a
 * fresh instance from the current ASP.NET HttpContext when there is one, and uses empty strings
 * and the DNS host name when there is not. GetIp picks the first non-empty address source.
 * SetProperties only acts after CustomInfo has been assigned (TextBaseClass's Loger does that).
 * Because ThreadContext is per thread, it has to run on the thread that then logs.
 */
using System;

namespace Quadario.LogCore
{
    /// <summary>
    /// 日志自定义字段 的存储类
    /// </summary>
    public class CustomLogInfo
    {
        private string _Action;
        /// <summary>
        /// 动作名称
        /// </summary>
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private string _Operator;
        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator
        {
            get { return _Operator; }
            set { _Operator = value; }
        }


        private string _RequestUrl;
        /// <summary>
        /// 请求Url
        /// </summary>
        public string RequestUrl
        {
            get { return _RequestUrl; }
            set { _RequestUrl = value; }
        }


        private string _RequestIP;
        /// <summary>
        /// 请求IP
        /// </summary>
        public string RequestIP
        {
            get { return _RequestIP; }
            set { _RequestIP = value; }
        }

        private string _MachineName;

        /// <summary>
        /// 机器名称
        /// </summary>
        public string MachineName
        {
            get { return _MachineName; }
            set { _MachineName = value; }
        }


        private string _Browser;
        /// <summary>
        /// 浏览器信息
        /// </summary>
        public string Browser
        {
            get { return _Browser; }
            set { _Browser = value; }
        }



        /// <summary>
        /// 获取基本信息
        /// </summary>
        /// <returns></returns>
        public static CustomLogInfo GetInfo()
        {
            // Action and Operator are always empty here. Outside a web request, RequestUrl and
            // Browser are empty too, and both MachineName and RequestIP come from the DNS host
            // name.
            CustomLogInfo info = new CustomLogInfo()
            {
                RequestUrl = System.Web.HttpContext.Current == null ? "" : System.Web.HttpContext.Current.Request.Url.ToString(),
                Action = "",
                Browser = System.Web.HttpContext.Current == null ? "" : System.Web.HttpContext.Current.Request.ServerVariables["HTTP_USER_AGENT"],
                MachineName = System.Net.Dns.GetHostName(),
                Operator = "",
                RequestIP = GetIp()
            };

            return info;
        }

        public static string GetIp()
        {
            string IP = "";

            if (System.Web.HttpContext.Current == null)
            {
                IP = System.Net.Dns.GetHostName();
                return IP;
            }
            IP = System.Web.HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            if (string.IsNullOrEmpty(IP))
                IP = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
            if (string.IsNullOrEmpty(IP))
                IP = System.Web.HttpContext.Current.Request.UserHostAddress;
            if (string.IsNullOrEmpty(IP))
                return "0.0.0.0";

            return IP;
        }



        /// <summary>
        /// 单态模式存储自定义信息的方法
        /// </summary>
        public static System.Func<CustomLogInfo> CustomInfo { get; set; }


        /// <summary>
        /// 用于设置自定义信息到线程上下文变量
        /// </summary>
        public static void SetProperties()
        {
            // Both null checks make the call a silent no-op rather than an exception, and any
            // values set earlier on this thread's context stay in place.
            if (CustomInfo == null) return;
            CustomLogInfo info = CustomInfo();
            if (info == null) return;
            // The keys are the property names that a log4net layout reads these values by, so
            // renaming one here changes what the log configuration sees.
            log4net.ThreadContext.Properties["Action"] = info.Action;
            log4net.ThreadContext.Properties["Browser"] = info.Browser;
            log4net.ThreadContext.Properties["MachineName"] = info.MachineName;
            log4net.ThreadContext.Properties["Operator"] = info.Operator;
            log4net.ThreadContext.Properties["RequestIP"] = info.RequestIP;
            log4net.ThreadContext.Properties["RequestUrl"] = info.RequestUrl;
        }
    }
}
