/*
 * Link row assigning one role to an employee; RoleId is nullable and CreatedBy is a Guid.
 */
using System;

namespace BELTETRA.Model.System
{
    /// <summary>
    /// 员工角色
    /// </summary>
    public class EmployeeRoleModel
    {
        public Guid Employee_Role_Id { get; set; }
        public Guid EmployeeId { get; set; }
        public Guid? RoleId { get; set; }
        public Guid? CreatedBy { get; set; }
    }
}
