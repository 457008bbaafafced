/*
 * Backs the member-centre order actions: a paged order list, plus small updates. Each update loads
 * one order by code, changes one or two fields and commits straight away. The payment steps are
 * separate calls, so the caller decides their order. Times come from the web server clock
 * (DateTime.Now), not from the database.
 */
using System;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单(会员中心:我的订单、取消订单、支付后更新订单)
    /// </summary>
    public partial class VTOrdersService
    {
        /// <summary>
        /// 会员(model.MemberId)的订单分页列表,新下的在前
        /// </summary>
        /// <param name="model">查询条件(会员编号)</param>
        /// <param name="pageIndex">页码(从1开始)</param>
        /// <param name="pageSize">每页条数</param>
        public PagedList<VtOrdersModel> GetOrderPageListByMemberId(VtOrdersModel model, int pageIndex, int pageSize)
        {
            // OrderId breaks ties between orders created at the same time, so pages do not
            // overlap.
            return _session.GetAll().Where(a => a.MemberId == model.MemberId)
                .OrderByDescending(a => a.CreateDate).ThenByDescending(a => a.OrderId)
                .ToPagedList(pageIndex, pageSize).ToMapList(new PagedList<VtOrdersModel>());
        }

        /// <summary>
        /// 取消订单:订单状态改为3(取消)
        /// </summary>
        /// <param name="code">订单编号</param>
        public void CancelOrderByCode(string code)
        {
            // The order is expected to exist. Only UpdateOrdersIsTeam checks for a missing order.
            var order = _session.Get(a => a.OrdersCode == code);
            order.OrderState = 3;//订单状态=3(取消)
            order.ModifiedDate = DateTime.Now;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 订单累计支付金额加上本次支付的金额,返回累计支付金额
        /// </summary>
        /// <param name="code">订单编号</param>
        /// <param name="money">本次支付金额</param>
        public decimal UpdateTotalPaid(string code, decimal money)
        {
            var order = _session.Get(a => a.OrdersCode == code);
            // A null paid total counts as 0. For example, a first payment of 300 stores 300, and a
            // second payment of 200 gives 500.
            order.TotalPaid = (order.TotalPaid ?? 0) + money;
            order.ModifiedDate = DateTime.Now;
            _session.SubmitChanges();
            // Returns the new running total after the commit.
            return order.TotalPaid.Value;
        }

        /// <summary>
        /// 修改订单的支付状态
        /// </summary>
        /// <param name="code">订单编号</param>
        /// <param name="state">支付状态</param>
        public void UpdatePayState(string code, int state)
        {
            var order = _session.Get(a => a.OrdersCode == code);
            order.PayState = state;
            order.ModifiedDate = DateTime.Now;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 支付之后,最后一次付款时间改为现在
        /// </summary>
        /// <param name="code">订单编号</param>
        public void UpdateLastPayDate(string code)
        {
            var order = _session.Get(a => a.OrdersCode == code);
            order.LastPayTime = DateTime.Now;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 支付之后,订单的最终付款日期改为现在(已付款,不再等待付款)
        /// </summary>
        /// <param name="code">订单编号</param>
        public void UpdateFinalPayTime(string code)
        {
            // Delegates to UpdateOrderFinalPayTime with the current server time.
            UpdateOrderFinalPayTime(code, DateTime.Now);
        }

        /// <summary>
        /// 修改订单的成团标志(团的状态,1已成团),返回修改的订单数
        /// </summary>
        /// <param name="ordersCode">订单编号</param>
        /// <param name="isTeam">成团标志</param>
        public int UpdateOrdersIsTeam(string ordersCode, int isTeam)
        {
            var order = _session.Get(a => a.OrdersCode == ordersCode);
            // Returns 0 instead of failing when no order has the code, so the result counts the
            // orders changed (0 or 1).
            if (order == null)
                return 0;
            order.IsTeam = isTeam;
            order.ModifiedDate = DateTime.Now;
            _session.SubmitChanges();
            return 1;
        }
    }
}
