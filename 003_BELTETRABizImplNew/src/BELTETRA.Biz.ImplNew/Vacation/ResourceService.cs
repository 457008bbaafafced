/*
 * Declares the resource service over Hot_Resources, with the basic fetch of one resource by the
 * code in a model; the enriching overload builds on this fetch.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 资源
    /// </summary>
    public partial class ResourceService : BaseService<Hot_Resources>
    {
        /// <summary>
        /// 按资源编号(model.ResourcesCode)取资源,没有时为null
        /// </summary>
        public HotResourcesModel GetHotResourcesByCode(HotResourcesModel model)
        {
            // Returns null when no resource has the code.
            var resource = _session.Get(a => a.ResourcesCode == model.ResourcesCode);
            return resource == null ? null : resource.ToMap(new HotResourcesModel());
        }
    }
}
