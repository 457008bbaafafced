/*
 * Covers the vacation layer's finance services: pay-in desks, proceeds and refunds, resource
 * checks and team totals, team group details, invoices, cost centres, a hotel order's detail view
 * and the insurance desk. Rows are seeded through IRepository<T> via Proceeds, Add or Store.
 * Services are either resolved with Get or constructed directly, and both returned models and
 * stored rows are checked. A pay-in takes the same path on every desk: pick proceeds by code, add
 * them to a new or existing pay-in, confirm the links, then query or export. Confirmation is what
 * changes IsAvlid, IsPay, PayInState and each order's ReceiptState. The cashier signed in by the
 * constructor is the user expected in every stamped column.
 */
using System;
using System.IO;
using System.Linq;
using BELTETRA.Biz.Vacation;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Biz.Vacation.FinancialManager.MangerService;
using BELTETRA.Core;
using BELTETRA.Model.System;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using Xunit;
using PlatInsuranceService = BELTETRA.Biz.Vacation.ManagerService.InsuranceManageService;

namespace BELTETRA.Tests
{
    /// <summary>
    /// The newer layer's finance: pay-ins, proceeds and refunds, invoicing, cost centres.
    /// </summary>
    public class VacationFinanceTests : Host
    {
        /// <summary>
        /// Signed-in cashier whose EmployeeId, LoginId or name is expected in the stamped columns.
        /// </summary>
        private readonly LoginModel _cashier;
        /// <summary>
        /// Dictionary path passed to the label-resolving calls; the insurance tests rewrite this
        /// same file.
        /// </summary>
        private readonly string _xml;

        public VacationFinanceTests()
        {
            _cashier = SignIn("cashier");
            _xml = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "dictionary.xml");
            // Labels for pay-in validity and status, finance in/out mode 1, order sources 0 and 2,
            // and resource type 4.
            File.WriteAllText(_xml, "<Dictionary><ContributionsValid><Node Key=\"1\" Value=\"有效\" /></ContributionsValid>"
                + "<ContributionsStatus><Node Key=\"0\" Value=\"未确认\" /></ContributionsStatus>"
                + "<FinanceInOutMode><Node Key=\"1\" Value=\"团款\" /></FinanceInOutMode><OrderSource><Node Key=\"0\" Value=\"门店\" /><Node Key=\"2\" Value=\"网站\" /></OrderSource>"
                + "<ResourcesType><Node Key=\"4\" Value=\"酒店\" /></ResourcesType></Dictionary>");
        }

        /// <summary>
        /// Adds an unpaid proceeds row whose AddSum is always 10 more than ReceiveRefundSum, so the
        /// extra amount shown by lists and exports is 10. The opType and isReceive arguments vary
        /// the row's kind and receipt state.
        /// </summary>
        private static void Proceeds(string code, string order, decimal sum, int opType = 1, int isReceive = 0)
        {
            var repository = Get<IRepository<VT_ProceedsRefund>>();
            repository.Add(new VT_ProceedsRefund { ProceedsRefundCode = code, OrdersCode = order, OrdersDetailCode = "", OpType = opType, Type = 1, IsPay = 0, IsReceive = isReceive, ReceiveRefundSum = sum, AddSum = sum + 10 });
            repository.SubmitChanges();
        }

        private static VT_PayIn PayIn(string code)
        {
            // Reads the stored pay-in by its code.
            return Get<IRepository<VT_PayIn>>().Get(a => a.PayInCode == code);
        }

        [Fact]
        public void PayInGathersProceedsAndCountsOnceConfirmed()
        {
            Proceeds("P1", "O1", 100m);
            Proceeds("P2", "O2", 50m);
            var manager = Get<PayInManageService>();
            // Two proceeds of 100 and 50 become one pay-in of 150; an empty existing code asks for
            // a new pay-in.
            string code = manager.AddOrdersPayIn(manager.GetOrderByProceedsRefundCode(new[] { "P1", "P2" }), "");

            var stored = PayIn(code);
            Assert.StartsWith("JK", code);
            Assert.Equal(150m, stored.PayInSum);
            // A new pay-in starts with IsAvlid 0, which is why QueryPayIn lists nothing until it
            // is confirmed.
            Assert.Equal(0, stored.IsAvlid);
            Assert.Equal(_cashier.EmployeeId, stored.PayInBy);
            Assert.Empty(manager.QueryPayIn(new PayInQModel(), _xml));

            var rows = Get<PayInManageService>().GetOrdersPayInListByPayInCode(new PayInQModel { PayInCode = code });
            Assert.Equal(new[] { "P1", "P2" }, rows.Select(a => a.ProceedsRefundCode));
            rows[0].Remark = "现金";
            // Confirmation sends the links back with the total and the edited remark, as a
            // one-page list of 2.
            var confirm = new PayInQModel { TotalMoney = 150m, VtOrdersPayInModelList = new PagedList<VtOrdersPayInModel>(rows, 1, 10, 2) };
            Assert.Equal(1, Get<PayInManageService>().UpdateOrdersPayIn(confirm));

            Assert.Equal(1, PayIn(code).IsAvlid);
            // Confirming also marks every proceeds row in the pay-in as paid.
            Assert.All(Get<IRepository<VT_ProceedsRefund>>().GetAll().ToList(), a => Assert.Equal(1, a.IsPay));
            var listed = Get<PayInManageService>().QueryPayIn(new PayInQModel(), _xml).Single();
            Assert.Equal(code, listed.PayInCode);
            Assert.Equal("有效", listed.IsAvlidName.Value);
            Assert.Equal("未确认", listed.PayInStateName.Value);
            Assert.Equal("cashier", listed.OperateManName);

            var excel = Get<PayInManageService>().ExcelListByPayInCode(new PayInQModel { PayInCode = code });
            Assert.Equal(150m, excel.Total);
            Assert.Equal("现金", excel.VtOrdersPayInList[0].Remark);
            // Each export row keeps both AddSum and ReceiveRefundSum, here 60 and 50.
            Assert.Equal(10m, excel.VtOrdersPayInList[1].AddSum - excel.VtOrdersPayInList[1].ReceiveRefundSum);

            // Deleting one link by Id leaves only P1 in the pay-in.
            Get<PayInManageService>().DeleteOrdersPayInByid(rows[1].Id);
            Assert.Single(Get<PayInManageService>().GetOrdersPayInListByPayInCode(new PayInQModel { PayInCode = code }));
        }

        [Fact]
        public void EachPayInDeskListsOnlyItsOwnPayIns()
        {
            Proceeds("P1", "O1", 10m);
            Proceeds("P2", "O2", 20m);
            Proceeds("P3", "O3", 30m);
            // Each desk creates its own pay-in from one proceeds row.
            string direct = Get<DirectMoneyManageService>().AddOrdersPayIn(Get<DirectMoneyManageService>().GetOrderByProceedsRefundCode(new[] { "P1" }), "");
            string industry = Get<IndustryMoneyManageService>().AddOrdersPayIn(Get<IndustryMoneyManageService>().GetOrderByProceedsRefundCode(new[] { "P2" }), "");
            string single = Get<DirectSingleManageService>().AddOrdersPayIn(Get<DirectSingleManageService>().GetOrderByProceedsRefundCode(new[] { "P3" }), "");
            // Passing an existing code adds P2 to that pay-in and returns the same code instead of
            // a new one.
            Assert.Equal(direct, Get<DirectMoneyManageService>().AddOrdersPayIn(Get<DirectMoneyManageService>().GetOrderByProceedsRefundCode(new[] { "P2" }), direct));
            Assert.Equal(2, Get<DirectMoneyManageService>().GetOrdersPayInListByPayInCode(new PayInQModel { PayInCode = direct }).Count);

            foreach (var code in new[] { direct, industry, single })
            {
                var rows = Get<VTOrdersPayInService>().GetOrdersPayInList(new PayInQModel { PayInCode = code });
                // All three pay-ins are confirmed through the single desk, so each becomes
                // listable on its own desk.
                Get<DirectSingleManageService>().UpdateOrdersPayIn(new PayInQModel { TotalMoney = 1m, VtOrdersPayInModelList = new PagedList<VtOrdersPayInModel>(rows, 1, 10, rows.Count) });
            }

            Assert.Equal(new[] { direct }, Get<DirectMoneyManageService>().QueryPayIn(new PayInQModel(), _xml).Select(a => a.PayInCode));
            Assert.Equal(new[] { industry }, Get<IndustryMoneyManageService>().QueryPayIn(new PayInQModel(), _xml).Select(a => a.PayInCode));
            Assert.Equal(new[] { single }, Get<DirectSingleManageService>().QueryPayIn(new PayInQModel(), _xml).Select(a => a.PayInCode));
            // Filtering one desk by another desk's pay-in code returns nothing.
            Assert.Empty(Get<DirectMoneyManageService>().QueryPayIn(new PayInQModel { PayInCode = industry }, _xml));
        }

        [Fact]
        public void ProceedsLeaveTheOfferedListOnceTheirPayInIsConfirmed()
        {
            Proceeds("P1", "O1", 100m);
            Proceeds("P2", "O2", 60m);
            // O2 comes from source 2 and belongs to team FT1, which the offered list shows; O1 has
            // no order row.
            Add(new VT_Orders { OrdersCode = "O2", OrderSource = 2 });
            Add(new Team_Orders { TeamOrdersCode = "TO2", TeamNum = "FT1", OrdersCode = "O2" });
            var desk = Get<DirectMoneysManageService>();
            var offered = desk.GetOrderByProceedsRefundPageList(new PayInQModel(), _xml);
            // Unpaid proceeds are offered with P2 listed before P1.
            Assert.Equal(new[] { "P2", "P1" }, offered.Select(a => a.ProceedsRefundCode));
            Assert.Equal("FT1", offered[0].VtOrdersModel.TeamNum);
            Assert.Equal("网站", offered[0].VtOrdersModel.OrderSourceName.Value);
            Assert.Equal("团款", offered[0].TypeValue.Value);
            // Expected 10, the gap Proceeds puts between AddSum 70 and ReceiveRefundSum 60.
            Assert.Equal(10m, offered[0].jiakuan);
            Assert.Equal("P1", desk.GetOrderByProceedsRefundPageList(new PayInQModel { OrdersCode = "O1" }, _xml).Single().ProceedsRefundCode);

            // Remarks are matched to the proceeds codes by position.
            string code = desk.AddOrdersPayIn(desk.GetOrderByProceedsRefundCode(new[] { "P1", "P2" }, new[] { "甲", "乙" }), "");
            var rows = Get<DirectMoneysManageService>().GetOrdersPayInPageList(new PayInQModel { PayInCode = code }, _xml);
            Assert.Equal(new[] { "甲", "乙" }, rows.Select(a => a.Remark));
            // An order with no seller shows an empty seller name, not null.
            Assert.Equal("", rows[0].SellersManName);
            // This desk confirms from the VtOrdersPayInList rows rather than a paged model list.
            Assert.Equal(1, Get<DirectMoneysManageService>().UpdateOrdersPayIn(new PayInQModel { VtOrdersPayInList = rows.ToList() }));
            // The sum is 100 + 60 = 160.
            Assert.Equal(160m, PayIn(code).PayInSum);
            Assert.Empty(Get<DirectMoneysManageService>().GetOrderByProceedsRefundPageList(new PayInQModel(), _xml));
            // Confirmed proceeds leave the offered list, while a new proceeds row added through
            // the service appears in it.
            Get<VTProceedsRefundService>().AddProceedsRefund(new VtProceedsRefundModel { ProceedsRefundCode = "P3", OrdersCode = "O3", OrdersDetailCode = "", Type = 1, ReceiveRefundSum = 5m, AddSum = 5m });
            Assert.Equal("P3", Get<DirectMoneysManageService>().GetOrderByProceedsRefundPageList(new PayInQModel(), _xml).Single().ProceedsRefundCode);

            var excel = Get<IndustryMoneysManageService>().ExcelListByPayInCode(new PayInQModel { PayInCode = code }, _xml);
            Assert.Equal(160m, excel.Total);
            Assert.Equal("团款", excel.VtOrdersPayInList[0].TypeName);
            // The export joins each link to its order's team and source label.
            Assert.Equal(new[] { "FT1", "网站" }, new[] { excel.VtOrdersPayInList[1].TeamNum, excel.VtOrdersPayInList[1].strOrderSourceName });
        }

        [Fact]
        public void SinglePayInIsCheckedProceedByProceedAndSetsTheOrdersReceiptState()
        {
            var orders = Get<IRepository<VT_Orders>>();
            orders.Add(new VT_Orders { OrdersCode = "O1", TotalAccounts = 100m });
            orders.Add(new VT_Orders { OrdersCode = "O2", TotalAccounts = 80m });
            // Order totals decide the receipt states: P1 covers all 100 of O1, while P2 covers
            // only 50 of O2's 80.
            orders.SubmitChanges();
            Proceeds("P1", "O1", 100m);
            Proceeds("P2", "O2", 50m);
            var single = Get<DirectSingleManageService>();
            string code = single.AddOrdersPayIn(single.GetOrderByProceedsRefundCode(new[] { "P1", "P2" }), "");
            var rows = Get<VTOrdersPayInService>().GetOrdersPayInList(new PayInQModel { PayInCode = code });
            Get<DirectSingleManageService>().UpdateOrdersPayIn(new PayInQModel { TotalMoney = 150m, VtOrdersPayInModelList = new PagedList<VtOrdersPayInModel>(rows, 1, 10, 2) });

            var desk = Get<SinglePayInManageService>();
            // State filter 0 lists the pay-in while its proceeds are not all checked.
            Assert.Equal(code, desk.QueryPayIn(new PayInQModel(), _xml, 0).Single().PayInCode);
            // Checking one of the two proceeds leaves PayInState 0 and sets O1's ReceiptState to
            // 2.
            Assert.Equal(1, desk.UpdateSureCollection(new PayInQModel { PayInCode = code, VtOrdersPayInList = rows.Take(1).ToList() }));
            Assert.Equal(0, PayIn(code).PayInState);
            Assert.Equal(2, Get<VTOrdersService>().GetOrdersByCode("O1").ReceiptState);

            // Checking the last proceeds row sets PayInState 1 and gives O2 ReceiptState 3. The
            // pay-in moves from the state-0 list to the state-9 list.
            Get<SinglePayInManageService>().UpdateSureCollection(new PayInQModel { PayInCode = code, VtOrdersPayInList = rows.Skip(1).ToList() });
            Assert.Equal(1, PayIn(code).PayInState);
            Assert.Equal(3, Get<VTOrdersService>().GetOrdersByCode("O2").ReceiptState);
            Assert.Empty(Get<SinglePayInManageService>().QueryPayIn(new PayInQModel(), _xml, 0));
            Assert.Single(Get<SinglePayInManageService>().QueryPayIn(new PayInQModel(), _xml, 9));

            // Rejecting P2 resets its IsPay to 0 and removes its link from the pay-in.
            Get<SinglePayInManageService>().UpdateNoOrdersPayIn(new PayInQModel { VtOrdersPayInList = rows.Skip(1).ToList() });
            Assert.Equal(0, Get<IRepository<VT_ProceedsRefund>>().Get(a => a.ProceedsRefundCode == "P2").IsPay);
            Assert.Equal(new[] { "P1" }, Get<SinglePayInManageService>().GetOrdersPayInListByPayInCode(new PayInQModel { PayInCode = code }).Select(a => a.ProceedsRefundCode));
            // Accepting P1 sets PayInState 2 and O1's ReceiptState to 1.
            Get<SinglePayInManageService>().UpdateYesOrdersPayIn(new PayInQModel { VtOrdersPayInList = rows.Take(1).ToList() });
            Assert.Equal(2, PayIn(code).PayInState);
            Assert.Equal(1, Get<VTOrdersService>().GetOrdersByCode("O1").ReceiptState);
        }

        [Fact]
        public void ProceedsAreRecordedReceivedAndSummed()
        {
            // Adding through the service stamps ChargerName and ProceedsRefundDate.
            Get<VTProceedsRefundService>().AddProceedsRefund(new VtProceedsRefundModel { ProceedsRefundCode = "P1", OrdersCode = "O1", OrdersDetailCode = "", OpType = 1, ReceiveRefundSum = 80m });
            Proceeds("P2", "O1", 20m, isReceive: 1);
            Proceeds("P3", "O1", 5m, opType: 2, isReceive: 1);
            var stored = Get<IRepository<VT_ProceedsRefund>>().Get(a => a.ProceedsRefundCode == "P1");
            Assert.Equal("cashier", stored.ChargerName);
            Assert.NotNull(stored.ProceedsRefundDate);
            // ReceiveRefundSum counts only P2's 20: P1 is not received and P3 has OpType 2.
            Assert.Equal(20m, Get<VTProceedsRefundService>().ReceiveRefundSum("O1"));

            // Remarks pair with codes by position, so P1, listed second, takes the second remark.
            var withRemarks = Get<VTProceedsRefundService>().GetOrderReamrkByProceedsRefundCode(new[] { "P2", "P1" }, new[] { "二", "一" });
            Assert.Equal("一", withRemarks.Single(a => a.ProceedsRefundCode == "P1").PayInReamrk);

            string code = Get<PayInManageService>().AddOrdersPayIn(Get<VTProceedsRefundService>().GetOrderByProceedsRefundCode(new[] { "P1" }), "");
            var ordersPayIn = Get<VTOrdersPayInService>().GetOrderPayInList(new VtOrdersPayInModel { PayInCode = code }).Single();
            // UpdateIsReveice takes pay-in link codes and sets P1's IsReceive to 2. The sum still
            // leaves P1 out, so it stays 20.
            Get<VTProceedsRefundService>().UpdateIsReveice(new[] { ordersPayIn.OrdersPayInCode });
            Assert.Equal(20m, Get<VTProceedsRefundService>().ReceiveRefundSum("O1"));
            Assert.Equal(2, Get<IRepository<VT_ProceedsRefund>>().Get(a => a.ProceedsRefundCode == "P1").IsReceive);

            var links = Get<IRepository<VT_Orders_PayIn>>();
            links.Add(new VT_Orders_PayIn { OrdersPayInCode = "X1", PayInCode = code, OrdersCode = "O1", ProceedsRefundCode = "P2" });
            links.SubmitChanges();
            // UpdatePayInSum recomputes from the linked proceeds: 80 for P1 plus 20 for the
            // hand-added P2 link gives 100.
            Get<VTPayInService>().UpdatePayInSum(code);
            Assert.Equal(100m, PayIn(code).PayInSum);
            // Removing the links for both codes drops the recomputed sum to 0.
            Get<VTOrdersPayInService>().DeleteForProceedsRefundCode(new[] { "P1", "P2" });
            Get<VTPayInService>().UpdatePayInSum(code);
            Assert.Equal(0m, PayIn(code).PayInSum);

            Get<VTPayInService>().UpdatePaymentStatu(new VtPayInModel { PayInCode = code, PayInState = 1 });
            Assert.Equal(1, Get<VTPayInService>().GetPayInModel(code).PayInState);
            // A code with no pay-in returns null.
            Assert.Null(Get<VTPayInService>().GetPayInModel("JK0"));
        }

        [Fact]
        public void ResourceChecksAreReadByCodeLeaderOrSettlementAndDeletedPerOrder()
        {
            var repository = Get<IRepository<VT_ResourceCheck>>();
            repository.Add(new VT_ResourceCheck { ResourceCheckCode = "C1", OrdersCode = "O1", OrdersType = 1, ResourcesCode = "R1", ResourcesType = 4, SupplierName = "酒店甲", TotalPayable = 900m });
            repository.Add(new VT_ResourceCheck { ResourceCheckCode = "C2", OrdersCode = "O1", OrdersType = 2, ResourcesCode = "R1", ResourcesType = 6 });
            // C3 is the only check typed as a leader resource; C4 shares order code L1 with
            // another type.
            repository.Add(new VT_ResourceCheck { ResourceCheckCode = "C3", OrdersCode = "L1", ResourcesType = (int)OrderCheckedType.资源领导 });
            repository.Add(new VT_ResourceCheck { ResourceCheckCode = "C4", OrdersCode = "L1", ResourcesType = 4 });
            repository.SubmitChanges();

            var checks = Get<VTResourceCheckService>();
            Assert.Equal(900m, checks.GetResourceCheckList("C1").Single().TotalPayable);
            // Only the leader-typed check comes back for L1.
            Assert.Equal("C3", checks.GetResourceByLeaderCode("L1").Single().ResourceCheckCode);
            // Listing by order and resource returns C1 only and labels its type 4 from the
            // dictionary.
            var settled = Get<BELTETRA.Biz.Vacation.Supplier.SettlementService>().GetTeamResourceFixList("O1", "R1", _xml).Single();
            Assert.Equal("C1", settled.ResourceCheckCode);
            Assert.Equal("酒店", settled.ResourcesTypeValue.Value);

            // Deleting by order and type 6 removes only C2.
            checks.DeleteResourceCheck("O1", 6);
            Assert.Equal(new[] { "C1" }, Get<IRepository<VT_ResourceCheck>>().GetAll().Where(a => a.OrdersCode == "O1").Select(a => a.ResourceCheckCode));
            // A null type removes every check of L1, leaving C1 alone.
            Get<VTResourceCheckService>().DeleteResourceCheck("L1", null);
            Assert.Single(Get<IRepository<VT_ResourceCheck>>().GetAll());
        }

        [Fact]
        public void ResourceChecksAreAddedUpdatedClearedAndTheTeamsPaidTotalSummed()
        {
            var checks = Get<VTResourceCheckService>();
            // Generated check codes start with 17.
            string code = checks.AddTeamResource(new VtResourceCheckModel { OrdersCode = "O1", ResourcesCode = "R1", TotalPayable = 100m });
            Assert.StartsWith("17", code);
            checks.AddVtResource(new[] { new VtResourceCheckModel { ResourceCheckCode = "C9", OrdersCode = "O1", IsValid = 1 } }.ToList());
            // Update writes the model's values over the stored row with the same code.
            Get<VTResourceCheckService>().Update(new VtResourceCheckModel { ResourceCheckCode = code, TotalPocket = 20m, TotalPayable = 120m });
            var stored = Get<VTResourceCheckService>().GetResourceCheckListByOrderCode("O1");
            Assert.Equal(2, stored.Count);
            Assert.Equal(120m, stored.Single(a => a.ResourceCheckCode == code).TotalPayable);

            // After clearing, GetResourceCheckListByOrderCode returns nothing, yet both rows still
            // exist and are deleted next.
            Get<VTResourceCheckService>().ClearOrderResourceState("O1");
            Assert.Empty(Get<VTResourceCheckService>().GetResourceCheckListByOrderCode("O1"));
            Get<VTResourceCheckService>().DeleteTeamResource(code);
            Get<VTResourceCheckService>().Delete(stored.Single(a => a.ResourceCheckCode == "C9").Id);
            Assert.Empty(Get<IRepository<VT_ResourceCheck>>().GetAll());

            var orders = Get<IRepository<VT_Orders>>();
            orders.Add(new VT_Orders { OrdersCode = "O1", TotalPaid = 30m });
            orders.Add(new VT_Orders { OrdersCode = "O2" });
            orders.SubmitChanges();
            var teamOrders = Get<IRepository<Team_Orders>>();
            teamOrders.Add(new Team_Orders { TeamOrdersCode = "TO1", TeamNum = "T1", OrdersCode = "O1" });
            teamOrders.Add(new Team_Orders { TeamOrdersCode = "TO2", TeamNum = "T1", OrdersCode = "O2" });
            teamOrders.SubmitChanges();
            // TotalOrderPaid sums TotalPaid over the team's orders, adding nothing for O2's null:
            // 30.
            Assert.Equal(30m, Get<VTResourceCheckService>().TotalOrderPaid("T1"));
        }

        [Fact]
        public void CostCentreGetsACodeAndItsCreditChanges()
        {
            var centres = Get<CostCenterService>();
            // The returned value equals the rating passed in, 3.
            Assert.Equal(3, centres.AddCostCenter(new CostCenterModel { DistributorsNum = "D1", CreditTating = 3, CreditLimit = 5000m }));

            var read = Get<CostCenterService>().GetCostByCode(new CostCenterModel { DistributorsNum = "D1" });
            // A six-character code is generated.
            Assert.Equal(6, read.CostCenterCode.Length);
            read.CreditTating = 5;
            read.CreditLimit = 8000m;
            // Update likewise returns 5, the new rating.
            Assert.Equal(5, Get<CostCenterService>().Update(read));
            Assert.Equal(8000m, Get<CostCenterService>().GetCostByCode(new CostCenterModel { DistributorsNum = "D1" }).CreditLimit);
            // A distributor with no cost centre gives null.
            Assert.Null(Get<CostCenterService>().GetCostByCode(new CostCenterModel { DistributorsNum = "D9" }));
        }

        [Fact]
        public void InvoiceRequestIsStoredForListedProceeds()
        {
            Proceeds("P1", "O1", 100m);
            Proceeds("P2", "O2", 60m);
            var invoices = Get<InvoiceManageService>();
            Assert.Equal("P2", invoices.QueryInvoice(new InvoiceQModel { OrderCode = "O2" }, _xml).Single().ProceedsRefundCode);
            // With no filter, both proceeds are counted.
            Assert.Equal(2, invoices.QueryInvoice(new InvoiceQModel(), _xml).TotalItemCount);

            // The invoice request is stored under an FP code for detail P2 and stamped with the
            // cashier's EmployeeId.
            Assert.Equal(1, invoices.UpdateFakturierung(new InvoiceQModel { Fakturierungmodel = new VtFakturierungModel { InvoiceCode = "I1", DetailCode = "P2", Isopenbill = 1 } }));
            var stored = Get<IRepository<VT_Fakturierung>>().GetAll().Single();
            Assert.StartsWith("FP", stored.FakturierungCode);
            Assert.Equal("P2", stored.DetailCode);
            Assert.Equal(1, stored.IsOpenBill);
            Assert.Equal(_cashier.EmployeeId, stored.CreateBy);

            var details = Get<VTResourceBalanceDetailService>();
            details.Insert(new VtResourceBalanceDetailModel { ResourceDrawCode = "R1", ResourceCheckCode = "C1", OrdersCode = "O1" });
            // Detail rows are read back by draw code, and an unknown code gives an empty list.
            Assert.Equal("C1", Get<VTResourceBalanceDetailService>().GetList("R1").Single().ResourceCheckCode);
            Assert.Empty(Get<VTResourceBalanceDetailService>().GetList("R2"));
        }

        /// <summary>
        /// Adds all rows to the type's repository and submits once.
        /// </summary>
        private static void Add<T>(params T[] rows) where T : class
        {
            var repository = Get<IRepository<T>>();
            foreach (var row in rows)
                repository.Add(row);
            repository.SubmitChanges();
        }

        /// <summary>
        /// Builds O1 (100 owed, 60 paid) and O2 (80 owed) with proceeds of 100 and 50, and returns
        /// the code of a new single-desk pay-in holding both.
        /// </summary>
        private static string TwoOrdersInOnePayIn()
        {
            Add(new VT_Orders { OrdersCode = "O1", TotalAccounts = 100m, TotalPaid = 60m }, new VT_Orders { OrdersCode = "O2", TotalAccounts = 80m });
            Proceeds("P1", "O1", 100m);
            Proceeds("P2", "O2", 50m);
            var single = Get<DirectSingleManageService>();
            return single.AddOrdersPayIn(single.GetOrderByProceedsRefundCode(new[] { "P1", "P2" }), "");
        }

        [Fact]
        public void TeamResourceChecksAddTheLeadersChecksAndTheTeamsTotals()
        {
            Add(new VT_Orders { OrdersCode = "O1", TotalAccounts = 500m, TotalPaid = 300m }, new VT_Orders { OrdersCode = "O2", TotalAccounts = 200m });
            Add(new Team_Orders { TeamOrdersCode = "TO1", TeamNum = "T1", OrdersCode = "O1" }, new Team_Orders { TeamOrdersCode = "TO2", TeamNum = "T1", OrdersCode = "O2" });
            Add(new Team_Leader { TeamLeaderCode = "L1", TeamNum = "T1" });
            Add(new Hot_Resources { ResourcesCode = "R1", ResourcesType = 4, Supplier = "S1", Currency = 2, Exchange_rate = 6.5m });
            Add(new Crm_Supplier { SupplierCode = "S1", CreateTime = DateTime.Now });
            Add(new Comm_Contract { DistributorsCode = "S1", State = 0, SettledType = 3, StartDate = DateTime.Now, EndDate = DateTime.Now });
            // C1 and C2 are order checks on R1, valid and invalid. C3 is leader L1's check on R1,
            // and C4 is a team-level check on R2.
            Add(new VT_ResourceCheck { ResourceCheckCode = "C1", OrdersCode = "O1", TeamNum = "T1", OrdersType = 1, ResourcesCode = "R1", IsValid = 1, AdultManNum = 2, TotalPayable = 300m },
                new VT_ResourceCheck { ResourceCheckCode = "C2", OrdersCode = "O2", TeamNum = "T1", OrdersType = 1, ResourcesCode = "R1", IsValid = 0, AdultManNum = 1, TotalPayable = 150m },
                new VT_ResourceCheck { ResourceCheckCode = "C3", OrdersCode = "L1", TeamNum = "T1", ResourcesCode = "R1", AdultManNum = 1, AdultAdjustPrice = 40m, OldManNum = 1, TotalPayable = 40m },
                new VT_ResourceCheck { ResourceCheckCode = "C4", OrdersCode = "T1", TeamNum = "T1", OrdersType = 2, ResourcesCode = "R2", TotalPayable = 70m });
            // The team's other-item line of 100 received and 100 paid raises TotalRevenue and
            // TotalPaid by 100.
            new BELTETRA.Biz.Vacation.GroupManager.TeamGroupDetailService().AddTeamGroupDetail(new TeamGroupDetailModel { TeamNum = "T1", TotalAccounts = 100m, TotalPaid = 100m });

            var checks = new VTResourceCheckService();
            // With no validity filter, C1, C2 and C3 merge on R1: adults 2 + 1 + 1 = 4 and total
            // 300 + 150 + 40 = 490. Currency and rate come from resource R1, and AccountsType from
            // contract SettledType 3.
            var all = checks.GetResourceCheckModelByOrder("T1", null).Single();
            Assert.Equal(new object[] { 4, 490m, 2, 6.5m, 3 }, new object[] { all.AdultManNum, all.TotalPrice, all.Currency, all.ExchangeRate, all.AccountsType });
            // Filter 1 drops the invalid C2: 300 + 40 = 340.
            Assert.Equal(340m, checks.GetResourceCheckModelByOrder("T1", 1).Single().TotalPrice);
            // The Can variant returns the invalid C2 alone: 1 adult, 150.
            var open = Get<VTResourceCheckService>().GetResourceCheckModelByOrderCan("T1").Single();
            Assert.Equal(new object[] { 1, 150m, 3 }, new object[] { open.AdultManNum, open.TotalPrice, open.AccountsType });
            // The team-level C4 is added on R2, which has no resource row, so its currency stays
            // null.
            var withTeam = Get<VTResourceCheckService>().GetResourceCheckModel("T1");
            Assert.Equal(new[] { 490m, 70m }, withTeam.Select(a => a.TotalPrice.Value));
            Assert.Equal(new object[] { 40m, 1 }, new object[] { withTeam[0].AdultAdjustPrice, withTeam[0].OldManNum });
            Assert.Null(withTeam[1].Currency);

            // Orders give 500 + 200 = 700, plus the 100 detail = 800. Paid is 300 + 100 = 400,
            // cost 490 + 70 = 560, and an unknown team gives 0.
            Assert.Equal(700m, checks.TotalOrderRevenue("T1"));
            Assert.Equal(800m, checks.TotalRevenue("T1"));
            Assert.Equal(400m, checks.TotalPaid("T1"));
            Assert.Equal(560m, checks.Totalcost("T1"));
            Assert.Equal(0m, checks.TotalRevenue("T9"));
        }

        [Fact]
        public void TeamGroupDetailIsAddedReadWithItsPayoutsAndDeleted()
        {
            var details = Get<BELTETRA.Biz.Vacation.GroupManager.TeamGroupDetailService>();
            details.AddTeamGroupDetail(new TeamGroupDetailModel { TeamNum = "T1", OrdersType = 2, TotalAccounts = 120m, TotalPaid = 100m, Remark = "加床" });
            // Payouts of 30 and 20 belong to T1; the 99 payout belongs to T2.
            Add(new VT_ResourceBalance { OrdersDetailCode = "", TeamNum = "T1", DrawMoney = 30m }, new VT_ResourceBalance { OrdersDetailCode = "", TeamNum = "T1", DrawMoney = 20m },
                new VT_ResourceBalance { OrdersDetailCode = "", TeamNum = "T2", DrawMoney = 99m });

            var stored = details.GetResourceCheckModel("T1").Single();
            Assert.Equal(new object[] { 120m, 100m, "加床", _cashier.LoginId }, new object[] { stored.TotalAccounts, stored.TotalPaid, stored.Remark, stored.CreatedBy });
            Assert.Equal("T1", Get<BELTETRA.Biz.Vacation.GroupManager.TeamGroupDetailService>().GetTeamGroupDetailModel(stored.GroupDetailCode).TeamNum);
            var withPayouts = Get<BELTETRA.Biz.Vacation.GroupManager.TeamGroupDetailService>().GetTeamGroupDetail("T1");
            // TotalPocket sums only T1's payouts: 30 + 20 = 50.
            Assert.Equal(new object[] { 50m, 120m }, new object[] { withPayouts.TotalPocket, withPayouts.TotalAccounts });
            Assert.Equal(new[] { 30m, 20m }, Get<VTResourceBalanceService>().GetPayoutListTeam("T1").Select(a => a.DrawMoney.Value));
            // An unknown team returns a model whose TeamNum is null rather than null itself.
            Assert.Null(Get<BELTETRA.Biz.Vacation.GroupManager.TeamGroupDetailService>().GetTeamGroupDetail("T9").TeamNum);

            Get<BELTETRA.Biz.Vacation.GroupManager.TeamGroupDetailService>().DeleteTeamGroupDetail(stored.GroupDetailCode);
            Assert.Empty(Get<BELTETRA.Biz.Vacation.GroupManager.TeamGroupDetailService>().GetResourceCheckModel("T1"));
        }

        [Fact]
        public void SinglePayInsDeskListsAPayInsProceedsWithOrderAndTeamAndConfirmsThem()
        {
            string code = TwoOrdersInOnePayIn();
            Add(new Team_Orders { TeamOrdersCode = "TO1", TeamNum = "T1", OrdersCode = "O1" });
            // Only O1 is linked to team T1, which carries a print date.
            Add(new Team_Group { TramNum = "T1", PrintDate = new DateTime(2026, 5, 1) });

            var desk = new SinglePayInsManageService();
            // Each row carries its order's team and that team's PrintDate as isPrint; O2 has no
            // team, so its isPrint is null.
            var rows = desk.ConvertQueryOrderByProceedsRefund(new PayInQModel { PayInCode = code }, _xml);
            Assert.Equal(new[] { "P1", "P2" }, rows.Select(a => a.ProceedsRefundCode));
            // O1's source is the default 0, labelled 门店.
            Assert.Equal(new object[] { "团款", "门店", "T1", new DateTime(2026, 5, 1) }, new object[] { rows[0].TypeValue.Value, rows[0].VtOrdersModel.OrderSourceName.Value, rows[0].VtOrdersModel.TeamNum, rows[0].isPrint });
            Assert.Null(rows[1].isPrint);
            Assert.Equal(2, desk.NewExcelListByPayInCode(new PayInQModel { PayInCode = code }, _xml).Count);
            // An unknown pay-in code gives no rows, and state 9 lists nothing before confirmation.
            Assert.Empty(desk.QueryOrderByProceedsRefund(new PayInQModel { PayInCode = "JK0" }));
            Assert.Empty(desk.QueryPayIn(new PayInQModel(), _xml, 9));
            var links = Get<VTOrdersPayInService>().GetOrdersPayInList(new PayInQModel { PayInCode = code });
            Get<DirectSingleManageService>().UpdateOrdersPayIn(new PayInQModel { TotalMoney = 150m, VtOrdersPayInModelList = new PagedList<VtOrdersPayInModel>(links, 1, 10, 2) });
            Assert.Equal("cashier", Get<SinglePayInsManageService>().QueryPayIn(new PayInQModel(), _xml, 9).Single().OperateManName);
            // Once confirmed, the pay-in is listed under state 9 but not under state 2.
            Assert.Empty(Get<SinglePayInsManageService>().QueryPayIn(new PayInQModel(), _xml, 2));

            // Marks both proceeds received and stamps CheckName with the cashier. It also sets
            // receipt states: 2 for O1 and 3 for O2.
            Assert.Equal(1, Get<SinglePayInsManageService>().UpdateAdditionMoney(new[] { "P1", "P2" }));
            var received = Get<IRepository<VT_ProceedsRefund>>().GetAll().ToList();
            Assert.All(received, a => Assert.Equal(new object[] { 1, "cashier" }, new object[] { a.IsReceive, a.CheckName }));
            Assert.Equal(new int?[] { 2, 3 }, new[] { "O1", "O2" }.Select(o => Get<VTOrdersService>().GetOrdersByCode(o).ReceiptState));

            // Accepting P1 sets PayInState 2 and O1's ReceiptState to 1.
            Assert.Equal(1, Get<SinglePayInsManageService>().UpdateYesOrdersPayIn(new PayInQModel { VtOrdersPayInList = links.Take(1).ToList() }));
            Assert.Equal(2, PayIn(code).PayInState);
            Assert.Equal(1, Get<VTOrdersService>().GetOrdersByCode("O1").ReceiptState);
        }

        [Fact]
        public void ConfirmingAPayInReceivesItsProceedsAndSetsEachOrdersReceiptState()
        {
            string code = TwoOrdersInOnePayIn();
            // UpdateDaoZhangStatu confirms the whole pay-in at once: it receives every proceeds
            // row and sets PayInState 1.
            new InsuranceManageService().UpdateDaoZhangStatu(new VtPayInModel { PayInCode = code });

            Assert.Equal(1, PayIn(code).PayInState);
            Assert.All(Get<IRepository<VT_ProceedsRefund>>().GetAll().ToList(), a => Assert.Equal(1, a.IsReceive));
            Assert.Equal(2, Get<VTOrdersService>().GetOrdersByCode("O1").ReceiptState);
            Assert.Equal(3, Get<VTOrdersService>().GetOrdersByCode("O2").ReceiptState);
        }

        [Fact]
        public void HotelOrderDetailGathersOrderProductTravellersAndRemarks()
        {
            string xml = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "order.xml");
            // A separate dictionary file holds the labels for the hotel order view.
            File.WriteAllText(xml, "<Dictionary><OperateState><Node Key=\"2\" Value=\"已确认\" /></OperateState><ProductType><Node Key=\"1\" Value=\"国内\" /></ProductType>"
                + "<OrderDetailType><Node Key=\"2\" Value=\"税\" /></OrderDetailType><CardType><Node Key=\"1\" Value=\"身份证\" /></CardType><Sex><Node Key=\"0\" Value=\"女\" /></Sex></Dictionary>");
            Add(new VT_Orders { OrdersCode = "O1", OperateState = 2, CreateDate = DateTime.Now });
            Add(new Hot_Information { InformationCode = "P1", InformationName = "海岛五日游", Type = 1, Departcity = "BJS", CreateBy = _cashier.LoginId, CreateDate = DateTime.Now });
            // Builds a detail of O1 for product P1 with the given level, type and validity.
            Func<string, int, int, int, VT_OrdersDetail> detail = (code, level, type, valid) => new VT_OrdersDetail { OrderDetailCode = code, OrdersCode = "O1", ProductCode = "P1", OrderDetailLevel = level, OrderDetailType = type, IsAvlid = valid, CreateDate = DateTime.Now, LeaveDate = DateTime.Today };
            // D1 is the valid level-1 detail and D2 a valid level-2 detail; D3 and D4 are invalid.
            Add(detail("D1", 1, 0, 1), detail("D2", 2, 2, 1), detail("D3", 2, 1, 0), detail("D4", 1, 0, 0));
            Add(new VT_Traveller { TravellerCode = "T1", OrdersCode = "O1", TravellerName = "张三", CardType = 1, TravellerSex = 0, IsAvlid = 1 },
                new VT_Traveller { TravellerCode = "T2", OrdersCode = "O1", TravellerName = "李四", IsAvlid = 0 });

            var service = new HotOrderManagerService();
            // AddInteriorRemarks returns the order's remarks with the operator's name filled in.
            var remarks = service.AddInteriorRemarks(new VtInteriorRemarkModel { OrdersCode = "O1", OperateContent = "加床" });
            Assert.Equal("cashier", remarks.Single().OperateManName);

            var read = service.GetOrderDetail("O1", xml);
            // The valid level-1 detail D1 becomes the view's own detail.
            Assert.Equal("D1", read.OrderDetailCode);
            Assert.Equal("已确认", read.VtOrdersModel.OperateStateName.Value);
            // Pay state has no dictionary node, so its label is null.
            Assert.Null(read.VtOrdersModel.PayStateName.Value);
            Assert.Equal(new[] { "海岛五日游", "国内", "cashier" }, new[] { read.ProductModel.InformationName, read.ProductModel.TypeValue.Value, read.ProductModel.CreateByName });
            Assert.Equal("加床", read.interRemarkList.Single().OperateContent);
            // The invalid traveller 李四 is left out.
            Assert.Equal(new[] { "张三:身份证:女" }, read.travellerList.Select(a => a.TravellerName + ":" + a.CardTypeName.Value + ":" + a.TravellersexValue.Value));
            // Only the valid level-2 detail D2 is listed.
            Assert.Equal(new[] { "D2:税" }, read.LevelOrderDetailList.Select(a => a.OrderDetailCode + ":" + a.OrderDetailTypeName.Value));
            // An order with no rows gives null.
            Assert.Null(service.GetOrderDetail("O2", xml));
        }

        /// <summary>
        /// Adds all rows to the type's repository and submits once.
        /// </summary>
        private static void Store<T>(params T[] rows) where T : class
        {
            var repository = Get<IRepository<T>>();
            foreach (var row in rows)
                repository.Add(row);
            repository.SubmitChanges();
        }

        /// <summary>Team T1 (formed) has orders O1 and O2; O1's two travellers bought insurance S1, O2's one bought S2.</summary>
        private static void InsuredTeams()
        {
            var day = new DateTime(2026, 7, 1);
            // T1 is formed (TramState 1) and leaves on 1 July; T2 has TramState 0 and leaves three
            // days later.
            Store(new Team_Group { TramNum = "T1", TramName = "海南五日", Departcity = "SHA", ProductCode = "P1", ProductType = 1, RouteType = 2, TramState = 1, LeaveDate = day, ComeBackDate = day.AddDays(4), TravelDays = 5 },
                  new Team_Group { TramNum = "T2", TramName = "云南六日", ProductCode = "P2", ProductType = 1, RouteType = 2, TramState = 0, LeaveDate = day.AddDays(3) });
            // Only O1's team order has PayState 1.
            Store(new Team_Orders { TeamOrdersCode = "TO1", TeamNum = "T1", OrdersCode = "O1", PayState = 1 },
                  new Team_Orders { TeamOrdersCode = "TO2", TeamNum = "T1", OrdersCode = "O2", PayState = 0 },
                  new Team_Orders { TeamOrdersCode = "TO3", TeamNum = "T2", OrdersCode = "O3", PayState = 0 });
            Store(new VT_Traveller { TravellerCode = "V1", OrdersCode = "O1", TravellerName = "张三", TravellerSex = 1, CardNum = "C1" },
                  new VT_Traveller { TravellerCode = "V2", OrdersCode = "O1", TravellerName = "李四", TravellerSex = 2, CardNum = "C2" },
                  new VT_Traveller { TravellerCode = "V3", OrdersCode = "O2", TravellerName = "王五", TravellerSex = 1, CardNum = "C3" },
                  new VT_Traveller { TravellerCode = "V4", OrdersCode = "O3", TravellerName = "赵六", TravellerSex = 1, CardNum = "C4" });
            Store(new Hot_SubjoinProduct { SubjoinProductCode = "S1", SubjoinProductName = "旅游意外险", SubjoinProductType = 1, SubjoinProductPrice = 20m, ResourcesCode = "R1", LineType = "1" },
                  new Hot_SubjoinProduct { SubjoinProductCode = "S2", SubjoinProductName = "航空险", SubjoinProductType = 1, SubjoinProductPrice = 30m, ResourcesCode = "R1", LineType = "1" });
            var insurances = new VTTravellerInsuranceService();
            // Each entry holds the insurance code, traveller, order and product, all priced 20
            // with state 1.
            foreach (var row in new[] { new[] { "I1", "V1", "O1", "S1" }, new[] { "I2", "V2", "O1", "S1" }, new[] { "I3", "V3", "O2", "S2" }, new[] { "I4", "V4", "O3", "S1" } })
                insurances.Insert(new VtTravellerInsuranceModel { TravellerInsuranceCode = row[0], TravellerCode = row[1], OrdersCode = row[2], SubjoinProductCode = row[3], Price = 20m, Number = 1, Amount = 20m, State = 1 });
        }

        [Fact]
        public void InsuranceDeskListsFormedTeamsWithInsuredTravellersAndStoresPolicyNumbers()
        {
            InsuredTeams();
            var service = new PlatInsuranceService();
            // Overwrites the shared dictionary with line class, product type, sex and pay state
            // labels.
            File.WriteAllText(_xml, "<Dictionary><LineClass><Node Key=\"2\" Value=\"国内\" /></LineClass><ProductType><Node Key=\"1\" Value=\"跟团游\" /></ProductType>"
                + "<Sex><Node Key=\"1\" Value=\"男\" /><Node Key=\"2\" Value=\"女\" /></Sex><PayState><Node Key=\"1\" Value=\"已缴费\" /></PayState></Dictionary>");

            var teams = service.QueryInsurance(new InsuranceQModel(), _xml);
            var team = Assert.Single(teams);
            // Only T1 is listed, and PeopleCount is a string counting its three insured
            // travellers.
            Assert.Equal(new object[] { "T1", "3", "国内", "跟团游" }, new object[] { team.TramNum, team.PeopleCount, team.LineClassValue.Value, team.TypeValue.Value });

            // Travellers of T1 on product S1 with last argument 1 are V1 and V2 from O1.
            var travellers = service.QueryTravellerInsurances("T1", _xml, "S1", 1);
            Assert.Equal(new[] { "张三", "李四" }, travellers.Select(a => a.TravellerName));
            Assert.Equal(new object[] { "女", "已缴费", "旅游意外险", "海南五日", 5 }, new object[] { travellers[1].SexName.Value, travellers[1].PayStateName, travellers[1].SubjoinProductName, travellers[1].ProductName, travellers[1].TravelDays });

            // Policy numbers are written only to the rows named, leaving I3 and I4 null.
            Assert.Equal(1, service.UpdateTravellerInsurance(new InsuranceQModel { TravellerInsuranceList = travellers.Select(a => new VtTravellerInsuranceModel { TravellerInsuranceCode = a.TravellerInsuranceCode, InsuranceNum = "PN-" + a.TravellerCode }).ToList() }));
            Assert.Equal(new[] { "PN-V1", "PN-V2", null, null }, Get<IRepository<VT_Traveller_Insurance>>().GetAll().OrderBy(a => a.Id).Select(a => a.InsuranceNum).ToList());
            Assert.Equal(new[] { "S1", "S2" }, service.GetSubproductList().Select(a => a.SubjoinProductCode));
        }

        [Fact]
        public void InsuranceDeskFiltersTeamsBySubproductStateAndDatesAndTravellersByState()
        {
            InsuredTeams();
            var service = new PlatInsuranceService();
            // Filtering by S1 counts T1's two insured travellers.
            Assert.Equal("2", service.GetTeamPageList(new InsuranceQModel { SubjoinProductCode = "S1" }).Single().PeopleCount);
            // TramState 0 picks T2.
            Assert.Equal("T2", service.GetTeamPageList(new InsuranceQModel { TramState = 0 }).Single().TramNum);
            // No team passes a start date of 2 July.
            Assert.Empty(service.GetTeamPageList(new InsuranceQModel { StartDate = "2026-07-02" }));
            Assert.Empty(service.GetTeamPageList(new InsuranceQModel { TramNum = "T1", ProductType = "2" }));
            // Name, route type and end date together match T1.
            Assert.Single(service.GetTeamPageList(new InsuranceQModel { TramName = "海南", RouteType = "2", EndDate = "2026-07-01" }));
            // T1 with S1 and last argument 0 returns nothing. S2 with 1 returns 王五 of O2, whose
            // team order has PayState 0.
            Assert.Empty(service.GetTravellerInsuranceByCode("T1", "S1", 0));
            var other = service.GetTravellerInsuranceByCode("T1", "S2", 1).Single();
            Assert.Equal(new object[] { "王五", 0, "航空险" }, new object[] { other.TravellerName, other.PayState, other.SubjoinProductName });
        }
    }
}
