/*
 * Finds the supplier name for a resource of a given type in a quota by joining quota links,
 * resources and suppliers.
 */
using System.Linq;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 资源:库存的供应商
    /// </summary>
    public partial class ResourceService
    {
        /// <summary>
        /// 库存(quotaCode)里某类型(resourcesType,如4地接、8保险)资源的供应商名称;没有该类资源或供应商时为null
        /// </summary>
        public string GetResourcesSupplier(string quotaCode, int resourcesType)
        {
            // Sorted by link id, so when several resources of the type match, the earliest-linked
            // one decides the supplier. Resources whose supplier code has no supplier row drop out
            // of the join.
            return (from q in _session.GetAll<Hot_Quota_Resources>()
                    join r in _session.GetAll() on q.ResourceNum equals r.ResourcesCode
                    join s in _session.GetAll<Crm_Supplier>() on r.Supplier equals s.SupplierCode
                    where q.QuotaNum == quotaCode && r.ResourcesType == resourcesType
                    orderby q.Quota_ResourceId
                    select s.SupplierName).FirstOrDefault();
        }
    }
}
