/*
 * Provides stateless string checks for mobile numbers, e-mail addresses and URLs, maps an e-mail
 * address to a web-mail address, and reduces 32-character password hashes to their middle 16
 * characters for storage or comparison.
 */
using System;
using System.Text.RegularExpressions;

namespace Beyond.Common
{
    /// <summary>
    /// 字符串校验
    /// </summary>
    public class ValidateHelper
    {
        /// <summary>
        /// 验证手机号
        /// </summary>
        /// <param name="strMobile">手机号</param>
        /// <returns></returns>
        public static bool IsValidMobile(string strMobile)
        {

            // Accepts text that begins with 1 and ends in nine digits, optionally preceded by a
            // single 0; Regex.IsMatch throws ArgumentNullException for null input.
            return Regex.IsMatch(strMobile, @"^0{0,1}1[3|4|5|6|7|8|9][0-9]{9}$");

        }
        /// <summary>
        /// 验证邮箱
        /// </summary>
        /// <param name="email">邮箱</param>
        /// <returns></returns>
        public static bool IsValidEmail(string email)
        {

            return Regex.IsMatch(email, @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");

        }
        /// <summary>
        /// 获取邮箱服务器地址
        /// </summary>
        /// <param name="email">邮箱</param>
        /// <returns></returns>
        public static string GetEmailDome(string email)
        {
            string addr = string.Empty;
            if (string.IsNullOrEmpty(email))
                return addr;

            // The lower-cased address is tested with Contains, so these names match anywhere in
            // the string, not only after @.
            if (email.ToLower().Contains("hotmail.com"))
            {
                addr = "http://mail.live.com";
            }
            else if (email.ToLower().Contains("gmail.com"))
            {
                addr = "http://gmail.com ";
            }
            else
            {
                addr = "http://mail." + email.Substring(email.IndexOf("@") + 1);
            }
            return addr;

        }
        /// <summary>
        /// 验证密码数据是否正确
        /// </summary>
        /// <param name="pwd">md5 16位后或32</param>
        /// <param name="pwd2">另外一个md5 16位后或32</param>
        /// <returns>true:正确 false：不正确</returns>
        public static bool ComparisonPassWord(string pwd, string pwd2)
        {
            if (string.IsNullOrEmpty(pwd) || string.IsNullOrEmpty(pwd2))
                return false;
            // A 32-character value is cut to its middle 16 characters (indexes 8 to 23), so a
            // 32-character MD5 hex string and its 16-character short form compare equal. Other
            // lengths are compared unchanged, and the comparison is case-sensitive.
            if (pwd.Length == 32)
                pwd = pwd.Substring(8, 16);
            if (pwd2.Length == 32)
                pwd2 = pwd2.Substring(8, 16);
            return (pwd == pwd2 ? true : false);
        }
        /// <summary>
        /// 获取16位密码
        /// </summary>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public static string GetPassWord16(string pwd)
        {

            if (string.IsNullOrEmpty(pwd))
                return string.Empty;
            // Same reduction as ComparisonPassWord: only 32-character input is shortened, and null
            // or empty input gives an empty string.
            if (pwd.Length == 32)
                pwd = pwd.Substring(8, 16);
            return pwd;

        }

        /// <summary>
        /// 验证是否是URL
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool IsUrl(string url)
        {
            return Regex.IsMatch(url, @"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");
        }

    }
}
