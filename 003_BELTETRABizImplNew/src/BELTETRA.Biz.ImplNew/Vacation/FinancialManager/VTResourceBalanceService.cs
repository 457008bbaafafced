/*
 * Lists every draw slip of one team by exact team number, in entry order. The class is the
 * BaseService over VT_ResourceBalance whose session the other partial files use.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    /// <summary>
    /// 资源提款(请款)单
    /// </summary>
    public partial class VTResourceBalanceService : BaseService<VT_ResourceBalance>
    {
        /// <summary>
        /// 团队(团号)的付款(提款)单,按录入顺序
        /// </summary>
        public IList<VtResourceBalanceModel> GetPayoutListTeam(string teamNum)
        {
            // No paging, and the result is an empty list when the team has no slips.
            var list = _session.GetAll().Where(a => a.TeamNum == teamNum).OrderBy(a => a.Id).ToList();
            return list.ToMapList(new List<VtResourceBalanceModel>());
        }
    }
}
