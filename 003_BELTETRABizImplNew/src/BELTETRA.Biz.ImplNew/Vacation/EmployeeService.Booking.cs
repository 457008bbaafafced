/*
 * Lists the employees linked to one organization through the Organ_Employee link table. The list
 * can be narrowed by a text match on name or mobile number, and it is sorted by name and mapped to
 * EmployeeModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 员工(后台代订时选择分销商下的员工)
    /// </summary>
    public partial class EmployeeService
    {
        /// <summary>
        /// 机构(guid为机构Id)下姓名或手机含info的员工,按姓名;info为空时为机构的全部员工
        /// </summary>
        public List<EmployeeModel> GetEmployees(string info, string guid)
        {
            // new Guid throws on a null or malformed string, so the caller must pass valid Guid
            // text for the organization Id.
            Guid organId = new Guid(guid);
            var employees = from link in _session.GetAll<Organ_Employee>()
                            join employee in _session.GetAll() on link.EmployeeId equals employee.EmployeeId
                            where link.OrganId == organId
                            select employee;
            // The trimmed info is matched as a substring of either field, so "138" keeps every
            // employee whose mobile contains 138.
            if (!info.IsNullOrEmpty())
                employees = employees.Where(a => a.Name.Contains(info.Trim()) || a.Mobile.Contains(info.Trim()));
            var models = new List<EmployeeModel>();
            // The query runs only at ToList, and ToMapList fills the list created above, which is
            // then returned.
            employees.OrderBy(a => a.Name).ToList().ToMapList(models);
            return models;
        }
    }
}
