/*
 * A static wrapper around string.IsNullOrEmpty, called like a normal method because the parameter
 * is not marked this.
 */
namespace BELTETRA.Biz.System
{
    /// <summary>
    /// 字符串判断。CRM会员服务(命名空间BELTETRA.Biz.CrmMember)以System.StringExtensions调用,
    /// 在该命名空间内System指BELTETRA.Biz.System。
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// 为null或空字符串
        /// </summary>
        public static bool IsNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
