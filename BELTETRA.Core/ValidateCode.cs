/*
 * Generates random codes of digits and uppercase letters from one shared, locked Random, and
 * separately a seed-driven seven-digit number.
 */
using System;
using System.Text;

namespace BELTETRA.Core
{
    /// <summary>
    /// 验证码
    /// </summary>
    public static class ValidateCode
    {
        private const string Chars = "0123456789ABCDEFGHJKLMNPQRSTUVWXYZ";
        /// <summary>
        /// One shared instance, because System.Random is not thread-safe; each of its uses below is
        /// wrapped in a lock on it.
        /// </summary>
        private static readonly Random Random = new Random();

        /// <summary>
        /// 生成4位验证码(数字和大写字母)
        /// </summary>
        public static string CreateCodeString()
        {
            var code = new StringBuilder();
            lock (Random)
            {
                for (int i = 0; i < 4; i++)
                    code.Append(Chars[Random.Next(Chars.Length)]);
            }
            return code.ToString();
        }

        /// <summary>
        /// 生成6位编码(数字和大写字母)
        /// </summary>
        public static string CreateCodeStringSix()
        {
            var code = new StringBuilder();
            lock (Random)
            {
                for (int i = 0; i < 6; i++)
                    code.Append(Chars[Random.Next(Chars.Length)]);
            }
            return code.ToString();
        }
        /// <summary>
        /// 生成指定位数的编码(数字和大写字母)
        /// </summary>
        public static string CreateCodeStringSix(int length)
        {
            var code = new StringBuilder();
            lock (Random)
            {
                // A length of zero or less skips the loop and returns an empty string.
                for (int i = 0; i < length; i++)
                    code.Append(Chars[Random.Next(Chars.Length)]);
            }
            return code.ToString();
        }
        /// <summary>
        /// 由种子取7位随机数字(同一批编码以不同种子取,避免重复)
        /// </summary>
        /// <param name="seed">种子,如当前毫秒数</param>
        public static string GetRandomPwd(int seed)
        {
            // A fresh Random per call makes the result depend only on seed, so equal seeds give
            // equal numbers; Next yields 0 to 9999999, padded to seven digits, e.g. 42 becomes
            // "0000042".
            return new Random(seed).Next(0, 10000000).ToString("0000000");
        }
    }
}
