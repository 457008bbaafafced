/*
 * Lists the resources attached to a quota through the quota-resource link table, in link order. It
 * fills display names for resource type and currency from an XML dictionary file.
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
    /// 配额的资源
    /// </summary>
    public partial class ResourceService
    {
        /// <summary>
        /// 配额(qModel.QuotaCode)挂的资源,按挂上的先后;资源类型与币种的显示值取自字典文件(xmlPath)
        /// </summary>
        public IList<HotResourcesModel> SearchResourceByQuota(ResourceQModel qModel, string xmlPath)
        {
            // The inner join drops links that point at a resource code with no resource row.
            // Sorting by Quota_ResourceId gives the order in which resources were attached.
            var resources = (from link in _session.GetAll<Hot_Quota_Resources>()
                             join resource in _session.GetAll() on link.ResourceNum equals resource.ResourcesCode
                             where link.QuotaNum == qModel.QuotaCode
                             orderby link.Quota_ResourceId
                             select resource).ToList();
            IList<HotResourcesModel> models = new List<HotResourcesModel>();
            resources.ToMapList(models);
            // The dictionary file is opened once per call. Each lookup uses the number's string
            // form as its key; for example, ResourcesType 4 is looked up under "4".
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
