/*
 * Order-detail helpers for add-on lines. It covers single inserts and deletes that save at once,
 * finding the valid insurance line for one resource in an order, updating a line's amount, and
 * getting the first valid level-two line of a given type.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public partial class VTOrdersDetailService
    {
        /// <summary>
        /// 添加订单明细
        /// </summary>
        public void AddVTOrderDetail(VtOrdersDetailModel model)
        {
            // Maps the model onto a new entity and saves at once; the generated key is not copied
            // back to the model.
            _session.Add(model.ToMap(new VT_OrdersDetail()));
            _session.SubmitChanges();
        }

        /// <summary>
        /// 删除订单明细
        /// </summary>
        public void Delete(long id)
        {
            _session.Delete(id);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 订单中某保险(套餐产品编号)的有效明细,没有时为null
        /// </summary>
        public VtOrdersDetailModel GetResourceInsurance(string orderCode, string resourceCode)
        {
            // Only valid insurance-type lines match. If several match, FirstOrDefault takes one
            // without any ordering.
            var detail = _session.GetAll().Where(a => a.OrdersCode == orderCode && a.ResourcesCode == resourceCode
                && a.OrderDetailType == (int)OrdersDetailType.Insurance && a.IsAvlid == 1).FirstOrDefault();
            return detail == null ? null : detail.ToMap(new VtOrdersDetailModel());
        }

        /// <summary>
        /// 更新明细的金额
        /// </summary>
        public void UpdateTotalPocket(VtOrdersDetailModel model)
        {
            var detail = _session.GetById(model.OrderDetailId);
            detail.TotalAccounts = model.TotalAccounts;
            // The modified time uses the web server clock, not the database clock
            // (DBTools.GetSysDate) that other services use.
            detail.ModifiedDate = global::System.DateTime.Now;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 订单某类型附加项(二级)的第一条有效明细,没有时为null
        /// </summary>
        public VtOrdersDetailModel GetAdditionOrderFirstDetail(string code, int type)
        {
            // Sorting by OrderDetailId makes the line with the lowest id the one returned.
            var detail = _session.GetAll().Where(a => a.OrdersCode == code && a.OrderDetailLevel == 2 && a.OrderDetailType == type && a.IsAvlid == 1)
                .OrderBy(a => a.OrderDetailId).FirstOrDefault();
            return detail == null ? null : detail.ToMap(new VtOrdersDetailModel());
        }
    }
}
