/*
 * Produces second-resolution timestamps and MD5-based signatures for outgoing requests.
 * GetTimeStamp turns DateTime ticks into whole seconds. SignData hashes one string to Base64,
 * while GetSign sorts a fixed set of request fields into a query-style string and hashes it to
 * uppercase hex. Both signing methods return an empty string instead of throwing when hashing
 * fails.
 */
using System;
using System.Web;
using System.Security.Cryptography;
using System.Web.Security;
using System.Text;
using System.Linq;
using System.Collections.Generic;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// 时间戳与签名辅助方法
    /// </summary>
    public class DataHeper
    {
        /// <summary>
        /// 时间戳 - 时间轴最小单位
        /// </summary>
        public const int TimeStep = 10000000;

        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        public static long GetTimeStamp()
        {
            return GetTimeStamp(true, true);
        }

        /// <summary>
        /// 时间戳起始时间
        /// </summary>
        public static DateTime TimeStamp = new DateTime(1970, 1, 1);

        /// <summary>
        /// 获取时间戳
        /// </summary>
        public static long GetTimeStamp(bool is1970,bool isUtcNowTime)
        {
            var dt = isUtcNowTime ? DateTime.UtcNow : DateTime.Now;
            var baseTicks = 0L;
            if (is1970)
            {
                // Subtracting the 1970 base before dividing gives seconds since that instant; with
                // the local clock the value is shifted by the machine's UTC offset.
                baseTicks = dt.Ticks - TimeStamp.Ticks;
            }
            else
            {
                // Takes the local clock's full tick count, so the result counts seconds from the
                // start of the DateTime range.
                baseTicks = DateTime.Now.Ticks;
            }

            // One tick is 100 ns, so dividing by TimeStep truncates to whole seconds: 25,000,000
            // ticks give 2.
            baseTicks /= TimeStep;

            return baseTicks;
        }

        /// <summary>
        /// 签名
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static string SignData(string content)
        {
            string retVal = string.Empty;
            // Null or empty input yields an empty string without hashing.
            if (string.IsNullOrEmpty(content))
                return retVal;

            try
            {
                Byte[] clearBytes = new UTF8Encoding().GetBytes(content);
                MD5 md5 = new MD5CryptoServiceProvider();//采用md5算法加密
                Byte[] hashedBytes = md5.ComputeHash(clearBytes);//计算hash字节数组

                // A 16-byte MD5 digest encodes to a 24-character Base64 string.
                retVal = Convert.ToBase64String(hashedBytes);
            }
            catch (Exception)
            {
                //do nothing
            }

            return retVal;
        }

        /// <summary>
        /// 获取消息签名
        /// </summary>
        /// <param name="app_key"></param>
        /// <param name="app_secret"></param>
        /// <param name="timeStamp"></param>
        /// <param name="apiPath"></param>
        /// <param name="postJsonParms"></param>
        /// <returns></returns>
        public static string GetSign(string app_key, string app_secret, string timeStamp, string apiPath, string postJsonParms)
        {
            var dic = new Dictionary<string, string>(){
                { "time", timeStamp },
                { "app_key", app_key },
                { "app_secret", app_secret },
                { "format", "json" },
                { "method", apiPath },
                { "data", postJsonParms }
            };
            //升序
            var stringTo = new StringBuilder();
            // Sorting by key with the default string comparer gives app_key, app_secret, data,
            // format, method, time; null values are appended as empty text.
            foreach (var kv in dic.OrderBy(a => a.Key))
            {
                stringTo.AppendFormat("&{0}={1}", kv.Key, kv.Value);
            }
            string retStr = "";
            try
            {
                // Trim removes the leading '&' of the first pair, leaving text such as
                // "app_key=k&app_secret=s&data=...&time=123".
                Byte[] clearBytes = new UTF8Encoding().GetBytes(stringTo.ToString().Trim(new char[] { '&' }));//按utf-8格式编码为字符，再转换为字节数组
                MD5 md5 = new MD5CryptoServiceProvider();//采用md5算法加密
                Byte[] hashedBytes = md5.ComputeHash(clearBytes);//计算hash字节数组
                for (int i = 0; i < hashedBytes.Length; i++)
                {
                    // X2 writes two uppercase hex digits per byte, so the signature is 32
                    // characters.
                    retStr += hashedBytes[i].ToString("X2");//再把字节数组转换为16进制字符串
                }
                return retStr;
            }
            catch (Exception)
            {
                //do nothing.
            }

            return retStr;
        }       
    }
}
