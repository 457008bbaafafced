/*
 * Builds paged lists of VtOrdersModel for different views of the order workflow, and writes a new
 * operate state onto one stored VT_Orders row. Each list method first gets candidate orders from
 * GetProductPageList or GetProductList, passing two integer code sets. Some then join
 * VT_Orders_Get rows on OrdersCode to keep only orders tied to one employee. The result is
 * materialized, deduplicated in memory with JuryComparer and cut into a page by
 * Pagination.ToPagedList. Only UpdateOperateState changes data, through the shared _session.
 */
using System;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Core;

using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Aop;

namespace BELTETRA.Biz.Vacation.OrderManager
{
    public partial class VtOrdersService : BaseService<VT_Orders>
    {
        /// <summary>
        /// Page index and size go straight to Pagination.ToPagedList, and the method adds no filter
        /// beyond the two code sets.
        /// </summary>
        public PagedList<VtOrdersModel> UntreatedOrderList(int pageIndex, int pageSize)
        {
            var ProductResult = GetProductPageList(new int[] { 3, 4 }, new int[] { 503, 504, 202, 704, 510 });
            // Sorting runs before Distinct, and LINQ to Objects Distinct keeps the first
            // occurrence of each item in sequence order. The newest-first CreateDate order
            // therefore survives deduplication, and the page is taken from that ordered list.
            var data =Pagination.ToPagedList(ProductResult.OrderByDescending(a=>a.CreateDate).ToList().Distinct(new JuryComparer()), pageIndex, pageSize);

            return data;

        }
        /// <summary>
        /// 我处理过的订单的列表
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public PagedList<VtOrdersModel> ProcessingOrdersList(Guid employeeId, int pageIndex)
        {
            var productResult = this.GetProductPageList(new int[] { 3, 4 }, new int[] { 201 });
            // This is an inner join, so an order with no VT_Orders_Get row is dropped. An order
            // with three get rows becomes three pairs, which is why Distinct follows.
            var getresult = productResult.Join(_session.GetAll<VT_Orders_Get>(), a => a.OrdersCode, get => get.OrdersCode, (a, get) => new { a, get });
            var data = getresult.Where(h => h.get.OrdersGetEmployee == employeeId).OrderByDescending(h => h.a.CreateDate).Select(h => h.a);
            // The page size is fixed at 10 whatever the caller needs. ToList runs the query first,
            // so JuryComparer compares in-memory objects.
            return Pagination.ToPagedList(data.ToList().Distinct(new JuryComparer()), pageIndex, 10);

        }
        /// <summary>
        /// 处理过的订单的列表
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public PagedList<VtOrdersModel> ProcessOkOrdersList(Guid employeeId, int pageIndex)
        {
            var productResult = this.GetProductPageList(null, null);
            // Both key selectors build anonymous objects with the same property names ID1 and ID2.
            // A pair matches only when OrdersCode is equal and the get row's OperatState, cast to
            // int, equals 203. The cast is needed because the property types must match for both
            // sides to share one anonymous type.
            var getresult = productResult.Join(_session.GetAll<VT_Orders_Get>(), a => new { ID1 = a.OrdersCode, ID2 = 203 },
                get => new { ID1 = get.OrdersCode, ID2 = (int)get.OperatState }, (a, get) => new { a, get });
            // The employee filter tests the get row, so an order appears if any of its get rows
            // with OperatState 203 belongs to this employee.
            var data = getresult.Where(h => h.get.OrdersGetEmployee == employeeId).OrderByDescending(h => h.a.CreateDate).Select(h => h.a);
            return Pagination.ToPagedList(data.ToList().Distinct(new JuryComparer()), pageIndex, 10);

        }
        #region 请假
        public PagedList<VtOrdersModel> QueryTeamOrders(int pageIndex, int pageSize)
        {
            // This region calls GetProductList rather than GetProductPageList and passes only 3 in
            // the first set. The list is not sorted before paging.
            var result = GetProductList(new int[] { 3 }, new int[] { 402, 407, 703, 207, 509 });
            var data = Pagination.ToPagedList(result.ToList().Distinct(new JuryComparer()), pageIndex, pageSize);
            return data;
        }
        public PagedList<VtOrdersModel> QueryOutTeamOrders(int pageIndex, int pageSize)
        {
            var result = GetProductList(new int[] { 3 }, new int[] { 405, 408 });
            var data = Pagination.ToPagedList(result.ToList().Distinct(new JuryComparer()), pageIndex, pageSize);
            return data;
        }
        public PagedList<VtOrdersModel> QueryMyGetOrder(Guid employee, int pageIndex, int pageSize)
        {
            var productResult = GetProductList(new int[] { 3 }, new int[] { 401, 404, 206 });
            var getresult = productResult.Join(_session.GetAll<VT_Orders_Get>(), a => a.OrdersCode, get => get.OrdersCode, (a, get) => new { a, get });
            // Keeps pairs whose get row belongs to this employee with OrdersGetState 1.
            // QueryMyDisposeOrders below uses the same join but requires OrdersGetState 0.
            var data = Pagination.ToPagedList(getresult.Where(h => h.get.OrdersGetEmployee == employee && h.get.OrdersGetState == 1).Select(h => h.a).ToList().Distinct(new JuryComparer()), pageIndex, pageSize);
            return data;

        }
        public PagedList<VtOrdersModel> QueryMyDisposeOrders(Guid employeeId, int pageIndex, int pageSize)
        {
            // The second set is null here, unlike the sibling methods, so the narrowing is left to
            // the employee and state checks on the joined get row.
            var productResult = GetProductList(new int[] { 3 }, null);
            var getresult = productResult.Join(_session.GetAll<VT_Orders_Get>(), a => a.OrdersCode, get => get.OrdersCode, (a, get) => new { a, get });
            var data = Pagination.ToPagedList(getresult.Where(h => h.get.OrdersGetEmployee == employeeId && h.get.OrdersGetState == 0).Select(h => h.a).ToList().Distinct(new JuryComparer()), pageIndex, pageSize);
            return data;
        }
        #endregion

        /// <summary>
        /// 修改订单的处理状态
        /// </summary>
        /// <param name="code"></param>
        /// <param name="state"></param>
        public void UpdateOperateState(string code, int state)
        {
            // Loads the row whose OrdersCode equals code. The new state is saved only by
            // SubmitChanges, so both steps must run in this order.
            var model = _session.Get(a => a.OrdersCode == code);
            model.OperateState = state;
            _session.SubmitChanges();
        }

        #region 商铺

        public PagedList<VtOrdersModel> ShopQueryTeamOrders(int pageIndex, int pageSize)
        {
            // The shop methods pass only 4 in the first set and use GetProductPageList, unlike the
            // leave region above.
            var result = GetProductPageList(new int[] { 4 }, new int[] { 703, 407, 602, 608, 509, 510 });
            var data = Pagination.ToPagedList(result.ToList().Distinct(new JuryComparer()), pageIndex, pageSize);
            return data;
        }
        public PagedList<VtOrdersModel> ShopQueryOutTeamOrders(int pageIndex, int pageSize)
        {
            var result = GetProductPageList(new int[] { 4 }, new int[] { 408, 605 });
            var data = Pagination.ToPagedList(result.ToList().Distinct(new JuryComparer()), pageIndex, pageSize);
            return data;
        }
        public PagedList<VtOrdersModel> ShopQueryMyGetOrder(Guid employee, int pageIndex, int pageSize)
        {
            var productResult = GetProductPageList(new int[] { 4 }, new int[] { 601, 604, 607 });
            var getresult = productResult.Join(_session.GetAll<VT_Orders_Get>(), a => a.OrdersCode, get => get.OrdersCode, (a, get) => new { a, get });
            // Same employee and OrdersGetState 1 check as QueryMyGetOrder, applied to the shop
            // code sets.
            var data = Pagination.ToPagedList(getresult.Where(h => h.get.OrdersGetEmployee == employee && h.get.OrdersGetState == 1).Select(h => h.a).ToList().Distinct(new JuryComparer()), pageIndex, pageSize);
            return data;

        }

        public PagedList<VtOrdersModel> ShopQueryMyDisposeOrders(Guid employeeId, int pageIndex, int pageSize)
        {
            var productResult = GetProductPageList(new int[] { 4 }, new int[] { 603, 606, 100 });
            var getresult = productResult.Join(_session.GetAll<VT_Orders_Get>(), a => a.OrdersCode, get => get.OrdersCode, (a, get) => new { a, get });
            // Unlike ShopQueryMyGetOrder, this method checks no OrdersGetState, so any get row for
            // this employee qualifies.
            var data = Pagination.ToPagedList(getresult.Where(h => h.get.OrdersGetEmployee == employeeId).Select(h => h.a).ToList().Distinct(new JuryComparer()), pageIndex, pageSize);
            return data;
        }

        #endregion
        /// <summary>
        /// 代确认订单的列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetToBeConfirmOrders(int pageIndex, int pageSize)
        {
            var result = this.GetProductPageList(new int[] { 3, 4 }, new int[] { 000, 204, 514, 502, 508 });
            // Rows are kept only when ProductType is 2, 3 or 4. Here Distinct runs before the
            // sort, and the sort is by the OrdersCode string, descending. Strings compare
            // character by character, so in descending order "9" comes before "10".
            var data = Pagination.ToPagedList(result.Where(a => (new int[] { 2, 3, 4 }).Contains(a.ProductType)).ToList().Distinct(new JuryComparer()).OrderByDescending(a => a.OrdersCode), pageIndex, pageSize);
            return data;
        }
        //跑男
        public PagedList<VtOrdersModel> GetMerchandiserAffirmOrders(int pageIndex, int pageSize)
        {
            var result = this.GetProductPageList(new int[] { 3, 4 }, new int[] { 203, 413 });
            // Same ProductType filter as above but with no sort, so page order follows the query
            // result.
            var data = Pagination.ToPagedList(result.Where(a => (new int[] { 2, 3, 4 }).Contains(a.ProductType)).ToList().Distinct(new JuryComparer()), pageIndex, pageSize);
            return data;
        }
        /// <summary>
        /// 待外出派单或抢单的数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetToBeOutTeamOrders(int pageIndex, int pageSize)
        {
            var result = this.GetProductPageList(new int[] { 3, 4 }, new int[] { 403, 410, 603, 605, 410 });
            // Same ProductType filter and in-memory deduplication as the confirmation lists,
            // applied to this method's own code sets.
            var data = Pagination.ToPagedList(result.Where(a => (new int[] { 2, 3, 4 }).Contains(a.ProductType)).ToList().Distinct(new JuryComparer()), pageIndex, pageSize);
            return data;
        }

        /// <summary>
        /// 待结算订单的显示
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetToSettlementOrders(int pageIndex, int pageSize)
        {
            var result = this.GetProductPageList(new int[] { 3, 4 }, new int[] { 406, 506, 606 });
            // Besides ProductType 2, 3 or 4, only rows with IsSum equal to 2 are kept.
            var data = Pagination.ToPagedList(result.Where(a => (new int[] { 2, 3, 4 }).Contains(a.ProductType) && a.IsSum == 2).ToList().Distinct(new JuryComparer()), pageIndex, pageSize);
            return data;
        }

        public PagedList<VtOrdersModel> GetOrdersByEmployeeId(Guid employeeId, int pageIndex)
        {
            var productResult = this.GetProductPageList(new int[] { 3, 4 }, new int[] { 501, 502, 412, 512, 505, 513, 409, 604, 510, 507 });
            var getresult = productResult.Join(_session.GetAll<VT_Orders_Get>(), a => a.OrdersCode, get => get.OrdersCode, (a, get) => new { a, get });
            // Keeps every order with any get row for this employee, with no state check. The page
            // size is fixed at 10.
            var data = Pagination.ToPagedList(getresult.Where(h => h.get.OrdersGetEmployee == employeeId).Select(h => h.a).ToList().Distinct(new JuryComparer()), pageIndex, 10);
            return data;

        }


        #region 我的工单
        /// <summary>
        /// 已处理过的订单
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetProcessedOrders(Guid employeeId, int pageIndex)
        {
            var productResult = this.GetProductPageList(new int[] { 3, 4 }, null);
            var getresult = productResult.Join(_session.GetAll<VT_Orders_Get>(), a => a.OrdersCode, get => get.OrdersCode, (a, get) => new { a, get });
            // The ProductType check is applied to the order side of each joined pair, after the
            // employee match. The second code set is null, and the page size is fixed at 10.
            var data = Pagination.ToPagedList(getresult.Where(h => h.get.OrdersGetEmployee == employeeId && new int[] { 2, 3, 4 }.Contains(h.a.ProductType)).Select(h => h.a).ToList().Distinct(new JuryComparer()), pageIndex, 10);
            return data;
        }
        #endregion
    }
}
