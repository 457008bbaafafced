using BELTETRA.Core;
using BELTETRA.Model.System;
using System;
namespace BELTETRA.Biz.System
{
    /// <summary>
    /// Unlike IAuthoritySupplierService, which also handles EmployeeModel, this does not extend
    /// IBaseService, so it exposes only these three members.
    /// </summary>
    public interface IEmployeeService
    {
        #region
        /// <summary>根据ID查询员工
        /// 根据ID查询员工
        /// </summary>
        /// <param name="id">主键id</param>
        /// <returns></returns>
        EmployeeModel GetEmployeeByID(Guid id);
        #endregion

        #region
        /// <summary>根据员工登录名查询员工信息
        /// 根据员工登录名查询员工信息
        /// </summary>
        /// <param name="name">登录名</param>
        /// <returns></returns>
        EmployeeModel GetEmployeeByName(string name);
        #endregion

        #region 添加员工
        /// <summary>添加员工
        /// 添加员工
        /// </summary>
        /// <param name="model">EmployeeModel</param>
        /// <returns></returns>
        Guid AddEmployee(EmployeeModel model);
        #endregion

    }
}
