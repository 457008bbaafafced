/*
 * Reads resource checks and updates their prices. The list readers map the rows and fill currency
 * and exchange rate through WithCurrency. The price updates go through SetAdjustPrice, which also
 * recomputes TotalPayable, and each update submits once.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    public partial class VTResourceCheckService
    {
        /// <summary>
        /// 按资源核算编号取结算单,没有时为null
        /// </summary>
        public VtResourceCheckModel GetResourceCheck(string resourceCheckCode)
        {
            VT_ResourceCheck check = _session.Get(a => a.ResourceCheckCode == resourceCheckCode);
            // Returns null when no check has that code.
            return check == null ? null : check.ToMap(new VtResourceCheckModel());
        }

        /// <summary>
        /// 团中某资源的有效结算单(单据类型有值时按单据类型),带币种和汇率
        /// </summary>
        public List<VtResourceCheckModel> GetResourceModelByTeamfix(VtResourceCheckModel model)
        {
            // Only valid checks (IsValid 1) are returned, and the document type filter is added
            // only when OrdersType has a value.
            IQueryable<VT_ResourceCheck> query = _session.GetAll().Where(a => a.TeamNum == model.TeamNum && a.ResourcesCode == model.ResourcesCode && a.IsValid == 1);
            if (model.OrdersType.HasValue)
                query = query.Where(a => a.OrdersType == model.OrdersType);
            return WithCurrency(query.OrderBy(a => a.Id).ToModelList(new VtResourceCheckModel()).ToList());
        }

        /// <summary>
        /// 订单中某单据类型的结算单(有效状态有值时按有效状态),带币种和汇率
        /// </summary>
        public List<VtResourceCheckModel> GetResourceCheckModelByOrder(string ordersCode, int? ordersType, int? isValid)
        {
            IQueryable<VT_ResourceCheck> query = _session.GetAll().Where(a => a.OrdersCode == ordersCode && a.OrdersType == ordersType);
            // The document type is always compared, and the valid state is compared only when one
            // is given.
            if (isValid.HasValue)
                query = query.Where(a => a.IsValid == isValid);
            return WithCurrency(query.OrderBy(a => a.Id).ToModelList(new VtResourceCheckModel()).ToList());
        }

        /// <summary>
        /// 团中某资源(机票)的有效结算单,带币种和汇率
        /// </summary>
        public List<VtResourceCheckModel> GetResourceCheckTicketModelByOrder(VtResourceCheckModel model)
        {
            // Only the team and resource codes are passed on, so checks of every document type are
            // returned.
            return GetResourceModelByTeamfix(new VtResourceCheckModel { TeamNum = model.TeamNum, ResourcesCode = model.ResourcesCode });
        }

        /// <summary>
        /// 修改结算单(按资源核算编号)的调整后底价,应付总额按调整后底价乘人数重算
        /// </summary>
        public void UpdateVtResourceCheck(VtResourceCheckModel model)
        {
            VT_ResourceCheck check = _session.Get(a => a.ResourceCheckCode == model.ResourceCheckCode);
            // SetAdjustPrice works on the tracked entity, and SubmitChanges below saves both the
            // prices and the new total.
            SetAdjustPrice(check, model);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 批量修改团中某资源的全部有效结算单的调整后底价,应付总额随之重算
        /// </summary>
        public void UpdateVtResourceCheckBatch(VtResourceCheckModel model)
        {
            // Every valid check of the resource in the team gets the same prices, and each total
            // follows its own head counts.
            var checks = _session.GetAll().Where(a => a.TeamNum == model.TeamNum && a.ResourcesCode == model.ResourcesCode && a.IsValid == 1).ToList();
            foreach (VT_ResourceCheck check in checks)
                SetAdjustPrice(check, model);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 修改结算单(按资源核算编号)是否已请款(对账)
        /// </summary>
        public void UpdateVtResourceCheckBlau(VtResourceCheckModel model)
        {
            VT_ResourceCheck check = _session.Get(a => a.ResourceCheckCode == model.ResourceCheckCode);
            // Only the IsGetMoney flag is changed.
            check.IsGetMoney = model.IsGetMoney;
            _session.SubmitChanges();
        }

        /// <summary>
        /// Adult and child prices are always overwritten, even with null. A null counts as 0 in the
        /// total, so adult 100 × 2 plus child 60 × 1 plus an unset elder price gives 260.
        /// </summary>
        private static void SetAdjustPrice(VT_ResourceCheck check, VtResourceCheckModel model)
        {
            check.AdultAdjustPrice = model.AdultAdjustPrice;
            check.ChildAdjustPrice = model.ChildAdjustPrice;
            // Without a new elder price, the stored one is kept and still counts in the total.
            if (model.OldAdjustPrice.HasValue)
                check.OldAdjustPrice = model.OldAdjustPrice;
            check.TotalPayable = (check.AdultAdjustPrice ?? 0) * (check.AdultManNum ?? 0)
                + (check.ChildAdjustPrice ?? 0) * (check.ChildNum ?? 0)
                + (check.OldAdjustPrice ?? 0) * (check.OldManNum ?? 0);
        }

        // 结算单的币种和汇率取自资源
        private List<VtResourceCheckModel> WithCurrency(List<VtResourceCheckModel> list)
        {
            // Each item costs one Hot_Resources lookup, and an item whose resource is missing
            // keeps its mapped currency and exchange rate.
            foreach (VtResourceCheckModel item in list)
            {
                Hot_Resources resource = _session.Get<Hot_Resources>(a => a.ResourcesCode == item.ResourcesCode);
                if (resource != null)
                {
                    item.Currency = resource.Currency;
                    item.ExchangeRate = resource.Exchange_rate;
                }
            }
            return list;
        }
    }
}
