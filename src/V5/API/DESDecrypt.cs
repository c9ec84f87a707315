using System;
using System.Security.Cryptography;
using System.Text;

namespace V5.API
{
    /// <summary>
    /// Decrypts the database password that Config.Xml keeps as "//" + DES text.
    /// </summary>
    static class DESDecrypt
    {
        /// <param name="text">Base64 of the DES (CBC, PKCS7) encrypted UTF-8 text</param>
        /// <param name="key">its first 8 characters are both the key and the IV</param>
        public static string Decrypt(string text, string key)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(key.Substring(0, 8));
            byte[] input = Convert.FromBase64String(text);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform decryptor = des.CreateDecryptor(keyBytes, keyBytes))
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(input, 0, input.Length));
            }
        }
    }
}
