/*
 * Reads and updates the orders of a tour group, linked to it through Team_Orders rows. TeamOrders
 * builds the shared query: orders joined to the team by order code, filtered by order state and
 * sorted oldest first. The list, paged, traveller and product-name readers and UpdateIsTeam all
 * start from that query. ToTeamOrderModel turns each loaded order into a model with its valid
 * details and head counts, running one detail query per order. The writers change loaded orders
 * and persist them with a single SubmitChanges call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单(团管理:团下的订单、订单付款日、成团标记和处理状态)
    /// </summary>
    public partial class VTOrdersService
    {
        /// <summary>
        /// 团(团号)下的订单(按成团从订单表Team_Orders),先下的在前:
        /// orderState为3时取未取消的订单(标准订单,含退款的),不给时取已取消(订单状态=3)的订单
        /// </summary>
        private IQueryable<VT_Orders> TeamOrders(string teamNum, int? orderState)
        {
            // This is an inner join on order code, so an order that two Team_Orders rows tie to
            // the same team appears twice.
            var orders = from o in _session.GetAll()
                         join t in _session.GetAll<Team_Orders>() on o.OrdersCode equals t.OrdersCode
                         where t.TeamNum == teamNum
                         select o;
            // A given value drops orders in that state, while null keeps only state 3. Passing 3
            // and passing null therefore give complementary sets: not cancelled versus cancelled.
            if (orderState.HasValue)
                orders = orders.Where(a => a.OrderState != orderState.Value);
            else
                orders = orders.Where(a => a.OrderState == 3);//订单状态=3(取消)
            // Ordering by CreateDate and then OrderId fixes the position of orders created at the
            // same instant, so paging does not repeat or skip them.
            return orders.OrderBy(a => a.CreateDate).ThenBy(a => a.OrderId);
        }

        /// <summary>
        /// 订单模型,带订单的有效明细、一级明细的产品编号、出团日期和人数(大人/小孩/老人/总人数)
        /// </summary>
        private VtOrdersModel ToTeamOrderModel(VT_Orders order)
        {
            // Starts from the order mapped by ToMap; the detail list and the main-detail fields
            // are filled in below.
            VtOrdersModel model = order.ToMap(new VtOrdersModel());
            List<VtOrdersDetailModel> details = new List<VtOrdersDetailModel>();
            // Loads only details with IsAvlid equal to 1, in OrderDetailId order. ToList runs the
            // query before ToMapList fills the list.
            _session.GetAll<VT_OrdersDetail>().Where(a => a.OrdersCode == order.OrdersCode && a.IsAvlid == 1)
                .OrderBy(a => a.OrderDetailId).ToList().ToMapList(details);
            model.VtOrdersDetailList = details;
            // The first level-1 detail supplies the product, leave date and head counts. Without
            // one, these model fields keep the values ToMap gave them.
            VtOrdersDetailModel main = details.FirstOrDefault(a => a.OrderDetailLevel == 1);
            if (main != null)
            {
                model.VtOrdersDetailModel = main;
                model.ProductCode = main.ProductCode;
                model.LeaveDate = main.LeaveDate;
                model.user_num = (main.AdultNum ?? 0).ToString();
                model.children_num = (main.ChildrenNum ?? 0).ToString();
                model.old_num = (main.OldNum ?? 0).ToString();
                // Headcount is used when it is set. Otherwise adults, children and elders are
                // summed with null counted as 0, so 2, null and 1 give "3".
                model.PeopleCount = (main.Headcount ?? ((main.AdultNum ?? 0) + (main.ChildrenNum ?? 0) + (main.OldNum ?? 0))).ToString();
            }
            return model;
        }

        /// <summary>
        /// 团下的订单(带明细和人数):orderState为3时取标准订单(未取消,含退款),不给时取已取消的订单
        /// </summary>
        /// <param name="teamNum">团号</param>
        /// <param name="orderState">3:去掉已取消的订单;null:已取消的订单</param>
        public IList<VtOrdersModel> GetOrdersModelListByTeam(string teamNum, int? orderState = null)
        {
            // ToList loads the orders before mapping, so the mapping runs in memory and issues one
            // detail query per order.
            return TeamOrders(teamNum, orderState).ToList().Select(ToTeamOrderModel).ToList();
        }

        /// <summary>
        /// 团下的订单(同GetOrdersModelListByTeam),分页
        /// </summary>
        public PagedList<VtOrdersModel> GetOrdersModelListByTeamPage(string teamNum, int pageIndex, int pageSize, int? orderState)
        {
            // Paging is applied to the entity query, so only one page of orders is loaded and
            // mapped.
            PagedList<VT_Orders> page = TeamOrders(teamNum, orderState).ToPagedList(pageIndex, pageSize);
            // The mapped page keeps the entity page's index, size and total count, so its paging
            // figures match.
            PagedList<VtOrdersModel> list = new PagedList<VtOrdersModel>(page.Select(ToTeamOrderModel).ToList(), page.CurrentPageIndex, page.PageSize, page.TotalItemCount);
            return list;
        }

        /// <summary>
        /// 团下的订单分页(显示行程集合订单):每个订单带有效出行人(证件类型、性别的字典名称)
        /// </summary>
        public PagedList<VtOrdersModel> GetOrdersModelListByTeamPage1(string teamNum, int pageIndex, int pageSize, int? orderState, string xmlPath)
        {
            PagedList<VtOrdersModel> list = GetOrdersModelListByTeamPage(teamNum, pageIndex, pageSize, orderState);
            // One traveller service serves the whole page, and its lookup runs once per order with
            // xmlPath passed through.
            VTTravellerService travellerService = new VTTravellerService();
            foreach (VtOrdersModel order in list)
            {
                order.TravellerList = travellerService.GetListsByOrderCode(order.OrdersCode, xmlPath);
            }
            return list;
        }

        /// <summary>
        /// 团下的订单分页(产品经理查看):每个订单带一级明细的产品名称
        /// </summary>
        public PagedList<VtOrdersModel> GetOrdersModelListByTeamPagePro(string teamNum, int pageIndex, int pageSize, int? orderState)
        {
            PagedList<VtOrdersModel> list = GetOrdersModelListByTeamPage(teamNum, pageIndex, pageSize, orderState);
            foreach (VtOrdersModel order in list)
            {
                // One product lookup runs per order, matching the model's ProductCode against
                // InformationCode. An order without a match keeps ProduceName as mapped.
                Hot_Information product = _session.GetAll<Hot_Information>().FirstOrDefault(a => a.InformationCode == order.ProductCode);
                if (product != null)
                    order.ProduceName = product.InformationName;
            }
            return list;
        }

        /// <summary>
        /// 团状态变更后,团下未取消订单的成团标志(IsTeam)改为团的状态
        /// </summary>
        /// <param name="teamNum">团号</param>
        /// <param name="tramState">团状态</param>
        public void UpdateIsTeam(string teamNum, int? tramState)
        {
            // Passing 3 limits the change to orders not in state 3. ToList loads them before they
            // are modified.
            foreach (VT_Orders order in TeamOrders(teamNum, 3).ToList())
            {
                order.IsTeam = tramState;
                order.ModifiedDate = DBTools.GetSysDate();
            }
            // A single SubmitChanges saves every changed order at once. If the team has no such
            // orders, there is nothing to save.
            _session.SubmitChanges();
        }

        /// <summary>
        /// 修改订单的处理状态
        /// </summary>
        /// <param name="ordersCode">订单编号</param>
        /// <param name="state">处理状态</param>
        public void UpdateOperateState(string ordersCode, int state)
        {
            // Delegates to VtOrdersService in the OrderManager namespace, a different class from
            // this one, and creates a new instance on each call.
            new OrderManager.VtOrdersService().UpdateOperateState(ordersCode, state);
        }

        /// <summary>
        /// 按订单编号取订单(带有效明细和人数),没有时为null
        /// </summary>
        public VtOrdersModel GetOrdersModelListByOrder(string ordersCode)
        {
            VT_Orders order = _session.Get(a => a.OrdersCode == ordersCode);
            // Returns null when no order has this code. Otherwise it returns the same model that
            // the team lists build.
            return order == null ? null : ToTeamOrderModel(order);
        }

        /// <summary>
        /// 修改订单的最晚付款日
        /// </summary>
        public void UpdateOrderFinalPayTime(string ordersCode, DateTime finalPayTime)
        {
            // The order must exist: unlike GetOrdersModelListByOrder, there is no null check here,
            // so an unknown code throws on the next line.
            VT_Orders order = _session.Get(a => a.OrdersCode == ordersCode);
            order.FinalPayTime = finalPayTime;
            order.ModifiedDate = DBTools.GetSysDate();
            _session.SubmitChanges();
        }
    }
}
