using System;

namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// 类型转换工具
    /// </summary>
    public static class Convertor
    {
        /// <summary>
        /// 转为整数,不能转换时为0
        /// </summary>
        public static int ToInt(object value)
        {
            int result;
            return value != null && int.TryParse(value.ToString().Trim(), out result) ? result : 0;
        }

        /// <summary>
        /// 转为decimal,不能转换时为defaultValue
        /// </summary>
        public static decimal ToDecimal(object value, decimal defaultValue)
        {
            decimal result;
            return value != null && decimal.TryParse(value.ToString().Trim(), out result) ? result : defaultValue;
        }
    }
}
