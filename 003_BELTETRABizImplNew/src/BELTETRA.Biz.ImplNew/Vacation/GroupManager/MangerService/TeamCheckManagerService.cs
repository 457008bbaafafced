/*
 * Builds and records the single-team accounting for a tour group. For a team number it gathers
 * orders, order-detail deductions, supplier resource costs and extra team items, then totals
 * receivables, payables and gross margin. Each method creates its own service objects and, where
 * needed, an XMLTools reader over the given path, so nothing is kept between calls. GetTeamCheck
 * and GetTeamCheckByFinance both start from GetTeamGroupModel and fill the totals that
 * AddTeamCheck and UpdateTeamCheck copy into a TeamCheckModel. Most writes log a team operation
 * record through AddTeamOperateRecord, some before and some after the change they describe.
 */
using System;
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;

using System.Collections;
using BELTETRA.Biz.Vacation;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.NewModels.QModel.Vacation.GroupQModel;
using BELTETRA.Core.Tools;
using BELTETRA.Core;
using BELTETRA.Biz.Common;
using BELTETRA.Biz.Vacation.FinancialManager.MangerService;
using BELTETRA.NewModels.QModel.Vacation;

namespace BELTETRA.Biz.Vacation.GroupManager.MangerService
{
    public class TeamCheckManagerService
    {
        #region 供应商新增 、或者修改
        /// <summary>
        /// 根据团号获取供应商资源及现金支付单信息
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public TeamCheckQModel GetTeamCheck(string teamCode, string xmlPath)
        {
            // The service objects and the XMLTools instance live only for this call. The
            // head-count and money accumulators below start at zero and are copied onto the model
            // once the order loop ends.
            TeamCheckQModel model = new TeamCheckQModel();
            VTOrdersService odservice = new VTOrdersService();
            TeamLeaderService teamLeaderService = new TeamLeaderService();
            VTResourceCheckService resourceService = new VTResourceCheckService();
            TeamGroupDetailService teamserivce = new TeamGroupDetailService();
            VTOrdersDetailService orderdetailService = new VTOrdersDetailService();
            XMLTools xml = new XMLTools(xmlPath);
            // Head counts are summed only over the second order list, the one loaded with argument
            // 3. The first list adds money to the totals but no people.
            int userNum = 0;
            int childrenNum = 0;
            int oldNum = 0;
            int total_num = 0;
            // totalAccounts and TotalPaid accumulate across both order lists. TotalPaid is a
            // nullable decimal, so adding a null TotalPaid makes the running sum null from then
            // on. The Convert.ToDecimal calls further down turn a null sum into 0.
            decimal totalAccounts = 0;
            decimal? TotalPaid = 0;
            decimal teamtotalpayable = 0;
            decimal teamtotalpocket = 0;
            decimal teamTotalAccounts = 0;
            decimal teamTotalPaid = 0;
            // subMargin is only ever decreased, by the amounts of concession-type details. Because
            // the gross step subtracts it, it adds those amounts back. Example: order receivable
            // 1000 with a 100 concession detail gives totalAccounts 900 and subMargin -100. With
            // payable 600, gross is 900 - 600 + 100 = 400.
            decimal subMargin = 0;

            // The team header is loaded first because the order queries below are keyed by its
            // TramNum, not by teamCode directly. GetTeamGroupModel assumes the team lookup returns
            // a record.
            model.TeamGroupModel = GetTeamGroupModel(teamCode, xml);

            model.TeamLeaderList = teamLeaderService.GetTeamLeader(new TeamLeaderModel { TeamNum = teamCode });
            model.leader_num = model.TeamLeaderList.Count;
            // IsGathering starts at 1 and is cleared to 0 by any order in the second list whose
            // PayState is not DELETE. It stays 1 only when that list is empty or every order in it
            // has DELETE state.
            model.TeamGroupModel.IsGathering = 1;

            // The first order query takes only the team number. Its orders add to totalAccounts
            // and TotalPaid, but they get no head counts and no detail deductions.
            model.OrdersModelListCan = odservice.GetOrdersModelListByTeam(model.TeamGroupModel.TramNum);
            foreach (var item in model.OrdersModelListCan)
            {
                totalAccounts += item.TotalAccounts;
                TotalPaid += item.TotalPaid;
            }

            // The second query passes 3. Each order returned here contributes people and money,
            // and has its detail deductions applied to its own TotalAccounts and to the running
            // total.
            model.OrdersModelList = odservice.GetOrdersModelListByTeam(model.TeamGroupModel.TramNum, 3);
            foreach (VtOrdersModel odItem in model.OrdersModelList)
            {
                userNum += odItem.user_num == null ? 0 : Convert.ToInt32(odItem.user_num);
                childrenNum += odItem.children_num == null ? 0 : Convert.ToInt32(odItem.children_num);
                oldNum += odItem.old_num == null ? 0 : Convert.ToInt32(odItem.old_num);
                total_num += odItem.PeopleCount == null ? 0 : Convert.ToInt32(odItem.PeopleCount);
                totalAccounts += odItem.TotalAccounts;
                TotalPaid += odItem.TotalPaid;
                if (odItem.PayState != (int)EnumPayState.DELETE)
                {
                    model.TeamGroupModel.IsGathering = 0;
                }
                // A detail counts as a deduction only when GetOrdersyinxiao resolves its
                // OrderDetailType. Its name is appended with a trailing '+', its amount is added
                // to MinusMoney, and it is subtracted from both the order's and the running
                // TotalAccounts. A detail whose lookup returns null is left out.
                foreach (VtOrdersDetailModel odDetail in odItem.VtOrdersDetailList)
                {
                    //取订单项目名称
                    SubOrdersDetailModel subordersmodel = orderdetailService.GetOrdersyinxiao(odDetail.OrderDetailType);
                    if (subordersmodel != null)
                    {
                        // Details whose resolved type name equals the literal '毛利让利' are also
                        // tracked in subMargin, so the gross calculation can add them back after
                        // they were deducted from receivables.
                        if (subordersmodel.SubOrdersTypeName == "毛利让利")
                        {
                            subMargin -= Convert.ToDecimal(odDetail.TotalAccounts);
                        }
                        odItem.MinusOrderDetailName += subordersmodel.SubOrdersName + "+";
                        // MinusMoney may start null. The ?? 0 seeds it so the first deduction on
                        // an order starts from zero.
                        odItem.MinusMoney = (odItem.MinusMoney ?? 0) + odDetail.TotalAccounts;
                        totalAccounts -= Convert.ToDecimal(odDetail.TotalAccounts);
                        odItem.TotalAccounts = odItem.TotalAccounts - Convert.ToDecimal(odDetail.TotalAccounts);
                    }
                }
                // Drops the single trailing '+' left by the concatenation, e.g. 'A+B+' becomes
                // 'A+B'. The Substring check leaves a name that does not end in '+' unchanged.
                if (!odItem.MinusOrderDetailName.IsNullOrEmpty())
                {
                    if (odItem.MinusOrderDetailName.Substring(odItem.MinusOrderDetailName.Length - 1, 1) == "+")
                    {
                        odItem.MinusOrderDetailName = odItem.MinusOrderDetailName.Remove(odItem.MinusOrderDetailName.Length - 1);
                    }
                }

                // OrderSource is turned into a display entry through the 'OrderSource' dictionary
                // read from the XML file.
                odItem.OrderSourceName = xml.GetDictionary("OrderSource", odItem.OrderSource.ToString());
            }
            // Head counts exclude team leaders. Leaders are added only when AddTeamCheck or
            // UpdateTeamCheck build PeopleNum and Man.
            model.total_num = total_num;
            model.user_num = userNum;
            model.children_num = childrenNum;
            model.old_num = oldNum;
            model.TotalAccounts = totalAccounts;
            model.TotalPaid = Convert.ToDecimal(TotalPaid);
            // Unpaid balance after deductions, e.g. 900 receivable less 500 paid gives NoTotalPaid
            // 400.
            model.NoTotalPaid = totalAccounts - Convert.ToDecimal(TotalPaid);

            // These three resource lists are for display only and do not feed the payable totals.
            // ResourceList uses isVail's default of 1, ResourceListCan uses the order-can query,
            // and TeamResourceList uses the team query.
            model.ResourceList = GetResourceCheckList(teamCode, xml);

            model.ResourceListCan = GetResourceCheckModelByOrderCan(teamCode, xml);

            model.TeamResourceList = GetTeamResourceList(teamCode, xml);

           
            // Payable and out-of-pocket totals come from a separate query. Each line is multiplied
            // by its ExchangeRate, e.g. TotalPrice 1000 at rate 0.9 adds 900. A missing rate
            // counts as 0, so that line adds nothing.
            var vtrCheckModel = resourceService.GetResourceCheckModel(teamCode);

            foreach (var item in vtrCheckModel)
            {
                teamtotalpayable += Convert.ToDecimal(item.TotalPrice ?? 0) * Convert.ToDecimal(item.ExchangeRate ?? 0);
                teamtotalpocket += Convert.ToDecimal(item.TotalPocket ?? 0) * Convert.ToDecimal(item.ExchangeRate ?? 0);
            }
            // Extra team items add to receivable and paid totals on top of the order figures, and
            // each gets its 'TeamOrderType' display name.
            model.TeamGroupDetailList = teamserivce.GetResourceCheckModel(teamCode);

            foreach (var d in model.TeamGroupDetailList)
            {
                d.OrdersTypeValue = xml.GetDictionary("TeamOrderType", d.OrdersType.ToString());
                teamTotalAccounts += Convert.ToDecimal(d.TotalAccounts);
                teamTotalPaid += Convert.ToDecimal(d.TotalPaid);
            }

            // Team totals combine the order figures with the extra items. TeamGross then subtracts
            // payable and the zero-or-negative subMargin.
            model.TeamTotalAccounts = model.TotalAccounts + teamTotalAccounts;
            model.TeamTotalPayable = teamtotalpayable;
            model.TeamTotalPaid = model.TotalPaid + teamTotalPaid;
            model.TeamTotalPocket = teamtotalpocket;
            model.TeamGross = model.TeamTotalAccounts - model.TeamTotalPayable - subMargin;
            // Both ratios guard against a zero divisor. TotalRateGross is gross over team
            // receivable, rounded to 4 places (400 / 900 gives 0.4444). PeopleRateGross is gross
            // per traveller, rounded to 2 places (400 over 3 people gives 133.33).
            model.TotalRateGross = model.TeamTotalAccounts == 0 ? 0 : Math.Round(model.TeamGross / model.TeamTotalAccounts, 4);
            model.PeopleRateGross = model.total_num == 0 ? 0 : Math.Round(model.TeamGross / Convert.ToDecimal(model.total_num), 2);
            return model;
        }

        /// <summary>
        /// 根据团号获取团信息
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xml"></param>
        /// <returns></returns>
        public TeamGroupModel GetTeamGroupModel(string teamCode, XMLTools xml)
        {
            // Assembles the team header that both accounting views and AddTeamCheck read TramNum,
            // ProductCode and LeaveDate from.
            TeamGroupService teamGroupService = new TeamGroupService();
            TeamOPManagerService teamOPManagerService = new TeamOPManagerService();
            UsersService userService = new UsersService();
            TeamGroupModel model = new TeamGroupModel();
            // The freshly created model is replaced by the service result. The lines below
            // dereference it, so the team number is expected to exist.
            model = teamGroupService.GetTeamModel(new TeamGroupModel { TramNum = teamCode });
            model.CheckName = userService.GetNameById(model.CheckBy);
            // isAddTeamCheck becomes 0 while ComeBackDate is later than the database's current
            // date, and 1 once that date has been reached.
            if (model.ComeBackDate > DBTools.GetSysDate()) model.isAddTeamCheck = 0; else model.isAddTeamCheck = 1;

            // Product name, department and travel days come from the product record found by
            // ProductCode. Department and team state are then resolved to display entries via
            // 'LineDepartment' and 'IsGroup'.
            var model1 = teamOPManagerService.GetProductName(model.ProductCode);
            model.ProductName = model1.InformationName;
            model.Department = model1.Department;
            model.DepartmentValue = xml.GetDictionary("LineDepartment", model.Department);
            model.TravelDays = model1.TravelDays;
            model.TeamStateValue = xml.GetDictionary("IsGroup", model.TramState.ToString());
            return model;
        }

        /// <summary>
        /// 根据订单获取资源信息（不包括地接）
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xml"></param>
        /// <returns></returns>
        public List<VtResourceCheckModel> GetResourceCheckModelByOrderCan(string teamCode, XMLTools xml)
        {
            // Same decoration as GetResourceCheckList but over the order-can query. Each row gets
            // its resource type and currency resolved from the XML dictionaries.
            VTResourceCheckService resourceService = new VTResourceCheckService();
            List<VtResourceCheckModel> list = resourceService.GetResourceCheckModelByOrderCan(teamCode);
            foreach (var rs in list)
            {
                rs.ResourcesTypeValue = xml.GetDictionary("ResourcesType", rs.ResourcesType.ToString());
                rs.CurrencyValue = xml.GetDictionary("Currency", rs.Currency.ToString());
            }
            return list;
        }

        /// <summary>
        /// 根据订单获取资源信息
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xml"></param>
        /// <returns></returns>
        public List<VtResourceCheckModel> GetResourceCheckList(string teamCode, XMLTools xml, int? isVail = 1)
        {
            // isVail is passed through to the service unchanged. GetTeamCheck relies on the
            // default 1, while GetTeamCheckByFinance passes null.
            VTResourceCheckService resourceService = new VTResourceCheckService();
            List<VtResourceCheckModel> list = resourceService.GetResourceCheckModelByOrder(teamCode, isVail);
            foreach (var rs in list)
            {
                rs.ResourcesTypeValue = xml.GetDictionary("ResourcesType", rs.ResourcesType.ToString());
                rs.CurrencyValue = xml.GetDictionary("Currency", rs.Currency.ToString());
            }
            return list;
        }


        /// <summary>
        /// 获取信息
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xml"></param>
        /// <returns></returns>
        public List<VtResourceCheckModel> GetTeamResourceList(string teamCode, XMLTools xml, int? isVail = 1)
        {
            // Passes the constant 2 as the second argument, as does every
            // GetResourceCheckModelByTeam call in this class. The string-path overload further
            // down fixes isVail at 1 and builds its own XMLTools.
            VTResourceCheckService resourceService = new VTResourceCheckService();
            List<VtResourceCheckModel> list = resourceService.GetResourceCheckModelByTeam(teamCode, 2, isVail);
            foreach (var rs in list)
            {
                rs.ResourcesTypeValue = xml.GetDictionary("ResourcesType", rs.ResourcesType.ToString());
                rs.CurrencyValue = xml.GetDictionary("Currency", rs.Currency.ToString());
            }
            return list;
        }

        /// <summary>
        /// Looks up the checks for one resource within a team with OrdersType fixed at 1, building
        /// its own XMLTools from the path, then resolves type and currency names for each row.
        /// </summary>
        public List<VtResourceCheckModel> GetTeamResourceFixList(string teamCode, string resourceCode, String xmlPath)
        {
            XMLTools xml = new XMLTools(xmlPath);
            VTResourceCheckService resourceService = new VTResourceCheckService();
            List<VtResourceCheckModel> list = resourceService.GetResourceModelByTeamfix(new VtResourceCheckModel
            {
                OrdersType = 1,
                TeamNum = teamCode,
                ResourcesCode = resourceCode
            });
            foreach (var rs in list)
            {
                rs.ResourcesTypeValue = xml.GetDictionary("ResourcesType", rs.ResourcesType.ToString());
                rs.CurrencyValue = xml.GetDictionary("Currency", rs.Currency.ToString());
            }
            return list;
        }
        /// <summary>
        ///  更新供应商
        /// </summary>
        /// <param name="model"></param>
        /// <param name="xmlPath"></param>
        public void UpdateResourceCheck(VtResourceCheckModel model, string xmlPath)
        {
            // Reads the stored check before saving, so the log can show old and new adult and
            // child adjust prices. The record must exist, since its ResourcesType is read right
            // away.
            VTResourceCheckService resourceService = new VTResourceCheckService();
            VtResourceCheckModel oldmodel = resourceService.GetResourceCheck(model.ResourceCheckCode);
            XMLTools xml = new XMLTools(xmlPath);
            oldmodel.ResourcesTypeValue = xml.GetDictionary("ResourcesType", oldmodel.ResourcesType.ToString());
            // A type code with no dictionary entry gives an empty label rather than stopping the
            // update.
            string type = oldmodel.ResourcesTypeValue == null ? "" : oldmodel.ResourcesTypeValue.Value;
            AddTeamOperateRecord(new TeamOperateRecordModel
            {
                TeamNum = model.TeamNum,
                OpState = (int)OpLogType.UPDATERESOURCE,
                OperatorContent =
                    "费用类型：" + type + "。改前成人底价:" + oldmodel.AdultAdjustPrice + "、改前儿童底价:" +
                    oldmodel.ChildAdjustPrice + "。改后成人底价:" + model.AdultAdjustPrice + "、改后儿童底价:" +
                    model.ChildAdjustPrice
            });
            // The update runs last, after the log is written. If logging throws, the prices are
            // not changed.
            resourceService.UpdateVtResourceCheck(model);
        }

        /// <summary>
        /// 批量更新供应商结算单
        /// </summary>
        /// <param name="model"></param>
        /// <param name="xmlPath"></param>
        public void UpdateResourceCheckBatch(VtResourceCheckModel model, string xmlPath)
        {
            // No stored check is read here, so the log shows only the new prices. The type comes
            // from the resource record found by ResourcesCode.
            VTResourceCheckService resourceService = new VTResourceCheckService();
            ResourceService rsService = new ResourceService();
            HotResourcesModel rsmodel = rsService.GetResourcesModelByResourceCode(model.ResourcesCode);
            XMLTools xml = new XMLTools(xmlPath);

            // The resolved type is written onto the incoming model before that same model is
            // passed to the batch update.
            model.ResourcesTypeValue = xml.GetDictionary("ResourcesType", rsmodel.ResourcesType.ToString());
            string type = model.ResourcesTypeValue == null ? "" : model.ResourcesTypeValue.Value;
            AddTeamOperateRecord(new TeamOperateRecordModel
            {
                TeamNum = model.TeamNum,
                OpState = (int)OpLogType.UPDATERESOURCEBATCH,
                OperatorContent =
                     "费用类型：" + type + "。改后成人底价:" + model.AdultAdjustPrice + "、改后儿童底价:" +
                    model.ChildAdjustPrice
            });
            resourceService.UpdateVtResourceCheckBatch(model);
        }

        /// <summary>
        /// 订单勾调和选择
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public List<VtResourceCheckModel> GetResourceFixList(string teamCode, string xmlPath)
        {
            // Same as GetResourceCheckList with isVail fixed at 1, but it builds its own XMLTools
            // from the path.
            XMLTools xml = new XMLTools(xmlPath);
            VTResourceCheckService resourceService = new VTResourceCheckService();
            List<VtResourceCheckModel> list = resourceService.GetResourceCheckModelByOrder(teamCode, 1);
            foreach (var rs in list)
            {
                rs.ResourcesTypeValue = xml.GetDictionary("ResourcesType", rs.ResourcesType.ToString());
                rs.CurrencyValue = xml.GetDictionary("Currency", rs.Currency.ToString());
            }
            return list;
        }
        /// <summary>
        /// 取订单下成本信息
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public List<VtResourceCheckModel> GetTeamResourceList(string teamCode, string xmlPath)
        {
            // Path-based overload of GetTeamResourceList with isVail fixed at 1.
            XMLTools xml = new XMLTools(xmlPath);
            VTResourceCheckService resourceService = new VTResourceCheckService();
            List<VtResourceCheckModel> list = resourceService.GetResourceCheckModelByTeam(teamCode, 2, 1);
            foreach (var rs in list)
            {
                rs.ResourcesTypeValue = xml.GetDictionary("ResourcesType", rs.ResourcesType.ToString());
                rs.CurrencyValue = xml.GetDictionary("Currency", rs.Currency.ToString());
            }
            return list;
        }
        /// <summary>
        /// 地接签证批准
        /// </summary>
        /// <param name="orderCode"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public List<VtResourceCheckModel> GetOrderResourceList(string orderCode, string xmlPath)
        {
            // Uses the three-argument GetResourceCheckModelByOrder overload, keyed by an order
            // code with 2 and 1 passed.
            XMLTools xml = new XMLTools(xmlPath);
            VTResourceCheckService resourceService = new VTResourceCheckService();
            List<VtResourceCheckModel> list = resourceService.GetResourceCheckModelByOrder(orderCode, 2, 1);
            foreach (var rs in list)
            {
                rs.ResourcesTypeValue = xml.GetDictionary("ResourcesType", rs.ResourcesType.ToString());
                rs.CurrencyValue = xml.GetDictionary("Currency", rs.Currency.ToString());
            }
            return list;
        }

        /// <summary>
        /// 新增供应商结算
        /// </summary>
        /// <param name="resurceCheckModels"></param>
        /// <param name="xmlPath"></param>
        public void AddTeamResource(VtResourceCheckModel resurceCheckModels, string xmlPath)
        {
            // Inserts a new supplier cost line for a team, then logs it.
            XMLTools xml = new XMLTools(xmlPath);
            VTResourceCheckService resourceService = new VTResourceCheckService();
            CrmSupplierService crmSupplierService = new CrmSupplierService();

            // The order type is forced to TEAM, whatever the caller set.
            resurceCheckModels.OrdersType = (int)EnumOrdersType.TEAM;
            // SupplierName is filled from the supplier record only when a supplier code is given.
            // Otherwise the caller's value is kept.
            if (!resurceCheckModels.SupplierCode.IsNullOrEmpty())
                resurceCheckModels.SupplierName = crmSupplierService.GetModelByCode(resurceCheckModels.SupplierCode).SupplierName;
            resurceCheckModels.Remark = resurceCheckModels.Remark;
            string aa = resourceService.AddTeamResource(resurceCheckModels);
            SysDictionary dictionary = xml.GetDictionary("ResourcesType", resurceCheckModels.ResourcesType.ToString());
            var type = dictionary == null ? "" : dictionary.Value;
            // Logged after the insert. TotalPayable is formatted by {0:f} with two decimals, e.g.
            // 1234.5 becomes '1234.50'.
            AddTeamOperateRecord(new TeamOperateRecordModel
            {
                TeamNum = resurceCheckModels.TeamNum,
                OpState = (int)OpLogType.ADDRESOURCE,
                OperatorContent = "资源类型:" + type + "、资源名称：" + resurceCheckModels.ResourcesName + "、总应付：" + string.Format("{0:f}", resurceCheckModels.TotalPayable)
            });
        }
        /// <summary>
        /// 删除供应商结算
        /// </summary>
        /// <param name="code"></param>
        /// <param name="xmlPath"></param>
        public void DeleteTeamResource(string code, string xmlPath)
        {
            // The record is read before it is deleted, so the log can still quote its name and
            // payable.
            VTResourceCheckService resourceService = new VTResourceCheckService();
            var model = resourceService.GetResourceCheck(code);
            XMLTools xml = new XMLTools(xmlPath);
            SysDictionary dictionary = xml.GetDictionary("ResourcesType", model.ResourcesType.ToString());
            var type = dictionary == null ? "" : dictionary.Value;
            AddTeamOperateRecord(new TeamOperateRecordModel
            {
                TeamNum = model.TeamNum,
                OpState = (int)OpLogType.DELETERESOURCE,
                OperatorContent = "资源类型:" + type + "、资源名称：" + model.ResourcesName + "、总应付：" + string.Format("{0:f}", model.TotalPayable)
            });
            // Delete comes last. If reading or logging throws, nothing is removed.
            resourceService.DeleteTeamResource(code);
        }

        /// <summary>
        /// 是否重新余额
        /// </summary>
        /// <param name="code"></param>
        public bool ExitResourceBalance(string code)
        {

            // Passes the code straight to VTResourceBalanceService.ExitResource and returns its
            // answer unchanged.
            VTResourceBalanceService resourceService = new VTResourceBalanceService();

            return resourceService.ExitResource(code);
        }
        #endregion 供应商新增 、或者修改

        /// <summary>
        /// 获取常用资源信息
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public IList<SysDictionary> GetResourcesList(int type)
        {
            // Returns the service's list as is, with no dictionary lookups.
            ResourceService service = new ResourceService();
            return service.GetResourcesList(type);
        }
        /// <summary>
        /// 根据resourceCode获取资源信息
        /// </summary>
        /// <returns></returns>
        public HotResourcesModel GetHotResourcesByCode(string code)
        {
            // The code is wrapped in a HotResourcesModel because the service lookup takes a model
            // as its filter.
            ResourceService service = new ResourceService();
            return service.GetHotResourcesByCode(new HotResourcesModel { ResourcesCode = code });
        }


        #region 单团核算
        /// <summary>
        /// 根据团号获取其他项目
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public List<TeamGroupDetailModel> GetTeamGroupDetailList(string teamCode, String xmlPath)
        {
            // Same extra-item list that GetTeamCheck totals, here only decorated with
            // 'TeamOrderType' names.
            XMLTools xml = new XMLTools(xmlPath);
            TeamGroupDetailService teamserivce = new TeamGroupDetailService();
            List<TeamGroupDetailModel> list = teamserivce.GetResourceCheckModel(teamCode);
            foreach (var rs in list)
            {
                rs.OrdersTypeValue = xml.GetDictionary("TeamOrderType", rs.OrdersType.ToString());
            }
            return list;
        }

        /// <summary>
        /// 新增单团核算核算其他项目
        /// </summary>
        /// <param name="detailModel"></param>
        /// <param name="xmlPath"></param>
        public void AddTeamGroupDetail(TeamGroupDetailModel detailModel, string xmlPath)
        {
            XMLTools xml = new XMLTools(xmlPath);
            TeamGroupDetailService teamserivce = new TeamGroupDetailService();
            // Inserts first, then logs, so a failed insert writes no record.
            teamserivce.AddTeamGroupDetail(detailModel);
            SysDictionary dictionary = xml.GetDictionary("TeamOrderType", detailModel.OrdersType.ToString());
            // If the order type has no dictionary entry, the log keeps the order number but drops
            // both the type name and the receivable. The ternary covers both parts.
            AddTeamOperateRecord(new TeamOperateRecordModel
            {
                TeamNum = detailModel.TeamNum,
                OpState = (int)OpLogType.ADDTEAMGATHERING,
                OperatorContent = "订单号:" + detailModel.OrdersCode + "订单类型：" + (dictionary != null ? dictionary.Value + ",应收：" + string.Format("{0:f}", detailModel.TotalAccounts) : "")
            });
        }

        /// <summary>
        /// 删除单团核算核算其他项目
        /// </summary>
        /// <param name="code"></param>
        /// <param name="xmlPath"></param>
        public void DeleteTeamGroupDetail(string code, string xmlPath)
        {
            TeamGroupDetailService teamserivce = new TeamGroupDetailService();
            XMLTools xml = new XMLTools(xmlPath);
            // Loads the item before deleting it, so the log can describe it. The same ternary rule
            // as AddTeamGroupDetail applies to the text.
            TeamGroupDetailModel model = teamserivce.GetTeamGroupDetailModel(code);
            SysDictionary dictionary = xml.GetDictionary("TeamOrderType", model.OrdersType.ToString());
            AddTeamOperateRecord(new TeamOperateRecordModel
            {
                TeamNum = model.TeamNum,
                OpState = (int)OpLogType.REMOVETEAMGATHERING,
                OperatorContent = "订单号:" + model.OrdersCode + "订单类型：" + (dictionary != null ? dictionary.Value + ",应收：" + string.Format("{0:f}", model.TotalAccounts) : "")
            });
            teamserivce.DeleteTeamGroupDetail(code);

        }

        /// <summary>
        /// 单团核算
        /// </summary>
        /// <param name="teamCode"></param>
        /// <returns></returns>
        public TeamCheckModel ExitTeamCheck(string teamCode)
        {
            TeamCheckService service = new TeamCheckService();
            UsersService userservice = new UsersService();
            TeamCheckModel entiy = service.GetTeamCheck(new TeamCheckModel { TeamNum = teamCode });
            // A null result means the team has no accounting record yet.
            if (entiy == null) return null;
            string teamCheckName = userservice.GetNameById(entiy.CreatedBy);
            // When the creator lookup returns null, the name becomes an empty string.
            entiy.CreatedByName = teamCheckName == null ? "" : teamCheckName;
            return entiy;
        }

        /// <summary>
        /// 获取核算驳回原因
        /// </summary>
        /// <param name="checkCode"></param>
        /// <param name="xmlPath"></param>
        public List<TeamCheckRemarksModel> GetTeamCheckRemarks(string checkCode, string xmlPath)
        {
            TeamCheckRemarkService service = new TeamCheckRemarkService();
            XMLTools xml = new XMLTools(xmlPath);
            List<TeamCheckRemarksModel> list = service.GetTeamCheckRemarks(checkCode);
            foreach (TeamCheckRemarksModel model in list)
            {
                // Each remark's BackReasons code is resolved to its 'BackReasons' dictionary entry
                // for display.
                model.BackReasonsValue = xml.GetDictionary("BackReasons", model.BackReasons.ToString());
            }
            return list;

        }

        /// <summary>
        /// 新增单团核算
        /// </summary>
        /// <param name="qmodel"></param>
        public void AddTeamCheck(TeamCheckQModel qmodel)
        {
            // Reads the fields that GetTeamCheck and GetTeamCheckByFinance fill. Profit is
            // receivable minus payable, so it leaves out the subMargin adjustment that TeamGross
            // carries. With 900 receivable, 600 payable and subMargin -100, Profit is 300 while
            // TeamGross is 400.
            TeamCheckService service = new TeamCheckService();
            TeamCheckModel model = new TeamCheckModel();
            model.TeamNum = qmodel.TeamGroupModel.TramNum;
            model.Income = qmodel.TeamTotalAccounts;
            model.Cost = qmodel.TeamTotalPayable;
            model.Profit = qmodel.TeamTotalAccounts - qmodel.TeamTotalPayable;
            model.ProductCode = qmodel.TeamGroupModel.ProductCode;
            // PeopleNum and Man add the leaders to the order head counts. For example, 10
            // travellers including 8 adults, plus 2 leaders, give PeopleNum 12 and Man 10.
            model.PeopleNum = qmodel.total_num + qmodel.leader_num;
            model.OldMan = qmodel.old_num;
            // The two rate fields take the ratios as already computed, and those ratios are based
            // on head counts without leaders.
            model.MeanHairratethe = qmodel.PeopleRateGross;
            model.Man = qmodel.user_num + qmodel.leader_num;
            model.LeaveDate = qmodel.TeamGroupModel.LeaveDate;
            model.Hairratethe = qmodel.TotalRateGross;
            service.AddTeamCheck(model);
        }

        /// <summary>
        /// 更新单团核算
        /// </summary>
        /// <param name="qmodel"></param>
        public void UpdateTeamCheck(TeamCheckQModel qmodel)
        {
            // Builds the same record as AddTeamCheck, built fresh from qmodel, plus CheckCode.
            // This means qmodel.TeamCheckModel must be set.
            TeamCheckService service = new TeamCheckService();
            TeamCheckModel model = new TeamCheckModel();
            model.TeamNum = qmodel.TeamGroupModel.TramNum;
            model.Income = qmodel.TeamTotalAccounts;
            model.Cost = qmodel.TeamTotalPayable;
            model.Profit = qmodel.TeamTotalAccounts - qmodel.TeamTotalPayable;
            model.ProductCode = qmodel.TeamGroupModel.ProductCode;
            model.PeopleNum = qmodel.total_num + qmodel.leader_num;
            model.OldMan = qmodel.old_num;
            model.MeanHairratethe = qmodel.PeopleRateGross;
            model.Man = qmodel.user_num + qmodel.leader_num;
            model.LeaveDate = qmodel.TeamGroupModel.LeaveDate;
            model.Hairratethe = qmodel.TotalRateGross;
            // CheckCode identifies which stored accounting record the service updates.
            model.CheckCode = qmodel.TeamCheckModel.CheckCode;
            service.UpdateTeamCheck(model);
        }

        /// <summary>
        /// 更新核算状态
        /// </summary>
        /// <param name="model"></param>
        public void UpdateTeamGrouState(TeamGroupModel model, string xmlPath, string remark, string teamCheckCode, int? backReasons)
        {

            TeamGroupService teamGroupService = new TeamGroupService();
            TeamCheckService teamCheckService = new TeamCheckService();
            // The team state is saved before the switch, so it changes even when ApprovalStatus
            // matches none of the cases.
            teamGroupService.UpdateTeamGrouState(model);
            string teamOperateRecord = "";
            // Defaults used when no case matches: an empty log text with type TQTHED. The record
            // is still written.
            int OperateState = (int)OpLogType.TQTHED;
            switch (model.ApprovalStatus)
            {
                // Only SUBMIT also updates the accounting record identified by teamCheckCode.
                case (int)TeamSettleState.SUBMIT:
                    teamOperateRecord = "单团核算已提交。";

                    OperateState = (int)OpLogType.TQTHED;
                    teamCheckService.UpdateTeamCheckByCheckCode(new TeamCheckModel { CheckCode = teamCheckCode });
                    break;
                // UNSUBMIT sets only the log text and type. Nothing else is written in this case.
                case (int)TeamSettleState.UNSUBMIT:
                    teamOperateRecord = "单团核算审核通过。";

                    OperateState = (int)OpLogType.TQTHPA;
                    break;
                // REJECT stores the remark, teamCheckCode and backReasons as a remark row, which
                // GetTeamCheckRemarks later reads back with BackReasons names resolved.
                case (int)TeamSettleState.REJECT:
                    teamOperateRecord = "单团核算审核不通过。";

                    OperateState = (int)OpLogType.TQTHZX;
                    AddTeamRemark(new TeamCheckRemarksModel
                    {
                        Remark = remark,
                        TeamCheckCode = teamCheckCode,
                        BackReasons = backReasons
                    });
                    break;
            }

            // Logged against the team's TramNum after the state and any remark have been saved.
            AddTeamOperateRecord(new TeamOperateRecordModel
            {
                TeamNum = model.TramNum,
                OpState = OperateState,
                OperatorContent = teamOperateRecord
            });
        }

        /// <summary>
        /// 单团核算提交备注
        /// </summary>
        /// <param name="model"></param>
        public void AddTeamRemark(TeamCheckRemarksModel model)
        {
            // Writes one remark row. UpdateTeamGrouState calls this on rejection.
            TeamCheckRemarkService teamCheckRemarkService = new TeamCheckRemarkService();
            teamCheckRemarkService.AddTeamCheckRemark(model);
        }
        #endregion

        /// <summary>
        /// 新增请款
        /// </summary>
        /// <param name="model"></param>
        /// <param name="xmlPath"></param>
        public void AddResourceBalance(VtResourceBalanceModel model, string xmlPath, int? IsFix)
        {
            // Creates a payment request for supplier costs, links each covered resource check to
            // it through a detail row, and flags those checks.
            XMLTools xml = new XMLTools(xmlPath);
            VTResourceBalanceService resoureBalanService = new VTResourceBalanceService();

            #region 判断是否全额请款

            // FinancingType is FALSE when TotalPrice exceeds TotalPocket + DrawMoney +
            // PayTotalPrice, otherwise TRUE. For example, price 1000 with pocket 200, draw 300 and
            // paid 400 sums to 900, giving FALSE. A draw of 400 sums to 1000, giving TRUE.
            if (model.TotalPrice > model.TotalPocket + model.DrawMoney + model.PayTotalPrice)
                model.FinancingType = (int)EnumIsFinancing.FALSE;
            else
                model.FinancingType = (int)EnumIsFinancing.TRUE;

            #endregion

            #region 插入余额
            // The draw code comes from the DRAW_RESOURCE sequence before the insert. Every detail
            // row below references it, so it must be set first.
            model.ResourceDrawCode = DBTools.GetSeqNo(EnumSequence.DRAW_RESOURCE);
            // New requests always start in the UNSUBMIT draw state.
            model.DrawState = (int)EnumResourceDrawState.UNSUBMIT;
            resoureBalanService.Insert(model);

            #endregion

            #region 更其它表
            VTResourceCheckService resourceCheckService = new VTResourceCheckService();
            VTResourceBalanceDetailService resourcerBalanDeservice = new VTResourceBalanceDetailService();
            // When isTicket is 1, the covered checks are looked up in the database. Otherwise
            // ResourceCheckCode is parsed as a '|'-separated list of check codes.
            if (model.isTicket == 1)   //机票的请款
            {
                int? type = 0;
                List<VtResourceCheckModel> checklist = new List<VtResourceCheckModel>();
                // IsFix of 1 reads the checks by the model's ResourceCheckCode. Any other value,
                // including null, reads them by team number and resource code.
                if (IsFix == 1)
                {
                    checklist = resourceCheckService.GetResourceCheckList(model.ResourceCheckCode);
                }
                else
                {
                    checklist = resourceCheckService.GetResourceModelByTeamfix(new VtResourceCheckModel
                    {
                        TeamNum = model.TeamNum,
                        ResourcesCode = model.ResourceCode
                    });
                }

                foreach (VtResourceCheckModel item in checklist)
                {
                    // Null entries are skipped, so they get no detail row and no flag.
                    if (item != null)
                    {
                        var detailmodel = new VtResourceBalanceDetailModel();
                        detailmodel.OrdersCode = model.TeamNum;
                        detailmodel.ResourceCheckCode = item.ResourceCheckCode;
                        detailmodel.ResourceDrawCode = model.ResourceDrawCode;
                        resourcerBalanDeservice.Insert(detailmodel);
                        // Each linked check is marked IsGetMoney = TTRU in the same pass that
                        // creates its detail row.
                        resourceCheckService.UpdateVtResourceCheckBlau(new VtResourceCheckModel
                        {
                            ResourceCheckCode = item.ResourceCheckCode,
                            IsGetMoney = (int)EnglishIsFlag.TTRU
                        });
                        // type ends as the ResourcesType of the last non-null check. With no
                        // checks it stays 0, and 0 is what gets looked up.
                        type = item.ResourcesType;
                    }
                }
                // If the type has no dictionary entry, the logged text is empty.
                SysDictionary dictionary = xml.GetDictionary("ResourcesType", type.ToString());
                AddTeamOperateRecord(new TeamOperateRecordModel
                {
                    TeamNum = model.TeamNum,
                    OpState = (int)OpLogType.PURCHASE,
                    OperatorContent = dictionary != null ? dictionary.Value + "请款金额：" + model.DrawMoney + "(供应商名称：" + model.SupplierName + ")" : ""
                });

            }
            else
            {

                // For example, 'A|B||' splits into A, B and two empty strings. The empty ones are
                // skipped, so leading, trailing or doubled separators add no rows.
                string[] resourcecodes = model.ResourceCheckCode.Split('|');
                foreach (string item in resourcecodes)
                {
                    if (item != "")
                    {
                        VtResourceBalanceDetailModel detailmodel = new VtResourceBalanceDetailModel();
                        detailmodel.OrdersCode = model.TeamNum;
                        detailmodel.ResourceCheckCode = item;
                        detailmodel.ResourceDrawCode = model.ResourceDrawCode;
                        resourcerBalanDeservice.Insert(detailmodel);
                        resourceCheckService.UpdateVtResourceCheckBlau(new VtResourceCheckModel
                        {
                            ResourceCheckCode = item,
                            IsGetMoney = (int)EnglishIsFlag.TTRU
                        });
                    }
                }
                // This branch logs a fixed text with the draw amount and supplier name, with no
                // dictionary lookup.
                AddTeamOperateRecord(new TeamOperateRecordModel
                {
                    TeamNum = model.TeamNum,
                    OpState = (int)OpLogType.PURCHASETICKET,
                    OperatorContent = "机票请款金额:" + model.DrawMoney + "(供应商名称：" + model.SupplierName + ")"
                });
            }

            #endregion
        }

        /// <summary>
        /// 获取请款记录
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xmlPath"></param>
        /// <param name="resourceCode"></param>
        /// <param name="resourceCheckCode"></param>
        /// <returns></returns>
        public IList<VtResourceBalanceModel> SerachResourceBalance(string teamCode, String xmlPath, String resourceCode, string resourceCheckCode)
        {
            // Passes team, resource and check codes as the filter, together with the path, to
            // GetListByModel.
            VTResourceBalanceService resourceBalanceService = new VTResourceBalanceService();

            IList<VtResourceBalanceModel> list = resourceBalanceService.GetListByModel(new VtResourceBalanceModel { TeamNum = teamCode, ResourceCode = resourceCode, ResourceCheckCode = resourceCheckCode }, xmlPath);
            return list;
        }

        /// <summary>
        /// 获取请款记录
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xmlPath"></param>
        /// <param name="resourceCode"></param>
        /// <param name="resourceCheckCode"></param>
        /// <returns></returns>
        public IList<VtResourceBalanceModel> SerachResourceBalanceSupply(string teamCode, String xmlPath, String resourceCode, string resourceCheckCode)
        {
            // Same body as SerachResourceBalance: the filters and the xml path go straight to
            // GetListByModel.
            VTResourceBalanceService resourceBalanceService = new VTResourceBalanceService();

            IList<VtResourceBalanceModel> list = resourceBalanceService.GetListByModel(new VtResourceBalanceModel { TeamNum = teamCode, ResourceCode = resourceCode, ResourceCheckCode = resourceCheckCode }, xmlPath);
            return list;
        }

        /// <summary>
        /// 详情总应付已付及处理中
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public VtResourceCheckModel GetPapTotalPrice(IList<VtResourceBalanceModel> list)
        {
            // PayTotalPrice starts at decimal 0, so an empty list returns 0.
            VtResourceCheckModel model = new VtResourceCheckModel
            {
                PayTotalPrice = new decimal(0)
            };
            // Sums DrawMoney over every request whose DrawState is not SUBMIT. For states SUBMIT
            // 100, other 200 and other 50, the result is 250.
            foreach (VtResourceBalanceModel balance in list)
            {
                if (balance.DrawState != (int)EnumBalanceState.SUBMIT)
                {
                    model.PayTotalPrice = model.PayTotalPrice + balance.DrawMoney;
                }

            }
            return model;
        }

        /// <summary>
        /// 根据订单获取资源信息 机票
        /// </summary>
        /// <param name="teamNum"></param>
        /// <param name="xmlPath"></param>
        /// <param name="resourceCode"></param>
        /// <returns></returns>
        public List<VtResourceCheckModel> GetResourceCheckTicketModelByOrder(string teamNum, string xmlPath, string resourceCode)
        {
            // Ticket checks are filtered by team and resource code, then get type and currency
            // names.
            VTResourceCheckService resourceService = new VTResourceCheckService();
            List<VtResourceCheckModel> modellist = resourceService.GetResourceCheckTicketModelByOrder(new VtResourceCheckModel { TeamNum = teamNum, ResourcesCode = resourceCode });
            XMLTools xml = new XMLTools(xmlPath);
            foreach (var rs in modellist)
            {
                rs.ResourcesTypeValue = xml.GetDictionary("ResourcesType", rs.ResourcesType.ToString());
                rs.CurrencyValue = xml.GetDictionary("Currency", rs.Currency.ToString());
            }
            return modellist;
        }

        /// <summary>
        /// 地接勾调和 签证资源
        /// </summary>
        /// <param name="teamNum"></param>
        /// <returns></returns>
        public List<VtResourceCheckModel> GetOrderVisaByTeamNum(string teamNum)
        {
            // Passes 0 as the second argument. Unlike the other list getters, no type or currency
            // names are resolved.
            VTResourceCheckService resourceService = new VTResourceCheckService();
            List<VtResourceCheckModel> modellist = resourceService.GetOrderVisaByTeamNum(teamNum, 0);

            return modellist;
        }


        /// <summary>
        /// 查询请款单详情
        /// </summary>
        /// <param name="model"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public IList<VtResourceBalanceModel> SerachBalanceVisa(VtResourceBalanceModel model, string xmlPath)
        {
            // The caller's model is the whole filter, passed unchanged with the path.
            VTResourceBalanceService resourceBalanceService = new VTResourceBalanceService();

            IList<VtResourceBalanceModel> list = resourceBalanceService.GetListByModel(model, xmlPath);
            return list;
        }
        /// <summary>
        /// 获取单团核算列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public PagedList<TeamCheckModel> GetTeamCheckList(TeamGroupModel model, int pageIndex, int pageSize, string xmlPath)
        {
            // Fetches one page of accounting records using pageIndex and pageSize as given.
            XMLTools xml = new XMLTools(xmlPath);
            TeamCheckService resourceService = new TeamCheckService();
            PagedList<TeamCheckModel> list = resourceService.GetTeamCheckList(model, pageIndex, pageSize);

            foreach (var rs in list)
            {
                // Each row on the page gets department, line class and approval status display
                // entries from the XML dictionaries.
                rs.DepartmentValue = xml.GetDictionary("LineDepartment", rs.Department);
                rs.LineClassValue = xml.GetDictionary("LineClass", rs.LineClass.ToString());
                rs.ApprovalStatusValue = xml.GetDictionary("ApprovalStatus", rs.ApprovalStatus.ToString());
            }
            return list;
        }


        /// <summary>
        /// Shared logging step used by most writes in this class. It creates a new
        /// TeamOperateRecordService on every call.
        /// </summary>
        public void AddTeamOperateRecord(TeamOperateRecordModel model)
        {
            TeamOperateRecordService service = new TeamOperateRecordService();
            service.Add(model);
        }

        /// <summary>
        /// 获取核算显示页面
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public TeamCheckQModel GetTeamCheckByFinance(string teamCode, string xmlPath)
        {
            // Finance-side version of GetTeamCheck. Deductions are grouped by order source or
            // distributor instead of per order, and the extra team items and ResourceListCan are
            // not loaded.
            TeamCheckQModel model = new TeamCheckQModel();
            VTOrdersService odservice = new VTOrdersService();
            TeamLeaderService teamLeaderService = new TeamLeaderService();
            VTResourceCheckService resourceService = new VTResourceCheckService();
            VTOrdersDetailService orderdetailService = new VTOrdersDetailService();
            UsersService userService = new UsersService();
            XMLTools xml = new XMLTools(xmlPath);
            // Same accumulators as in GetTeamCheck. teamTotalAccounts and teamTotalPaid are never
            // added to here, so they stay 0.
            int userNum = 0;
            int childrenNum = 0;
            int oldNum = 0;
            int total_num = 0;
            decimal totalAccounts = 0;
            decimal? TotalPaid = 0;
            decimal teamtotalpayable = 0;
            decimal teamtotalpocket = 0;
            decimal teamTotalAccounts = 0;
            decimal teamTotalPaid = 0;
            decimal subMargin = 0;
            // Same team header as GetTeamCheck, plus the name of the user in PrintBy.
            model.TeamGroupModel = GetTeamGroupModel(teamCode, xml);
            model.TeamGroupModel.PrintName = userService.GetNameById(model.TeamGroupModel.PrintBy);
            model.TeamLeaderList = teamLeaderService.GetTeamLeader(new TeamLeaderModel { TeamNum = teamCode });
            model.leader_num = model.TeamLeaderList.Count;

            // OrdersList from the finance query drives deductions and money totals.
            // OrdersModelList further down supplies only head counts.
            model.OrdersList = odservice.GetOrdersListByTeamFinance(model.TeamGroupModel.TramNum);
            // Team-wide detail lines are labelled for display. This loop also computes subMargin
            // but does not change totalAccounts.
            model.VtOrdersDetailList = orderdetailService.GetTeamOrderDetailByGroup(teamCode);

            foreach (VtOrdersDetailModel odDetail in model.VtOrdersDetailList)
            {
                //取订单项目名称
                SubOrdersDetailModel subordersmodel = orderdetailService.GetOrdersyinxiao(odDetail.OrderDetailType);
                if (subordersmodel != null)
                {
                    if (subordersmodel.SubOrdersTypeName == "毛利让利")
                    {
                        subMargin -= odDetail.TotalAccounts;
                    }
                    odDetail.DepartmentName = subordersmodel.DepartmentName;
                    odDetail.OrderDetailName = subordersmodel.SubOrdersName;
                    odDetail.SubOrdersTypeName = subordersmodel.SubOrdersTypeName;
                }
            }

            // The invoice and deduction totals are reset to 0 before the order loop adds to them.
            model.TotalInvoiceMoney = 0;
            model.TotalMarketingMoney = 0;
            model.TotalMinsMoney = 0;
            model.Total = 0;
            model.TotalInvoice = 0;
            foreach (VtOrdersModel odItem in model.OrdersList)
            {
                // AddInvoiceMoney is the invoice amount still above what was paid, floored at 0,
                // with null treated as 0. Invoice 1000 and paid 600 give 400; invoice 500 and paid
                // 600 give 0; invoice 0 gives 0.
                odItem.AddInvoiceMoney = odItem.InvoiceMoney == 0 ? 0 : (odItem.InvoiceMoney ?? 0) - (odItem.TotalPaid ?? 0) < 0 ? 0 : (odItem.InvoiceMoney ?? 0) - (odItem.TotalPaid ?? 0);
                model.TotalInvoiceMoney += odItem.AddInvoiceMoney == null ? 0 : odItem.AddInvoiceMoney;
                odItem.OrderSourceName = xml.GetDictionary("OrderSource", odItem.OrderSource.ToString());
                totalAccounts += odItem.TotalAccounts;
                TotalPaid += odItem.TotalPaid;
                // Direct and branch rows get a fixed member label. Their deductions are gathered
                // from every order of that source in the team, as returned by
                // GetOrdersModelListByFia.
                if (odItem.OrderSource == (int)OrderSourceState.DIRECT || odItem.OrderSource == (int)OrderSourceState.BRANCH)
                {
                    if (odItem.OrderSource == (int)OrderSourceState.DIRECT) odItem.MemberName = "直客";
                    if (odItem.OrderSource == (int)OrderSourceState.BRANCH) odItem.MemberName = "网站";
                    IList<VtOrdersModel> odList = odservice.GetOrdersModelListByFia(model.TeamGroupModel.TramNum, odItem.OrderSource);
                    foreach (VtOrdersModel odItem1 in odList)
                    {
                        foreach (VtOrdersDetailModel odDetail in odItem1.VtOrdersDetailList)
                        {
                            //取订单项目名称
                            SubOrdersDetailModel subordersmodel = orderdetailService.GetOrdersyinxiao(odDetail.OrderDetailType);
                            if (subordersmodel != null)
                            {
                                // Deduction names and amounts go onto the summary row odItem, not
                                // onto the source order being scanned.
                                odItem.MinusOrderDetailName += subordersmodel.SubOrdersName + "+";
                                odItem.MinusMoney = (odItem.MinusMoney ?? 0) + odDetail.TotalAccounts;
                                totalAccounts -= Convert.ToDecimal(odDetail.TotalAccounts);
                                odItem.TotalAccounts = odItem.TotalAccounts - Convert.ToDecimal(odDetail.TotalAccounts);
                            }
                        }
                        if (!odItem.MinusOrderDetailName.IsNullOrEmpty())
                        {
                            if (odItem.MinusOrderDetailName.Substring(odItem.MinusOrderDetailName.Length - 1, 1) == "+")
                            {
                                odItem.MinusOrderDetailName = odItem.MinusOrderDetailName.Remove(odItem.MinusOrderDetailName.Length - 1);
                            }
                        }
                    }

                    // TotalMinsMoney is built as a negative sum. For example, deductions of 100
                    // and 50 on two rows give -150.
                    model.TotalMinsMoney = model.TotalMinsMoney - (odItem.MinusMoney ?? 0);
                }
                // Other sources are matched by DistributorCode through
                // GetOrdersModelListByFiabyDis.
                if (odItem.OrderSource != (int)OrderSourceState.DIRECT && odItem.OrderSource != (int)OrderSourceState.BRANCH)
                {
                    IList<VtOrdersModel> odList = odservice.GetOrdersModelListByFiabyDis(model.TeamGroupModel.TramNum, odItem.DistributorCode);
                    foreach (VtOrdersModel odItem1 in odList)
                    {
                        // Each matching order's details are loaded into odItem.VtOrdersDetailList,
                        // replacing that list before it is scanned.
                        odItem.VtOrdersDetailList = orderdetailService.GetVtOrdersDetailList(odItem1.OrdersCode);
                        foreach (VtOrdersDetailModel odDetail in odItem.VtOrdersDetailList)
                        {
                            //取订单项目名称
                            SubOrdersDetailModel subordersmodel = orderdetailService.GetOrdersyinxiao(odDetail.OrderDetailType);
                            if (subordersmodel != null)
                            {
                                odItem.MinusOrderDetailName += subordersmodel.SubOrdersName + "+";
                                odItem.MinusMoney = (odItem.MinusMoney ?? 0) + odDetail.TotalAccounts;
                                totalAccounts -= Convert.ToDecimal(odDetail.TotalAccounts);
                                odItem.TotalAccounts = odItem.TotalAccounts - Convert.ToDecimal(odDetail.TotalAccounts);
                            }
                        }
                        if (!odItem.MinusOrderDetailName.IsNullOrEmpty())
                        {
                            if (odItem.MinusOrderDetailName.Substring(odItem.MinusOrderDetailName.Length - 1, 1) == "+")
                            {
                                odItem.MinusOrderDetailName = odItem.MinusOrderDetailName.Remove(odItem.MinusOrderDetailName.Length - 1);
                            }
                        }
                    }
                    model.TotalMinsMoney = model.TotalMinsMoney - (odItem.MinusMoney ?? 0);
                }

                // TotalInvoice sums TotalPaid. Total sums each row's TotalAccounts after that
                // row's deductions.
                model.TotalInvoice += odItem.TotalPaid;
                model.Total += odItem.TotalAccounts;
            }


            // This list feeds head counts only. Its money fields are not added here.
            model.OrdersModelList = odservice.GetOrdersModelListByTeamFinance(model.TeamGroupModel.TramNum, 3);
            foreach (VtOrdersModel odItem in model.OrdersModelList)
            {
                userNum += odItem.user_num == null ? 0 : Convert.ToInt32(odItem.user_num);
                childrenNum += odItem.children_num == null ? 0 : Convert.ToInt32(odItem.children_num);
                oldNum += odItem.old_num == null ? 0 : Convert.ToInt32(odItem.old_num);
                total_num += odItem.PeopleCount == null ? 0 : Convert.ToInt32(odItem.PeopleCount);

            }

            model.total_num = total_num;
            model.user_num = userNum;
            model.children_num = childrenNum;
            model.old_num = oldNum;
            // Unpaid balance uses totalAccounts after all the deductions above.
            model.NoTotalPaid = totalAccounts - Convert.ToDecimal(TotalPaid);

            // Both resource lists pass null for isVail.
            model.ResourceList = GetResourceCheckList(teamCode, xml, null);

            model.TeamResourceList = GetTeamResourceList(teamCode, xml, null);

            var vtrCheckModel = resourceService.GetResourceCheckModel(teamCode);

            foreach (var item in vtrCheckModel)
            {
                teamtotalpayable += Convert.ToDecimal(item.TotalPrice ?? 0) * Convert.ToDecimal(item.ExchangeRate ?? 0);
                teamtotalpocket += Convert.ToDecimal(item.TotalPocket ?? 0) * Convert.ToDecimal(item.ExchangeRate ?? 0);
            }

            // No extra team items are loaded in this view, so TeamTotalAccounts equals
            // TotalAccounts and TeamTotalPaid equals TotalPaid.
            model.TotalAccounts = totalAccounts;
            model.TotalPaid = Convert.ToDecimal(TotalPaid);
            model.TeamTotalAccounts = model.TotalAccounts + teamTotalAccounts;
            model.TeamTotalPayable = teamtotalpayable;
            model.TeamTotalPaid = model.TotalPaid + teamTotalPaid;
            model.TeamTotalPocket = teamtotalpocket;
            // Gross and both ratios follow the same formulas and zero guards as in GetTeamCheck.
            model.TeamGross = model.TeamTotalAccounts - model.TeamTotalPayable - subMargin;
            model.TotalRateGross = model.TeamTotalAccounts == 0 ? 0 : Math.Round(model.TeamGross / model.TeamTotalAccounts, 4);
            model.PeopleRateGross = model.total_num == 0 ? 0 : Math.Round(model.TeamGross / Convert.ToDecimal(model.total_num), 2);
            return model;
        }

        #region 委托打印单
        /// <summary>
        /// Update修改打印时间
        /// </summary>
        /// <param name="tramNum"></param>
        public void UpdatePrint(string tramNum)
        {
            // Passes the team number to TeamGroupService.UpdatePrint, with no logging.
            TeamGroupService service = new TeamGroupService();
            service.UpdatePrint(tramNum);
        }
        #endregion
    }
}
