/*
 * Declares a contract keyed on EmployeeModel by int. It adds an account from an
 * AuthoritySupplierQModel and returns a Guid, and it checks a Guid login id and returns a bool.
 */
using BELTETRA.Core;
using BELTETRA.Model.System;
using BELTETRA.Persistence;
using BELTETRA.QModel.System;
using System;
namespace BELTETRA.Biz.System
{
    /// <summary>
    /// The base entity is keyed by int, while the account ids in this contract's members are Guid
    /// values.
    /// </summary>
    public interface IAuthoritySupplierService : IBaseService<EmployeeModel, int>
    {
        /// <summary>添加供应商账户
        /// 添加供应商账户
        /// </summary>
        /// <param name="qmodel">账户实体</param>
        /// <returns>账户ID</returns>
        Guid AddAccount(AuthoritySupplierQModel qmodel);

        #region 判断账户是否为供应商账户
        /// <summary>判断账户是否为供应商账户
        /// 判断账户是否为供应商账户
        /// </summary>
        /// <param name="loginId">账户ID</param>
        /// <returns>是否为供应商账户</returns>
        bool IsSupplierAccount(Guid loginId);
        #endregion
    }
}
