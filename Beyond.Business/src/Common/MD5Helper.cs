using System.Text;
using System.Security.Cryptography;

namespace Beyond.Business.Common
{
    /// <summary>
    /// 消息加密
    /// </summary>
    public class MD5Helper
    {
        /// <summary>
        /// 加密消息
        /// </summary>
        /// <param name="strIn">要加密的字符串</param>
        /// <returns></returns>
        public static string MD5(string strIn)
        {
            // Encoding.Default is the machine's ANSI code page, so non-ASCII input can hash
            // differently on machines with different settings.
            byte[] Original = System.Text.Encoding.Default.GetBytes(strIn);
            Original = new MD5CryptoServiceProvider().ComputeHash(Original);
            string strOut = "";
            for (int i = 0; i < Original.Length; i++)
            {
                // "x" gives one digit for values below 16, so PadLeft adds the zero: byte 10
                // becomes "a" then "0a". 16 bytes give 32 hex characters.
                strOut += Original[i].ToString("x").PadLeft(2, '0');
            }
            return strOut;
        }

        /// <summary>
        /// Base64 of the MD5 of the UTF-8 text: the digest partners (SF, Tmall) sign requests with.
        /// </summary>
        public static string Md5Base64(string strIn)
        {
            return System.Convert.ToBase64String(new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(strIn)));
        }
    }
}
