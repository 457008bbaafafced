/*
 * Finds the organs that belong to the same branch as an employee's organ. The organ number is
 * trimmed of trailing '0' characters, and every organ whose number starts with what is left is
 * returned.
 */
namespace BELTETRA.Biz.Vacation
{
    using BELTETRA.Core;
    using BELTETRA.NewModels.Model.Vacation;
    using BELTETRA.Persistence;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;

    public class SellersOrdersService : BaseService<VT_Orders>
    {
        public List<VacationOrganModel> GetSellerDepartment(Guid employeeId)
        {
            int index;
            List<VacationOrganModel> list;
            // Organ_Employee is joined to Organ to get an organ number. If the employee belongs to
            // several organs, FirstOrDefault takes one of them with no ordering applied.
            string num = (from oe in _session.GetAll<Organ_Employee>() join o in _session.GetAll<Organ>() on oe.OrganId equals o.OrganId where oe.EmployeeId == employeeId select o.OrganNum).FirstOrDefault<string>();
            if (num == null)
            {
                return new List<VacationOrganModel>();
            }
            // For example, "12300" becomes "123". A number made only of zeros such as "000" finds
            // no non-zero character, so it stays unchanged and is used whole as the prefix.
            for (index = num.Length - 1; index >= 0; index--)
            {
                if (num[index] != '0')
                {
                    num = num.Substring(0, index + 1);
                    break;
                }
            }
            // The prefix match also includes the employee's own organ, because its number starts
            // with its own trimmed form.
            var data = from o in _session.GetAll<Organ>().Where(o => o.OrganNum.StartsWith(num))
                       select new
                        {
                            OrganId = o.OrganId,
                            OrganName = o.OrganName
                        };
            list = (from o in data select new VacationOrganModel { OrganId = o.OrganId, OrganName =o.OrganName}).ToList<VacationOrganModel>();
            return list;
        }
    }
}
