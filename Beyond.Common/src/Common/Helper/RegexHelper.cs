/*
 * Static format checks, each a single Regex.IsMatch call; a null argument throws.
 */
using System.Text.RegularExpressions;

namespace Beyond.Common.Helper
{
    public static class RegexHelper
    {
        /// <summary>
        /// 验证手机号码
        /// </summary>
        /// <param name="strMobileNo">手机号码</param>
        /// <returns>如果是手机格式，则返回true，否则返回false</returns>
        public static bool IsMobileNo(string strMobileNo)
        {
            // Exactly 11 digits, with no separators or country prefix.
            string patten = @"^\d{11}$";
            return Regex.IsMatch(strMobileNo, patten);
        }

        /// <summary>
        /// 验证邮政编码
        /// </summary>
        /// <param name="strPostCode">邮政编码</param>
        /// <returns>如果是邮政编码格式，则返回true，否则返回false</returns>
        public static bool IsPostCode(string strPostCode)
        {
            // Six digits whose first digit is not 0.
            string patten = @"^[1-9]\d{5}$";
            return Regex.IsMatch(strPostCode, patten);
        }

        /// <summary>
        ///身份证验证 
        /// </summary>
        /// <param name="strPostCode"></param>
        /// <returns></returns>
        public static bool IsPersonCardID(string strPostCode)
        {
            // Either 15 digits, or 17 digits followed by one character from the bracketed class,
            // which includes x and X.
            string patten = @"(^\d{15}$)|(^\d{17}([0-9]|[x,X])$)";
            return Regex.IsMatch(strPostCode, patten);
        }

        /// <summary>
        /// 验证是否有汉字
        /// </summary>
        /// <param name="strCode"></param>
        /// <returns></returns>
        public static bool HasChinese(string strCode)
        {
            // Unanchored, so a single character in the range U+4E00 to U+9FA5 anywhere in the
            // input makes it true.
            string patten = @"[\u4E00-\u9FA5]";
            return Regex.IsMatch(strCode, patten);
        }


        /// <summary>
        /// 验证排序数据
        /// </summary>
        /// <param name="strCode"></param>
        /// <returns></returns>
        public static bool IsSortOrder(string strCode)
        {
            // Digits only, with at least one nonzero digit: "007" passes, while "0" and "" fail.
            string patten = @"^[0-9]*[1-9][0-9]*$";
            return Regex.IsMatch(strCode, patten);
        }
    }
}
