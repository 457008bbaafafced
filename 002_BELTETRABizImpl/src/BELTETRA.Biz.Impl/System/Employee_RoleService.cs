/*
 * Stores Employee_Role rows in the JT_System repository, each one linking an employee to a role.
 */
using BELTETRA.Core;
using BELTETRA.Core.DI;
using BELTETRA.Model.System;
using BELTETRA.Persistence;
using BELTETRA.QModel.System;
using System;
using System.Linq.Expressions;

namespace BELTETRA.Biz.System
{
    /// <summary>
    /// 用户角色服务
    /// </summary>
    public class Employee_RoleService : BaseService<EmployeeRoleModel, Employee_Role, Guid>, IEmployee_RoleService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="session">工作单元</param>
        public Employee_RoleService([KeyFilter(DbKeys.JT_System)]IRepository<Employee_Role> session)
            : base(session)
        {
        }

        /// <summary>
        /// Copies the id, employee, role and creator from the model, but takes CreatedDate from
        /// DBTools.GetSysDate and fixes Authority at 0. It then submits at once, so each call is
        /// its own save.
        /// </summary>
        public void AddSupplierAndRole(EmployeeRoleModel model)
        {
            Employee_Role emr = new Employee_Role();
            emr.Employee_Role_Id = model.Employee_Role_Id;
            emr.EmployeeId = model.EmployeeId;
            emr.RoleId = model.RoleId;
            emr.CreatedBy = model.CreatedBy;
            emr.CreatedDate = DBTools.GetSysDate();
            emr.Authority = 0;
            _session.Add(emr);
            _session.SubmitChanges();
        }
    }
}
