using System;

namespace BELTETRA.Core
{
    /// <summary>
    /// 枚举扩展
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// 枚举项的整数值
        /// </summary>
        public static int ToInt32(this Enum value)
        {
            return Convert.ToInt32(value);
        }
    }
}
