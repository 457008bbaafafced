/*
 * Extensions on object that test for emptiness and convert to numbers through Convertor; failed
 * conversions give 0.
 */
namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// 任意值的判空与转换(字符串另有BELTETRA.Core.StringExtensions,两者同在时用那边的)
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// 是否为null或空字符串
        /// </summary>
        public static bool IsNullOrEmpty(this object value)
        {
            // Empty means ToString() is empty, so DBNull counts as empty while whitespace does
            // not.
            return value == null || value.ToString().Length == 0;
        }

        /// <summary>
        /// 转为整数,不能转换时为0
        /// </summary>
        public static int ToInt(this object value)
        {
            return Convertor.ToInt(value);
        }

        /// <summary>
        /// 转为decimal,不能转换时为0
        /// </summary>
        public static decimal ToDecimal(this object value)
        {
            return Convertor.ToDecimal(value, 0m);
        }
    }
}
