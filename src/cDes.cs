using System;
using System.Security.Cryptography;
using System.Text;

namespace PriteRix
{
    /// <summary>
    /// DES 加密解密，密钥取前8个字符，密文为Base64文本
    /// </summary>
    public class cDes
    {
        private static DESCryptoServiceProvider GetProvider(string key)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(key.Substring(0, 8));
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = keyBytes;
            des.IV = keyBytes;
            return des;
        }

        public static string EncryptDES(string text, string key)
        {
            byte[] input = Encoding.UTF8.GetBytes(text);
            using (DESCryptoServiceProvider des = GetProvider(key))
            using (ICryptoTransform enc = des.CreateEncryptor())
            {
                return Convert.ToBase64String(enc.TransformFinalBlock(input, 0, input.Length));
            }
        }

        public static string DecryptDES(string text, string key)
        {
            byte[] input = Convert.FromBase64String(text);
            using (DESCryptoServiceProvider des = GetProvider(key))
            using (ICryptoTransform dec = des.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(input, 0, input.Length));
            }
        }
    }
}
