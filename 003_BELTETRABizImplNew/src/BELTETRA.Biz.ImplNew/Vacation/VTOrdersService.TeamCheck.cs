using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public partial class VTOrdersService
    {
        /// <summary>
        /// 团(团号)下未取消(订单状态不为3)的订单,按下单先后
        /// </summary>
        private IQueryable<VT_Orders> FinanceTeamOrders(string teamNum)
        {
            return from o in _session.GetAll()
                   join t in _session.GetAll<Team_Orders>() on o.OrdersCode equals t.OrdersCode
                   where t.TeamNum == teamNum && o.OrderState != 3
                   orderby o.CreateDate, o.OrderId
                   select o;
        }

        /// <summary>
        /// 单团核算的订单汇总:团(团号)下未取消的订单,直客、网站订单按订单来源合为一行,
        /// 同行订单按分销商合为一行(会员名称为分销商机构名称),应收、已收为各行订单之和
        /// </summary>
        public IList<VtOrdersModel> GetOrdersListByTeamFinance(string teamNum)
        {
            var rows = (from o in FinanceTeamOrders(teamNum)
                        join d in _session.GetAll<Crm_Distributors>() on o.DistributorCode equals d.DistributorsCode into ds
                        from d in ds.DefaultIfEmpty()
                        join g in _session.GetAll<Organ>() on d.OrganId equals g.OrganId into gs
                        from g in gs.DefaultIfEmpty()
                        select new { o.OrderSource, o.DistributorCode, o.TotalAccounts, o.TotalPaid, g.OrganName }).ToList();
            List<VtOrdersModel> list = new List<VtOrdersModel>();
            foreach (var group in rows.GroupBy(a => IsOwnSource(a.OrderSource) ? "#" + a.OrderSource : a.DistributorCode))
            {
                var first = group.First();
                list.Add(new VtOrdersModel
                {
                    OrderSource = first.OrderSource,
                    DistributorCode = IsOwnSource(first.OrderSource) ? null : first.DistributorCode,
                    MemberName = IsOwnSource(first.OrderSource) ? null : first.OrganName,
                    DistributorName = IsOwnSource(first.OrderSource) ? null : first.OrganName,
                    TotalAccounts = group.Sum(a => a.TotalAccounts),
                    TotalPaid = group.Sum(a => a.TotalPaid ?? 0)
                });
            }
            return list;
        }

        /// <summary>
        /// 团(团号)下某来源(直客、网站)的未取消订单,带订单的有效明细
        /// </summary>
        public IList<VtOrdersModel> GetOrdersModelListByFia(string teamNum, int orderSource)
        {
            List<VtOrdersModel> list = FinanceTeamOrders(teamNum).Where(a => a.OrderSource == orderSource).ToModelList(new VtOrdersModel());
            VTOrdersDetailService detailService = new VTOrdersDetailService();
            foreach (VtOrdersModel order in list)
                order.VtOrdersDetailList = detailService.GetVtOrdersDetailList(order.OrdersCode);
            return list;
        }

        /// <summary>
        /// 团(团号)下某分销商(同行)的未取消订单
        /// </summary>
        public IList<VtOrdersModel> GetOrdersModelListByFiabyDis(string teamNum, string distributorCode)
        {
            return FinanceTeamOrders(teamNum).Where(a => a.DistributorCode == distributorCode).ToModelList(new VtOrdersModel());
        }

        // 直客(2)、网站(1)订单不分分销商
        private static bool IsOwnSource(int orderSource)
        {
            return orderSource == (int)OrderSourceState.DIRECT || orderSource == (int)OrderSourceState.BRANCH;
        }
    }
}
