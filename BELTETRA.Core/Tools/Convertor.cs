/*
 * Turns loosely typed values and text into numbers and dates, returning a fixed fallback instead
 * of throwing. It also formats dates, weekday names and HTML as display text. The object overloads
 * trim value.ToString() before parsing. The date parsers use DateTime.TryParse with the current
 * culture. Some methods are aliases, such as ToDateTime(string) for ToDateTimeEx and
 * ToDecimal(object) for ToDecimal with 0.
 */
using System;

namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// 类型转换工具
    /// </summary>
    public static class Convertor
    {
        /// <summary>
        /// 转为整数(枚举为其值),不能转换时为0
        /// </summary>
        public static int ToInt(object value)
        {
            // Enums are checked first because their ToString gives the member name, which
            // int.TryParse would reject; a member Yes = 1 gives 1, not 0.
            if (value is Enum)
                return Convert.ToInt32(value);
            int result;
            // Example: " 7 " gives 7, while null, "", "7.0" and values beyond the int range give
            // 0.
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
        /// 转为日期,不能转换时为DateTime.MinValue
        /// </summary>
        public static DateTime ToDateTime(object value)
        {
            DateTime result;
            // Goes through ToString, so DBNull gives MinValue and a boxed DateTime comes back
            // without fractions of a second.
            return value != null && DateTime.TryParse(value.ToString().Trim(), out result) ? result : DateTime.MinValue;
        }
        /// <summary>
        /// 转为金额,不能转换时为0
        /// </summary>
        public static decimal ToDecimal(object value)
        {
            return ToDecimal(value, 0);
        }
        /// <summary>
        /// 两个日期相差的天数(入住到离店的间夜数)
        /// </summary>
        public static int DateTimeDiff(DateTime start, DateTime end)
        {
            // Only the date parts count, so 23:00 to 01:00 the next day is 1 night; an end before
            // the start gives a negative number.
            return (end.Date - start.Date).Days;
        }
        /// <summary>
        /// 日期格式 yyyy-MM-dd
        /// </summary>
        public static string ToDateFormat(this DateTime date)
        {
            return date.ToString("yyyy-MM-dd");
        }
        private static readonly string[] WeekCN = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
        /// <summary>
        /// 星期的中文名
        /// </summary>
        public static string ToWeekCN(DayOfWeek day)
        {
            // DayOfWeek counts from Sunday = 0, matching the array order.
            return WeekCN[(int)day];
        }
        /// <summary>
        /// 日期的星期中文名
        /// </summary>
        public static string ToWeekData(DateTime date)
        {
            return ToWeekCN(date.DayOfWeek);
        }
        /// <summary>
        /// 日期格式化为yyyy-MM-dd,空时为空字符串
        /// </summary>
        public static string ToDateFormat(this DateTime? value)
        {
            return value.HasValue ? value.Value.ToString("yyyy-MM-dd") : "";
        }
        /// <summary>
        /// 去掉HTML:脚本、样式与标签去掉,常用字符实体还原,空白合为一个空格;null时为空字符串
        /// </summary>
        public static string NoHTML(string html)
        {
            if (html == null) return "";
            // Script and style blocks are removed first with their contents, across lines, and
            // then the remaining tags. &amp; is decoded last, so &amp;lt; ends up as &lt; rather
            // than <.
            string text = global::System.Text.RegularExpressions.Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1\s*>", "", global::System.Text.RegularExpressions.RegexOptions.IgnoreCase | global::System.Text.RegularExpressions.RegexOptions.Singleline);
            text = global::System.Text.RegularExpressions.Regex.Replace(text, @"<[^>]*>", "");
            text = text.Replace("&nbsp;", " ").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&amp;", "&");
            return global::System.Text.RegularExpressions.Regex.Replace(text, @"\s+", " ").Trim();
        }
    }
}
