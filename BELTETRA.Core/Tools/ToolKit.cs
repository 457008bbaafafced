using System.Web;

namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// Web工具
    /// </summary>
    public static class ToolKit
    {
        /// <summary>
        /// 当前请求的客户端IP;不在请求中时为空串
        /// </summary>
        public static string GetClientIp()
        {
            HttpContext context = HttpContext.Current;
            if (context == null)
                return "";
            return context.Request.UserHostAddress ?? "";
        }
    }
}
