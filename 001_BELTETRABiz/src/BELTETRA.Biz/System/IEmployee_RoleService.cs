/*
 * Declares a contract over EmployeeRoleModel keyed by Guid, unlike the int-keyed services here,
 * and adds one void member that takes a role relation model.
 */
using System;
using BELTETRA.Model.System;
using BELTETRA.Persistence;
namespace BELTETRA.Biz.System
{
    public interface IEmployee_RoleService : IBaseService<EmployeeRoleModel, Guid>
    {
        #region 添加供应商与权限关系
        /// <summary>添加供应商与权限关系
        /// 添加供应商与权限关系
        /// </summary>
        /// <param name="model">关系模型</param>
        void AddSupplierAndRole(EmployeeRoleModel model);
        #endregion
    }
}
