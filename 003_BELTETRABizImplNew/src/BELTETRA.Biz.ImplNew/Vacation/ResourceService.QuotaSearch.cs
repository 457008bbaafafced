/*
 * Pages and checks resources relative to a quota. The public searches build a resource query,
 * narrow it with Filter where needed, and pass it to ToPagedModels. That method sorts by id, pages
 * with qModel.PagedSetting, maps the rows and adds dictionary display names. The quota lists use a
 * deferred subquery of linked resource codes, either to include them or to exclude them. The two
 * checks each answer a yes/no question about quota links.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 配额资源的查询与检查
    /// </summary>
    public partial class ResourceService
    {
        /// <summary>
        /// 资源分页列表:按名称、编码、资源类型、供应商筛选
        /// </summary>
        public PagedList<HotResourcesModel> GetPagedResourceList(ResourceQModel qModel, string xmlPath)
        {
            return ToPagedModels(Filter(_session.GetAll(), qModel), qModel, xmlPath);
        }

        /// <summary>
        /// 配额(qModel.QuotaCode)已挂的资源分页列表
        /// </summary>
        public PagedList<HotResourcesModel> SearchQuotaResourceList(ResourceQModel qModel, string xmlPath)
        {
            // The subquery stays deferred and becomes part of the resource query. This list
            // applies none of the Filter criteria.
            var onQuota = _session.GetAll<Hot_Quota_Resources>().Where(l => l.QuotaNum == qModel.QuotaCode).Select(l => l.ResourceNum);
            return ToPagedModels(_session.GetAll().Where(r => onQuota.Contains(r.ResourcesCode)), qModel, xmlPath);
        }

        /// <summary>
        /// 可添加到配额(qModel.QuotaCode)的资源分页列表:按条件筛选,不含已挂上的
        /// </summary>
        public PagedList<HotResourcesModel> SearchAddQuotaResourceList(ResourceQModel qModel, string xmlPath)
        {
            var onQuota = _session.GetAll<Hot_Quota_Resources>().Where(l => l.QuotaNum == qModel.QuotaCode).Select(l => l.ResourceNum);
            // Filter runs first, then resources already linked to the quota are excluded. A quota
            // with no links excludes nothing.
            return ToPagedModels(Filter(_session.GetAll(), qModel).Where(r => !onQuota.Contains(r.ResourcesCode)), qModel, xmlPath);
        }

        /// <summary>
        /// 资源(qmodel.ResourcesCode)是否已挂在配额(qmodel.QuotaCode)上
        /// </summary>
        public bool CheckQuotaResource(ResourceQModel qmodel)
        {
            // Looks only at the link table, so a link whose resource row is gone still counts as
            // attached.
            return _session.GetAll<Hot_Quota_Resources>().Any(l => l.QuotaNum == qmodel.QuotaCode && l.ResourceNum == qmodel.ResourcesCode);
        }

        /// <summary>
        /// 配额(qModel.QuotaCode)是否挂有仍存在的资源
        /// </summary>
        public bool CheckQuotaResourceById(ResourceQModel qModel)
        {
            // Unlike CheckQuotaResource, the inner join drops links whose resource row is gone, so
            // only existing resources count.
            return (from link in _session.GetAll<Hot_Quota_Resources>()
                    join resource in _session.GetAll() on link.ResourceNum equals resource.ResourcesCode
                    where link.QuotaNum == qModel.QuotaCode
                    select link).Any();
        }

        private static IQueryable<Hot_Resources> Filter(IQueryable<Hot_Resources> query, ResourceQModel qModel)
        {
            // An empty or null string means no filter. Name, code and supplier are matched as
            // substrings.
            if (!string.IsNullOrEmpty(qModel.ResourceName))
                query = query.Where(r => r.ResourcesName.Contains(qModel.ResourceName));
            if (!string.IsNullOrEmpty(qModel.ResourcesCode))
                query = query.Where(r => r.ResourcesCode.Contains(qModel.ResourcesCode));
            if (!string.IsNullOrEmpty(qModel.ResourceType))
            {
                // ResourceType arrives as text and is converted to an int before the comparison.
                int type = qModel.ResourceType.ToInt();
                query = query.Where(r => r.ResourcesType == type);
            }
            // The SupplierName criterion is matched as a substring of the resource's Supplier
            // field.
            if (!string.IsNullOrEmpty(qModel.SupplierName))
                query = query.Where(r => r.Supplier.Contains(qModel.SupplierName));
            return query;
        }

        private static PagedList<HotResourcesModel> ToPagedModels(IQueryable<Hot_Resources> query, ResourceQModel qModel, string xmlPath)
        {
            // Ordering by ResourcesId keeps pages stable. qModel.PagedSetting must be set, because
            // the page index and size are read from it.
            var page = query.OrderBy(r => r.ResourcesId).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            var models = new PagedList<HotResourcesModel>();
            page.ToMapList(models);
            // The dictionary file is opened once per page. Type and currency numbers are looked up
            // by their string form, as in SearchResourceByQuota.
            XMLTools tools = new XMLTools(xmlPath);
            foreach (var model in models)
            {
                model.ResourceStypeName = tools.GetDictionary("ResourcesType", model.ResourcesType.ToString());
                model.CurrencyName = tools.GetDictionary("Currency", model.Currency.ToString());
            }
            return models;
        }
    }
}
