/*
 * Holds the logged-in user, their roles and a member record for the current caller, kept in the
 * ASP.NET session when one exists.
 */
using System.Collections.Generic;
using System.Web;
using BELTETRA.Model.Other;
using BELTETRA.Model.System;

namespace BELTETRA.Core.Web
{
    /// <summary>
    /// 当前调用者的上下文:登录用户等。
    /// 在Web请求中按会话(Session)保存;请求之外(如后台程序)为进程内的一个上下文。
    /// 登录验证(IUserService.LoginValidate)通过后由宿主设置UserInfo。
    /// </summary>
    public class GlobalContext
    {
        private const string SessionKey = "BELTETRA.GlobalContext";

        /// <summary>
        /// Used whenever there is no HTTP context or no session, so all such callers in the process
        /// share this one instance and its user.
        /// </summary>
        private static readonly GlobalContext _process = new GlobalContext();

        /// <summary>
        /// Creates the per-session context lazily on first access and stores it under SessionKey;
        /// later requests in the same session get the same object.
        /// </summary>
        public static GlobalContext Current
        {
            get
            {
                var http = HttpContext.Current;
                // Session is null in handlers that run without session state, and these also fall
                // back to the process-wide instance.
                if (http == null || http.Session == null)
                    return _process;
                var context = http.Session[SessionKey] as GlobalContext;
                if (context == null)
                {
                    context = new GlobalContext();
                    http.Session[SessionKey] = context;
                }
                return context;
            }
        }

        /// <summary>
        /// 登录用户
        /// </summary>
        public LoginModel UserInfo { get; set; }

        private List<RoleModel> _loginUserRoles = new List<RoleModel>();

        /// <summary>
        /// 登录用户的角色(宿主在登录后设置;未设置时为空)
        /// </summary>
        public List<RoleModel> LoginUserRoles
        {
            get { return _loginUserRoles; }
            // Null is replaced with an empty list, so LoginUserRoles is never null and can be
            // enumerated before any roles are assigned.
            set { _loginUserRoles = value ?? new List<RoleModel>(); }
        }

        /// <summary>
        /// 登录的会员
        /// </summary>
        public MemberInfo memberOnlineInfo { get; set; }
    }
}
