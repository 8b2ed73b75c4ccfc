/*
 * Stores and reads string values in the current request's ASP.NET session, so it needs an active
 * HttpContext with session state.
 */
using System.Web;

namespace Beyond.Common
{
    public class SessionHelper
    {
        /// <summary>
        /// 存入Session对象
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void SetSession(string key, string value)
        {
            HttpContext.Current.Session[key] = value;
        }

        /// <summary>
        /// 取Session对象
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetSessionStr(string key)
        {
            object obj = HttpContext.Current.Session[key];
            if (obj == null)
                return "";
            // A missing key returns "" rather than null; a stored object that is not a string
            // returns its ToString text.
            return obj.ToString();
        }
    }
}
