/*
 * Reads employees through the BaseService session and returns a mapped EmployeeModel or null. An
 * employee is found either directly by employee Id, or through a Login record's EmployeeId.
 */
using System;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 员工(新业务层读取旧业务层的员工)
    /// </summary>
    public partial class EmployeeService : BaseService<Employee>
    {
        /// <summary>
        /// 按员工Id取员工,没有时为null
        /// </summary>
        public EmployeeModel GetEmployeeById(Guid? employeeId)
        {
            var employee = _session.Get<Employee>(a => a.EmployeeId == employeeId);
            return employee == null ? null : employee.ToMap(new EmployeeModel());
        }

        /// <summary>
        /// 按登录账号Id取员工,没有时为null
        /// </summary>
        public EmployeeModel GetEmployeeByLoginId(Guid? loginId)
        {
            var login = _session.Get<Login>(a => a.LoginId == loginId);
            // This takes two lookups, and the result is null when either the login or its employee
            // is missing.
            return login == null ? null : GetEmployeeById(login.EmployeeId);
        }
    }
}
