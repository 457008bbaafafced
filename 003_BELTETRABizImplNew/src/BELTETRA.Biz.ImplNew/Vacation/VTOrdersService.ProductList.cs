/*
 * Builds an order list with product details. Orders are filtered by source and, optionally, by
 * operate state and product type. Their valid level-one details and those details' products are
 * then joined in. Each order is mapped once, with the product code, the product name and the leave
 * date added.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public partial class VTOrdersService
    {
        /// <summary>
        /// 包含产品的订单列表(最新的在前):订单来源在sources中,操作状态在operateStates中、产品类型在productTypes中(为null时不限),
        /// 带订单有效一级详情的产品名称、产品编号与出团日期
        /// </summary>
        public IEnumerable<VtOrdersModel> GetProductPageList(int[] sources, int[] operateStates, int[] productTypes)
        {
            // sources is always applied and must not be null. A null operateStates or productTypes
            // skips that filter.
            var orders = _session.GetAll().Where(a => sources.Contains(a.OrderSource));
            if (operateStates != null)
                orders = orders.Where(a => operateStates.Contains(a.OperateState));
            if (productTypes != null)
                orders = orders.Where(a => productTypes.Contains(a.ProductType));
            // The inner joins drop orders that have no valid level-one detail, or whose detail
            // product code has no product row.
            var rows = (from o in orders
                        join d in _session.GetAll<VT_OrdersDetail>() on o.OrdersCode equals d.OrdersCode
                        join p in _session.GetAll<Hot_Information>() on d.ProductCode equals p.InformationCode
                        where d.IsAvlid == 1 && d.OrderDetailLevel == 1
                        orderby o.CreateDate descending
                        select new { o, d.LeaveDate, p.InformationCode, p.InformationName }).ToList();
            var list = new List<VtOrdersModel>();
            foreach (var row in rows)
            {
                var model = row.o.ToMap(new VtOrdersModel());
                model.ProductCode = row.InformationCode;
                model.ProduceName = row.InformationName;
                model.LeaveDate = row.LeaveDate;
                // An order with several valid level-one details yields several rows. Only the
                // first row per order code is kept, so the product and leave date come from that
                // row.
                if (!list.Any(a => a.OrdersCode == model.OrdersCode))
                    list.Add(model);
            }
            return list;
        }
    }
}
