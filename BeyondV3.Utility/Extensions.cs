using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace BeyondV3.Utility
{
    /// <summary>
    /// Extension forms of the helpers in this library.
    /// </summary>
    public static class UtilityExtensions
    {
        public static T JSONToObject<T>(this string json)
        {
            return JsonHelper.JSONToObject<T>(json);
        }

        public static int StrToInt(this string str)
        {
            return Utils.StrToInt(str);
        }

        public static decimal StrToDecimal(this string str)
        {
            return Utils.StrToDecimal(str);
        }

        public static System.DateTime StrToDateTime(this string str)
        {
            return Utils.StrToDateTime(str);
        }

        /// <summary>MD5 of the UTF-8 text as 32 lower-case hex digits (as MD5Helper.MD5).</summary>
        public static string MD5(this string str)
        {
            using (MD5 md5 = System.Security.Cryptography.MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(str ?? "")).Select(b => b.ToString("x2")));
        }

        /// <summary>Display length: a character outside Latin-1 (a Chinese one) counts as 2.</summary>
        public static int Len(this string str)
        {
            return string.IsNullOrEmpty(str) ? 0 : str.Sum(c => c > 255 ? 2 : 1);
        }

        public static string ListToString(this List<string> list, string separator)
        {
            return list == null ? "" : string.Join(separator, list);
        }
    }
}
