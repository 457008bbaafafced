/*
 * Resolves the calling client's IP address from the current ASP.NET request, and falls back to
 * loopback when there is no request.
 */
using System.Web;

namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// Web工具
    /// </summary>
    public static class ToolKit
    {
        /// <summary>
        /// 当前请求的客户端IP;不在Web请求中时为本机(127.0.0.1)
        /// </summary>
        public static string GetClientIp()
        {
            var http = HttpContext.Current;
            if (http == null)
                return "127.0.0.1";
            var forwarded = http.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            // Takes the first entry of a comma-separated X-Forwarded-For list, trimmed, so "a, b"
            // gives "a"; without that header it uses the connection's address.
            return string.IsNullOrEmpty(forwarded) ? http.Request.UserHostAddress : forwarded.Split(',')[0].Trim();
        }
    }
}
