/*
 * Computes per-team money totals for resource reconciliation by reading entities through the
 * shared _session and filtering on the team number. Revenue and paid amounts come from the orders
 * linked to the team through Team_Orders, plus the team's Team_GroupDetail rows. Cost comes from
 * the team's VT_ResourceCheck rows. Every method is read-only and returns zero when the team has
 * no matching rows.
 */
using System;
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels;
using BELTETRA.Persistence;
using BELTETRA.Biz.Vacation;


namespace BELTETRA.Biz.Vacation.FinancialManager
{
    /// <summary>
    /// 资源对账统计
    /// </summary>
    public partial class VTResourceCheckService : BaseService<VT_ResourceCheck>
    {
        #region
        /// <summary>
        /// Example: linked orders worth 100 and 50 plus a group detail of 30 give 180.
        /// </summary>
        public decimal TotalRevenue(string teamNum)
        {
            decimal resule = 0;
            var data = _session.GetAll<Team_Orders>().Where(a => a.TeamNum == teamNum);

            foreach (var item in data)
            {
                // This runs one query per linked order and takes only the first VT_Orders match. A
                // code with no match adds zero, and a code listed twice in Team_Orders is counted
                // twice.
                var querey = _session.GetAll<VT_Orders>().Where(a => a.OrdersCode == item.OrdersCode).Select(a => a.TotalAccounts);
                resule = resule + Convert.ToDecimal(querey.FirstOrDefault());
            }

            // Group detail amounts are added on top of the order amounts, not in place of them.
            var typedata = _session.GetAll<Team_GroupDetail>().Where(a => a.TeamNum == teamNum);
            foreach (var ite in typedata)
            {
                resule = resule + Convert.ToDecimal(ite.TotalAccounts);
            }

            decimal sun = resule;

            return sun;
        }

        /// <summary>
        /// Follows the same path as TotalRevenue, but sums TotalPaid instead of TotalAccounts.
        /// </summary>
        public decimal TotalPaid(string teamNum)
        {
            decimal resule = 0;
            var data = _session.GetAll<Team_Orders>().Where(a => a.TeamNum == teamNum);

            foreach (var item in data)
            {
                var querey = _session.GetAll<VT_Orders>().Where(a => a.OrdersCode == item.OrdersCode).Select(a => a.TotalPaid);
                resule = resule + Convert.ToDecimal(querey.FirstOrDefault());
            }

            var typedata = _session.GetAll<Team_GroupDetail>().Where(a => a.TeamNum == teamNum);
            foreach (var ite in typedata)
            {
                resule = resule + Convert.ToDecimal(ite.TotalPaid);
            }
            decimal sun = resule;
            return sun;
        }
        #endregion

        #region
        /// <summary>
        /// Sums TotalPayable over every resource check row recorded for the team.
        /// </summary>
        public decimal Totalcost(string teamNum)
        {
            decimal resule = 0;
            var data = _session.GetAll<VT_ResourceCheck>().Where(a => a.TeamNum == teamNum);
            foreach (var item in data)
            {
                resule = resule + Convert.ToDecimal(item.TotalPayable);
            }

            return resule;
        }
        #endregion

        #region
        /// <summary>
        /// Same as TotalRevenue without the group detail part, so the example above gives 150.
        /// </summary>
        public decimal TotalOrderRevenue(string teamNum)
        {
         
            decimal resule = 0;
            var data = _session.GetAll<Team_Orders>().Where(a => a.TeamNum == teamNum);
            foreach (var item in data)
            {
                var querey = _session.GetAll<VT_Orders>().Where(a => a.OrdersCode == item.OrdersCode).Select(a => a.TotalAccounts);
                resule = resule + Convert.ToDecimal(querey.FirstOrDefault());
            }

            decimal sun = resule;

            return sun;
        }
        #endregion
    }
}
