/*
 * Declares an empty CrmDepartmentService class in the vacation namespace; it has no members.
 */
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.Core.Web;


namespace BELTETRA.Biz.Vacation
{
    public class CrmDepartmentService
    {
    }
}
