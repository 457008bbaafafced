/*
 * Builds the list of resources used for settlement checks on one order. It queries the
 * resource-check service with a search model for order type 1 that carries the order and resource
 * codes. It then fills each returned item's display text for resource type and currency from
 * dictionaries in the XML file at xmlPath.
 */
using BELTETRA.Biz.Vacation;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System.Collections.Generic;
namespace BELTETRA.Biz.Vacation.Supplier
{
    /// <summary>
    /// 结算管理业务逻辑
    /// </summary>
    public class SettlementService : BaseService<VT_Orders>
    {
        #region 供应商接口控制器调用

        /// <summary>
        /// 获取团队中资源信息
        /// </summary>
        /// <param name="orderCode">订单编号</param>
        /// <param name="resourceCode">资源编号</param>
        /// <returns></returns>
        public List<VtResourceCheckModel> GetTeamResourceFixList(string orderCode, string resourceCode, string xmlPath)
        {
            XMLTools xml = new XMLTools(xmlPath);
            VTResourceCheckService resourceCheckService = new VTResourceCheckService();

            VtResourceCheckModel searchModel = new VtResourceCheckModel();
            // OrdersType is fixed to 1, so callers cannot search other order types here.
            searchModel.OrdersType = 1;
            searchModel.OrdersCode = orderCode;
            searchModel.ResourcesCode = resourceCode;
            //非签证类订单 源单据供应商  固定结算对账
            List<VtResourceCheckModel> resultList = resourceCheckService.GetResourceModelBySettlement(searchModel);
            foreach (VtResourceCheckModel item in resultList)
            {
                // Each item's ResourcesType and Currency values are turned into strings and used
                // as keys into the matching XML dictionaries, and the returned items are updated
                // in place.
                item.ResourcesTypeValue = xml.GetDictionary("ResourcesType", item.ResourcesType.ToString());
                item.CurrencyValue = xml.GetDictionary("Currency", item.Currency.ToString());
            }
            return resultList;
        }


        #endregion
    }
}
