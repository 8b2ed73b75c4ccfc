/*
 * Static string helpers: an array formatter that joins with spaces, a character filter, and regex
 * checks for digit strings and fixed-precision decimals.
 */
using System;
using System.Text.RegularExpressions;




namespace Beyond.Common.Helper
{
    /// <summary>
    /// 其它公用类
    /// </summary>
    public static class StringHelperTR
    {
        #region 数组转字符串

        /// <summary>
        /// 数组转字符串
        /// </summary>
        /// <param name="args">数组字符串</param>
        /// <returns></returns>
        public static string ArrayToString(string[] args)
        {
            if (args == null)
            {
                return "";
            }
            if (args.Length == 0)
            {
                return "";
            }
            string result = string.Empty;
            foreach (string str in args)
            {
                // Each element is followed by a space, so {"a","b"} gives "a b " with a trailing
                // space; a null element adds only the space.
                result += str + " ";
            }
            return result;
        }

        #endregion 数组转字符串

        #region 过滤特殊字符

        /// <summary>
        /// 过滤特殊字符
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string FilterSpecialChar(string str)
        {
            if (str == null)
                return "";

            // Removes these eight characters wherever they occur; all other characters are kept.
            str = str.Replace("'", "");
            str = str.Replace("-", "");
            str = str.Replace("_", "");
            str = str.Replace("&", "");
            str = str.Replace("#", "");
            str = str.Replace("<", "");
            str = str.Replace(">", "");
            str = str.Replace("\"", "");

            return str;
        }

        #endregion 过滤特殊字符

        #region 整数验证

        /// <summary>
        /// 整数验证
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsInteger(string s)
        {
            // The * lets the empty string pass, and no sign or decimal point is accepted.
            string pattern = @"^\d*$";
            return Regex.IsMatch(s, pattern);
        }

        #endregion 整数验证

        #region 数字验证

        /// <summary>
        /// 数字验证
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsNumber(string s)
        {
            // Allows up to 32 integer digits and no fractional part.
            return IsNumber(s, 32, 0);
        }

        /// <summary>
        /// 数字验证
        /// </summary>
        /// <param name="s">待验证的字符串</param>
        /// <param name="precision">整数的最大长度</param>
        /// <param name="scale">小数的最大长度</param>
        /// <returns>验证是否通过</returns>
        public static bool IsNumber(string s, int precision, int scale)
        {
            if (precision == 0 && scale == 0)
            {
                // With zero digits allowed on both sides nothing could match, so false is returned
                // before any pattern is built.
                return false;
            }
            string pattern = @"(^\d{1," + precision + @"}";
            if (scale > 0)
            {
                // For precision 5 and scale 2 the finished pattern is
                // (^\d{1,5}\.\d{0,2}$)|(^\d{1,5}$): "12.3" and "12." pass, while "123456" and ".5"
                // fail.
                pattern += @"\.\d{0," + scale + @"}$)|" + pattern;
            }
            pattern += @"$)";

            return Regex.IsMatch(s, pattern);
        }

        #endregion 数字验证
    }
}
