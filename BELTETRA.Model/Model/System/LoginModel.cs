using System;

namespace BELTETRA.Model.System
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public class LoginModel
    {
        public Guid LoginId { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        public string Logincode { get; set; }
    }
}
