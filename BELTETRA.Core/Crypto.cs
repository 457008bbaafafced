/*
 * Forwards to BELTETRA.Core.Security.ToEncrypt, so callers in the Tools namespace get exactly the
 * same output as direct callers.
 */
namespace BELTETRA.Tools
{
    /// <summary>
    /// 密码加密(CRM会员以Tools.Crypto调用)
    /// </summary>
    public static class Crypto
    {
        /// <summary>
        /// 加密密码(同BELTETRA.Core.Security.ToEncrypt)
        /// </summary>
        public static string EnCodeString(string text)
        {
            return BELTETRA.Core.Security.ToEncrypt(text);
        }
    }
}
