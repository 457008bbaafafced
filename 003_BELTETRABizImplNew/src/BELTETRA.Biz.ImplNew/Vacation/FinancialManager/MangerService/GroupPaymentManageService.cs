/*
 * Two read-only views for the finance screens. GetResourceBalancePageList gets one page of
 * resource settlement records and turns their stored codes into display text.
 * GetResourceBalanceModel builds one query model for a team from several services. It loads the
 * settlement record, the team, its leaders, its orders, its resource checks and its detail
 * entries. From these it totals headcounts and money, then works out gross profit and two ratios.
 * Each call creates its own service instances, so no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using BELTETRA.Biz.Vacation.GroupManager;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation.FinancialQModel;
using BELTETRA.Persistence;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Biz.Vacation.GroupManager.MangerService;

namespace BELTETRA.Biz.Vacation.FinancialManager.MangerService
{
    /// <summary>
    /// 团队收支管理
    /// </summary>
    public class GroupPaymentManageService
    {
        /// <summary>
        /// 订单员查询放资源单列表
        /// </summary>
        /// <param name="xmlPath"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PagedList<VtResourceBalanceModel> GetResourceBalancePageList(VtResourceBalanceModel model, string xmlPath, int pageIndex, int pageSize) 
        {
            // The XML dictionary at xmlPath maps stored numeric codes to display text. Each lookup
            // below uses a different dictionary key.
            XMLTools _xmlTools = new XMLTools(xmlPath);
            VTResourceBalanceService _resourceBalanceService = new VTResourceBalanceService();
            EmployeeService _empService = new EmployeeService();
            // The service does the paging, so only the rows of the current page are filled in
            // below, with one employee lookup for each row.
            PagedList<VtResourceBalanceModel> list = _resourceBalanceService.GetResourceBalancePage(model, pageIndex, pageSize);
            foreach (var m in list)
            {
                m.CreateByName = _empService.GetEmployeeById(m.CreatedBy).Name;
                // Each code is passed with ToString, so the dictionary entries are keyed by the
                // number's text form.
                m.DrawstateValue = _xmlTools.GetDictionary("BillableState", m.DrawState.ToString());
                m.BalancetypeValue = _xmlTools.GetDictionary("SuppliersSettlementType", m.BalanceType.ToString());
                m.FinancingtypeValue = _xmlTools.GetDictionary("SuppliersFinanceType", m.FinancingType.ToString());
                m.FundtypeValue = _xmlTools.GetDictionary("SuppliersFundsType", m.FundType.ToString());
            }
            return list;

        }
         
        /// <summary>
        /// 获取查询对象放款资源查询对象
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="resourceDrawCode"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public ResourceBalanceQModel GetResourceBalanceModel(string teamCode, string resourceDrawCode, string xmlPath) 
        {
            // All services are created locally for this one call.
            ResourceBalanceQModel _resourceBalanceQModel = new ResourceBalanceQModel();
            TeamGroupService _teamGroupService = new TeamGroupService();
            VTOrdersService _vtOrdersService = new VTOrdersService();
            TeamLeaderService _teamLeaderService = new TeamLeaderService();
            TeamOPManagerService _teamOPManager = new TeamOPManagerService();
            VTResourceCheckService _resourceCheckService = new VTResourceCheckService();
            TeamGroupDetailService _detailService = new TeamGroupDetailService();
            VTResourceBalanceService _resourceBalanceService = new VTResourceBalanceService();
            XMLTools _xmlTools = new XMLTools(xmlPath);
            //返回模型
            int user_num = 0, children_num = 0, old_num = 0, total_num = 0;
            decimal TotalAccounts = 0, TeamTotalAccounts = 0, TeamTotalPayable = 0, TeamTotalPaid = 0, TeamTotalPocket = 0;
            decimal? TotalPaid = 0;
            _resourceBalanceQModel.ResourceBalanceModel = _resourceBalanceService.GetResourceBalanceModel(resourceDrawCode);
            // The product name and state text are written onto the team object returned here, so
            // they are part of the result.
            _resourceBalanceQModel.TeamGroupModel = _teamGroupService.GetTeamModel(new TeamGroupModel { TramNum = teamCode });  //根据团队编号查询团队
                _resourceBalanceQModel.TeamGroupModel.ProductName = _teamOPManager.GetProductName(_resourceBalanceQModel.TeamGroupModel.ProductCode).InformationName;
                _resourceBalanceQModel.TeamGroupModel.TeamStateValue = _xmlTools.GetDictionary("IsGroup", _resourceBalanceQModel.TeamGroupModel.TramState.ToString());
                _resourceBalanceQModel.TeamLeaderList = _teamLeaderService.GetTeamLeader(new TeamLeaderModel { TeamNum = teamCode });  //根据团队编号查询领队
            _resourceBalanceQModel.leader_num = _resourceBalanceQModel.TeamLeaderList.Count;
            // Orders are looked up by the TramNum of the loaded team rather than by the teamCode
            // parameter.
            IList<VtOrdersModel> OrderList = _vtOrdersService.GetOrdersModelListByTeam(_resourceBalanceQModel.TeamGroupModel.TramNum);
            foreach (var item in OrderList)
            {
                // A null headcount adds zero. For example, orders with user_num 2 and null give
                // user_num 2.
                user_num += item.user_num == null ? 0 : Convert.ToInt32(item.user_num);
                children_num += item.children_num == null ? 0 : Convert.ToInt32(item.children_num);
                old_num += item.old_num == null ? 0 : Convert.ToInt32(item.old_num);
                total_num += item.PeopleCount == null ? 0 : Convert.ToInt32(item.PeopleCount);
                TotalAccounts += item.TotalAccounts;
                TotalPaid += item.TotalPaid;
            }
            _resourceBalanceQModel.total_num = total_num;
            _resourceBalanceQModel.user_num = user_num; //大人
            _resourceBalanceQModel.children_num = children_num; //小孩
            _resourceBalanceQModel.old_num = old_num; //老人  
            _resourceBalanceQModel.TotalAccounts = TotalAccounts; //总应收
            // The running sum is nullable, so it is converted to a plain decimal before it is
            // stored.
            _resourceBalanceQModel.TotalPaid = Convert.ToDecimal(TotalPaid);  //实收
            // For example, receivable 1000 and paid 600 give 400 still outstanding.
            _resourceBalanceQModel.NoTotalPaid = TotalAccounts - Convert.ToDecimal(TotalPaid);//未合款总额=应收-实收
            // Both of these resource lists are stored only for display and are not used in the
            // totals below.
            _resourceBalanceQModel.ResourceList = _resourceCheckService.GetResourceCheckModelByOrder(teamCode, 1);  //根据团队编号查询订单资源单
            _resourceBalanceQModel.TeamResourceList = _resourceCheckService.GetResourceCheckModelByTeam(teamCode, 2, 1);  //根据团队编号查询团队资源单 
            //团队
            List<VtResourceCheckModel> ResourceCheckList = _resourceCheckService.GetResourceCheckModel(teamCode);
            foreach(var cModel in ResourceCheckList){
                TeamTotalPayable += Convert.ToDecimal(cModel.TotalPayable);//应付
                TeamTotalPocket += Convert.ToDecimal(cModel.TotalPocket);  //私留
            }
            _resourceBalanceQModel.TeamGroupDetailList = _detailService.GetResourceCheckModel(teamCode);  //根据团队编号查询所有明细对象
            foreach (var jModel in _resourceBalanceQModel.TeamGroupDetailList)
            {
                // Convert.ToDecimal lets these fields add in even if they are stored as nullable
                // or other numeric types.
                TeamTotalAccounts += Convert.ToDecimal(jModel.TotalAccounts);
                TeamTotalPaid += Convert.ToDecimal(jModel.TotalPaid);
            }
            // Team receivable is the order receivable plus the detail-entry receivable. For
            // example, 1000 + 200 = 1200. Team paid at the next step follows the same rule.
            _resourceBalanceQModel.TeamTotalAccounts = _resourceBalanceQModel.TotalAccounts + TeamTotalAccounts;//团队总应收
            _resourceBalanceQModel.TeamTotalPayable = TeamTotalPayable;  //团队总应付
            _resourceBalanceQModel.TeamTotalPaid = _resourceBalanceQModel.TotalPaid + TeamTotalPaid;   //团队总实收
            _resourceBalanceQModel.TeamTotalPocket = TeamTotalPocket;  //团队总私留
            // Gross is team receivable minus team payable. For example, 1200 − 900 = 300.
            _resourceBalanceQModel.TeamGross = _resourceBalanceQModel.TeamTotalAccounts - _resourceBalanceQModel.TeamTotalPayable;
            // A zero receivable gives a ratio of 0 instead of dividing by zero. Otherwise 300 /
            // 1200 = 0.25.
            _resourceBalanceQModel.TotalRateGross = _resourceBalanceQModel.TeamTotalAccounts == 0 ? 0 : _resourceBalanceQModel.TeamGross / _resourceBalanceQModel.TeamTotalAccounts; 
            // Per-person gross divides by total_num, which is summed from PeopleCount rather than
            // from the adult, child and senior counts. For example, 300 / 10 = 30, and zero people
            // give 0.
            _resourceBalanceQModel.PeopleRateGross = _resourceBalanceQModel.total_num == 0 ? 0 : _resourceBalanceQModel.TeamGross / _resourceBalanceQModel.total_num;

            return _resourceBalanceQModel;

        }
    }
}
