/*
 * Provides resource lookups for pick lists and detail views. One method returns code/name pairs
 * for a single resource type, sorted by name. The other returns a single resource with its
 * currency display name and supplier name added.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public partial class ResourceService
    {
        /// <summary>
        /// 某类型(resourcesType)的资源,键为资源编号,值为资源名称,按名称
        /// </summary>
        public IList<SysDictionary> GetResourcesList(int resourcesType)
        {
            // Key holds the resource code and Value holds the name. A type with no resources gives
            // an empty list.
            return _session.GetAll().Where(a => a.ResourcesType == resourcesType).OrderBy(a => a.ResourcesName)
                .Select(a => new SysDictionary { Key = a.ResourcesCode, Value = a.ResourcesName }).ToList();
        }

        /// <summary>
        /// 按资源编号(model.ResourcesCode)取资源,带币种名称和供应商名称;没有时为null
        /// </summary>
        public HotResourcesModel GetHotResourcesByCode(HotResourcesModel model, string xmlPath)
        {
            // Delegates to the one-argument overload and adds the extra names only when a resource
            // is found.
            HotResourcesModel resource = GetHotResourcesByCode(model);
            if (resource != null)
            {
                // The currency number is looked up in the dictionary file by its string form.
                resource.CurrencyName = new XMLTools(xmlPath).GetDictionary("Currency", resource.Currency.ToString());
                // The supplier name stays null when the resource's supplier code has no supplier
                // row.
                resource.SupplierName = _session.GetAll<Crm_Supplier>().Where(a => a.SupplierCode == resource.Supplier)
                    .Select(a => a.SupplierName).FirstOrDefault();
            }
            return resource;
        }
    }
}
