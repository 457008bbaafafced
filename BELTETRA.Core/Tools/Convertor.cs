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
            return value.ToDateTimeEx();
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
