/*
 * Tests the group managers over seeded rows: TeamOPManagerService and OrderTravellManagerService
 * for the OP's team, traveller and leader views, TeamPMMangerService for the PM's lists, locking,
 * loading and calendar, and GroupPaymentManageService for draws. Tests build teams, orders,
 * details and travellers through the Team and Order helpers, and most pass a temporary dictionary
 * file whose nodes supply the display names asserted. Each test signs in and sets one role on
 * GlobalContext in the constructor before any service call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELTETRA.Biz.Vacation.GroupManager.MangerService;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;
using BELTETRA.NewModels.Model.Comm;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation.GroupQModel;
using BELTETRA.Persistence;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// The group managers: the OP's and PM's team views, the group payments.
    /// </summary>
    public class TeamOPTests : Host
    {
        /// <summary>
        /// One fixed day shared by teams, details and products, so their date fields line up.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 7, 1);

        /// <summary>
        /// Its EmployeeId is stored as CreatedBy on draws, which lets the payment list show the
        /// requester's name.
        /// </summary>
        private readonly LoginModel _user;

        public TeamOPTests()
        {
            _user = SignIn("op");
            GlobalContext.Current.LoginUserRoles = new List<RoleModel> { new RoleModel { RoleName = "计调" } };
        }

        private static void Store<T>(params T[] rows) where T : class
        {
            // One repository and one SubmitChanges cover all the rows passed.
            var repository = Get<IRepository<T>>();
            foreach (var row in rows)
                repository.Add(row);
            repository.SubmitChanges();
        }

        private static string Dictionary(string xml)
        {
            // Each call writes a new, uniquely named file in the temp folder and wraps the given
            // node markup in a Dictionary root. An empty argument gives a dictionary with no
            // entries.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(path, "<Dictionary>" + xml + "</Dictionary>");
            return path;
        }

        private static void Team(string team, int state = 0)
        {
            // ProductCode P1 and RouteType 1 are fixed, and the state defaults to 0. The orders
            // point to the team through TramNum.
            Store(new Team_Group { TramNum = team, ProductCode = "P1", LeaveDate = Day, TramState = state, RouteType = 1 });
        }

        /// <summary>
        /// An order of the team with its main detail (adults, children) and the order's travellers' sexes.
        /// </summary>
        private static void Order(string code, string team, int source, int adults, int children, int orderState = 0,
            decimal paid = 0m, decimal pocket = 0m, params int[] sexes)
        {
            // Each order gets three linked rows: VT_Orders with team, source, state and amounts; a
            // Team_Orders link whose Number is adults plus children; and a level-1 main detail
            // with the same head count.
            Store(new VT_Orders { OrdersCode = code, OrderSource = source, OperateState = 101, ProductType = 1, OrderState = orderState,
                CreateDate = DateTime.Now, TeamNum = team, TotalPaid = paid, TotalPocket = pocket });
            Store(new Team_Orders { TeamOrdersCode = "TO" + code, TeamNum = team, OrdersCode = code, OrderSource = source, IsClusteringInform = 0, Number = adults + children });
            Store(new VT_OrdersDetail { OrderDetailCode = "D" + code, OrdersCode = code, ProductCode = "P1", OrderDetailLevel = 1, OrderDetailType = 1,
                AdultNum = adults, ChildrenNum = children, OldNum = 0, Headcount = adults + children, IsAvlid = 1, CreateDate = DateTime.Now, LeaveDate = Day });
            // One traveller is added per given sex, coded as order code, dash and index. VisaType
            // alternates with the index, so sexes 0, 1, 0 give VisaType 1 to -0 and -2 and
            // VisaType 2 to -1.
            for (int i = 0; i < sexes.Length; i++)
                Store(new VT_Traveller { TravellerCode = code + "-" + i, OrdersCode = code, TravellerName = "游客" + i, TravellerSex = sexes[i], IsAvlid = 1, VisaType = i % 2 + 1 });
        }

        [Fact]
        public void TeamModelCountsDirectAndCooperativeOrdersAndTheirTravellers()
        {
            Store(new Hot_Information { InformationCode = "P1", InformationName = "海岛五日游", ProductType = 2, Begintime = Day, Endtime = Day, CreateDate = Day });
            Team("T1");
            Order("O1", "T1", 1, 2, 0, sexes: new[] { 0, 1 });
            Order("O2", "T1", 3, 1, 1, sexes: new[] { 1, 1 });
            Order("O3", "T1", 1, 1, 0, orderState: 3, sexes: new[] { 0 });

            // Trace: O3 has OrderState 3 and is left out. O1 (source 1) counts as direct and O2
            // (source 3) as cooperative, two travellers each. Their sexes give one boy and three
            // girls, Number is 4 and OrdersNum is 2; O3's sex 0 would have made two boys.
            var team = Get<OrderTravellManagerService>().GetTeamModel(new TeamGroupModel { TramNum = "T1" }, Dictionary(""));

            Assert.Equal("海岛五日游", team.ProductName);
            // IsChina is expected to carry the product's ProductType, 2 here.
            Assert.Equal(2, team.IsChina);
            Assert.Equal(new[] { "O1", "O2" }, team.OrderList.Select(a => a.OrdersCode).ToArray());
            Assert.Equal("1", team.OrderStraight);
            Assert.Equal("2", team.PeopleStraight);
            Assert.Equal("1", team.OrderTogether);
            Assert.Equal("2", team.PeopleTogether);
            Assert.Equal("1", team.Boy);
            Assert.Equal("3", team.Girl);
            Assert.Equal(4, team.Number);
            Assert.Equal(2, team.OrdersNum);
        }

        [Fact]
        public void TeamListCountsStandardOrdersAndSettlesWhenPocketMatchesPaid()
        {
            Store(new Hot_Information { InformationCode = "P1", InformationName = "海岛五日游", Department = "D1", Begintime = Day, Endtime = Day, CreateDate = Day });
            Team("T1", 1);
            Team("T2", 1);
            Team("T3");
            Order("O1", "T1", 1, 2, 1, paid: 100m, pocket: 100m);
            Order("O2", "T1", 3, 1, 0, paid: 50m, pocket: 80m);
            Order("O3", "T1", 1, 4, 0, orderState: 3, paid: 30m, pocket: 0m);
            Order("O4", "T2", 1, 1, 0, paid: 10m, pocket: 20m);
            Order("O5", "T3", 1, 1, 0, paid: 20m, pocket: 20m);
            string path = Dictionary("<LineDepartment><Node Key=\"D1\" Value=\"海岛部\" /></LineDepartment>");

            // Trace for T1: cancelled O3 is skipped, so O1's 3 people and O2's 1 give Number 4 and
            // OrdersNum 2, and only O1 has source 1. IsDispose is expected to be 0 for T1, with
            // one order whose pocket equals paid and one whose does not; null for T2, with none;
            // and 1 for T3, with all.
            var list = Get<TeamOPManagerService>().GetTeamList(new TeamGroupModel(), path, 1, 10);

            Assert.Equal(new[] { "T1", "T2", "T3" }, list.Select(a => a.TramNum).ToArray());
            var t1 = list[0];
            Assert.Equal(4, t1.Number);
            Assert.Equal(2, t1.OrdersNum);
            Assert.Equal("1", t1.CrmOrderCount);
            Assert.Equal(0, t1.IsDispose);
            // The name comes from the LineDepartment node keyed by the product's Department, D1.
            Assert.Equal("海岛部", t1.DepartmentValue.Value);
            Assert.Null(list[1].IsDispose);
            Assert.Equal(1, list[2].IsDispose);
            // The TramNum filter matches part of the team number, so 2 finds T2 alone.
            Assert.Equal("T2", Get<TeamOPManagerService>().GetTeamList(new TeamGroupModel { TramNum = "2" }, path, 1, 10).Single().TramNum);
        }

        [Fact]
        public void StandardOrdersLeaveOutCancelledOnesWhichAreListedApart()
        {
            Team("T1");
            Order("O1", "T1", 1, 2, 1);
            Order("O2", "T1", 1, 1, 0, orderState: 3);
            Order("O3", "T2", 1, 1, 0);

            var orders = new BELTETRA.Biz.Vacation.VTOrdersService();
            // VTOrdersService is built with new, not resolved. With 3 as the second argument only
            // O1 comes back, and the one-argument call returns O2 alone.
            var standard = orders.GetOrdersModelListByTeam("T1", 3).Single();
            Assert.Equal("O1", standard.OrdersCode);
            // user_num, children_num and PeopleCount are the detail's 2 adults, 1 child and their
            // sum 3, all as strings.
            Assert.Equal("2", standard.user_num);
            Assert.Equal("1", standard.children_num);
            Assert.Equal("3", standard.PeopleCount);
            Assert.Single(standard.VtOrdersDetailList);
            Assert.Equal("O2", orders.GetOrdersModelListByTeam("T1").Single().OrdersCode);
            Assert.Equal(1, orders.GetOrdersModelListByTeamPage("T1", 1, 10, 3).TotalItemCount);
        }

        [Fact]
        public void ActualReceiptListKeepsOnlyTeamsWithPaidOrders()
        {
            Team("T1");
            Team("T2");
            Team("T3");
            Order("O1", "T1", 1, 1, 0, paid: 10m);
            Order("O2", "T2", 1, 1, 0);
            Order("O3", "T3", 1, 1, 0, orderState: 3, paid: 10m);

            // T2's order has nothing paid and T3's paid order is cancelled, so only T1 remains,
            // with Number 1 from O1's single adult.
            var list = Get<TeamOPManagerService>().GetTeamListSetup(new TeamGroupModel(), Dictionary(""), 1, 10);

            Assert.Equal("T1", list.Single().TramNum);
            Assert.Equal(1, list.Single().Number);
        }

        [Fact]
        public void TeamOrderPageCarriesTravellersAndDictionaryNames()
        {
            Team("T1");
            Order("O1", "T1", 1, 2, 0, sexes: new[] { 0, 1 });
            string path = Dictionary("<Sex><Node Key=\"1\" Value=\"女\" /></Sex><OrderSource><Node Key=\"1\" Value=\"门店\" /></OrderSource>");

            var order = Get<TeamOPManagerService>().GetTeamOrderList(new TeamGroupModel { TramNum = "T1" }, path, 1, 10).Single();

            Assert.Equal("门店", order.OrderSourceName.Value);
            Assert.Equal(2, order.TravellerList.Count);
            // Traveller index 1 has sex 1, which the Sex node maps to its value.
            Assert.Equal("女", order.TravellerList[1].TravellersexValue.Value);
        }

        [Fact]
        public void TeamTravellersAreFilteredByVisaTypeAndLeaveOutCancelledOrders()
        {
            // No Team rows are seeded, so travellers are found through the orders' team number
            // alone.
            Order("O1", "T1", 1, 3, 0, sexes: new[] { 0, 1, 0 });
            Order("O2", "T1", 1, 1, 0, orderState: 3, sexes: new[] { 1 });
            Order("O3", "T2", 1, 1, 0, sexes: new[] { 1 });
            string path = Dictionary("");

            var op = Get<TeamOPManagerService>();
            // Type 1 gives O1-0 and O1-2 and type 2 gives O1-1. O2 is cancelled and O3 belongs to
            // T2, so GetTraveller1 returns O1's three travellers.
            Assert.Equal(new[] { "O1-0", "O1-2" }, op.GetTraveller("T1", path, 1).Select(a => a.TravellerCode).ToArray());
            Assert.Equal(new[] { "O1-1" }, op.GetTraveller("T1", path, 2).Select(a => a.TravellerCode).ToArray());
            Assert.Equal(3, op.GetTraveller1("T1", path).Count);
        }

        [Fact]
        public void LeadersNeedVisasOnlyWhenTheTeamHasValidVisaResources()
        {
            Store(new Team_Leader { TeamLeaderCode = "L1", TeamNum = "T1", LeaderName = "王", LeaderType = 1 },
                  new Team_Leader { TeamLeaderCode = "L2", TeamNum = "T2", LeaderName = "李", LeaderType = 1 });
            Order("O1", "T1", 1, 1, 0);
            Order("O2", "T2", 1, 1, 0);
            // T1 has a valid type-5 row, so its leader's LeaderVisa is 1. T2's type-5 row has
            // IsValid 0 and its valid row is type 4, so its leader's flag is anything but 1.
            Store(new VT_ResourceCheck { ResourceCheckCode = "C1", OrdersCode = "O1", TeamNum = "T1", OrdersType = 1, ResourcesType = 5, IsValid = 1 },
                  new VT_ResourceCheck { ResourceCheckCode = "C2", OrdersCode = "O2", TeamNum = "T2", OrdersType = 1, ResourcesType = 5, IsValid = 0 },
                  new VT_ResourceCheck { ResourceCheckCode = "C3", OrdersCode = "O2", TeamNum = "T2", OrdersType = 1, ResourcesType = 4, IsValid = 1 });
            string path = Dictionary("");

            var op = Get<TeamOPManagerService>();
            Assert.Equal(1, op.GetTeamLeaderList(new TeamGroupModel { TramNum = "T1" }, path).Single().LeaderVisa);
            Assert.NotEqual(1, op.GetTeamLeaderList(new TeamGroupModel { TramNum = "T2" }, path).Single().LeaderVisa);
        }

        [Fact]
        public void LeaderVisaResourceIsBookedWithTheResourcesPriceAndSupplier()
        {
            Team("T1");
            Store(new Hot_Resources { ResourcesCode = "R1", ResourcesName = "日本单签", ResourcesType = 5, ReservePrice = 300m, Supplier = "S1" });
            Store(new Crm_Supplier { SupplierCode = "S1", SupplierName = "签证社", CreateTime = DateTime.Now });

            Get<TeamOPManagerService>().AddVtResourceLeaderVisa(new TeamOperationQModel
            {
                VtResourceCheck = new VtResourceCheckModel { ResourcesCode = "R1" },
                TeamLeaderModel = new TeamLeaderModel { TeamLeaderCode = "L1", TeamNum = "T1" },
                TeamGroupModel = new TeamGroupModel { TramNum = "T1" }
            });

            // The check row is keyed to the leader, with OrdersCode holding the TeamLeaderCode.
            // The supplier code, supplier name and TotalPayable come from R1 and its Crm_Supplier.
            var check = Get<IRepository<VT_ResourceCheck>>().GetAll().Single();
            Assert.Equal("L1", check.OrdersCode);
            Assert.Equal("签证社", check.SupplierName);
            Assert.Equal("S1", check.SupplierCode);
            Assert.Equal(300m, check.TotalPayable);
            Assert.Equal("R1", Get<IRepository<Team_LeaderVisa>>().GetAll().Single(a => a.LeaderCode == "L1").ResourcesCode);
        }

        [Fact]
        public void FinalPayDayIsChangedOnTheOrder()
        {
            Order("O1", "T1", 1, 1, 0);
            var op = Get<TeamOPManagerService>();

            op.UpdateOrderFinalPayTime("O1", Day.AddDays(-7));

            Assert.Equal(Day.AddDays(-7), Get<IRepository<VT_Orders>>().GetAll().Single().FinalPayTime);
            // PeopleCount is the single adult, given as a string.
            Assert.Equal("1", op.GetOrderModel("O1", Dictionary("")).PeopleCount);
        }

        [Fact]
        public void TeamHistoryIsNewestFirstWithTheOperationsName()
        {
            var op = Get<TeamOPManagerService>();
            op.AddTeamOperateRecord(new TeamOperateRecordModel { TeamNum = "T1", OpState = 5, OperatorContent = "添加团领队" });
            op.AddTeamOperateRecord(new TeamOperateRecordModel { TeamNum = "T1", OpState = 6, OperatorContent = "删除团领队" });
            op.AddTeamOperateRecord(new TeamOperateRecordModel { TeamNum = "T2", OpState = 5, OperatorContent = "other" });

            // Only T1's two records come back, newest first, so the OpState 6 record leads and
            // takes its name from the node. OpState 5 has no node here.
            var history = op.SearchTeamHispory("T1", Dictionary("<OpState><Node Key=\"6\" Value=\"删除领队\" /></OpState>"));

            Assert.Equal(new[] { "删除团领队", "添加团领队" }, history.Select(a => a.OperatorContent).ToArray());
            Assert.Equal("删除领队", history[0].OpStateValue.Value);
        }

        [Fact]
        public void PmTeamListCarriesEachTeamsStandardOrdersAndHeadCount()
        {
            Team("T1");
            Team("T2");
            Order("O1", "T1", 1, 2, 1);
            Order("O2", "T1", 3, 1, 0);
            Order("O3", "T1", 1, 5, 0, orderState: 3);
            string path = Dictionary("<OrderSource><Node Key=\"3\" Value=\"同业\" /></OrderSource>");

            // Trace for T1: cancelled O3 with five adults is skipped, so O1's 3 people and O2's 1
            // give PeopleCount 4 and OrderCount 2. OrderList[1] is O2, whose source 3 is named,
            // and T2 has no orders, so it shows 0.
            var list = Get<TeamPMMangerService>().GetTeamList(new TeamGroupModel(), path, 1, 10);

            var t1 = list.Single(a => a.TramNum == "T1");
            Assert.Equal("4", t1.PeopleCount);
            Assert.Equal("2", t1.OrderCount);
            Assert.Equal("同业", t1.OrderList[1].OrderSourceName.Value);
            Assert.Equal("0", list.Single(a => a.TramNum == "T2").OrderCount);
        }

        [Fact]
        public void LockingTheTeamFlagsItsStandardOrdersAndStampsTheirTeamDate()
        {
            Team("T1");
            Order("O1", "T1", 1, 1, 0);
            Order("O2", "T1", 1, 1, 0, orderState: 3);

            // Only the non-cancelled O1 gets IsTeam 1 and O2 keeps null, yet every Team_Orders
            // row, O2's included, gets a TeamDate.
            var team = Get<TeamPMMangerService>().SaveTeamIsLock(new TeamGroupModel { TramNum = "T1", TramState = 1 });

            Assert.Equal(1, team.TramState);
            var orders = Get<IRepository<VT_Orders>>().GetAll().ToList();
            Assert.Equal(1, orders.Single(a => a.OrdersCode == "O1").IsTeam);
            Assert.Null(orders.Single(a => a.OrdersCode == "O2").IsTeam);
            Assert.All(Get<IRepository<Team_Orders>>().GetAll().ToList(), a => Assert.NotNull(a.TeamDate));
        }

        [Fact]
        public void LoadingOrdersSetsCooperativeAndDirectOrdersApartAndNotesThem()
        {
            Order("O1", "T1", 1, 1, 0);
            Order("O2", "T1", 4, 1, 0);

            Get<TeamPMMangerService>().AddLoading(new TeamGroupModel { TramNum = "T1", Remark = "已加载" });

            var orders = Get<IRepository<VT_Orders>>().GetAll().ToList();
            // Source 1 is expected to give 901 and source 4 to give 902, replacing the seeded 101.
            // The Remark is written as one VT_InteriorRemark per order.
            Assert.Equal(901, orders.Single(a => a.OrdersCode == "O1").OperateState);
            Assert.Equal(902, orders.Single(a => a.OrdersCode == "O2").OperateState);
            Assert.Equal(2, Get<IRepository<VT_InteriorRemark>>().GetAll().Count(a => a.OperateContent == "已加载"));
        }

        [Fact]
        public void CalendarDaysFromTodayShowTheirTeamAndOrderCount()
        {
            var soon = DateTime.Today.AddDays(10);
            Store(new Team_Group { TramNum = "T9", ProductCode = "P1", LeaveDate = soon, TramState = 1 },
                  new Team_Group { TramNum = "T0", ProductCode = "P1", LeaveDate = DateTime.Today.AddDays(-3), TramState = 1 });
            Order("O1", "T9", 1, 1, 0);
            Order("O2", "T9", 1, 1, 0);
            Order("O3", "T0", 1, 1, 0);
            var past = new OneDayInformation { date = DateTime.Today.AddDays(-3) };
            var day = new OneDayInformation { date = soon };

            // The dates are relative to today. GetPriceByDate fills the passed day objects in
            // place: the future day gets T9, order count 2 and IsTeam 1, while the past day stays
            // empty even though T0 leaves on it.
            Get<TeamPMMangerService>().GetPriceByDate(new List<NewDateCollection> { new NewDateCollection { list = new List<OneDayInformation> { past, day } } }, "P1");

            Assert.Equal("T9", day.TeamCode);
            Assert.Equal("2", day.OrderCount);
            Assert.Equal(1, day.IsTeam);
            Assert.Null(past.TeamCode);
        }

        [Fact]
        public void PmOrderPageNamesEachOrdersProduct()
        {
            Store(new Hot_Information { InformationCode = "P1", InformationName = "海岛五日游", Begintime = Day, Endtime = Day, CreateDate = Day });
            Team("T1");
            Order("O1", "T1", 1, 1, 0);

            var order = Get<TeamPMMangerService>().GetTeamOrderListPro(new TeamGroupModel { TramNum = "T1" }, Dictionary(""), 1, 10).Single();

            Assert.Equal("海岛五日游", order.ProduceName);
            // Page 2 of size 10 holds nothing when the team has one order.
            Assert.Empty(Get<TeamPMMangerService>().GetTeamOrderList(new TeamGroupModel { TramNum = "T1" }, Dictionary(""), 2, 10));
        }

        [Fact]
        public void PaymentViewSumsTheTeamsCancelledOrdersAgainstItsResourceSheets()
        {
            Store(new Hot_Information { InformationCode = "P1", InformationName = "海岛五日游", Begintime = Day, Endtime = Day, CreateDate = Day });
            Team("T1");
            Order("O1", "T1", 1, 2, 1);
            Order("O2", "T1", 1, 1, 0, orderState: 3, paid: 200m);
            Store(new Team_Leader { TeamLeaderCode = "L1", TeamNum = "T1", LeaderName = "王" });
            Store(new VT_ResourceCheck { ResourceCheckCode = "C1", TeamNum = "T1", OrdersCode = "T1", OrdersType = 2, IsValid = 1, ResourcesCode = "R1", TotalPayable = 900m },
                  new VT_ResourceCheck { ResourceCheckCode = "C2", TeamNum = "T1", OrdersCode = "T1", OrdersType = 2, IsValid = 0, ResourcesCode = "R2", TotalPayable = 100m });
            Store(new VT_ResourceBalance { ResourceDrawCode = "B1", TeamNum = "T1", OrdersDetailCode = "", DrawMoney = 500m });

            // NoTotalPaid is the cancelled O2's paid 200, negated. Only the valid sheet C1 is
            // listed, with TotalPrice equal to its TotalPayable of 900.
            var payment = Get<BELTETRA.Biz.Vacation.FinancialManager.MangerService.GroupPaymentManageService>().GetResourceBalanceModel("T1", "B1", Dictionary(""));

            Assert.Equal(500m, payment.ResourceBalanceModel.DrawMoney);
            Assert.Equal("海岛五日游", payment.TeamGroupModel.ProductName);
            Assert.Equal(1, payment.leader_num);
            Assert.Equal(1, payment.total_num);
            Assert.Equal(-200m, payment.NoTotalPaid);
            Assert.Equal(900m, payment.TeamResourceList.Single().TotalPrice);
        }

        [Fact]
        public void PayRequestPageFiltersAndNamesTheRequester()
        {
            Store(new VT_ResourceBalance { ResourceDrawCode = "B1", TeamNum = "T1", OrdersDetailCode = "", SupplierName = "海岛地接", DrawState = 1, CreatedBy = _user.EmployeeId, DrawDate = Day },
                  new VT_ResourceBalance { ResourceDrawCode = "B2", TeamNum = "T1", OrdersDetailCode = "", SupplierName = "签证社", DrawState = 2, CreatedBy = _user.EmployeeId, DrawDate = Day.AddDays(1) },
                  new VT_ResourceBalance { ResourceDrawCode = "B3", TeamNum = "T2", OrdersDetailCode = "", SupplierName = "海岛酒店", DrawState = 1, CreatedBy = _user.EmployeeId, DrawDate = Day.AddDays(2) });
            string path = Dictionary("<BillableState><Node Key=\"1\" Value=\"待放款\" /></BillableState>");
            var payments = Get<BELTETRA.Biz.Vacation.FinancialManager.MangerService.GroupPaymentManageService>();

            var all = payments.GetResourceBalancePageList(new VtResourceBalanceModel(), path, 1, 10);
            // Without a filter all draws come back, latest DrawDate first. CreateByName is the
            // signed-in user's name, and state 1 is named by the BillableState node.
            Assert.Equal(new[] { "B3", "B2", "B1" }, all.Select(a => a.ResourceDrawCode).ToArray());
            Assert.Equal("op", all[0].CreateByName);
            Assert.Equal("待放款", all[0].DrawstateValue.Value);

            // The filters combine: the supplier name matches in part, and EndDate keeps the draw
            // dated exactly on it, B2, but drops the later B3.
            Assert.Equal("B1", payments.GetResourceBalancePageList(new VtResourceBalanceModel { TeamNum = "T1", SupplierName = "海岛" }, path, 1, 10).Single().ResourceDrawCode);
            Assert.Equal("B2", payments.GetResourceBalancePageList(new VtResourceBalanceModel { DrawState = 2 }, path, 1, 10).Single().ResourceDrawCode);
            Assert.Equal(new[] { "B2", "B1" }, payments.GetResourceBalancePageList(new VtResourceBalanceModel { EndDate = Day.AddDays(1) }, path, 1, 10).Select(a => a.ResourceDrawCode).ToArray());
        }

        [Fact]
        public void AddingALeaderBooksTheQuotasResourcesAndVisasForHim()
        {
            Store(new Hot_Information { InformationCode = "P1", InformationName = "日本五日游", ProductType = 2, Begintime = Day, Endtime = Day, CreateDate = Day });
            Store(new Hot_Channels { ChannelsCode = "C1", InformationNum = "P1", ChannelsType = 1 });
            Store(new Hot_Quota { QuotaCode = "Q1", ChannelsCode = "C1", Dates = Day });
            Store(new Hot_Resources { ResourcesCode = "R1", ResourcesName = "日本单签", ResourcesType = 5, ReservePrice = 300m, Supplier = "S1" },
                  new Hot_Resources { ResourcesCode = "R2", ResourcesName = "东京酒店", ResourcesType = 4, ReservePrice = 800m, Supplier = "S2" });
            Store(new Crm_Supplier { SupplierCode = "S1", SupplierName = "签证社", CreateTime = DateTime.Now },
                  new Crm_Supplier { SupplierCode = "S2", SupplierName = "东京地接", CreateTime = DateTime.Now });
            Store(new Hot_Quota_Resources { Qutao_ResourceCode = "QR1", QuotaNum = "Q1", ResourceNum = "R1", CreateTime = DateTime.Now },
                  new Hot_Quota_Resources { Qutao_ResourceCode = "QR2", QuotaNum = "Q1", ResourceNum = "R2", CreateTime = DateTime.Now });

            // Through product P1, channel C1 and the quota for the leave day, the test expects one
            // check row for each quota resource. Each row has the new leader's code as OrdersCode
            // and OrdersType 3. R1 also gets a Team_LeaderVisa row, and one operation record with
            // OpState 5 is written.
            Get<TeamOPManagerService>().AddTeamLeaderInfo(new TeamOperationQModel
            {
                TeamGroupModel = new TeamGroupModel { TramNum = "T1", ProductCode = "P1", LeaveDate = Day },
                TeamLeaderModel = new TeamLeaderModel { LeaderName = "王", LeaderType = 1 },
                TravellerPassport = new VtTravellerPassportModel { IssueAt = "北京" }
            });

            string leader = Get<IRepository<Team_Leader>>().GetAll().Single().TeamLeaderCode;
            // Ordering by ResourcesCode puts R1 before R2, which fixes the order of the supplier
            // names asserted.
            var checks = Get<IRepository<VT_ResourceCheck>>().GetAll().OrderBy(a => a.ResourcesCode).ToList();
            Assert.Equal(new[] { "签证社", "东京地接" }, checks.Select(a => a.SupplierName).ToArray());
            Assert.All(checks, a => Assert.Equal(leader, a.OrdersCode));
            Assert.All(checks, a => Assert.Equal(3, a.OrdersType));
            Assert.Equal("R1", Get<IRepository<Team_LeaderVisa>>().GetAll().Single().ResourcesCode);
            Assert.Equal(5, Get<IRepository<Team_Operate_Record>>().GetAll().Single().OpState);
        }
    }
}
