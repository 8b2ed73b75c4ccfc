/*
 * Builds identifier strings for transport and payment orders. Most join a prefix, parts of the
 * current date and digits from RandomHelper.RandNum; one pads a numeric id, and one draws from a
 * shared Random under a lock. IsTransportOrderCode checks the shape of the DD codes.
 */
using System;
using BeyondV3.Utility;
using System.Text.RegularExpressions;

namespace Beyond.Common
{
    /// <summary>
    /// 各种相关Code的帮助类，比如单号,取号
    /// </summary>
    public class CodeHelper
    {

        private static readonly Random RANDOM = new Random();
        private static readonly Object RANDOM_LOCK = new Object();


        /// <summary>
        /// 生成客户运单二维码内容
        /// </summary>
        /// <returns></returns>
        public static string CreateTransportOrderCode()
        {
            return "DD" + DateTime.Now.ToString("yyMMdd") + RandomHelper.RandNum(6);
        }

        /// <summary>
        /// 生成客户运单二维码内容
        /// </summary>
        /// <returns></returns>
        public static string CreateTransportOrderCodeByFormID(long fromId)
        {
            // Pads the id to nine digits, so ids up to 999999999 give 14 characters, e.g. 123
            // gives DD008000000123; longer ids are not cut and then fail the length check in
            // IsTransportOrderCode.
            return string.Format("DD008{0}", fromId.ToString().PadLeft(9, '0'));
        }

        public static bool IsTransportOrderCode(string sInput)
        {
            if (string.IsNullOrEmpty(sInput)) return false;
            if (sInput.Length != 14) return false;
            // The pattern needs exactly 14 characters and the length is already 14, so any match
            // covers the whole string; IgnoreCase also accepts a lowercase dd prefix.
            return Regex.IsMatch(sInput, @"DD(\d{12})", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 生成支付单号
        /// </summary>
        /// <returns></returns>
        public static string CreatePayOrderCode()
        {
            return "ZF" + DateTime.Now.ToString("yyMMdd") + RandomHelper.RandNum(6);
        }
        /// <summary>
        /// 生成支付单号
        /// </summary>
        /// <returns></returns>
        public static string CreatePayOrderCodeZf(string lTransportOrderID = null)
        {
            if (string.IsNullOrEmpty(lTransportOrderID))
                lTransportOrderID = DateTime.Now.ToString("ddyy") + RandomHelper.RandNum(6);
            else
                lTransportOrderID = lTransportOrderID.PadLeft(10, '0');

            return "ZF" + DateTime.Now.ToString("MM") + lTransportOrderID;
        }

        /// <summary>
        /// 生成客户运单条码(条码是数字字母是不分开的，所以为了帮助区分)
        /// </summary>
        /// <returns></returns>
        public static string CreateTransportOrderCodeTm()
        {
            return "9" + DateTime.Now.ToString("yyMMdd") + RandomHelper.RandNum(4);
        }

        /// <summary>
        /// 生成快捷查询的获取方式，保证唯一
        /// </summary>
        /// <returns></returns>
        public static string CreateTransportOrderQuickQueryCode()
        {
            lock (RANDOM_LOCK)
            {
                // Random is not thread-safe, so the shared instance is only used under
                // RANDOM_LOCK. The first digit is 1-9 and the rest is padded to five, so the
                // result is always six digits from 100000 to 999999, e.g. 3 and 42 give 300042.
                return string.Format("{0}{1}", RANDOM.Next(1, 10), RANDOM.Next(0, 100000).ToString().PadLeft(5, '0'));
            }


        }
    }

}
