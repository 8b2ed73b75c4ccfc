using System.Linq;
using System.Net;
using System.Web;

namespace BeyondV3.Utility
{
    /// <summary>
    /// Reads the current request (HttpContext.Current). Outside a request the IP is 127.0.0.1 and
    /// the other values are empty.
    /// </summary>
    public class RequestHelper
    {
        private static HttpRequest Request
        {
            get { return HttpContext.Current == null ? null : HttpContext.Current.Request; }
        }

        /// <summary>The client address: the first valid X-Forwarded-For entry, else REMOTE_ADDR.</summary>
        public static string GetIP()
        {
            if (Request == null) return "127.0.0.1";
            IPAddress ip;
            string forwarded = (Request.ServerVariables["HTTP_X_FORWARDED_FOR"] ?? "").Split(',')
                .Select(s => s.Trim()).FirstOrDefault(s => IPAddress.TryParse(s, out ip));
            string result = forwarded ?? Request.ServerVariables["REMOTE_ADDR"] ?? Request.UserHostAddress;
            return string.IsNullOrEmpty(result) ? "127.0.0.1" : result;
        }

        /// <summary>Every address the request carries (REMOTE_ADDR, X-Forwarded-For, Client-IP), comma separated.</summary>
        public static string GetAllIP()
        {
            if (Request == null) return "127.0.0.1";
            return string.Join(",", new[] { "REMOTE_ADDR", "HTTP_X_FORWARDED_FOR", "HTTP_CLIENT_IP" }
                .Select(v => Request.ServerVariables[v]).Where(v => !string.IsNullOrEmpty(v)));
        }

        public static string GetFormString(string name)
        {
            return Request == null ? "" : Request.Form[name] ?? "";
        }

        public static string GetUrl()
        {
            return Request == null ? "" : Request.Url.ToString();
        }

        public static string GetUrlReferrer()
        {
            return Request == null || Request.UrlReferrer == null ? "" : Request.UrlReferrer.ToString();
        }

        public static string GetHost()
        {
            return Request == null ? "" : Request.Url.Host;
        }
    }
}
