/*
 * Core of the order-detail service over VT_OrdersDetail. It fetches an order's valid product line,
 * all of the order's valid lines with products first, and the order's valid lines of one detail
 * type.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单详情(一级为产品,二级为保险、单房差等附加项)
    /// </summary>
    public partial class VTOrdersDetailService : BaseService<VT_OrdersDetail>
    {
        /// <summary>
        /// 订单的一级(产品)有效详情,没有时为null
        /// </summary>
        public VtOrdersDetailModel GetVtOrdersDetailByOrderCode(string code)
        {
            var detail = _session.Get(a => a.OrdersCode == code && a.OrderDetailLevel == 1 && a.IsAvlid == 1);
            return detail.ToMap(new VtOrdersDetailModel());
        }

        /// <summary>
        /// 订单的有效详情,一级在前
        /// </summary>
        public IList<VtOrdersDetailModel> GetListByOrdersCode(string code)
        {
            // Sorting by level and then id puts the product lines before their add-ons.
            return _session.GetAll().Where(a => a.OrdersCode == code && a.IsAvlid == 1)
                .OrderBy(a => a.OrderDetailLevel).ThenBy(a => a.OrderDetailId)
                .ToModelList(new VtOrdersDetailModel());
        }

        /// <summary>
        /// 订单中某一类型(OrderDetailType)的有效详情;没有时为空的详情(金额为0,资源编号为null),
        /// 调用方据此判断订单有无该项(积分、旅游卡、保险)
        /// </summary>
        public VtOrdersDetailModel GetVtOrdersDetailByOrderDetailByOrderDetailType(int type, string code)
        {
            var details = _session.GetAll().Where(a => a.OrdersCode == code && a.OrderDetailType == type && a.IsAvlid == 1);
            // The filtered query itself, not one chosen row, is passed to ToMap; callers treat a
            // zero amount and a null resource code as meaning the order has no such line.
            return details.ToMap(new VtOrdersDetailModel());
        }
    }
}
