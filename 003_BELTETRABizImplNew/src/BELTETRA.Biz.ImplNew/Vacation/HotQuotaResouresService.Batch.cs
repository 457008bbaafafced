/*
 * Removes every resource link of a quota in one save and reports how many were removed.
 */
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public partial class HotQuotaResouresService
    {
        /// <summary>
        /// 批量删除配额时,去掉该配额(quotaModel.QuotaCode)挂的全部资源
        /// </summary>
        public int BathDeleteQuotaResources(HotQuotaModel quotaModel)
        {
            var links = _session.GetAll().Where(a => a.QuotaNum == quotaModel.QuotaCode).ToList();
            foreach (var link in links)
            {
                _session.DeleteBy<Hot_Quota_Resources>(link);
            }
            _session.SubmitChanges();
            // Returns the number of links loaded and deleted; a quota without links gives 0.
            return links.Count;
        }
    }
}
