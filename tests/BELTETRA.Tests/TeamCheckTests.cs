/*
 * Exercises the group managers' team check and group ticket services. Each test signs in an
 * operator, seeds rows through the generic repositories, and calls TeamCheckManagerService or
 * TeamTicketManagerService. It then reads results back from both the returned models and the
 * stored tables. A dictionary XML written for each test instance supplies the labels the services
 * resolve: resource, settlement and team order types, plus the character spellings for 张三. Most
 * write operations are also checked for the operation-log entries they add under team T1.
 * SettledTeam and TeamOrder build a returned team with direct, cancelled and distributor orders,
 * so every money total can be traced from fixed inputs.
 */
using System;
using System.IO;
using System.Linq;
using BELTETRA.Biz.Vacation;
using BELTETRA.Biz.Vacation.GroupManager.MangerService;
using BELTETRA.Model.System;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// The group managers' single-team check (suppliers' checks, pay requests, settlement) and group tickets (travellers, leaders, local agency).
    /// </summary>
    public class TeamCheckTests : Host
    {
        /// <summary>
        /// Signed-in operator; stamps such as CreatedBy, CheckBy, PrintBy and the tour's CreatedBy
        /// are compared with its EmployeeId or LoginId.
        /// </summary>
        private readonly LoginModel _user;
        /// <summary>
        /// Path of the dictionary file handed to every service call that resolves display labels.
        /// </summary>
        private readonly string _xml;

        public TeamCheckTests()
        {
            _user = SignIn("op");
            _xml = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "team.xml");
            // Maps each stored code to its label: resource types 4 and 6, settlement type 2 and
            // team order type 3. It also holds the two characters needed to spell traveller 张三 as
            // ZHANGSAN.
            File.WriteAllText(_xml, "<Dictionary><ResourcesType><Node Key=\"4\" Value=\"地接\" /><Node Key=\"6\" Value=\"机票\" /></ResourcesType>"
                + "<SettledType><Node Key=\"2\" Value=\"月结\" /></SettledType><TeamOrderType><Node Key=\"3\" Value=\"其他项目\" /></TeamOrderType>"
                + "<PinYin><Node Key=\"张\" Value=\"ZHANG\" /><Node Key=\"三\" Value=\"SAN\" /></PinYin></Dictionary>");
        }

        /// <summary>
        /// Adds all rows to the type's repository and submits once, so they are visible to the next
        /// service call.
        /// </summary>
        private static void Store<T>(params T[] rows) where T : class
        {
            var repository = Get<IRepository<T>>();
            foreach (var row in rows)
                repository.Add(row);
            repository.SubmitChanges();
        }

        private static IQueryable<T> All<T>() where T : class
        {
            return Get<IRepository<T>>().GetAll();
        }

        /// <summary>
        /// Builds a valid, unpaid order-level check for team T1 whose TotalPayable is adults ×
        /// adultPrice, e.g. 2 × 100 = 200. The type defaults to 4, and the ticket test passes 6.
        /// </summary>
        private static VT_ResourceCheck Check(string code, string resource, int adults, decimal adultPrice, int type = 4)
        {
            return new VT_ResourceCheck { ResourceCheckCode = code, TeamNum = "T1", OrdersCode = "O" + code, ResourcesCode = resource, ResourcesType = type, OrdersType = 1, IsValid = 1, IsGetMoney = 0, AdultManNum = adults, AdultAdjustPrice = adultPrice, TotalPayable = adults * adultPrice };
        }

        /// <summary>
        /// Returns each operation record's OpState for the team in Id order, reading null as 0, so
        /// a test can compare the exact sequence of logged operations.
        /// </summary>
        private static int[] Logged(string team)
        {
            return All<Team_Operate_Record>().Where(a => a.TeamNum == team).OrderBy(a => a.Id).Select(a => a.OpState ?? 0).ToArray();
        }

        // 团T1(产品P1,已回团):直客订单O1(应收1000含让利100,已收600,2大1小)、取消的订单O2(应收200)、同行D1的订单O3(应收300,已收300);
        // 订单结算单应付500(汇率1),团其他项目应收50
        private void SettledTeam()
        {
            // Dates are taken relative to today, so the team's return date is always yesterday
            // whenever the test runs.
            DateTime day = DateTime.Today;
            Store(new Hot_Information { InformationCode = "P1", InformationName = "海岛五日游", Department = "D1", Begintime = day, Endtime = day, CreateDate = day });
            Store(new Team_Group { TramNum = "T1", ProductCode = "P1", TramState = 1, ComeBackDate = day.AddDays(-1), LeaveDate = day.AddDays(-5) });
            TeamOrder("O1", 2, null, 1000m, 600m);
            // State 3 makes O2 the only order expected in OrdersModelListCan, and it is left out
            // of every money total.
            TeamOrder("O2", 2, null, 200m, 0m, 3);
            TeamOrder("O3", 3, "D1", 300m, 300m);
            // The level-1 rows carry headcounts 3 for O1 and 1 for O3, giving total_num 4. The
            // level-2 row of type 9 is the 100 discount taken off O1.
            Store(new VT_OrdersDetail { OrderDetailCode = "D1", OrdersCode = "O1", OrderDetailLevel = 1, OrderDetailType = 1, AdultNum = 2, ChildrenNum = 1, Headcount = 3, TotalAccounts = 1000m, IsAvlid = 1, CreateDate = day, LeaveDate = day },
                  new VT_OrdersDetail { OrderDetailCode = "D2", OrdersCode = "O1", OrderDetailLevel = 2, OrderDetailType = 9, TotalAccounts = 100m, IsAvlid = 1, CreateDate = day, LeaveDate = day },
                  new VT_OrdersDetail { OrderDetailCode = "D3", OrdersCode = "O3", OrderDetailLevel = 1, OrderDetailType = 1, AdultNum = 1, Headcount = 1, TotalAccounts = 300m, IsAvlid = 1, CreateDate = day, LeaveDate = day });
            // Detail type 9 is tied to the sub-order entry named 让利 through the relevance row; the
            // check reports that name as MinusOrderDetailName.
            Store(new SubOrdersType { SubOrdersTypeCode = "ST1", SubOrdersTypeName = "毛利让利" });
            Store(new SubOrdersDetail { SubOrdersDetailCode = "S1", SubOrdersName = "让利", XmlKey = 9, IsValid = 1 });
            Store(new SubOrders_Relevance { SubOrders_RelevanceCode = "SR1", SubOrdersTypeCode = "ST1", SubOrdersDetailCode = "S1" });
            // Resource H1 has exchange rate 1, so check R1's 500 payable shows unchanged as
            // TeamTotalPayable.
            Store(new Hot_Resources { ResourcesCode = "H1", ResourcesType = 4, Exchange_rate = 1m });
            Store(new VT_ResourceCheck { ResourceCheckCode = "R1", TeamNum = "T1", OrdersCode = "O1", ResourcesCode = "H1", ResourcesType = 4, OrdersType = 1, IsValid = 1, TotalPayable = 500m });
            // The team's own other-item line of 50 received and 50 paid lifts TeamTotalAccounts
            // from 1400 to 1450 and TeamTotalPaid from 900 to 950.
            Get<TeamCheckManagerService>().AddTeamGroupDetail(new TeamGroupDetailModel { TeamNum = "T1", OrdersCode = "O9", OrdersType = 3, TotalAccounts = 50m, TotalPaid = 50m }, _xml);
        }

        [Fact]
        public void TeamCheckSumsOrdersMinusMarketingAndTheTeamsCostsIntoTheGross()
        {
            SettledTeam();
            var check = Get<TeamCheckManagerService>().GetTeamCheck("T1", _xml);

            Assert.Equal("海岛五日游", check.TeamGroupModel.ProductName);
            Assert.Equal(1, check.TeamGroupModel.isAddTeamCheck);
            Assert.Equal(0, check.TeamGroupModel.IsGathering);
            Assert.Equal("O2", check.OrdersModelListCan.Single().OrdersCode);
            var direct = check.OrdersModelList.First();
            Assert.Equal("让利", direct.MinusOrderDetailName);
            // The direct order's 1000 is shown net of its 100 discount.
            Assert.Equal(900m, direct.TotalAccounts);
            Assert.Equal(4, check.total_num);
            Assert.Equal(3, check.user_num);
            Assert.Equal(1400m, check.TotalAccounts);
            // TotalPaid is 600 + 300 received on O1 and O3, and NoTotalPaid is 1400 − 900 = 500.
            Assert.Equal(900m, check.TotalPaid);
            Assert.Equal(500m, check.NoTotalPaid);
            Assert.Equal(1450m, check.TeamTotalAccounts);
            Assert.Equal(500m, check.TeamTotalPayable);
            Assert.Equal(950m, check.TeamTotalPaid);
            Assert.Equal(1050m, check.TeamGross);
            // The ratios follow the gross: 1050 / 1450 rounds to 0.7241, and 1050 over total_num 4
            // is 262.5.
            Assert.Equal(0.7241m, check.TotalRateGross);
            Assert.Equal(262.5m, check.PeopleRateGross);
            // Reading the check writes one ADDTEAMGATHERING log entry, so GetTeamCheck has a side
            // effect.
            Assert.Equal(new[] { (int)OpLogType.ADDTEAMGATHERING }, Logged("T1"));
        }

        [Fact]
        public void FinanceCheckGroupsOrdersBySourceAndDistributor()
        {
            SettledTeam();
            var check = Get<TeamCheckManagerService>().GetTeamCheckByFinance("T1", _xml);

            // Direct orders are grouped under 直客 and distributor orders under a null member name
            // with their DistributorCode. The cancelled O2 appears in neither group.
            Assert.Equal(new[] { "直客", null }, check.OrdersList.Select(a => a.MemberName));
            Assert.Equal(new[] { 900m, 300m }, check.OrdersList.Select(a => a.TotalAccounts));
            Assert.Equal("D1", check.OrdersList[1].DistributorCode);
            // Total is 900 + 300 = 1200, while TotalInvoice counts only the direct 900.
            Assert.Equal(1200m, check.Total);
            Assert.Equal(900m, check.TotalInvoice);
            Assert.Equal(new[] { null, "让利", null }, check.VtOrdersDetailList.Select(a => a.OrderDetailName));
            Assert.Equal(4, check.total_num);
            Assert.Equal(1200m, check.TotalAccounts);
            Assert.Equal(500m, check.TeamTotalPayable);
            Assert.Equal(800m, check.TeamGross);
            Assert.Equal(-100m, check.TotalMinsMoney);

            // 同行D1的两张订单各有让利(10、20):核返各减一次
            TeamOrder("O4", 3, "D1", 100m, 0m);
            // Discounts of 10 on O3 and 20 on the new O4 move TotalMinsMoney from −100 to −100 −
            // 10 − 20 = −130.
            Store(new VT_OrdersDetail { OrderDetailCode = "D4", OrdersCode = "O3", OrderDetailLevel = 2, OrderDetailType = 9, TotalAccounts = 10m, IsAvlid = 1, CreateDate = DateTime.Today, LeaveDate = DateTime.Today },
                  new VT_OrdersDetail { OrderDetailCode = "D5", OrdersCode = "O4", OrderDetailLevel = 2, OrderDetailType = 9, TotalAccounts = 20m, IsAvlid = 1, CreateDate = DateTime.Today, LeaveDate = DateTime.Today });
            Assert.Equal(-130m, Get<TeamCheckManagerService>().GetTeamCheckByFinance("T1", _xml).TotalMinsMoney);
        }

        [Fact]
        public void PayRequestIsNumberedClassedAndShownInCapitalsWithTheContract()
        {
            // Active contract for supplier S1 with settlement type 2; its SettledNum and
            // BankAccount come back as AccountNum and BackAccount.
            Store(new Comm_Contract { DistributorsCode = "S1", State = 0, SettledType = 2, SettledNum = "N1", BankAccount = "B1", StartDate = DateTime.Now, EndDate = DateTime.Now });
            var ticket = Get<TeamTicketManagerService>();
            // The reference is kept because AddResourceBalance writes the generated
            // ResourceDrawCode back into this model, which the later reads use.
            var part = new VtResourceBalanceModel { TeamNum = "T1", SupplierCode = "S1", TotalPrice = 1000m, TotalPocket = 0m, PayTotalPrice = 200m, DrawMoney = 300.5m };
            ticket.AddResourceBalance(part);
            // This request draws 800, the whole 1000 − 200 still owed, while the first drew only
            // 300.5. The list is expected to show FinancingType 3 for the first and 1 for this
            // one.
            ticket.AddResourceBalance(new VtResourceBalanceModel { TeamNum = "T1", SupplierCode = "S1", TotalPrice = 1000m, TotalPocket = 0m, PayTotalPrice = 200m, DrawMoney = 800m });

            var list = ticket.SerachResourceBalance("T1", _xml);
            Assert.Equal(new int?[] { 3, 1 }, list.Select(a => a.FinancingType));
            Assert.All(list, a => Assert.Equal(0, a.DrawState));
            Assert.All(list, a => Assert.Equal(_user.EmployeeId, a.CreatedBy));
            Assert.StartsWith("18", part.ResourceDrawCode);

            var shown = ticket.SerachResourceBalanceModel("T1", _xml, part.ResourceDrawCode);
            // The 300.5 draw is rendered in capital numerals.
            Assert.Equal("叁佰元伍角整", shown.DrawMoneyBig);
            Assert.Equal("月结", shown.SettleValue.Value);
            Assert.Equal("N1", shown.AccountNum);
            Assert.Equal("B1", shown.BackAccount);
            // The total counts both draws, 300.5 + 800 = 1100.5, as neither is in DrawState 3.
            Assert.Equal(1100.5m, ticket.GetPapTotalPrice(list).PayTotalPrice);
        }

        [Fact]
        public void PaidRequestsInStateThreeAreLeftOutOfThePaidTotal()
        {
            var requests = new[] { new VtResourceBalanceModel { DrawMoney = 100m, DrawState = 0 }, new VtResourceBalanceModel { DrawMoney = 40m, DrawState = 3 } };
            // Both services leave out the 40 in DrawState 3, giving 100.
            Assert.Equal(100m, Get<TeamCheckManagerService>().GetPapTotalPrice(requests).PayTotalPrice);
            Assert.Equal(100m, Get<TeamTicketManagerService>().GetPapTotalPrice(requests).PayTotalPrice);
        }

        [Fact]
        public void PayRequestForChecksLinksEachCheckMarksItAndLogs()
        {
            Store(Check("R1", "H1", 2, 100m), Check("R2", "H1", 1, 100m), Check("R3", "H2", 1, 50m));
            var manager = Get<TeamCheckManagerService>();
            // Check codes are joined with '|' and end with a trailing separator; only R1 and R2
            // get detail rows, both under the new draw code.
            manager.AddResourceBalance(new VtResourceBalanceModel { TeamNum = "T1", ResourceCheckCode = "R1|R2|", DrawMoney = 300m, TotalPrice = 300m, TotalPocket = 0m, PayTotalPrice = 0m, SupplierName = "Sanya" }, _xml, null);

            var draw = All<VT_ResourceBalance>().Single();
            Assert.Equal(1, draw.FinancingType);
            Assert.Equal(new[] { "R1", "R2" }, All<VT_ResourceBalanceDetail>().OrderBy(a => a.Id).Select(a => a.ResourceCheckCode).ToArray());
            Assert.All(All<VT_ResourceBalanceDetail>().ToList(), a => Assert.Equal(draw.ResourceDrawCode, a.ResourceDrawCode));
            // R3, on another resource and not named in the request, keeps IsGetMoney 0.
            Assert.Equal(new int?[] { 1, 1, 0 }, All<VT_ResourceCheck>().OrderBy(a => a.Id).Select(a => a.IsGetMoney).ToArray());
            Assert.Equal(new[] { (int)OpLogType.PURCHASETICKET }, Logged("T1"));
            // ExitResourceBalance is true only for a check already linked to a pay request.
            Assert.True(manager.ExitResourceBalance("R1"));
            Assert.False(manager.ExitResourceBalance("R3"));
        }

        [Fact]
        public void TicketPayRequestTakesTheTeamsChecksOfTheResource()
        {
            Store(Check("R1", "H1", 2, 100m, 6), Check("R2", "H1", 1, 100m, 6), Check("R3", "H2", 1, 50m, 6));
            // With no check codes, isTicket 1 makes the service take every check of resource H1 in
            // team T1. DrawMoney 300 against TotalPrice 500 is expected as FinancingType 3.
            Get<TeamCheckManagerService>().AddResourceBalance(new VtResourceBalanceModel { TeamNum = "T1", ResourceCode = "H1", isTicket = 1, DrawMoney = 300m, TotalPrice = 500m, TotalPocket = 0m, PayTotalPrice = 0m, SupplierName = "Air" }, _xml, null);

            Assert.Equal(3, All<VT_ResourceBalance>().Single().FinancingType);
            Assert.Equal(new[] { "R1", "R2" }, All<VT_ResourceBalanceDetail>().OrderBy(a => a.Id).Select(a => a.ResourceCheckCode).ToArray());
            var log = All<Team_Operate_Record>().Single();
            Assert.Equal((int)OpLogType.PURCHASE, log.OpState);
            // The log text uses the dictionary label of type 6 and the supplier name.
            Assert.Equal("机票请款金额：300(供应商名称：Air)", log.OperatorContent);
        }

        [Fact]
        public void UpdatingChecksRecomputesThePayableAndLogsThePrices()
        {
            Store(Check("R1", "H1", 2, 100m), Check("R2", "H1", 3, 100m), Check("R3", "H2", 1, 50m));
            Store(new Hot_Resources { ResourcesCode = "H1", ResourcesType = 4 });
            var manager = Get<TeamCheckManagerService>();
            // The new payable is AdultManNum × new price: 2 × 120 = 240.
            manager.UpdateResourceCheck(new VtResourceCheckModel { ResourceCheckCode = "R1", TeamNum = "T1", AdultAdjustPrice = 120m, ChildAdjustPrice = 0m }, _xml);

            Assert.Equal(240m, All<VT_ResourceCheck>().Single(a => a.ResourceCheckCode == "R1").TotalPayable);
            // The before-values come from the stored row, so the child price that was never set
            // prints as empty.
            Assert.Equal("费用类型：地接。改前成人底价:100、改前儿童底价:。改后成人底价:120、改后儿童底价:0", All<Team_Operate_Record>().Single().OperatorContent);

            // The batch update reprices every check of H1 in T1: 2 × 90 = 180 and 3 × 90 = 270. R3
            // on H2 keeps 50.
            manager.UpdateResourceCheckBatch(new VtResourceCheckModel { ResourcesCode = "H1", TeamNum = "T1", AdultAdjustPrice = 90m, ChildAdjustPrice = 0m }, _xml);
            Assert.Equal(new decimal?[] { 180m, 270m, 50m }, All<VT_ResourceCheck>().OrderBy(a => a.Id).Select(a => a.TotalPayable).ToArray());
            Assert.Equal(new[] { (int)OpLogType.UPDATERESOURCE, (int)OpLogType.UPDATERESOURCEBATCH }, Logged("T1"));
        }

        [Fact]
        public void TeamResourceIsAddedForTheTeamWithItsSupplierAndDeletedWithALog()
        {
            Store(new Crm_Supplier { SupplierCode = "S1", SupplierName = "Sanya Travel", CreateTime = DateTime.Now });
            var manager = Get<TeamCheckManagerService>();
            // A team-level resource is added without an order; it is stored with OrdersType 2 and
            // the supplier name looked up from S1.
            manager.AddTeamResource(new VtResourceCheckModel { TeamNum = "T1", SupplierCode = "S1", ResourcesType = 4, ResourcesName = "接送", TotalPayable = 88m }, _xml);

            var added = All<VT_ResourceCheck>().Single();
            Assert.Equal(2, added.OrdersType);
            Assert.Equal("Sanya Travel", added.SupplierName);
            manager.DeleteTeamResource(added.ResourceCheckCode, _xml);

            Assert.Empty(All<VT_ResourceCheck>().ToList());
            Assert.Equal(new[] { (int)OpLogType.ADDRESOURCE, (int)OpLogType.DELETERESOURCE }, Logged("T1"));
            // The add log formats TotalPayable with two decimals.
            Assert.Equal("资源类型:地接、资源名称：接送、总应付：88.00", All<Team_Operate_Record>().OrderBy(a => a.Id).First().OperatorContent);
        }

        [Fact]
        public void SubmittingStampsTheCheckAndRejectingKeepsTheReason()
        {
            Store(new Team_Group { TramNum = "T1", ApprovalStatus = 0 });
            Store(new Team_Check { CheckCode = "C1", TeamNum = "T1" });
            var manager = Get<TeamCheckManagerService>();
            // Submitting sets ApprovalStatus 1 and records the login as CheckBy on the team and as
            // CreatedBy on check C1.
            manager.UpdateTeamGrouState(new TeamGroupModel { TramNum = "T1", ApprovalStatus = (int)TeamSettleState.SUBMIT }, _xml, "", "C1", null);

            var team = All<Team_Group>().Single();
            Assert.Equal(1, team.ApprovalStatus);
            Assert.Equal(_user.LoginId, team.CheckBy);
            Assert.Equal(_user.LoginId, All<Team_Check>().Single().CreatedBy);

            // Rejecting sets status 3 and saves the reason text and the trailing reason code as a
            // Team_Check_Remarks row.
            manager.UpdateTeamGrouState(new TeamGroupModel { TramNum = "T1", ApprovalStatus = (int)TeamSettleState.REJECT }, _xml, "成本不对", "C1", 2);
            Assert.Equal(3, All<Team_Group>().Single().ApprovalStatus);
            var remark = All<Team_Check_Remarks>().Single();
            Assert.Equal("成本不对", remark.Remark);
            Assert.Equal(2, remark.BackReasons);
            Assert.Equal(new[] { (int)OpLogType.TQTHED, (int)OpLogType.TQTHZX }, Logged("T1"));
        }

        [Fact]
        public void PrintIsStampedWithTheUser()
        {
            Store(new Team_Group { TramNum = "T1" });
            // UpdatePrint stamps PrintDate and PrintBy on the team row.
            Get<TeamCheckManagerService>().UpdatePrint("T1");
            var team = All<Team_Group>().Single();
            Assert.NotNull(team.PrintDate);
            Assert.Equal(_user.LoginId, team.PrintBy);
        }

        /// <summary>
        /// Creates an order in team T1 plus the Team_Orders link that team queries join through.
        /// State defaults to 1, and SettledTeam passes 3 for the cancelled order.
        /// </summary>
        private static void TeamOrder(string order, int source, string distributor = null, decimal accounts = 0m, decimal paid = 0m, int state = 1)
        {
            Store(new VT_Orders { OrdersCode = order, OrderSource = source, DistributorCode = distributor, OrderState = state, PayState = 1, TotalAccounts = accounts, TotalPaid = paid, CreateDate = DateTime.Now, TeamNum = "T1" });
            Store(new Team_Orders { TeamOrdersCode = "TO" + order, TeamNum = "T1", OrdersCode = order });
        }

        [Fact]
        public void TeamTravellersGetTheirSpellingChildFlagAndSource()
        {
            TeamOrder("O1", 2);
            TeamOrder("O2", 5);
            // The card number's birth-date part is 1 January five years ago, so V1 counts as a
            // child from the card number alone.
            string childId = "110101" + (DateTime.Now.Year - 5) + "01011234";
            Store(new VT_Traveller { TravellerCode = "V1", OrdersCode = "O1", TravellerName = "张三", CardType = 1, CardNum = childId, IsAvlid = 1, VisaType = 1 },
                  new VT_Traveller { TravellerCode = "V2", OrdersCode = "O2", TravellerName = "Li", PinYin = "LI", CardType = 2, TravellerBirthday = DateTime.Now.AddYears(-30), IsAvlid = 1, VisaType = 1 },
                  new VT_Traveller { TravellerCode = "V3", OrdersCode = "O2", TravellerName = "Wu", CardType = 2, TravellerBirthday = DateTime.Now.AddYears(-3), IsAvlid = 1, VisaType = 2 });

            // The last argument selects travellers by VisaType: 1 gives V1 and V2, while 2 gives
            // only the three-year-old V3.
            var list = Get<TeamTicketManagerService>().GetListsByTeamCode("T1", _xml, 1);
            // 张三 is spelled from the dictionary's PinYin nodes, while V2 keeps its stored PinYin.
            Assert.Equal(new[] { "ZHANGSAN", "LI" }, list.Select(a => a.TravellerSpell));
            Assert.Equal(new[] { "CHD", "" }, list.Select(a => a.IsChild));
            // Order source 2 is labelled 直客 and source 5 大客户.
            Assert.Equal(new[] { "直客", "大客户" }, list.Select(a => a.SupplierName));
            Assert.Equal("CHD", Get<TeamTicketManagerService>().GetListsByTeamCode("T1", _xml, 2).Single().IsChild);
        }

        [Fact]
        public void VisaPrintListHoldsTheTravellersWhoNeedAVisa()
        {
            TeamOrder("O1", 2);
            Store(new VT_Traveller { TravellerCode = "V1", OrdersCode = "O1", TravellerName = "A", IsAvlid = 1 },
                  new VT_Traveller { TravellerCode = "V2", OrdersCode = "O1", TravellerName = "B", IsAvlid = 1 });
            Store(new VT_Traveller_Visa { TravellerVisaCode = "TV1", TravellerCode = "V2", OrdersCode = "O1", ResourcesCode = "H1", IsVisa = 1 });

            // Only travellers with a visa row flagged IsVisa 1 are listed.
            Assert.Equal("V2", Get<TeamTicketManagerService>().GetPrint("T1").Single().TravellerCode);
        }

        [Fact]
        public void ReceiverIsReadAndUpdatedAsLeaderOrTraveller()
        {
            Store(new Team_Leader { TeamLeaderCode = "L1", TeamNum = "T1", LeaderName = "王", PapersNum = "P1" });
            Store(new VT_Traveller { TravellerCode = "V1", OrdersCode = "O1", TravellerName = "张三", IsAvlid = 1 });
            var ticket = Get<TeamTicketManagerService>();

            // A second argument of 1 reads a Team_Leader and 0 reads a VT_Traveller; both map onto
            // the same model, with IsLeader telling them apart.
            var leader = ticket.GetTraveller("L1", 1);
            Assert.Equal("王", leader.TravellerName);
            Assert.Equal("P1", leader.CardNum);
            Assert.Equal(1, leader.IsLeader);
            leader.TravellerSpell = "WANG";
            // For a leader, UpdateTravel saves the spelling to LeaderSpell.
            ticket.UpdateTravel(leader);
            Assert.Equal("WANG", All<Team_Leader>().Single().LeaderSpell);
            Assert.Equal("WANG", ticket.GetTeamLeaderListTravel("T1", _xml).Single().TravellerSpell);

            var traveller = ticket.GetTraveller("V1", 0);
            Assert.Equal(0, traveller.IsLeader);
            traveller.TravellerSpell = "ZHANG SAN";
            traveller.CardNum = "E1";
            // For a traveller, UpdateTravel saves the spelling to PinYin and the card number to
            // CardNum.
            ticket.UpdateTravel(traveller);
            var stored = All<VT_Traveller>().Single();
            Assert.Equal("ZHANG SAN", stored.PinYin);
            Assert.Equal("ZHANG SAN", ticket.GetTraveller("V1", 0).TravellerSpell);
            Assert.Equal("E1", stored.CardNum);
        }

        [Fact]
        public void LocalAgencyIsAddedReadAndModifiedByTeam()
        {
            var ticket = Get<TeamTicketManagerService>();
            // No tour row exists for T1 yet, so the read returns null.
            Assert.Null(ticket.GetTourByTeamNum("T1"));
            // AddTour fills CreatedBy with the signed-in login and generates Tourcode.
            ticket.AddTour(new TourServiceModel { TeamNum = "T1", FilgthNumber = "MU1", Remark = "接机" });
            var tour = ticket.GetTourByTeamNum("T1");
            Assert.Equal("MU1", tour.FilgthNumber);
            Assert.Equal(_user.LoginId, tour.CreatedBy);
            Assert.NotNull(tour.Tourcode);

            tour.FilgthNumber = "MU2";
            ticket.ModifyTour(tour);
            Assert.Equal("MU2", ticket.GetTourByTeamNum("T1").FilgthNumber);
        }
    }
}
