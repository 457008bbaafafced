/*
 * Builds order lists for several work queues by filtering on numeric order source, operate state,
 * order state and product type codes, and returns most of them as paged lists. Most queue methods
 * call the inherited three-array GetProductPageList, narrow the rows in memory and page them with
 * Pagination.ToPagedList. The per-employee pending and completed queues go through
 * GetBaseStateOrdersList, which joins VT_Orders_Get claim rows and caches each built page in
 * DataCache. QueryList adds reflection-based field filters and name joins, and the list-taking
 * GetProductPageList overload attaches product names and leave dates from order details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using BELTETRA.BIZ.Proxy;
using BELTETRA.Core;
using BELTETRA.Core.Cache;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System.Web.UI.WebControls;

namespace BELTETRA.Biz.Vacation.OrderManager
{
    public class Vt_B2C_OrderService : VTOrdersService
    {
        #region 获得所有订单
        /// <summary>
        /// 获得所有订单
        /// </summary>
        /// <returns></returns>
        /// 
        static string CacheKey = "CacheKey=Order|";
        public List<VtOrdersModel> GetOrderQueryList2()
        {
            // Keeps sources 1, 2 and 5 with the listed operate states, and also drops source-5
            // rows whose OperateState is 0.
            var orderList = _session.GetAll().Where(order => (order.OrderSource == 1 || order.OrderSource == 2 || order.OrderSource == 5) && (order.OperateState == 0 || order.OperateState == 102 || order.OperateState == 302 || order.OperateState == 305 || order.OperateState == 502 || order.OperateState == 506 || order.OperateState == 512) && (order.OrderSource != 5 || (order.OrderSource == 5 && order.OperateState != 0)));
            List<VtOrdersModel> list = new List<VtOrdersModel>();
            AutoMapper.ToMapList<VT_Orders, VtOrdersModel>(orderList.ToList(), list);
            // Union uses VtOrdersModel's own equality rather than JuryComparer, so rows that
            // JuryComparer treats as equal can survive until the Distinct below.
            var result = list.Union(GetOrderQueryList());
            // Drops every source-5 order from the merged set, including rows that came from
            // GetOrderQueryList.
            result = result.Where(a => a.OrderSource != 5);
            // Distinct keeps the first row of each group that JuryComparer treats as equal.
            return result.Distinct(new JuryComparer()).ToList();
        }
        #endregion

        #region 获得包含所有产品的订单信息
        /// <summary>
        /// 获得包含所有产品的订单信息
        /// </summary>
        /// <returns></returns>
        public List<VtOrdersModel> GetOrderQueryList()
        {
            var list = GetProductPageList(new int[3] { 1, 2, 5 }, null, new int[4] { 1, 2, 3, 4 });
            // ProductType 1 rows pass whatever their source; types 2 to 4 also need source 1, 2 or
            // 5. For example, a type-3 order with OrderSource 4 is dropped, while a type-1 order
            // with OrderSource 4 is kept if the call returned it.
            var queryOrders = list.Where(order => order.ProductType == 1 || ((order.ProductType == 2 || order.ProductType == 3 || order.ProductType == 4) && (order.OrderSource == 1 || order.OrderSource == 2 || order.OrderSource == 5)));
            return queryOrders.ToList();
        }
        #endregion

        #region 路线相关
        #region 获得正在处理中的订单信息
        /// <summary>
        /// 获得正在处理中的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetProcessingOrdersList(int _pageIndex, int _pagesize)
        {
            var productPageList = GetProductPageList(new int[2] { 1, 2 }, null, new int[4] { 1, 2, 3, 4 });
            // Each product type has its own set of processing states. Types 2 to 4 need 503, 504,
            // 102 or 510, and type 1 needs 0, 102 or 704, so a type-1 order in state 503 is
            // excluded.
            var PageList = Pagination.ToPagedList(productPageList.Where(a => ((a.ProductType == 2 || a.ProductType == 3 || a.ProductType == 4) && (a.OperateState == 503 || a.OperateState == 504 || a.OperateState == 102 || a.OperateState == 510)) || (a.ProductType == 1 && (a.OperateState == 0 || a.OperateState == 102 || a.OperateState == 704))), _pageIndex, _pagesize);
            return PageList;
        }
        #endregion

        #region 获得待处理的订单信息
        /// <summary>
        /// 获得待处理的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetDisposalOrdersList(int _pageIndex, int _pagesize, Guid _employee)
        {
            // Pending queues pass claim state 1 and the matching completed queues pass 0. Here a
            // claim with operate state 101 is used, for sources 1 and 2.
            return GetBaseStateOrdersList(new int[] { 101 }, _pageIndex, _pagesize, _employee, new int[] { 1 }, new int[] { 1, 2 });
        }
        #endregion

        #region 获得已完成的订单信息
        /// <summary>
        /// 获得已完成的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetCompleteOrdersList(int _pageIndex, int _pagesize, Guid _employee)
        {
            return GetBaseStateOrdersList(new int[] { 103 }, _pageIndex, _pagesize, _employee, new int[] { 0 }, new int[] { 1, 2 });
        }
        #endregion
        #endregion

        #region 报名相关
        #region 获得正在报名中的订单信息
        /// <summary>
        /// 获得正在报名中的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetProcessingSignOrdersList(int _pageIndex, int _pagesize)
        {
            var productPageList = GetProductPageList(new int[] { 1, 2, 5 }, null, new int[] { 1, 2, 3, 4 });
            // The state filter runs after the base list is built and before paging, so page counts
            // reflect only these six operate states.
            var PageList = productPageList.Where(a => (new int[] { 103, 302, 1003, 703, 308, 509 }).Contains(a.OperateState));
            return Pagination.ToPagedList(PageList, _pageIndex, _pagesize);
        }
        #endregion

        #region 获得报名待处理的订单信息
        /// <summary>
        /// 获得报名待处理的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetDisposalSignOrdersList(int _pageIndex, int _pagesize, Guid _employee)
        {
            return GetBaseStateOrdersList(new int[] { 301, 304, 307 }, _pageIndex, _pagesize, _employee, new int[] { 1 }, new int[] { 1, 2, 5 });
        }
        #endregion

        #region 获得报名完成的订单信息
        /// <summary>
        /// 获得报名完成的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetCompleteSignOrdersList(int _pageIndex, int _pagesize, Guid _employee)
        {
            return GetBaseStateOrdersList(new int[] { 303 }, _pageIndex, _pagesize, _employee, new int[] { 0 }, new int[] { 1, 2, 5 });
        }
        #endregion

        #region 外部报名
        /// <summary>
        /// 外部报名
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetOutGroupSignOrdersList(int _pageIndex, int _pagesize)
        {
            // No further filtering here, so the page holds exactly what the base call returns for
            // the arrays {408, 305}.
            var PageList = GetProductPageList(new int[] { 1, 2, 5 }, new int[] { 408, 305 }, new int[] { 1, 2, 3, 4 });
            return Pagination.ToPagedList(PageList, _pageIndex, _pagesize);
        }
        #endregion
        #endregion

        #region 资源相关
        #region 获得正在处理中的资源订单信息
        /// <summary>
        /// 获得正在处理中的资源订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetProcessingResourceOrdersList(int _pageIndex, int _pagesize)
        {
            var productPageList = GetProductPageList(new int[] { 1, 2, 5 }, new int[] { 0, 502 }, new int[] { 2, 3, 4 });
            // This tests OrderState, not OrderSource, even though the values 1, 2 and 5 match the
            // source array passed above.
            var queryOrders = productPageList.Where(a => new int[] { 1, 2, 5 }.Contains(a.OrderState));
            return Pagination.ToPagedList(queryOrders, _pageIndex, _pagesize);
        }
        #endregion

        #region 获得待结算的订单信息
        /// <summary>
        /// 获得待结算的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetSettlementOrdersList(int _pageIndex, int _pagesize)
        {
            var PageList = GetProductPageList(new int[] { 1, 2, 5 }, new int[] { 506, 303, 306 }, new int[] { 2, 3, 4 });
            return Pagination.ToPagedList(PageList, _pageIndex, _pagesize);
        }
        #endregion

        #region 获得出团结算的订单信息
        /// <summary>
        /// 获得出团结算的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetClearOrdersList(int _pageIndex, int _pagesize)
        {
            var PageList = GetProductPageList(new int[] { 1, 2, 5 }, new int[] { 105, 104, 508, 1004, 1005 }, new int[] { 2, 3, 4 });
            return Pagination.ToPagedList(PageList, _pageIndex, _pagesize);
        }
        #endregion

        #region 获得资源待处理的订单信息
        /// <summary>
        /// 获得资源待处理的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetDisposalResourceOrdersList(int _pageIndex, int _pagesize, Guid _employee)
        {
            return GetBaseStateOrdersList(new int[] { 501, 505, 507 }, _pageIndex, _pagesize, _employee, new int[] { 1 }, new int[] { 1, 2, 5 });
        }
        #endregion

        #region 获得资源完成的订单信息
        /// <summary>
        /// 获得资源完成的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetCompleteResourceOrdersList(int _pageIndex, int _pagesize, Guid _employee)
        {
            return GetBaseStateOrdersList(new int[] { 503, 511, 408 }, _pageIndex, _pagesize, _employee, new int[] { 0 }, new int[] { 1, 2, 5 });
        }
        #endregion
        #endregion

        #region 机票渠道订单相关操作
        public List<VtOrdersModel> GetOPQueryList()
        {
            // Queries all five sources directly from the session and maps them, then sorts by
            // CreateDate, newest first, after mapping.
            return AutoMapper.ToMapList<VT_Orders, VtOrdersModel>(_session.GetAll().Where(order => (order.OrderSource == 1 || order.OrderSource == 2 || order.OrderSource == 3 || order.OrderSource == 4 || order.OrderSource == 5) && (order.OperateState == 104 || order.OperateState == 701 || order.OperateState == 702 || order.OperateState == 703 || order.OperateState == 704 || order.OperateState == 204 || order.OperateState == 1004)).ToList(), new List<VtOrdersModel>()).OrderByDescending(a => a.CreateDate).ToList();
        }

        /// <summary>
        /// 机票渠道正在处理中的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetProcessingOPOrdersList(int _pageIndex, int _pagesize)
        {
            // An empty parameter array and a null model make QueryList return the unfiltered base
            // list for sources 1 to 5.
            var list = QueryList(new Parameter[0], new int[] { 1, 2, 3, 4, 5 }, null);
            var queryOrders = list.Where(a => new int[] { 104, 702, 204, 1004 }.Contains(a.OperateState) && a.ProductType == 1);
            // Sorting happens before paging, so page 1 always holds the newest matching type-1
            // orders.
            return Pagination.ToPagedList(queryOrders.OrderByDescending(a => a.CreateDate), _pageIndex, _pagesize);
        }

        /// <summary>
        /// 获得机票渠道待处理的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetDisposalOPOrdersList(int _pageIndex, int _pagesize, Guid _employee)
        {
            return GetBaseStateOrdersList(new int[] { 701 }, _pageIndex, _pagesize, _employee, new int[] { 1 }, new int[] { 1, 2, 3, 4, 5 });
        }

        /// <summary>
        /// 获得机票渠道订单信息完成的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetCompleteOPOrdersList(int _pageIndex, int _pagesize, Guid _employee)
        {
            return GetBaseStateOrdersList(new int[] { 703, 704 }, _pageIndex, _pagesize, _employee, new int[] { 0 }, new int[] { 1, 2, 3, 4, 5 });
        }
        #endregion

        #region 团队操作
        /// <summary>
        /// 获得团队正在处理中的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetBigcustomerProcessingOrdersList(int _pageIndex, int _pagesize)
        {
            var queryOrders = GetProductPageList(new int[] { 5 }, new int[] { 0, 1002, 503, 704 }, new int[] { 1, 2, 3, 4 });
            // Type-1 rows are kept in every returned state, while types 2 to 4 are dropped when
            // OperateState is 0. For example, a type-2 order in state 0 is removed, but a type-1
            // order in state 0 stays.
            queryOrders = queryOrders.Where(a => a.ProductType == 1 || (new int[] { 2, 3, 4 }.Contains(a.ProductType) && a.OperateState != 0));
            return Pagination.ToPagedList(queryOrders, _pageIndex, _pagesize);
        }

        /// <summary>
        /// 获得团队待处理的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetBigcustomerDisposalOrdersList(int _pageIndex, int _pagesize, Guid _employee)
        {
            // Team queues use source 5 only, with operate state 1001 for the pending claim.
            return GetBaseStateOrdersList(new int[] { 1001 }, _pageIndex, _pagesize, _employee, new int[] { 1 }, new int[] { 5 });
        }

        /// <summary>
        /// 获得团队完成的订单信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetBigcustomerCompleteOrdersList(int _pageIndex, int _pagesize, Guid _employee)
        {
            return GetBaseStateOrdersList(new int[] { 1003 }, _pageIndex, _pagesize, _employee, new int[] { 0 }, new int[] { 5 });
        }
        #endregion 团队操作

        #region 私有方法
        /// <summary>
        /// 获取基本状态的订单列表
        /// </summary>
        /// <param name="_pageIndex">页码</param>
        /// <param name="_pagesize">每页显示的数量</param>
        /// <param name="_dictionaryId">订单操作状态</param>
        /// <param name="_employee">员工ID</param>
        /// <param name="_state">订单状态</param>
        /// <param name="_orderSource">订单来源</param>
        /// <returns></returns>
        private PagedList<VtOrdersModel> GetBaseStateOrdersList(int[] _dictionaryId, int _pageIndex, int _pagesize, Guid _employee, int[] _state, int[] _orderSource)
        {
            // Each code gets a trailing comma. For example, {301, 304, 307} becomes "301,304,307,"
            // and {1} becomes "1,".
            string dId = ""; string orderStates = "";
            foreach (var item in _dictionaryId)
            {
                dId += item.ToString() + ",";
            }
            foreach (var item in _state)
            {
                orderStates += item.ToString() + ",";
            }
            // For the example above the key reads
            // "CacheKey=Order|OperatState:301,304,307,,PageIndex:..." with a doubled comma. The
            // key leaves out _orderSource, so two calls that differ only in sources share one
            // cached page.
            var cacheKey = CacheKey+"OperatState:" + dId + ",PageIndex:" + _pageIndex + ",PageSize:" + _pagesize + ",Employee:" + _employee + ",State:" + orderStates;
            // A cached page is returned as-is, so claim changes in VT_Orders_Get do not show up
            // for this key until the entry is gone from DataCache.
            PagedList<VtOrdersModel> PageList = (PagedList<VtOrdersModel>)DataCache.GetCache(cacheKey);
            if (PageList == null)
            {
                var query = GetProductPageList(_orderSource, null, null);
                // The join yields one row per matching claim, so an order that has several claims
                // by this employee with listed operate and claim states appears more than once.
                var query1 = from order in query
                             join get in _session.GetAll<VT_Orders_Get>() on order.OrdersCode equals get.OrdersCode
                             where _dictionaryId.Contains(get.OperatState.Value) && get.OrdersGetEmployee == _employee && _state.Contains(get.OrdersGetState.Value)
                             select order;
                 
                // The query is materialised before Distinct so that JuryComparer can collapse the
                // duplicate rows from the claim join before the page is cut.
                PageList = Pagination.ToPagedList(query1.ToList().Distinct(new JuryComparer()), _pageIndex, _pagesize);
                BELTETRA.Core.DataCache.SetCache(cacheKey, PageList);
                return PageList;
            }
            else
                return PageList; 
            
             
        }

        public List<VtOrdersModel> QueryList(Parameter[] pars, int[] sources, VtOrdersModel orderModel)
        {
            // All later filters run in memory on this materialised list, each one replacing
            // allList with a narrower list.
            var allList = GetProductPageList(sources, null, null).ToList();

            foreach(var par in pars)
            {
                // A parameter is skipped when DefaultValue is null, empty, or "-1" after trimming.
                // Otherwise the row's property named par.Name is read by reflection, turned into a
                // string and compared after trimming both sides. For example, Name "OrderState"
                // with DefaultValue " 2 " keeps rows whose OrderState prints as "2". A null
                // property value becomes an empty string, and a name with no matching property
                // makes GetProperty return null, which throws.
                if(!string.IsNullOrEmpty(par.DefaultValue)&&par.DefaultValue.ToString().Trim()!="-1")
                    allList = allList.Where(query => Convert.ToString(query.GetType().GetProperty(par.Name).GetValue(query, null)).Trim() == par.DefaultValue.Trim()).ToList();
            }

            if (orderModel != null)
            {
                // The traveller name must match exactly, and an order that has several travellers
                // with that name is repeated once for each of them.
                if (!string.IsNullOrEmpty(orderModel.TravellerName))
                {
                    var subList = allList.Join(_session.GetAll<VT_Traveller>(), o => o.OrdersCode, t => t.OrdersCode, (a, o) => new { a, o }).Where(subquery => subquery.o.TravellerName == orderModel.TravellerName).Select(subquery => subquery.a);
                    allList = subList.ToList();
                }
                // This is an exact match on the delivery man, and each matching delivery row adds
                // another copy of the order.
                if (!string.IsNullOrEmpty(orderModel.DeliveryMan))
                {
                    var subList = allList.Join(_session.GetAll<VT_Delivery>(), o => o.OrdersCode, p => p.OrdersCode, (a, o) => new { a, o }).Where(subquery => subquery.o.DeliveryMan == orderModel.DeliveryMan).Select(subquery => subquery.a);
                    allList = subList.ToList();
                }
                // Both -1 and null mean the delivery state is left unfiltered.
                if (orderModel.DeliveryStateValue != -1 && orderModel.DeliveryStateValue != null)
                {
                    allList = allList.Where(a => a.DeliveryStateValue == orderModel.DeliveryStateValue).ToList();
                }
                if (!string.IsNullOrEmpty(orderModel.CreateUserName))
                {
                    // The creator name is matched as a substring through Login and then Employee.
                    // Orders with no matching login or employee row are dropped.
                    var subList = from o in allList
                                  join l in _session.GetAll<BELTETRA.Persistence.Login>() on o.CreateUser equals (Guid?)l.LoginId
                                  join emp in _session.GetAll<Employee>() on l.EmployeeId equals (Guid?)emp.EmployeeId
                                  where emp.Name.Contains(orderModel.CreateUserName) && o.CreateUser != null
                                  select o;

                    allList = subList.ToList();
                }
            }

            return allList;
        }
        /// <summary>
        /// Turns a delivery state into an inline-styled HTML span. Null and any value other than
        /// the two DeliveryEnum cases fall to the default span.
        /// </summary>
        public static string GetDeliveryState(int? state)
        {
            switch (state)
            {
                case (int)DeliveryEnum.UnDelivery:
                    return "<span style='color:#F2669A;'>未配送</span>";
                case (int)DeliveryEnum.Delivery:
                    return "<span style='color:#068813;'>已配送</span>";
                default:
                    return "<span style='color:#D9D9D9;'>无配送</span>";
            }
        }
        #endregion

        #region 获取分组后的订单集合
        /// <summary>
        /// 获取分组后的订单集合
        /// </summary>
        /// <param name="_orderlist">订单集合</param>
        /// <param name="_pageIndex">页码</param>
        /// <param name="_pagesize">每页显示的数量</param>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetProductPageList(List<VtOrdersModel> _orderlist, int _pageIndex, int _pagesize)
        {
            // Inner joins keep only orders that have an active, shown detail whose ProductCode
            // matches an information record. Each such detail makes its own row, carrying that
            // detail's LeaveDate and product name.
            var resultlist = from a in _orderlist
                             join b in _session.GetAll<VT_OrdersDetail>() on a.OrdersCode equals b.OrdersCode
                             join c in _session.GetAll<Hot_Information>() on b.ProductCode equals c.InformationCode
                             where b.IsAvlid == (int)IsAvlidEnum.Active && b.OrderDetailLevel == (int)OrderDetailLevelEnum.IsShow
                             select new VtOrdersModel
                             {
                                 // Only the fields listed below are copied, and every other
                                 // VtOrdersModel property keeps its default value.
                                 OrdersCode = a.OrdersCode,
                                 CreateDate = a.CreateDate,
                                 PayState = a.PayState,
                                 OrderState = a.OrderState,
                                 OperateState = a.OperateState,
                                 ProduceName = c.InformationName,
                                 ProductCode = c.InformationCode,
                                 ProductType = a.ProductType,
                                 OrderSource = a.OrderSource,
                                 PayType = a.PayType,
                                 LinkManEmail = a.LinkManEmail,
                                 LinkManMobile = a.LinkManMobile,
                                 LinkManName = a.LinkManName,
                                 LinkManNumber = a.LinkManNumber,
                                 LeaveDate = b.LeaveDate,
                                 TotalAccounts = a.TotalAccounts,
                                 TotalPaid = a.TotalPaid,
                             };
            // Where one order has several shown details, Distinct keeps the first row of each
            // group that JuryComparer treats as equal, in join order.
            var listnew = resultlist.Distinct(new JuryComparer());
            return Pagination.ToPagedList(listnew, _pageIndex, _pagesize);
        }
        #endregion



    }
}
