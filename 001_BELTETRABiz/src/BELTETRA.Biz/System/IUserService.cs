using BELTETRA.Core;
using BELTETRA.Model.System;
using BELTETRA.Persistence;
using System;
using System.Collections.Generic;
namespace BELTETRA.Biz.System
{
    public interface IUserService
    {
        /// <summary>
        /// loginModel is passed by ref, so the caller's variable may be reassigned after the call,
        /// and the outcome comes back as an int.
        /// </summary>
        int LoginValidate(ref LoginModel loginModel);

        /// <summary>
        /// 更新
        /// </summary>
        bool UpdatePassword(LoginModel loginModel);

        /// <summary>
        /// 通过ID获取登录信息
        /// </summary>
        /// <param name="id">员工ID</param>
        /// <returns>员工实体其中包含菜单列表</returns>
        LoginModel GetLoginInfoById(Guid id);

        #region
        /// <summary>根据当前会话session获取员工权限列表
        /// 根据当前会话session获取员工权限列表
        /// </summary>
        /// <returns>员工权限列表functionList</returns>
        IList<FunctionsModel> GetPremissionByUser();
        #endregion

        #region 添加用户
        /// <summary>添加用户
        /// 添加用户
        /// </summary>
        /// <param name="model">LoginModel</param>
        /// <returns>用户ID</returns>
        Guid AddLogin(LoginModel model);
        #endregion
    }
}
