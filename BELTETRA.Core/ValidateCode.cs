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
    }
}
