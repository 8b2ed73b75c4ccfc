using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BeyondV3.Utility
{
    /// <summary>
    /// DES (CBC, PKCS7) over UTF-8 text, Base64 out. Key and IV are the first 8 bytes of the given
    /// strings (zero-padded when shorter), so any key text works on both sides.
    /// </summary>
    public class EncryptCore
    {
        private static byte[] Bytes8(string text)
        {
            byte[] result = new byte[8];
            byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
            Array.Copy(bytes, result, Math.Min(8, bytes.Length));
            return result;
        }

        public string Encrypt(string text, string key, string iv)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(Bytes8(key), Bytes8(iv)), CryptoStreamMode.Write))
                {
                    byte[] input = Encoding.UTF8.GetBytes(text ?? "");
                    cs.Write(input, 0, input.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>Text that is not a valid cipher for this key gives an empty string.</summary>
        public string Decrypt(string text, string key, string iv)
        {
            try
            {
                byte[] input = Convert.FromBase64String(text ?? "");
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                using (ICryptoTransform decryptor = des.CreateDecryptor(Bytes8(key), Bytes8(iv)))
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(input, 0, input.Length));
                }
            }
            catch (FormatException) { return string.Empty; }
            catch (CryptographicException) { return string.Empty; }
        }
    }
}
