/*
 * Builds key/value pairs for one organization's employees. It joins the Organ_Employee link table
 * to Employee and orders by name, using the employee Id as the key and the name as the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core.Tools;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 组织机构的员工
    /// </summary>
    public partial class EmployeeService
    {
        /// <summary>
        /// 某组织机构下的员工:Key为员工Id,Value为姓名
        /// </summary>
        public IList<SysDictionary> GetKeyValueByOrgan(Guid organId)
        {
            var employees = from oe in _session.GetAll<Organ_Employee>()
                            join e in _session.GetAll<Employee>() on oe.EmployeeId equals e.EmployeeId
                            where oe.OrganId == organId
                            orderby e.Name
                            select new { e.EmployeeId, e.Name };
            // Only the Id and Name are fetched, and the Guid is turned into its string key in
            // memory after ToList, so the conversion is not part of the database query.
            return employees.ToList().Select(a => new SysDictionary { Key = a.EmployeeId.ToString(), Value = a.Name }).ToList();
        }
    }
}
