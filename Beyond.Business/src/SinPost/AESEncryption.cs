/*
 * Rijndael with 256-bit key, 256-bit block, CBC mode and zero padding either decrypts a Base64
 * string or encrypts text into Base64, and SHA-1 turns UTF-8 text into a lowercase hex digest.
 * Decryption encodes key and IV as ASCII while encryption uses UTF-8, so the two agree only when
 * key and IV are plain ASCII.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Beyond.Business.SinPost
{
    //加密解密类
   public class AESEncryption
    {
        //对返回结果解密
        public static string DecryptRJ256(string prm_key, string prm_iv, string prm_text_to_decrypt)
        {
            string sEncryptedString = prm_text_to_decrypt;
            //根据设置获取加密方式
            RijndaelManaged myRijndael = new RijndaelManaged();
            myRijndael.Padding = PaddingMode.Zeros;
            myRijndael.Mode = CipherMode.CBC;
            myRijndael.KeySize = 256;
            // The IV bytes must number 32 to match this 256-bit block size.
            myRijndael.BlockSize = 256;
            byte[] key = System.Text.Encoding.ASCII.GetBytes(prm_key);
            byte[] IV = System.Text.Encoding.ASCII.GetBytes(prm_iv);
            ICryptoTransform decryptor = myRijndael.CreateDecryptor(key, IV);
            byte[] sEncrypted = Convert.FromBase64String(sEncryptedString);
            // Zero padding stores no plaintext length, so the buffer takes the ciphertext length
            // and the unused tail stays zero; a 40-byte plaintext comes back as 64 characters, the
            // last 24 being NUL.
            byte[] fromEncrypt = new byte[sEncrypted.Length];
            System.IO.MemoryStream msDecrypt = new System.IO.MemoryStream(sEncrypted);
            CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);
            csDecrypt.Read(fromEncrypt, 0, fromEncrypt.Length);
            return System.Text.Encoding.ASCII.GetString(fromEncrypt);
        }


        //对发送请求数据进行加密
        public static string EncryptRJ256(string prm_key, string prm_iv, string prm_text_to_encrypt)
        {
            string sToEncrypt = prm_text_to_encrypt;
            //根据设置设定加密方式
            RijndaelManaged myRijndael = new RijndaelManaged();
            myRijndael.Padding = PaddingMode.Zeros;
            myRijndael.Mode = CipherMode.CBC;
            myRijndael.KeySize = 256;
            myRijndael.BlockSize = 256;
            byte[] key = System.Text.Encoding.UTF8.GetBytes(prm_key);
            byte[] IV = System.Text.Encoding.UTF8.GetBytes(prm_iv);
            ICryptoTransform encryptor = myRijndael.CreateEncryptor(key, IV);
            System.IO.MemoryStream msEncrypt = new System.IO.MemoryStream(); //加密输出流
            CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write);
            byte[] toEncrypt = System.Text.Encoding.UTF8.GetBytes(sToEncrypt);
            csEncrypt.Write(toEncrypt, 0, toEncrypt.Length);
            // FlushFinalBlock writes the last zero-padded block; without it msEncrypt would lack
            // the final partial block.
            csEncrypt.FlushFinalBlock();
            byte[] encrypted = msEncrypt.ToArray();
            return Convert.ToBase64String(encrypted);
        }


        //sha1加密，摘要
        public static String EncryptSHA1(string data)
        {                    
       
                byte[] data1 = System.Text.Encoding.UTF8.GetBytes(data);
                SHA1CryptoServiceProvider hash = new SHA1CryptoServiceProvider();
                byte[] dataResult = hash.ComputeHash(data1);
                hash.Clear();
                // BitConverter yields uppercase pairs joined by hyphens, so removing them and
                // lowercasing gives 40 hex characters for the 20-byte digest.
                string sb= BitConverter.ToString(dataResult);
                sb = sb.Replace("-", "");
                sb = sb.ToLower();
                return sb;
             
       
        }
    }
}
