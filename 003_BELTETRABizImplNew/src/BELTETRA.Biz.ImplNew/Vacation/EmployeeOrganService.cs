/*
 * Links an employee to an organ and removes that link through the inherited _session, with each
 * change written at once by SubmitChanges.
 */
using System;
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.Core.Web;


namespace BELTETRA.Biz.Vacation
{
    public class EmployeeOrganService : BELTETRA.Biz.ImplNew.BaseService<BELTETRA.Persistence.Organ_Employee>
    {
        public void AddModel(Guid employeeId,Guid organId,Guid by)
        {
            Organ_Employee model = new Organ_Employee
            {
                EmployeeId = employeeId,
                OrganId = organId,
                Organ_Employee_Id = Guid.NewGuid(),
                CreatedBy = by,
                CreatedDate = DBTools.GetSysDate()
            };

            _session.Add(model);
            _session.SubmitChanges();
        }

        public void DeleteById(Guid id,Guid employeeId)
        {
            // The id parameter is matched against OrganId, so the link is found by the employee
            // and organ pair.
            var model = _session.Get<Organ_Employee>(a=>a.EmployeeId==employeeId && a.OrganId==id);
            _session.DeleteBy<Organ_Employee>(model);
            _session.SubmitChanges();
        }
    }
}
