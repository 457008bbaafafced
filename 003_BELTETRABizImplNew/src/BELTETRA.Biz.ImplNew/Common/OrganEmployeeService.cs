/*
 * Looks up which organization an employee belongs to through the Organ_Employee link records read
 * from the inherited session. One method returns only the organization id; the other joins the
 * link records with the Organ records to return the id together with the organization name.
 */
using System;
using System.Linq;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public class OrganEmployeeService : BaseService<Organ_Employee>
    {
        /// <summary>
        /// 根据员工ID获取组织ID
        /// </summary>
        /// <param name="eid">员工ID</param>
        /// <returns>组织ID</returns>
        public Guid GetOrganIdByEmployeeId(Guid eid)
        {
            var model = this._session.Get(a => a.EmployeeId == eid);

            // When no link record matches the employee, Guid.Empty (default(Guid)) is returned
            // instead of null.
            return model != null ? model.OrganId : default(Guid);
        }


        /// <summary>
        /// 根据员工ID获取组织名称
        /// </summary>
        /// <param name="eid">员工ID</param>
        /// <returns>组织对象</returns>
        public BELTETRA.Model.System.OrganModel GetOrganNameByEmployeeId(Guid eid)
        {
            BELTETRA.Model.System.OrganModel om = null;

            IQueryable<Organ_Employee> lstOrg_Emp = this._session.GetAll();

            IQueryable<Organ> lstOrgan = this._session.GetAll<Organ>();

         
            var model = from oe in lstOrg_Emp
                        join o in lstOrgan on oe.OrganId equals o.OrganId
                        where oe.EmployeeId == eid
                         select new BELTETRA.Model.System.OrganModel
                         {
                             OrganId = o.OrganId,
                             OrganName = o.OrganName
                         };


            // Yields null when the employee has no link record or no matching organization; if
            // several rows match, whichever the query returns first is taken, since no ordering is
            // applied.
            om = model.FirstOrDefault();
            return om;
        }
    }
}
