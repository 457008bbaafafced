/*
 * Extends the employee record with login account fields and a role list, so one object carries
 * both identity and roles.
 */
using System;
using System.Collections.Generic;

namespace BELTETRA.Model.System
{
    /// <summary>
    /// 登录用户:员工及其登录账号
    /// </summary>
    public class LoginModel : EmployeeModel
    {
        public Guid LoginId { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        public string Logincode { get; set; }

        /// <summary>
        /// 密码(验证前为明文,验证后为密文)
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 最近登录的IP
        /// </summary>
        public string LastlyIP { get; set; }

        private List<RoleModel> _roleList = new List<RoleModel>();

        /// <summary>
        /// 用户的角色
        /// </summary>
        public List<RoleModel> RoleList
        {
            get { return _roleList; }
            // Setting null stores a new empty list, so RoleList is never null and callers can
            // enumerate it or Add to it without checking.
            set { _roleList = value ?? new List<RoleModel>(); }
        }
    }
}
