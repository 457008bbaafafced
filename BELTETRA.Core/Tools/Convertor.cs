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
        /// 转为日期时间,不能转换时为DateTime.MinValue
        /// </summary>
        public static DateTime ToDateTimeEx(string value)
        {
            DateTime result;
            return DateTime.TryParse(value, out result) ? result : DateTime.MinValue;
        }
        /// <summary>
        /// 转为小数,不能转换时为defaultValue
        /// </summary>
        public static decimal ToDecimal(object value, decimal defaultValue)
        {
            decimal result;
            return value != null && decimal.TryParse(value.ToString().Trim(), out result) ? result : defaultValue;
        }
        /// <summary>
        /// 转为日期时间,不能转换时为null
        /// </summary>
        public static DateTime? ToDateTimeOrNull(string value)
        {
            DateTime result;
            return DateTime.TryParse(value, out result) ? result : (DateTime?)null;
        }
        /// <summary>
        /// 转为日期时间,不能转换时为DateTime.MinValue
        /// </summary>
        public static DateTime ToDateTime(string value)
        {
            return ToDateTimeEx(value);
        }

        /// <summary>
        /// 日期格式化为yyyy-MM-dd,空时为空字符串
        /// </summary>
        public static string ToDateFormat(this DateTime? value)
        {
            return value.HasValue ? value.Value.ToString("yyyy-MM-dd") : "";
        }
    }
}
