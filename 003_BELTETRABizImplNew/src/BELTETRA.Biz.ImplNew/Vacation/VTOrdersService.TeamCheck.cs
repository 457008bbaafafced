/*
 * Builds the per-team finance figures from a team's orders that are not in state 3. The summary
 * method loads each order's amounts together with its distributor's organ name. It then groups
 * them in memory, one row per own order source and one per distributor, and totals the receivable
 * and paid amounts. The other readers return the orders behind one of those rows.
 */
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
        /// 单团核算的订单汇总:团(团号)下未取消的订单,直客、网站订单按订单来源合为一行,
        /// 同行订单按分销商合为一行(会员名称为分销商机构名称),应收、已收为各行订单之和
        /// </summary>
        public IList<VtOrdersModel> GetOrdersListByTeamFinance(string teamNum)
        {
            // Both joins are left joins, so an order without a distributor or organ still counts,
            // with OrganName null.
            var rows = (from o in TeamOrders(teamNum, 3)
                        join d in _session.GetAll<Crm_Distributors>() on o.DistributorCode equals d.DistributorsCode into ds
                        from d in ds.DefaultIfEmpty()
                        join g in _session.GetAll<Organ>() on d.OrganId equals g.OrganId into gs
                        from g in gs.DefaultIfEmpty()
                        select new { o.OrderSource, o.DistributorCode, o.TotalAccounts, o.TotalPaid, g.OrganName }).ToList();
            List<VtOrdersModel> list = new List<VtOrdersModel>();
            // Own-source orders are keyed by a prefixed source such as "#2", which keeps them
            // apart from any distributor code. Every other order is keyed by its distributor code,
            // and all null codes form a single group.
            foreach (var group in rows.GroupBy(a => IsOwnSource(a.OrderSource) ? "#" + a.OrderSource : a.DistributorCode))
            {
                // Source, code and name come from the group's first row. Within a distributor
                // group, every row shares the same code.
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
            // The source filter runs in the query. ToList followed by mapping gives each order its
            // details and head counts.
            return TeamOrders(teamNum, 3).Where(a => a.OrderSource == orderSource).ToList().Select(ToTeamOrderModel).ToList();
        }

        /// <summary>
        /// 团(团号)下某分销商(同行)的未取消订单
        /// </summary>
        public IList<VtOrdersModel> GetOrdersModelListByFiabyDis(string teamNum, string distributorCode)
        {
            // Unlike the source reader, this maps orders directly with ToModelList and adds no
            // details or head counts.
            return TeamOrders(teamNum, 3).Where(a => a.DistributorCode == distributorCode).ToModelList(new VtOrdersModel());
        }

        /// <summary>
        /// 单团核算(财务)的团下订单(带明细和人数):orderState为3时取未取消的订单,不给时取已取消的订单
        /// </summary>
        public IList<VtOrdersModel> GetOrdersModelListByTeamFinance(string teamNum, int? orderState)
        {
            return GetOrdersModelListByTeam(teamNum, orderState);
        }

        // 直客(2)、网站(1)订单不分分销商
        private static bool IsOwnSource(int orderSource)
        {
            // Direct and branch sources count as own orders. Every other source is grouped by
            // distributor in the summary.
            return orderSource == (int)OrderSourceState.DIRECT || orderSource == (int)OrderSourceState.BRANCH;
        }
    }
}
