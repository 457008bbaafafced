/*
 * Builds the tour-group operations layer on top of many per-table services, creating each service
 * inside the method that uses it, so no state is kept between calls. List methods fetch one page
 * of groups and then, for each group, turn coded fields into display entries from an XMLTools
 * dictionary file loaded from xmlPath, and run further order queries to fill counts, head totals
 * and a dispose flag. Detail methods load one group with its product, quota and orders and tally
 * travellers by order source and sex. Leader methods add, edit and delete leaders together with
 * their passport row, resource accounting rows and single-visa rows, and log leader add, edit and
 * delete through AddTeamOperateRecord. The remaining methods are thin lookups or writes for
 * notices, itineraries, history, payment deadlines and product detail.
 */
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.NewModels.QModel.Vacation.GroupQModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace BELTETRA.Biz.Vacation.GroupManager.MangerService
{
    /// <summary>
    /// 团管理员共用服务层
    /// </summary>
    public class TeamOPManagerService
    {
        #region 公用方法

        #region 团列表

        /// <summary>
        /// 获取团
        /// </summary>
        /// <returns></returns>
        public PagedList<TeamGroupModel> GetTeamList(TeamGroupModel model, string xmlPath, int pageIndex, int pageSize)
        {
            // The dictionary file at xmlPath is opened once per call and reused for every group on
            // the page, so each lookup below costs no file load of its own.
            XMLTools xml = new XMLTools(xmlPath);
            TeamGroupService teamGroupService = new TeamGroupService();
            TeamOrdersService teamOrdersService = new TeamOrdersService();
            VTOrdersService orderService = new VTOrdersService();
            // Only the current page of groups is enriched, so the loop runs at most pageSize
            // times, and each group adds three further queries: two order queries and one
            // mobile-order query.
            PagedList<TeamGroupModel> teamList = teamGroupService.GetTeamGroupPage(model, pageIndex, pageSize);
            foreach (TeamGroupModel m in teamList)
            {
                // b and c accumulate received totals (TotalPocket) and paid totals (TotalPaid)
                // across both order sets. They start at 0 and every term is coalesced with ?? 0,
                // so they never become null and an order with a null amount counts as zero.
                decimal? b = 0;
                decimal? c = 0;
                // Heads are counted only from the standard orders fetched with filter 3; the
                // second order set adds money but not people.
                int peoplenum = 0;
                // Each of these lookups turns a stored code into its display entry by category
                // name and the code's text form, so the code value must match a key in the
                // dictionary file.
                m.LineClassValue = xml.GetDictionary("LineClass", m.RouteType.ToString());
                m.DepartmentValue = xml.GetDictionary("LineDepartment", m.Department);
                m.TeamStateValue = xml.GetDictionary("IsGroup", m.TramState.ToString());
                m.ApprovalStatusValue = xml.GetDictionary("ApprovalStatus", m.ApprovalStatus.ToString());
                //获取标准订单(包含退款)
                IList<VtOrdersModel> orderList = orderService.GetOrdersModelListByTeam(m.TramNum, 3);
                foreach (VtOrdersModel model1 in orderList)
                {
                    b = (b + (model1.TotalPocket ?? 0));
                    c = (c + (model1.TotalPaid ?? 0));
                    // A null PeopleCount adds nothing; any other value goes through
                    // Convert.ToInt32 before being added to the running head count.
                    peoplenum += (model1.PeopleCount == null) ? 0 : Convert.ToInt32(model1.PeopleCount);
                }

                //获取非标订单
                IList<VtOrdersModel> orderList1 = orderService.GetOrdersModelListByTeam(m.TramNum, null);
                // The second query passes null instead of 3 as the order filter, and its amounts
                // go into the same b and c totals, so the balance check below compares the
                // combined totals of both sets.
                foreach (VtOrdersModel model1 in orderList1)
                {
                    b = (b + (model1.TotalPocket ?? 0));
                    c = (c + (model1.TotalPaid ?? 0));
                }
                // When combined received and paid totals match, IsDispose is cleared to 0; when
                // they differ, the value loaded with the page is left as it was. Example: orders
                // with TotalPocket 300 and 200 and TotalPaid 300 and 200 give b = c = 500, so
                // IsDispose becomes 0.
                if (b == c)
                {
                    m.IsDispose = 0;
                }
                m.Number = peoplenum;
                // OrdersNum counts the standard orders only, not the rows from the second query.
                m.OrdersNum = orderList.Count;

                //查询手机订单，预填客户名单
                IList<TeamOrdersModel> peopleNamelist = teamOrdersService.GetOrdersNewByTeamNum(new TeamOrdersModel() { TeamNum = m.TramNum, IsClusteringInform = 0, OrderSource = 3 }, 3);
                // The count of orders from source 3 with IsClusteringInform 0 is stored as a
                // string for display.
                m.CrmOrderCount = peopleNamelist.Count.ToString();
                // This check runs after the balance check, so a group in state 0 with at least one
                // standard order ends with IsDispose 1 even when its totals matched; with no
                // standard orders the earlier result stands.
                if (m.TramState == 0)
                {
                    if (orderList.Count > 0)
                        m.IsDispose = 1;
                }
            }
            return teamList;
        }
        #endregion

        #region 团列表(实收)

        /// <summary>
        /// 获取团
        /// </summary>
        /// <returns></returns>
        public PagedList<TeamGroupModel> GetTeamListSetup(TeamGroupModel model, string xmlPath, int pageIndex, int pageSize)
        {
            // Same per-group enrichment as GetTeamList, but the page comes from
            // GetTeamGroupPageSetup and no money totals, second order query or approval text are
            // computed, so IsDispose can only be raised to 1 here, never cleared.
            XMLTools xml = new XMLTools(xmlPath);
            TeamGroupService teamGroupService = new TeamGroupService();
            TeamOrdersService teamOrdersService = new TeamOrdersService();
            VTOrdersService orderService = new VTOrdersService();
            PagedList<TeamGroupModel> teamList = teamGroupService.GetTeamGroupPageSetup(model, pageIndex, pageSize);
            foreach (TeamGroupModel m in teamList)
            {
                int peoplenum = 0;
                m.LineClassValue = xml.GetDictionary("LineClass", m.RouteType.ToString());
                m.DepartmentValue = xml.GetDictionary("LineDepartment", m.Department);
                m.TeamStateValue = xml.GetDictionary("IsGroup", m.TramState.ToString());
                //获取标准订单
                IList<VtOrdersModel> orderList1 = orderService.GetOrdersModelListByTeam(m.TramNum, 3);
                foreach (VtOrdersModel model1 in orderList1)
                {
                    // A null PeopleCount adds 0; the total covers standard orders (filter 3) only.
                    peoplenum += (model1.PeopleCount == null) ? 0 : Convert.ToInt32(model1.PeopleCount);
                }
                m.Number = peoplenum;
                m.OrdersNum = orderList1.Count;
                //查询手机订单，预填客户名单
                IList<TeamOrdersModel> peopleNamelist = teamOrdersService.GetOrdersNewByTeamNum(new TeamOrdersModel() { TeamNum = m.TramNum, IsClusteringInform = 0, OrderSource = 3 }, 3);
                m.CrmOrderCount = peopleNamelist.Count.ToString();
                // IsDispose becomes 1 only for a group in state 0 that has at least one standard
                // order; every other group keeps the value from the page query.
                if (m.TramState == 0)
                {
                    if (orderList1.Count > 0)
                        m.IsDispose = 1;
                }
            }
            return teamList;
        }
        #endregion

        #region 低级别团列表开发(实收)

        /// <summary>
        /// 获取团
        /// </summary>
        /// <returns></returns>
        public PagedList<TeamGroupModel> GetTeamListOut(TeamGroupModel model, string xmlPath, int pageIndex, int pageSize)
        {
            XMLTools xml = new XMLTools(xmlPath);
            TeamGroupService teamGroupService = new TeamGroupService();
            TeamOrdersService teamOrdersService = new TeamOrdersService();
            VTOrdersService orderService = new VTOrdersService();
            // Reads from the same GetTeamGroupPage source as GetTeamList but fills only the head
            // count, order count, mobile order count and the state-0 dispose flag, with no payment
            // totals and no approval text.
            PagedList<TeamGroupModel> teamList = teamGroupService.GetTeamGroupPage(model, pageIndex, pageSize);
            foreach (TeamGroupModel m in teamList)
            {
                int peoplenum = 0;
                m.LineClassValue = xml.GetDictionary("LineClass", m.RouteType.ToString());
                m.DepartmentValue = xml.GetDictionary("LineDepartment", m.Department);
                m.TeamStateValue = xml.GetDictionary("IsGroup", m.TramState.ToString());
                //获取标准订单
                IList<VtOrdersModel> orderList1 = orderService.GetOrdersModelListByTeam(m.TramNum, 3);
                foreach (VtOrdersModel model1 in orderList1)
                {
                    peoplenum += (model1.PeopleCount == null) ? 0 : Convert.ToInt32(model1.PeopleCount);
                }
                m.Number = peoplenum;
                m.OrdersNum = orderList1.Count;
                //查询手机订单，预填客户名单
                IList<TeamOrdersModel> peopleNamelist = teamOrdersService.GetOrdersNewByTeamNum(new TeamOrdersModel() { TeamNum = m.TramNum, IsClusteringInform = 0, OrderSource = 3 }, 3);
                m.CrmOrderCount = peopleNamelist.Count.ToString();
                // As in GetTeamListSetup, IsDispose is only ever set to 1 here, for state-0 groups
                // that have standard orders.
                if (m.TramState == 0)
                {
                    if (orderList1.Count > 0)
                        m.IsDispose = 1;
                }
            }
            return teamList;
        }
        #endregion

        #region 获取当前团的详免部分信息及逻辑

        /// <summary>
        /// 获取当前团的详免部分信息（无订单列表及订单的客户名单）
        /// </summary>
        /// <returns></returns>
        public TeamGroupModel GetTeamModelInfo(string code)
        {
            TeamGroupService teamGroupService = new TeamGroupService();
            // Only TramNum is set on the filter model, so the group number alone selects the
            // record, and the result comes back with no dictionary text or order data added.
            return teamGroupService.GetTeamModel(new TeamGroupModel() { TramNum = code });
        }
        #endregion

        #region 获取当前团详细部分信息（含订单列表及信息）及逻辑

        /// <summary>
        /// 获取当前团详细信息（含订单列表及信息）及逻辑
        /// </summary>
        /// <returns></returns>
        public TeamGroupModel GetTeamModel(TeamGroupModel model, string xmlPath)
        {
            TeamGroupService teamGroupService = new TeamGroupService();
            VTOrdersService vtOrdersService = new VTOrdersService();
            ProductBaseInfoService productBaseInfoService = new ProductBaseInfoService();
            VTTravellerService vtTravellerService = new VTTravellerService();
            TeamCheckService teamCheckService = new TeamCheckService();
            HotQuotaService hotQuotaService = new HotQuotaService();
            XMLTools xml = new XMLTools(xmlPath);
            int peopleStraight = 0;
            int straight = 0;
            int peopleCooperative = 0;
            int cooperative = 0;
            int Girl = 0;
            int Boy = 0;
            // teamModel is dereferenced on the next lines, so if GetTeamModel returns null for the
            // given filter the method throws NullReferenceException before any further work.
            TeamGroupModel teamModel = teamGroupService.GetTeamModel(model);
            TeamCheckModel checkModel = teamCheckService.GetTeamCheck(new TeamCheckModel() { TeamNum = teamModel.TramNum });
            // TeamCheck is set to "1" when a check record exists for the group number; otherwise
            // the value loaded with the group is kept.
            if (checkModel != null)
                teamModel.TeamCheck = "1";
            // Product name and IsChina come from the base product record, and HotQuta from the
            // quota service for the product on the group's departure date.
            HotInformationModel hotInformationModel = GetProductName(teamModel.ProductCode);
            teamModel.HotQuta = hotQuotaService.GetTourPerson(teamModel.ProductCode, Convert.ToDateTime(teamModel.LeaveDate));
            teamModel.ProductName = hotInformationModel.InformationName;
            teamModel.IsChina = hotInformationModel.ProductType;

            #region 新旧字典处理
            teamModel.TeamStateValue = xml.GetDictionary("IsGroup", teamModel.TramState.ToString());
            #endregion

            #region 旧字典处理
            teamModel.DepartcityValue = xml.GetDictionary("Departcity", teamModel.Departcity);
            // ArriveCityName is resolved through the product service's city lookup rather than the
            // XML dictionary.
            teamModel.ArriveCityName = productBaseInfoService.GetCityName(teamModel.ArriveCity);
            #endregion

            #region 新字典
            teamModel.LineClassValue = xml.GetDictionary("LineClass", teamModel.RouteType.ToString());
            teamModel.TypeValue = xml.GetDictionary("ProductType", teamModel.ProductType.ToString());
            #endregion

            // Only standard orders (filter 3) are loaded onto the group, and each order's
            // travellers are fetched by a separate query, so the cost grows with the number of
            // orders.
            teamModel.OrderList = vtOrdersService.GetOrdersModelListByTeam(teamModel.TramNum, 3);
            foreach (VtOrdersModel orders in teamModel.OrderList)
            {
                orders.TravellerList = vtTravellerService.GetListsByOrderCode(orders.OrdersCode, xmlPath);
                // Orders are split by OrderSource: 1, 2 and 5 count as direct intake, 3 and 4 as
                // cooperative. An order from any other source is in neither tally, yet its
                // travellers still count toward the sex totals below.
                if (orders.OrderSource == 1 || orders.OrderSource == 2 || orders.OrderSource == 5)
                {
                    //直接收客
                    straight++;
                    peopleStraight = peopleStraight + orders.TravellerList.Count;
                }
                else if (orders.OrderSource == 3 || orders.OrderSource == 4)
                {
                    //合作社
                    cooperative++;
                    peopleCooperative = peopleCooperative + orders.TravellerList.Count;
                }
                foreach (VtTravellerModel traveller in orders.TravellerList)
                {
                    // TravellerSex 0 adds to Boy and 1 adds to Girl; any other value is skipped,
                    // so Boy + Girl can be smaller than the total number of travellers.
                    switch (traveller.TravellerSex)
                    {
                        case 0:
                            //男
                            Boy++;
                            break;

                        case 1:
                            //女
                            Girl++;
                            break;
                    }
                }
            }

            // The tallies are written back as strings for display, while Number and OrdersNum stay
            // numeric.
            teamModel.PeopleStraight = peopleStraight.ToString();
            teamModel.OrderStraight = straight.ToString();
            teamModel.PeopleTogether = peopleCooperative.ToString();
            teamModel.OrderTogether = cooperative.ToString();
            teamModel.Girl = Girl.ToString();
            teamModel.Boy = Boy.ToString();
            // Number and OrdersNum cover only the two recognised source groups. Example: orders
            // from source 1 with 2 travellers, source 3 with 3 travellers and source 6 with 1
            // traveller give Number 5 and OrdersNum 2, while the sex counts can reach 6.
            teamModel.Number = (peopleCooperative + peopleStraight);
            teamModel.OrdersNum = (straight + cooperative);

            return teamModel;
        }
        #endregion

        #region 获取当前的订单列表的信息

        /// <summary>
        /// 获取当当前团的订单列表的信息
        /// </summary>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetTeamOrderList(TeamGroupModel model, string xmlPath, int pagedIndex, int pagedSize)
        {
            TeamGroupService teamGroupService = new TeamGroupService();
            VTOrdersService vtOrdersService = new VTOrdersService();
            VTTravellerService vtTravellerService = new VTTravellerService();
            TeamInGroupNoticeService teamInGroupNotice = new TeamInGroupNoticeService();
            TeamOutGroupNoticeService teamOutGroupNotice = new TeamOutGroupNoticeService();
            XMLTools xml = new XMLTools(xmlPath);
            // The group is loaded only to obtain its TramNum, which keys the paged order query.
            TeamGroupModel teamModel = teamGroupService.GetTeamModel(model);

            #region 显示行程集合订单
            // Paging is done by the order service with filter 3, so the loop below fills display
            // names only for the rows of the requested page.
            PagedList<VtOrdersModel> tableOrderList = vtOrdersService.GetOrdersModelListByTeamPage1(teamModel.TramNum, pagedIndex, pagedSize, 3, xmlPath);
            foreach (VtOrdersModel orders in tableOrderList)
            {
                // Payment state text is read from the PayStateBak category, while the other four
                // names use categories matching their field names.
                orders.SysPayTypeName = xml.GetDictionary("PayType", orders.PayType.ToString());
                orders.PayStateName = xml.GetDictionary("PayStateBak", orders.PayState.ToString());
                orders.OrderStateName = xml.GetDictionary("OrderState", orders.OrderState.ToString());
                orders.OrderSourceName = xml.GetDictionary("OrderSource", orders.OrderSource.ToString());
                orders.OperateStateName = xml.GetDictionary("OperateState", orders.OperateState.ToString());
            }
            #endregion
            return tableOrderList;
        }
        #endregion

        #region 获取团领队
        /// <summary>
        /// 根据团领队编号查询团领队
        /// </summary>
        /// <returns></returns>
        public TeamLeaderModel GetTeamLeader(string code)
        {
            TeamLeaderService teamLeader = new TeamLeaderService();
            // The leader is selected by TeamLeaderCode alone.
            return teamLeader.GetTeamLeaderModel(new TeamLeaderModel() { TeamLeaderCode = code });

        }

        /// <summary>
        /// 根据编号查询领队护照信息
        /// </summary>
        /// <returns></returns>
        public VtTravellerPassportModel GetPassportModel(string code)
        {
            VTTravellerPassportService passport = new VTTravellerPassportService();

            // Passport data is looked up directly by the given code, with no leader or group
            // check.
            return passport.GetPassportModel(code);
        }

        /// <summary>
        /// 领队选择
        /// </summary>
        /// <param name="model"></param>
        /// <param name="xmlPath"></param>
        /// <param name="pagedIndex"></param>
        /// <param name="pagedSize"></param>
        /// <returns></returns>
        public PagedList<HotLeaderModel> GetLeaderList(HotLeaderModel model, string xmlPath, int pagedIndex, int pagedSize)
        {
            XMLTools tools = new XMLTools(xmlPath);

            LeaderService leaderService = new LeaderService();
            // IsValid is forced to 1 on the caller's model before the query, so only valid leaders
            // are listed and the caller's object is changed as a side effect.
            model.IsValid = 1;
            PagedList<HotLeaderModel> leaderList = leaderService.GetLeaderList(model, pagedIndex, pagedSize);
            foreach (HotLeaderModel leader in leaderList)
            {
                // Each leader's Sex code is turned into display text from the Sex dictionary.
                leader.SexName = tools.GetDictionary("Sex", leader.Sex.ToString());
            }
            return leaderList;
        }
        #endregion

        #region 领队列表

        /// <summary>
        /// 领队列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public IList<TeamLeaderModel> GetTeamLeaderList(TeamGroupModel model, string xmlPath)
        {
            TeamLeaderService teamLeader = new TeamLeaderService();
            VTResourceCheckService checkService = new VTResourceCheckService();
            // Visa checks are fetched once for the whole group with flag 1. If any exist, every
            // leader of the group gets LeaderVisa = 1, whichever leader the check rows belong to;
            // with none, LeaderVisa keeps its loaded value.
            List<VtResourceCheckModel> listModel = checkService.GetOrderVisaByTeamNum(model.TramNum, 1);
            IList<TeamLeaderModel> list = teamLeader.GetTeamLeader(new TeamLeaderModel() { TeamNum = model.TramNum });
            XMLTools xml = new XMLTools(xmlPath);
            foreach (TeamLeaderModel tModel in list)
            {
                if (listModel.Count > 0)
                    tModel.LeaderVisa = 1;
                #region 字典处理
                // Leader type and card type codes are turned into display entries from their
                // dictionary categories.
                tModel.LearderTypeValue = xml.GetDictionary("TeamLeaderType", tModel.LeaderType.ToString());
                tModel.LeaderPapersTypeValue = xml.GetDictionary("CardType", tModel.LeaderPapersType.ToString());
                #endregion
            }
            return list;
        }


        /// <summary>
        /// 编辑团服务项目的页面，修改领队签证状态服务
        /// </summary>
        /// <param name="code"></param>
        /// <param name="leaderCode"></param>
        /// <returns></returns>
        public List<VtResourceCheckModel> VtResourceCheckVisa(string code, string leaderCode)
        {
            TeamGroupService teamGroupService = new TeamGroupService();
            VTResourceCheckService vTResource = new VTResourceCheckService();
            List<VtResourceCheckModel> aftervisaModel = new List<VtResourceCheckModel>();
            // The group supplies the product code and departure date. Product, channel of type 1
            // and the quota for that date are then chained, each lookup using a field of the one
            // before, so a null result at any step makes the following dereference throw.
            TeamGroupModel teamGroupModel = teamGroupService.GetTeamModel(new TeamGroupModel() { TramNum = code });

            HotInformationModel onlineLineModel = new HotInformationModel();
            onlineLineModel.InformationCode = teamGroupModel.ProductCode;
            onlineLineModel = new ProductBaseInfoService().GetOnLineProductBaseInfoByCode(onlineLineModel);

            HotChannelsModel hotChannelModel = new HotChannelsModel();
            hotChannelModel.InformationNum = teamGroupModel.ProductCode;
            hotChannelModel.ChannelsType = 1;
            hotChannelModel = new HotChannelsService().GetChannels(hotChannelModel);

            HotQuotaModel hotQuotaModel = new HotQuotaModel();
            hotQuotaModel.ChannelsCode = hotChannelModel.ChannelsCode;
            // LeaveDate is converted through its string form into the DateTime used as the quota
            // date.
            hotQuotaModel.Dates = Convert.ToDateTime(teamGroupModel.LeaveDate.ToString());
            hotQuotaModel = new HotQuotaService().GetQuota(hotQuotaModel);

            onlineLineModel.HotQuotaModel = hotQuotaModel;
            HotQuotaResouresService res = new HotQuotaResouresService();
            // Resources are queried for the product and its quota. Only those with ResourcesType 5
            // become candidate rows, each with the group number in both OrdersCode and TeamNum and
            // an empty ResourceCheckCode to start with.
            IList<HotResourcesModel> resList = res.QueryVtResource(onlineLineModel);
            foreach (HotResourcesModel model in resList)
            {

                VtResourceCheckModel model1 = new VtResourceCheckModel();
                if (model.ResourcesType == 5)//单签

                {
                    model1.ResourceCheckCode = "";
                    model1.OrdersCode = code;
                    model1.ProductType = onlineLineModel.ProductType;
                    model1.TeamNum = code;
                    model1.ResourcesCode = model.ResourcesCode;
                    model1.ResourcesName = model.ResourcesName;
                    model1.SupplierName = model.SupplierName;
                    aftervisaModel.Add(model1);
                }
            }

            // Rows the leader already holds are matched by ResourcesCode. A match sets
            // LeaderResour to 1 and copies the existing ResourceCheckCode, so the caller can tell
            // held resources (non-empty code) from ones only on offer (empty code).
            List<VtResourceCheckModel> teamLeaderVisaModel = vTResource.GetResourceByLeaderCode(leaderCode);
            foreach (VtResourceCheckModel beforeVisaModel in teamLeaderVisaModel)
            {
                // Every held row is compared with every candidate, so when a resource code appears
                // more than once on either side, every matching candidate is marked.
                foreach (VtResourceCheckModel afterVisaModel in aftervisaModel)
                {
                    if (afterVisaModel.ResourcesCode == beforeVisaModel.ResourcesCode)
                    {
                        afterVisaModel.LeaderResour = 1;
                        afterVisaModel.ResourceCheckCode = beforeVisaModel.ResourceCheckCode;
                    }
                }
            }
            return aftervisaModel;
        }


        #endregion
        #region  获取订单下的旅客表信息
        /// <summary>
        /// 获取订单下的旅客表信息
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xmlPath"></param>
        /// <param name="visaType"></param>
        /// <returns></returns>
        public List<VtTravellerModel> GetTraveller(string teamCode, string xmlPath, int visaType)
        {
            VTTravellerService vtTravellerService = new VTTravellerService();
            // Travellers are returned as the traveller service produces them for this team code
            // and visaType, with no further processing here.
            return vtTravellerService.GetListsByOrderCode1(teamCode, xmlPath, visaType);
        }

        /// <summary>
        /// 获取团领队列表
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public IList<TeamLeaderModel> GetTeamLeaderList(string teamCode, string xmlPath)
        {
            TeamLeaderService teamLeader = new TeamLeaderService();
            // Unlike the overload that takes a TeamGroupModel, this passes xmlPath straight to the
            // leader service and sets no visa flag itself.
            IList<TeamLeaderModel> list = teamLeader.GetTeamLeader(new TeamLeaderModel() { TeamNum = teamCode }, xmlPath);
            return list;
        }


        /// <summary>
        /// 编辑领队状态和签证
        /// </summary>
        /// <param name="model"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public IList<TeamLeaderModel> GetTeamLeaderListInfo(TeamGroupModel model, string xmlPath)
        {
            // Same steps as GetTeamLeaderList(TeamGroupModel, string): one group-level visa check
            // sets LeaderVisa on every leader, then leader type and card type codes are turned
            // into display entries.
            TeamLeaderService teamLeader = new TeamLeaderService();
            VTResourceCheckService checkService = new VTResourceCheckService();
            List<VtResourceCheckModel> listModel = checkService.GetOrderVisaByTeamNum(model.TramNum, 1);
            IList<TeamLeaderModel> list = teamLeader.GetTeamLeader(new TeamLeaderModel() { TeamNum = model.TramNum });
            XMLTools xml = new XMLTools(xmlPath);
            foreach (TeamLeaderModel tModel in list)
            {
                if (listModel.Count > 0)
                    tModel.LeaderVisa = 1;
                #region 字典处理
                tModel.LearderTypeValue = xml.GetDictionary("TeamLeaderType", tModel.LeaderType.ToString());
                tModel.LeaderPapersTypeValue = xml.GetDictionary("CardType", tModel.LeaderPapersType.ToString());
                #endregion
            }
            return list;

        }
        #endregion

        #region 领队信息添加和编辑
        #region 添加
        /// <summary>
        /// 添加领队
        /// </summary>
        /// <param name="qmodel"></param>
        public void AddTeamLeaderInfo(TeamOperationQModel qmodel)
        {

            // Product, channel of type 1 and quota for the group's departure date are resolved
            // first. The quota is attached to the product model because AddVtResourceCheck reads
            // both its resource query and the row LeaveDate from it.
            HotInformationModel onlineLineModel = new HotInformationModel();
            onlineLineModel.InformationCode = qmodel.TeamGroupModel.ProductCode;
            onlineLineModel = new ProductBaseInfoService().GetOnLineProductBaseInfoByCode(onlineLineModel);

            HotChannelsModel hotChannelModel = new HotChannelsModel();
            hotChannelModel.InformationNum = qmodel.TeamGroupModel.ProductCode;
            hotChannelModel.ChannelsType = 1;
            hotChannelModel = new HotChannelsService().GetChannels(hotChannelModel);

            HotQuotaModel hotQuotaModel = new HotQuotaModel();
            hotQuotaModel.ChannelsCode = hotChannelModel.ChannelsCode;
            hotQuotaModel.Dates = Convert.ToDateTime(qmodel.TeamGroupModel.LeaveDate.ToString());
            hotQuotaModel = new HotQuotaService().GetQuota(hotQuotaModel);

            onlineLineModel.HotQuotaModel = hotQuotaModel;


            // Order matters here. The leader and passport are inserted first so that the code
            // returned by AddTeamLeader can key the resource check and single-visa rows. The
            // history record with OpState 5 is written last and is reached only if the earlier
            // steps did not throw.
            string leaderCode = AddTeamLeader(qmodel);
            AddVtResourceCheck(qmodel, onlineLineModel, leaderCode);
            AddTeamOperateRecord(new TeamOperateRecordModel() { TeamNum = qmodel.TeamGroupModel.TramNum, OpState = 5, OperatorContent = "添加团领队（领队名称" + qmodel.TeamLeaderModel.LeaderName + ")" });
        }

        /// <summary>
        /// 添加团领队
        /// </summary>
        public string AddTeamLeader(TeamOperationQModel qModel)
        {
            TeamLeaderService teamLeaderService = new TeamLeaderService();
            TeamLeaderModel leaderInfo = new TeamLeaderModel();
            // The leader code is drawn from the sequence before anything is written, so the
            // passport row below can already reference it.
            leaderInfo.TeamLeaderCode = DBTools.GetSeqNo("08", "", "9");//领队code
            leaderInfo.TeamNum = qModel.TeamGroupModel.TramNum;//关联团号
            leaderInfo.LeaderType = qModel.TeamLeaderModel.LeaderType;//领队类型
            leaderInfo.LeaderName = qModel.TeamLeaderModel.LeaderName;//领队名称
            leaderInfo.LeaderPhone = qModel.TeamLeaderModel.LeaderPhone;//领队手机
            leaderInfo.LeaderPapersType = qModel.TeamLeaderModel.LeaderPapersType;//身份证件类型
            leaderInfo.PapersNum = qModel.TeamLeaderModel.PapersNum;//证件号码
            leaderInfo.Sex = qModel.TeamLeaderModel.Sex;//性别
            leaderInfo.Birthday = qModel.TeamLeaderModel.Birthday;//出生日期
            leaderInfo.LeaderNum = qModel.TeamLeaderModel.LeaderNum;//领队编号
            leaderInfo.IsVisa = qModel.TeamLeaderModel.IsVisa;//是否办理签证
            //领队状态默认为0
            leaderInfo.VisaState = 0;//签证状态
            leaderInfo.LeaderSpell = qModel.TeamLeaderModel.LeaderSpell;
            #region 新护照删除旧护照转移至护照表

            //护照插入
            VTTravellerPassportService pService = new VTTravellerPassportService();
            // The passport row is inserted before the leader row. Its own code is built from a
            // year-based sequence plus a six-character generated string, and TravellerCode links
            // it to the new leader code.
            pService.InsertTra(new VtTravellerPassportModel()
            {
                PassportCode = DBTools.GetYearMDSeqNo("", ValidateCode.CreateCodeStringSix()),
                IssueAt = qModel.TravellerPassport.IssueAt,
                Validity = qModel.TravellerPassport.Validity,
                Birthplace = qModel.TravellerPassport.Birthplace,
                IssueDate = qModel.TravellerPassport.IssueDate,
                TravellerCode = leaderInfo.TeamLeaderCode
            });
            #endregion
            // The caller receives the value the leader service returns from the insert;
            // AddTeamLeaderInfo uses it as the key for the resource check and visa rows.
            return teamLeaderService.AddTeamLeader(leaderInfo);
        }



        /// <summary>
        /// 修改团领队
        /// </summary>
        public void UpdateTeamLeader(TeamOperationQModel qModel)
        {
            VTResourceCheckService vTResourceCheckService = new VTResourceCheckService();
            TeamLeaderService teamLeaderService = new TeamLeaderService();
            // Only the fields listed below are copied into a fresh model keyed by the existing
            // TeamLeaderCode; TeamNum and VisaState are not set on it.
            TeamLeaderModel leaderInfo = new TeamLeaderModel();
            leaderInfo.TeamLeaderCode = qModel.TeamLeaderModel.TeamLeaderCode;//领队Code
            leaderInfo.LeaderType = qModel.TeamLeaderModel.LeaderType;//领队类型
            leaderInfo.LeaderName = qModel.TeamLeaderModel.LeaderName;//领队名称
            leaderInfo.LeaderPhone = qModel.TeamLeaderModel.LeaderPhone;//领队手机
            leaderInfo.LeaderPapersType = qModel.TeamLeaderModel.LeaderPapersType;//身份证件类型
            leaderInfo.PapersNum = qModel.TeamLeaderModel.PapersNum;//证件号码
            leaderInfo.Sex = qModel.TeamLeaderModel.Sex;//性别
            leaderInfo.Birthday = qModel.TeamLeaderModel.Birthday;//出生日期
            leaderInfo.LeaderNum = qModel.TeamLeaderModel.LeaderNum;//领队编号
            leaderInfo.IsVisa = qModel.TeamLeaderModel.IsVisa;//是否办理签证
            leaderInfo.LeaderSpell = qModel.TeamLeaderModel.LeaderSpell;
            #region 护照变更
            //护照插入
            VTTravellerPassportService pService = new VTTravellerPassportService();
            // Passport details go through Insert rather than the InsertTra used when adding, with
            // no PassportCode supplied, and are linked by the existing leader code.
            pService.Insert(new VtTravellerPassportModel()
            {
                IssueAt = qModel.TravellerPassport.IssueAt,
                Validity = qModel.TravellerPassport.Validity,
                Birthplace = qModel.TravellerPassport.Birthplace,
                IssueDate = qModel.TravellerPassport.IssueDate,
                TravellerCode = leaderInfo.TeamLeaderCode
            });
            #endregion
            teamLeaderService.UpdateTeamLeader(leaderInfo);

            // The history record uses OpState 7 and is written only after the update call returns.
            AddTeamOperateRecord(new TeamOperateRecordModel() { TeamNum = qModel.TeamGroupModel.TramNum, OpState = 7, OperatorContent = "修改团领队(领队名称" + qModel.TeamLeaderModel.LeaderName + ")" });

        }
        #endregion
        #region 核算表添加
        /// <summary>
        /// 添加核算表
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="model"></param>
        /// <param name="code"></param>
        public void AddVtResourceCheck(TeamOperationQModel qModel, HotInformationModel model, string code)
        {
            try
            {
                // Every resource returned for the product and quota becomes one accounting row.
                // Single-visa resources (type 5) also become one leader visa row, so the visa list
                // is a subset of the accounting list by resource code.
                List<VtResourceCheckModel> listModel = new List<VtResourceCheckModel>();
                List<TeamLeaderVisaModel> visaListModel = new List<TeamLeaderVisaModel>();
                HotQuotaResouresService res = new HotQuotaResouresService();
                VTResourceCheckService vTResourceCheckService = new VTResourceCheckService();
                TeamLeaderVisaService tlvService = new TeamLeaderVisaService();
                IList<HotResourcesModel> resList = res.QueryVtResource(model);

                foreach (var request in resList)
                {
                    VtResourceCheckModel resModel = new VtResourceCheckModel();
                    // Each row draws its own code from sequence "17". The leader code passed in is
                    // stored as OrdersCode, tying the row to the leader.
                    resModel.ResourceCheckCode = DBTools.GetSeqNo("17");
                    resModel.OrdersCode = code;
                    resModel.OrdersDetailCode = "";
                    resModel.ProductType = model.ProductType;
                    resModel.TeamNum = qModel.TeamGroupModel.TramNum;
                    resModel.ProductCode = model.InformationCode;
                    resModel.LeaveDate = model.HotQuotaModel.Dates;
                    resModel.ResourcesType = request.ResourcesType;
                    resModel.ResourcesCode = request.ResourcesCode;
                    resModel.ResourcesName = request.ResourcesName;
                    // Each row stands for one adult: AdultManNum and Number are 1, the other
                    // counts are 0, and TotalPayable and the adjusted adult price equal the
                    // reserve price. Example: a resource with ReservePrice 800 gives TotalPayable
                    // 800 and TotalPocket 0.
                    resModel.AdultManPrice = request.ReservePrice;
                    resModel.ChildPrice = request.ChildrenPrice;
                    resModel.OldManPrice = request.OldManPrice;
                    resModel.TotalPayable = request.ReservePrice;
                    resModel.SupplierCode = request.Supplier;
                    resModel.SupplierName = request.SupplierName;
                    resModel.TotalPocket = 0;
                    resModel.AdultManNum = 1;
                    resModel.ChildNum = 0;
                    resModel.OldManNum = 0;
                    // OrdersType 3 is written here, while AddVtResourceLeaderVisa writes 1 for a
                    // single added resource.
                    resModel.OrdersType = 3;
                    resModel.Number = 1;
                    resModel.BalanceState = 0;
                    resModel.IsValid = 1;
                    resModel.IsGetMoney = 0;
                    resModel.AdultAdjustPrice = request.ReservePrice;
                    resModel.ChildAdjustPrice = request.ChildrenPrice;
                    resModel.OldAdjustPrice = request.OldManPrice;

                    //获取本次添加的领队服务单签信息
                    if (request.ResourcesType == 5)
                    {
                        TeamLeaderVisaModel visaModel = new TeamLeaderVisaModel();
                        visaModel.LeaderCode = code;
                        visaModel.ResourcesCode = request.ResourcesCode;
                        visaModel.ResourcesName = request.ResourcesName;
                        visaModel.IsVisa = 1;
                        visaModel.VisaState = 0;
                        visaModel.IsHurried = 0;
                        // TeamNum on the visa row is filled with a fresh value from sequence "17",
                        // not with the group number.
                        visaModel.TeamNum = DBTools.GetSeqNo("17");
                        visaListModel.Add(visaModel);
                    }
                    listModel.Add(resModel);
                }
                // Both lists are written in bulk after the loop; an empty resource list still
                // leads to both calls, each with an empty list.
                vTResourceCheckService.AddVtResource(listModel);
                //添加团领队服务单签服务项目到领队单签表
                tlvService.AddTeamLeaderVisaList(visaListModel);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying the original message plus
                // a fixed suffix. The original exception is not attached as the inner exception,
                // so its type and stack trace do not reach the caller.
                throw new Exception(ex.Message + "用户订单资源核算表");
            }
        }
        #endregion

        #region 删除领队
        /// <summary>
        /// Deletes a leader and everything keyed by its code. The leader is read first because its
        /// TeamNum and name are needed for the history record, which is written before any
        /// deletion; if GetTeamLeaderModel returns null, the next line throws before anything is
        /// removed.
        /// </summary>
        public void DeleteTeamLeader(string code)
        {
            TeamLeaderService teamLeaderService = new TeamLeaderService();
            VTResourceCheckService vTResourceCheckService = new VTResourceCheckService();
            TeamLeaderVisaService TLVService = new TeamLeaderVisaService();
            TeamLeaderModel model = teamLeaderService.GetTeamLeaderModel(new TeamLeaderModel() { TeamLeaderCode = code });
            AddTeamOperateRecord(new TeamOperateRecordModel() { TeamNum = model.TeamNum, OpState = 6, OperatorContent = "删除团领队。领队Code：" + code + "。领队名称" + model.LeaderName });
            // After the leader row, the resource check rows and visa rows for the same code are
            // removed, passing null as the second argument, whereas DeleteVtResourceLeaderVisa
            // passes a specific resource code.
            teamLeaderService.DeleteTeamLeader(code);
            //删除资源核算里的对应信息
            vTResourceCheckService.DeleteResourceCheck(code, null);
            //删除领队下单签信息
            TLVService.DeleteLeaderVisa(code, null);


        }
        #endregion
        #region
        /// <summary>
        /// 添加核算表和领队单签表
        /// </summary>
        public void AddVtResourceLeaderVisa(TeamOperationQModel qModel)
        {
            // Adds one chosen resource for an existing leader: one accounting row and one matching
            // single-visa row, both keyed by the leader code.
            HotQuotaResouresService res = new HotQuotaResouresService();
            VTResourceCheckService vTResourceCheckService = new VTResourceCheckService();
            TeamGroupService teamGroupService = new TeamGroupService();
            HotResourcesModel resoureModel = res.QueryVtResourceModel(qModel.VtResourceCheck.ResourcesCode);
            // The group is found through the leader's TeamNum, but the row's TeamNum is taken from
            // TeamGroupModel.TramNum, so the caller must fill both.
            TeamGroupModel groupModel = teamGroupService.GetTeamModel(new TeamGroupModel() { TramNum = qModel.TeamLeaderModel.TeamNum });
            VtResourceCheckModel model = new VtResourceCheckModel();

            model.OrdersCode = qModel.TeamLeaderModel.TeamLeaderCode;
            model.OrdersDetailCode = "";
            model.ProductType = groupModel.ProductType;
            model.TeamNum = qModel.TeamGroupModel.TramNum;
            model.ProductCode = groupModel.ProductCode;
            model.LeaveDate = groupModel.LeaveDate;
            // Resource type, code, name, prices and supplier come from the single resource found
            // by code. As in AddVtResourceCheck, the row stands for one adult whose payable total
            // equals the reserve price.
            model.ResourcesType = resoureModel.ResourcesType;
            model.ResourcesCode = resoureModel.ResourcesCode;
            model.ResourcesName = resoureModel.ResourcesName;
            model.AdultManPrice = resoureModel.ReservePrice;
            model.ChildPrice = resoureModel.ChildrenPrice;
            model.OldManPrice = resoureModel.OldManPrice;
            model.TotalPayable = resoureModel.ReservePrice;
            model.SupplierCode = resoureModel.Supplier;
            model.SupplierName = resoureModel.SupplierName;
            model.TotalPocket = 0;
            model.AdultManNum = 1;
            model.ChildNum = 0;
            model.OldManNum = 0;
            // OrdersType 1 is written here, unlike the 3 used for the rows created in bulk when a
            // leader is added.
            model.OrdersType = 1;
            model.Number = 1;
            model.BalanceState = 0;
            model.IsValid = 1;
            model.IsGetMoney = 0;
            model.AdultAdjustPrice = resoureModel.ReservePrice;
            model.ChildAdjustPrice = resoureModel.ChildrenPrice;
            model.OldAdjustPrice = resoureModel.OldManPrice;

            vTResourceCheckService.AddTeamResource(model);
            //添加领队单签表
            TeamLeaderVisaService teamLeaderVisaService = new TeamLeaderVisaService();
            TeamLeaderVisaModel tModel = new TeamLeaderVisaModel();
            tModel.LeaderCode = qModel.TeamLeaderModel.TeamLeaderCode;
            tModel.ResourcesCode = resoureModel.ResourcesCode;
            tModel.ResourcesName = resoureModel.ResourcesName;
            tModel.IsVisa = 1;
            tModel.VisaState = 0;
            tModel.IsHurried = 0;
            // As in the bulk path, TeamNum on the visa row is filled with a new value from
            // sequence "17".
            tModel.TeamNum = DBTools.GetSeqNo("17");
            teamLeaderVisaService.AddTeamLeaderState(tModel);
        }
        #endregion
        #region 删除VtResourceCheckModel表的数据
        /// <summary>
        /// 删除VtResourceCheckModel表的数据
        /// </summary>
        public void DeleteVtResourceLeaderVisa(VtResourceCheckModel model, string code)
        {
            // Reverses AddVtResourceLeaderVisa for one resource: the accounting row is deleted by
            // its ResourceCheckCode, then the leader visa row by leader code and ResourcesCode.
            VTResourceCheckService vTResourceCheckService = new VTResourceCheckService();
            TeamLeaderVisaService teamLeaderVisaService = new TeamLeaderVisaService();
            //删除核算表
            vTResourceCheckService.DeleteTeamResource(model.ResourceCheckCode);
            //删除领队单签表信息
            teamLeaderVisaService.DeleteLeaderVisa(code, model.ResourcesCode);
        }
        #endregion
        #endregion

        #region 散客订单详细信息
        /// <summary>
        /// 订单详细信息
        /// </summary>
        /// <param name="code"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public VtOrdersModel GetOrderModel(string code, string xmlPath)
        {
            VTOrdersService vTOrdersService = new VTOrdersService();
            XMLTools xml = new XMLTools(xmlPath);
            // If no order matches the code, the next line throws NullReferenceException.
            // PayStateName is filled from the PaymentType category keyed by IsSum, not by
            // PayState.
            VtOrdersModel order = vTOrdersService.GetOrdersModelListByOrder(code);
            order.PayStateName = xml.GetDictionary("PaymentType", order.IsSum.ToString());
            return order;
        }
        #endregion

        #region 添加团内通知信息
        /// <summary>
        /// 添加团内通知信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string AddTeaInGroupNotice(TeamInGroupNoticeModel model)
        {
            TeamInGroupNoticeService service = new TeamInGroupNoticeService();
            // The returned string is whatever the notice service gives back from the insert.
            return service.AddTeaInGroupNotice(model);
        }
        #endregion
        #region 获取行程集合
        /// <summary>
        /// 获取行程列表
        /// </summary>
        /// <param name="productCode"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public IList<HotTravelModel> SearchTravels(string productCode, string xmlPath)
        {
            ProductTravelService productTravelService = new ProductTravelService();
            XMLTools xml = new XMLTools(xmlPath);
            IList<HotTravelModel> list = productTravelService.SearchTravels(new HotTravelModel() { InformationNum = productCode });
            foreach (HotTravelModel model in list)
            {
                // Each lookup result is null-checked, so a code with no Traffic or DietType entry
                // yields an empty string instead of an exception.
                SysDictionary sysTraffic = xml.GetDictionary("Traffic", model.Traffic);
                SysDictionary sysDiet = xml.GetDictionary("DietType", model.Diet);
                model.TrafficValue = sysTraffic == null ? "" : sysTraffic.Value;
                model.DietVlaue = sysDiet == null ? "" : sysDiet.Value;
            }
            return list;
        }
        #endregion

        #region 获取产品名称
        /// <summary>
        /// 通过产品编号获取产品名称
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public HotInformationModel GetProductName(string code)
        {
            ProductBaseInfoService productBaseInfoService = new ProductBaseInfoService();
            // Reads the base product record through GetProductBaseInfoByCode, not the online
            // record used by the leader and visa methods.
            return productBaseInfoService.GetProductBaseInfoByCode(new HotInformationModel() { InformationCode = code });
        }

        /// <summary>
        /// 通过产品编号查询产品信息
        /// </summary>
        /// <param name="code"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public HotInformationModel GetProductInfo(string code, string xmlPath)
        {

            ProductBaseInfoService productBaseInfoService = new ProductBaseInfoService();

            HotInformationModel model = productBaseInfoService.GetProductBaseInfoByCode(new HotInformationModel() { InformationCode = code });
            XMLTools xml = new XMLTools(xmlPath);
            // ArriveCity is overwritten in place with the city name, so the returned model no
            // longer holds the city code.
            model.DepartcityValue = xml.GetDictionary("Departcity", model.Departcity);
            model.ArriveCity = productBaseInfoService.GetCityName(model.ArriveCity);
            return model;
        }
        #endregion

        #region 添加团外通知
        /// <summary>
        /// 添加团外通知
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string AddTeaOutGroupNotice(TeamOutGroupNoticeModel model)
        {
            TeamOutGroupNoticeService service = new TeamOutGroupNoticeService();

            // The returned string is whatever the notice service gives back from the insert.
            return service.AddTeaOutGroupNotice(model);
        }
        #endregion

        #region 添加团操作历史
        /// <summary>
        /// 添加团操作历史

        /// </summary>
        /// <param name="model"></param>
        public void AddTeamOperateRecord(TeamOperateRecordModel model)
        {
            TeamOperateRecordService service = new TeamOperateRecordService();
            // One history row is written per call, with whatever TeamNum, OpState and content the
            // caller set.
            service.Add(model);
        }

        #endregion

        #region 获取团操作历史
        /// <summary>
        /// 获取团操作历史
        /// </summary>
        /// <param name="code"></param>
        /// <param name="xml"></param>
        /// <returns></returns>
        public IList<TeamOperateRecordModel> SearchTeamHispory(string code, string xml)
        {
            TeamOperateRecordService service = new TeamOperateRecordService();
            // The dictionary path is passed through to the history service unchanged.
            return service.SearchTeamHistory(code, xml);
        }
        #endregion

        #region 获取订单最晚付款日
        /// <summary>
        /// 获取订单最晚付款日
        /// </summary>
        /// <param name="productCode"></param>
        /// <param name="leaveDate"></param>
        /// <param name="channelType"></param>
        /// <returns></returns>
        public HotQuotaModel GetFinalPayTime(string productCode, string leaveDate, int channelType)
        {
            HotInformationModel onlineLineModel = new HotInformationModel();
            onlineLineModel.InformationCode = productCode;
            // The online product record supplies AdvanceDays below; if it is null, the assignment
            // of advanceDays throws.
            onlineLineModel = new ProductBaseInfoService().GetOnLineProductBaseInfoByCode(onlineLineModel);      
            HotQuotaModel hotQuotaModel = new HotQuotaModel();         
            // The first model only carries the parsed date into the query. It is then replaced by
            // the query result, or by an empty model when that is null, so advanceDays is always
            // filled. Convert.ToDateTime parses leaveDate with the current culture.
            hotQuotaModel.Dates = Convert.ToDateTime(leaveDate);
            hotQuotaModel = new HotQuotaService().GetQuotaInfo(productCode, hotQuotaModel.Dates, channelType) ?? new HotQuotaModel();
            hotQuotaModel.advanceDays = onlineLineModel.AdvanceDays;
            return hotQuotaModel;
        }

        /// <summary>
        /// 修改订单付款日
        /// </summary>
        /// <param name="orderCode"></param>
        /// <param name="FinalPayTime"></param>
        public void UpdateOrderFinalPayTime(string orderCode, DateTime FinalPayTime)
        {
            VTOrdersService vTOrdersService = new VTOrdersService();
            // The new deadline is written directly for the order code, with no check against the
            // quota data read above.
            vTOrdersService.UpdateOrderFinalPayTime(orderCode, FinalPayTime);
        }
        #endregion

        #region 获取基本报名费
        /// <summary>
        /// 获取基本报名费
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public VtOrdersDetailModel GetTeamBaseMoney(string code)
        {
            VTOrdersDetailService service = new VTOrdersDetailService();
            // The detail row for the order code is returned unchanged, including null if the
            // service finds none.
            VtOrdersDetailModel detail = service.GetVtOrdersDetailByOrderCode(code);
            return detail;
        }

        #endregion

        #region 查询补差额或退差额表
        public decimal GetAdditionOrderDetail(string code, int type)
        {
            VTOrdersDetailService service = new VTOrdersDetailService();
            IList<VtOrdersDetailModel> list = service.GetAdditionOrderDetail(code, type);
            // Sums TotalAccounts over every detail row of the given type; an empty list gives 0.
            // Example: rows of 100 and 50 return 150.
            decimal baseMoney = list.Sum(a => a.TotalAccounts);
            return baseMoney;
        }

        #endregion

        #endregion
        
        #region 团列表(新)
        public PagedList<TeamGroupModel> GetTeamListNew(TeamGroupModel model, string xmlPath, int? pageIndex, int? pageSize)
        {
            XMLTools xml = new XMLTools(xmlPath);
            TeamGroupService teamGroupService = new TeamGroupService();
            HotChannelsService hotChannelsService = new HotChannelsService();
            // pageIndex and pageSize are nullable here and are passed unchanged to
            // GetTeamGroupPageNew.
            PagedList<TeamGroupModel> teamList = teamGroupService.GetTeamGroupPageNew(model, pageIndex, pageSize);
            foreach (TeamGroupModel m in teamList)
            {
                //获取字典数据的中文名称
                m.LineClassValue = xml.GetDictionary("LineClass", m.RouteType.ToString());
                m.DepartmentValue = xml.GetDictionary("LineDepartment", m.Department);
                m.TeamStateValue = xml.GetDictionary("IsGroup", m.TramState.ToString());
                // Channel quota data is loaded for each group from its product and departure date,
                // one query per row on the page.
                m.HotChannels = hotChannelsService.SearchProductChannelsQuto(new HotChannelsModel() { InformationNum = m.ProductCode, LeaveDate = m.LeaveDate});
                // StopDate is LeaveDate minus AdvanceDays. Example: a LeaveDate on the 20th with
                // AdvanceDays 7 gives the 13th; a null AdvanceDays converts to 0, leaving StopDate
                // equal to LeaveDate.
                m.StopDate = Convert.ToDateTime(m.LeaveDate).AddDays(-Convert.ToInt32(m.AdvanceDays));
            }
            return teamList;
        }
        /// <summary>
        /// 获取旅客信息
        /// </summary>
        /// <param name="teamCode"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public List<VtTravellerModel> GetTraveller1(string teamCode, string xmlPath)
        {
            VTTravellerService vtTravellerService = new VTTravellerService();
            // Travellers are fetched by the traveller service's TId lookup for the given team
            // code.
            return vtTravellerService.GetListsByTId(teamCode, xmlPath);
        }
        #endregion

        #region 获取产品详细信息
        /// <summary>
        /// 获取我的网店或者产品详细
        /// </summary>
        /// <returns></returns>
        public OnLineLineQModel GetHotInformationByCode(OnLineLineQModel qmodel)
        {
            HotInformationModel model = new HotInformationModel();
            model.InformationCode = qmodel.HotInformationCode;
            // The online product record is stored on qmodel, and the price and order fields below
            // are set on it, so a null result makes those assignments throw.
            qmodel.HotInformationModel = new ProductBaseInfoService().GetOnLineProductBaseInfoByCode(model);
            HotChannelsModel channelmodel = new HotChannelsModel();
            channelmodel.ChannelsType = 1;
            channelmodel.InformationNum = model.InformationCode;
            // The channel of type 1 comes from GetChannelsByLeader. Its code plus the system date
            // form the quota key shared by the two start-price queries and the quota list.
            channelmodel = new HotChannelsService().GetChannelsByLeader(channelmodel);
            HotQuotaModel hotQuotaModel = new HotQuotaModel();
            hotQuotaModel.ChannelsCode = channelmodel.ChannelsCode;
            // The quota date is taken from DBTools.GetSysDate, not from the local clock.
            hotQuotaModel.Dates = DBTools.GetSysDate();
            qmodel.HotInformationModel.StartPrice = new HotQuotaService().GetInformationStartPrice(hotQuotaModel);
            qmodel.HotInformationModel.WStartPrice = new HotQuotaService().GetInformationWStartPrice(hotQuotaModel);//日本价格的起始价格当前月的下月1日的价格

            qmodel.HotInformationModel.ProductOrdersNum = new VTOrdersService().GetOrdersByProductCode(qmodel.HotInformationCode);
            qmodel.HotInformationModel.ZuiXinDate = new VTAdvanceOrderService().GetProductNewOrderDate(qmodel.HotInformationCode);
            // The cast to List<HotTravelModel> succeeds only when the service returns that
            // concrete type; any other IList implementation throws InvalidCastException.
            qmodel.TravelModels = (List<HotTravelModel>)new ProductTravelService().SearchTravels(new HotTravelModel() { InformationNum = model.InformationCode});
            qmodel.RelevantProducts = new ProductBaseInfoService().GetRelatedProducts(model);
            qmodel.QuotaModels = new HotQuotaService().GetInformationQuotaList(hotQuotaModel);
            // Pictures are looked up by the product code supplied on qmodel, the same code used
            // for the order count and latest order date.
            qmodel.HotPictureModes = new ProductPictureService().SearchProductPictures(qmodel.HotInformationCode);
            return qmodel;
        }
        #endregion
    }
}
