/*
 * Looks up one resource by its code and maps it to a new model, returning null when none matches.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation
{
    public partial class ResourceService
    {
        /// <summary>
        /// 按资源编号取资源,没有时为null
        /// </summary>
        public HotResourcesModel GetResourcesModelByResourceCode(string resourcesCode)
        {
            var resource = _session.Get(a => a.ResourcesCode == resourcesCode);
            return resource == null ? null : resource.ToMap(new HotResourcesModel());
        }
    }
}
