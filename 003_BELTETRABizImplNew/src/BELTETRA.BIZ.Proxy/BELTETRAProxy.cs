using System;
using BELTETRA.Biz.System;
using BELTETRA.Core.Tools;
using CommonServiceLocator;

namespace BELTETRA.BIZ.Proxy
{
    /// <summary>
    /// 新业务层调用老业务层(用户、员工)的代理
    /// </summary>
    public class BELTETRAProxy
    {
        /// <summary>
        /// 根据登录ID取员工(Key为员工ID,Value为员工姓名),没有时返回null
        /// </summary>
        public SysDictionary GetEmployeeByLoginId(Guid loginId)
        {
            var login = ServiceLocator.Current.GetInstance<IUserService>().GetLoginInfoById(loginId);
            if (login == null)
                return null;
            var employee = ServiceLocator.Current.GetInstance<IEmployeeService>().GetEmployeeByID(login.EmployeeId);
            if (employee == null)
                return null;
            return new SysDictionary { Key = employee.EmployeeId.ToString(), Value = employee.Name };
        }
    }
}
