using BELTETRA.BIZ.Vacation.Interface;
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.Models;
using BELTETRA.Core.Web;


namespace BELTETRA.Biz.Vacation
{
    public class CrmDepartmentService
    {
    }
}
