/*
 * Bundles an employee, a login and an employee role in one object, without BaseQModel's members.
 */
using BELTETRA.Model.System;

namespace BELTETRA.QModel.System
{
    /// <summary>
    /// 供应商账户授权:员工、登录账号、角色
    /// </summary>
    public class AuthoritySupplierQModel
    {
        public EmployeeModel Employee { get; set; }
        public LoginModel Login { get; set; }
        public EmployeeRoleModel EmployeeRole { get; set; }
    }
}
