/*
 * Reads the resources linked to a quota, or one resource by code, as HotResourcesModel.
 * FillSupplierName then fills in the supplier name from Crm_Supplier.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 团期(配额)与资源的关联(团管理:团的核算资源,带供应商名称)
    /// </summary>
    public partial class HotQuotaResouresService
    {
        /// <summary>
        /// 资源模型带上供应商(Supplier为供应商编号)的名称
        /// </summary>
        private void FillSupplierName(HotResourcesModel model)
        {
            // Supplier holds the supplier code; when no supplier matches, SupplierName is left as
            // it was.
            var supplier = _session.GetAll<Crm_Supplier>().FirstOrDefault(a => a.SupplierCode == model.Supplier);
            if (supplier != null)
                model.SupplierName = supplier.SupplierName;
        }

        /// <summary>
        /// 产品当前团期(model.HotQuotaModel的配额编号)关联的资源,带供应商名称
        /// </summary>
        public IList<HotResourcesModel> QueryVtResource(HotInformationModel model)
        {
            // Calls the overload that takes the quota code, then makes one supplier lookup per
            // resource.
            IList<HotResourcesModel> list = QueryVtResource(model.HotQuotaModel.QuotaCode);
            foreach (HotResourcesModel resource in list)
            {
                FillSupplierName(resource);
            }
            return list;
        }

        /// <summary>
        /// 按资源编号取资源,带供应商名称;没有时为null
        /// </summary>
        public HotResourcesModel QueryVtResourceModel(string resourcesCode)
        {
            var resource = _session.GetAll<Hot_Resources>().FirstOrDefault(a => a.ResourcesCode == resourcesCode);
            // Returns null before mapping, so a missing code never reaches FillSupplierName.
            if (resource == null)
                return null;
            HotResourcesModel model = resource.ToMap(new HotResourcesModel());
            FillSupplierName(model);
            return model;
        }
    }
}
