/*
 * Resolves a login's employee name and an organization's name through repositories taken from
 * ServiceLocator, each returned as a key/value pair or null when not found.
 */
using System;
using System.Linq;
using BELTETRA.Core.Tools;
using BELTETRA.Persistence;
using CommonServiceLocator;

namespace BELTETRA.BIZ.Proxy
{
    /// <summary>
    /// 新业务层读取旧业务层(员工、机构)的代理
    /// </summary>
    public partial class BELTETRAProxy
    {
        /// <summary>
        /// 登录账号对应的员工:Key为登录Id,Value为员工姓名;没有时为null
        /// </summary>
        public SysDictionary GetEmployeeByLoginId(Guid loginId)
        {
            // Two lookups: the login first, then the employee it refers to.
            var login = ServiceLocator.Current.GetInstance<IRepository<Login>>().Get(a => a.LoginId == loginId);
            // A missing login, or a login with no EmployeeId, ends here with null.
            if (login == null || login.EmployeeId == null)
                return null;
            var employee = ServiceLocator.Current.GetInstance<IRepository<Employee>>().Get(a => a.EmployeeId == login.EmployeeId);
            // The Key is the login id that was asked for, not the employee id.
            return employee == null ? null : new SysDictionary { Key = loginId.ToString(), Value = employee.Name };
        }

        /// <summary>
        /// 机构编号对应的机构:Key为机构编号,Value为机构名称;没有时为null
        /// </summary>
        public SysDictionary GetOrganByOrganNum(string organNum)
        {
            // With several rows sharing one OrganNum, the first row returned is used.
            var organ = ServiceLocator.Current.GetInstance<IRepository<Organ>>().GetAll().FirstOrDefault(a => a.OrganNum == organNum);
            return organ == null ? null : new SysDictionary { Key = organ.OrganNum, Value = organ.OrganName };
        }
    }
}
