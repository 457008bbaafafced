/*
 * Encrypts and decrypts text with DES, using UTF-8 for the text and Base64 for the cipher bytes.
 * Both directions go through Transform with the same fixed key and IV. So ToDecrypt reverses only
 * ToEncrypt's output, and equal inputs always give equal encrypted text.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BELTETRA.Core
{
    /// <summary>
    /// 密码加密、解密(DES,Base64文本)
    /// </summary>
    public static class Security
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("BELTETRA");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("CCT@2013");

        /// <summary>
        /// 加密;null为null
        /// </summary>
        public static string ToEncrypt(this string text)
        {
            if (text == null)
                return null;
            return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(text), true));
        }

        /// <summary>
        /// 解密ToEncrypt的结果;null为null
        /// </summary>
        public static string ToDecrypt(this string text)
        {
            if (text == null)
                return null;
            // Input that is not valid Base64 throws FormatException.
            return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(text), false));
        }

        private static byte[] Transform(byte[] data, bool encrypt)
        {
            using (var des = new DESCryptoServiceProvider())
            using (var transform = encrypt ? des.CreateEncryptor(Key, IV) : des.CreateDecryptor(Key, IV))
            using (var stream = new MemoryStream())
            {
                // The CryptoStream must be disposed before the buffer is read, because closing it
                // writes the final padded block.
                using (var crypto = new CryptoStream(stream, transform, CryptoStreamMode.Write))
                {
                    crypto.Write(data, 0, data.Length);
                }
                return stream.ToArray();
            }
        }
    }
}
