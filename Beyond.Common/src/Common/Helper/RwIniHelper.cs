/*
 * Reads and writes INI values through the Win32 profile-string functions, optionally DES-encrypted
 * and Base64-encoded. IniMD5WriteValue encrypts with the shared encryptKey and IniMD5ReadValue
 * decrypts with it, so each reads back what the other wrote. Both DES helpers use Keys as the
 * initialization vector and return their input unchanged on any failure.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Beyond.Common.Helper
{
    public class RwIniHelper
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Used as the 8-byte DES initialization vector by both EncryptDES and DecryptDES, so
        /// changing it makes earlier ciphertext unreadable.
        /// </summary>
        static byte[] Keys = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };

        /// <summary>
        /// Shared by the IniMD5 read and write methods; changing it makes values written earlier
        /// unreadable.
        /// </summary>
        private static string encryptKey = "CHANGEME";

        /// <summary>
        /// 写INI文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        ///<param name="filepath">文件的绝对路径</param>
        public static void IniWriteValue(string Section, string Key, string Value, string filepath)
        {
            // Passing null as Value removes the key under the Win32 API's rules; the call's return
            // value is ignored.
            WritePrivateProfileString(Section, Key, Value, filepath);
        }

        /// <summary>
        /// 读INI文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static string IniReadValue(string Section, string Key, string filepath)
        {
            StringBuilder temp = new StringBuilder(255);
            // A missing section or key yields the default "", and values longer than 254
            // characters come back truncated to fit the 255-character buffer.
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, filepath);
            return temp.ToString();
        }

        /// <summary>
        /// 设置信任连接
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        ///<param name="filepath"></param>
        public static void IniMD5WriteValue(string Section, string Key, string Value, string filepath)
        {
            Value = EncryptDES(Value, encryptKey);
            WritePrivateProfileString(Section, Key, Value, filepath);
            // Marks the whole INI file hidden after every encrypted write, replacing any other
            // attributes it had.
            File.SetAttributes(filepath, FileAttributes.Hidden);
        }

        public static string IniMD5ReadValue(string Section, string Key, string filepath)
        {
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, filepath);
            // If the stored text is not valid Base64 ciphertext for this key, DecryptDES fails and
            // the raw stored text is returned.
            return DecryptDES(temp.ToString(), encryptKey);
        }

        #region 加密
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="encryptString">待加密的密文</param>
        /// <param name="encryptKey">加密因子</param>
        /// <returns>加密后的密文</returns>
        public static string EncryptDES(string encryptString, string encryptKey)
        {
            try
            {
                // DES needs an 8-byte key, so only the key's first 8 characters are used; a
                // shorter key throws here and the catch returns the plaintext.
                byte[] rgbKey = Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                // Default PKCS7 padding rounds up to whole 8-byte blocks: 5 input bytes give 8
                // bytes and 12 Base64 characters, and 8 bytes give 16 and 24.
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch
            {
                return encryptString;
            }
        }
        #endregion

        #region 解密
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="decryptString">待解密的密文</param>
        /// <param name="decryptKey">解密因子</param>
        /// <returns>解密后的明文</returns>
        public static string DecryptDES(string decryptString, string decryptKey)
        {
            try
            {
                byte[] rgbKey = Encoding.UTF8.GetBytes(decryptKey);
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch
            {
                return decryptString;
            }
        }
        #endregion
    }
}
