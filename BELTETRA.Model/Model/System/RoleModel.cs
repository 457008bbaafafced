using System;

namespace BELTETRA.Model.System
{
    /// <summary>
    /// 角色
    /// </summary>
    public class RoleModel
    {
        public Guid RoleId { get; set; }

        /// <summary>
        /// 角色名称,如"超级管理员"
        /// </summary>
        public string RoleName { get; set; }
    }
}
