/*
 * Looks up the resources linked to a quota (tour date). It joins the quota-resource link rows to
 * the resource table on resource code and maps the matching resources to models.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 团期(配额)与资源的关联
    /// </summary>
    public partial class HotQuotaResouresService : BaseService<Hot_Quota_Resources>
    {
        /// <summary>
        /// 团期(配额编号)关联的资源
        /// </summary>
        public IList<HotResourcesModel> QueryVtResource(string quotaCode)
        {
            // This is an inner join, so a link row whose resource code has no resource row adds
            // nothing to the result.
            return (from qr in _session.GetAll()
                    join r in _session.GetAll<Hot_Resources>() on qr.ResourceNum equals r.ResourcesCode
                    where qr.QuotaNum == quotaCode
                    select r).ToModelList(new HotResourcesModel());
        }
    }
}
