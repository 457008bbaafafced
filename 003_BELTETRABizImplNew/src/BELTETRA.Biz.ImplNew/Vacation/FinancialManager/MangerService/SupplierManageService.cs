/*
 * Answers supplier-management questions for an order code. Each method first resolves a record
 * through GetMondel with the supplier usage record PayType, then uses that record's SupplierCode
 * to query VT_ResourceBalance. GetOrderCodeList returns every balance row for the supplier, and
 * GetProductSumMoney totals DrawMoney for the supplier and this order code. IsCurrentSettlement
 * only checks whether such a record exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;

namespace BELTETRA.Biz.Vacation.FinancialManager.MangerService
{
    /// <summary>
    /// service（供应商管理访问）
    /// </summary>
    public partial class SupplierManageService : BaseService<VT_ResourceCheck>
    {

        #region 查询单号集合
        /// <summary>
        /// 查询单号集合
        /// </summary>
        /// <returns></returns>
        public List<VtResourceBalanceModel> GetOrderCodeList(string code)
        {
            var model = GetMondel(code, (int)PayType.供应商使用记录);
            if (model != null)
            {
                // The filter is by supplier alone, not by code, so balance rows from all of the
                // supplier's orders come back.
                var get = _session.GetAll<VT_ResourceBalance>().Where(a => a.SupplierCode == model.SupplierCode).ToList();
                if (get != null && get.Count() > 0)
                {
                    return get.ToList().ToMapList<VT_ResourceBalance, VtResourceBalanceModel>(new List<VtResourceBalanceModel>()).ToList();
                }
            }
            // An empty list, never null, is returned when no record or no balance rows are found.
            return new List<VtResourceBalanceModel>();
        }
        #endregion

        #region 查询总加款金额
        /// <summary>
        /// 查询总加款金额
        /// </summary>
        /// <returns></returns>
        public decimal GetProductSumMoney(string code)
        {
            var model = GetMondel(code, (int)PayType.供应商使用记录);
            if (model == null)
            {
                return 0;
            }
            // Rows must match both the supplier and this order code.
            var list = (_session.GetAll<VT_ResourceBalance>().Where(a => a.SupplierCode == model.SupplierCode && a.OrdersCode == code));
            // Sum runs only when at least one row matched; with no rows the method returns 0.
            if (list.ToList().Count > 0)
            {
                return Convert.ToDecimal(list.Sum(a => a.DrawMoney));
            }
            else
            {
                return 0;
            }
        }
        #endregion

        #region 判断是否已结算过
        private bool IsExist(string code, int settledType)
        {
            // Finding any record for the code and settlement type counts as already settled.
            var getModel = GetMondel(code, settledType);
            if (getModel != null)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 查询是否已经结算
        /// <summary>
        /// 查询是否已经结算
        /// </summary>
        /// <returns></returns>
        public bool IsCurrentSettlement(string code)
        {
            if (IsExist(code, (int)PayType.供应商使用记录))
            {
                return true;
            }
            return false;
        }
        #endregion

    }
}
