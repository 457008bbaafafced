using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.Core
{
    /// <summary>
    /// 字符串扩展
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// 是否为null或空字符串
        /// </summary>
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// 转为整数,不能转换时为0
        /// </summary>
        public static int ToInt(this string value)
        {
            return Convertor.ToInt(value);
        }

        /// <summary>
        /// 转为日期时间,不能转换时为DateTime.MinValue
        /// </summary>
        public static DateTime ToDateTimeEx(this string value)
        {
            return Convertor.ToDateTimeEx(value);
        }

        /// <summary>
        /// 转为小数,不能转换时为defaultValue
        /// </summary>
        public static decimal ToDecimal(this string value, decimal defaultValue)
        {
            return Convertor.ToDecimal(value, defaultValue);
        }

        /// <summary>
        /// 去掉首尾空白,null仍为null(调用处以ToTrim() == null判断未填写)
        /// </summary>
        public static string ToTrim(this string value)
        {
            return value == null ? null : value.Trim();
        }

        /// <summary>
        /// 按string.Format格式化:"{0}没有数据".With(name)
        /// </summary>
        public static string With(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
