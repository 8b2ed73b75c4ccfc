using System;
using System.Web;

namespace BeyondV3.Utility
{
    /// <summary>
    /// Cookies of the current request; outside a request reads give an empty string.
    /// </summary>
    public class CookieHelper
    {
        public static string GetCookie(string name)
        {
            HttpCookie cookie = HttpContext.Current == null ? null : HttpContext.Current.Request.Cookies[name];
            return cookie == null ? "" : cookie.Value ?? "";
        }

        /// <summary>The cookie value decrypted with EncryptHelper (site key).</summary>
        public static string GetCookieDecrypt(string name)
        {
            string value = GetCookie(name);
            return value == "" ? "" : EncryptHelper.Decrypt(HttpUtility.UrlDecode(value));
        }

        /// <summary>Expires the cookie in the browser.</summary>
        public static void DelCookie(string name)
        {
            if (HttpContext.Current == null || HttpContext.Current.Request.Cookies[name] == null) return;
            HttpContext.Current.Response.Cookies.Add(new HttpCookie(name, "") { Expires = DateTime.Now.AddDays(-1) });
        }
    }
}
