/*
 * Integration tests for the attraction-ticket business services: products with stock and channel
 * quotas, daily prices, agents' applications audited into agent quotas, payments and invoices,
 * agent and online orders, and the online catalogue. Each test builds its own data through the
 * service interfaces and reads results back through repositories, so most assertions check the
 * stored rows rather than return values. Two helpers seed shared state: one creates a product on
 * sale with stock, one quota and prices, and the other registers a supplier and makes it the
 * current user in GlobalContext. Service calls after a sign-in act as that user, so the order of
 * sign-ins within a test matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Common;
using BELTETRA.Biz.Hotel.MenPiao;
using BELTETRA.Biz.MenPiao;
using BELTETRA.Biz.Order.TicketOrders;
using BELTETRA.Biz.System;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.Common;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.MenPiao;
using BELTETRA.Model.System;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;
using Xunit;
using QuotaModel = BELTETRA.Model.MenPiao.QuotaModel;

namespace BELTETRA.Tests
{
    /// <summary>
    /// Attraction tickets: products, stock and quotas, prices, applications, agent booking, orders, invoices, the web pages.
    /// </summary>
    public class MenPiaoTests : Host
    {
        /// <summary>
        /// Login of the operator account, kept so tests can compare CreatedBy against it and switch
        /// the current user back after a supplier has signed in.
        /// </summary>
        private readonly LoginModel _operator;

        public MenPiaoTests()
        {
            // Every test starts as the operator, so products created before any SupplierSignsIn
            // call are recorded under this login.
            _operator = SignIn("operator");
        }

        /// <summary>
        /// A supplier (with a presale contract) whose login signs in; its SrcCode is the supplier id.
        /// </summary>
        private int SupplierSignsIn(string name, string login)
        {
            // Type 22 and the Charter and contract numbers are built from the login, so each call
            // within one test needs a distinct login.
            var supplier = new SupplierModel { SupplierName = name, Type = 22, LinkMan = "钱", Title = "M", Charter = "C-" + login, Address = "北京", Phone = "1", Area = "110000", IsValid = 1, LoginCode = login, LoginPassword = "pw" };
            Get<ISupplierService>().AddSupplier(supplier);
            // The contract is presale (Presell set to the advance sell type) and runs from today
            // for one year.
            Get<IContractService>().AddContract(new ContractModel { SupplierId = supplier.SupplierId, ContractNo = "HT-" + login, ContractName = "分销合同", BalanceMode = 1, Presell = (int)SellTypeEnum.Advence, EffectTime = DateTime.Today, FinishTime = DateTime.Today.AddYears(1) });
            var user = new LoginModel { Logincode = login, Password = "pw" };
            // LoginValidate fills the ref model and is expected to return 0 for the login and
            // password just registered.
            Assert.Equal(0, Get<IUserService>().LoginValidate(ref user));
            // From here on, service calls act as this supplier; for example, the application in
            // the audit test is stored with SupplierId equal to the returned id.
            GlobalContext.Current.UserInfo = user;
            return supplier.SupplierId;
        }

        /// <summary>
        /// A single ticket on sale (status 3) with stock 100, a quota of 30 in the given channel and an adult price on two days.
        /// </summary>
        private static string Product(string name, int chanel, params DateTime[] days)
        {
            // The product is created at status 1, then given stock, a quota and prices before
            // being put on sale; the later steps look it up by its code.
            var descriptions = Get<IDescriptionService>();
            descriptions.AddDescription(new DescriptionModel { Name = name, SupplierId = 1, SupplierName = "景区", Area = "110000", IsLow = 1, IsHot = 1, RecommendLvl = 5, TicketType = 1, PaymentType = "1", TiQianDays = "1", ReturnReward = "5" }, 0);
            // Reads back the code assigned to the new row by its name, so product names must be
            // unique within a test.
            string code = Get<IRepository<Tkt_Description>>().Get(a => a.Name == name).TicketCode;
            descriptions.AddRes(new ResModel { TicketCode = code, TotalAmount = 100, WarnAmount = 10 });
            // The quota is taken from the stock just created: the stock of 100 must exist before
            // its row is adjusted by 30 on the next line, leaving 70.
            descriptions.AddQuota(new QuotaModel { TicketCode = code, Chanel = chanel, TotalAmount = 30 });
            descriptions.UpdateResForAddQuota(code, 30);
            // Status 3 puts the ticket on sale, which the online catalogue queries and the
            // combined-ticket checks rely on.
            descriptions.UpdateState(code, 3);
            string quotaCode = Get<IRepository<Tkt_Quota>>().Get(a => a.TicketCode == code && a.Chanel == chanel).QuotaCode;
            // Prices are set only on the listed days between the earliest and latest of them; the
            // audit price of 80 is the figure the application and cost totals below multiply.
            // Calling with no days makes Min throw InvalidOperationException.
            Get<IQuotaService>().AddBatchPriceTs(new QuotaQModel { QuotaCode = quotaCode, StartDate = days.Min().ToString("yyyy-MM-dd"), EndDate = days.Max().ToString("yyyy-MM-dd"), EnabledDateRange = days.ToList(), MktPrice = "100", AuditPrice = "80", ChildPrice = "40", Cost = "60" });
            return code;
        }

        [Fact]
        public void ProductsAreAddedWithStockQuotaAndCombinedTickets()
        {
            var descriptions = Get<IDescriptionService>();
            descriptions.AddDescription(new DescriptionModel { Name = "故宫门票", SupplierId = 1, SupplierName = "故宫", Area = "110000", IsLow = 1, TicketType = 1, PaymentType = "1", TiQianDays = "2", ReturnReward = "5" }, 0);
            // IsSuit "0" limits the search to single tickets.
            var paged = descriptions.GetPagedDescriptions(new DescriptionQModel { Name = "故宫", IsSuit = "0" });
            Assert.Equal(1, paged.TotalItemCount);
            string code = paged[0].TicketCode;
            Assert.Equal(1, paged[0].Status);
            Assert.Equal(_operator.Logincode, paged[0].CreatedBy);
            // The padded name is still reported as existing, so the name check is expected to
            // ignore surrounding spaces.
            Assert.True(descriptions.CheckNameIsExists(" 故宫门票 "));
            Assert.True(descriptions.CheckProduct(code));
            Assert.Equal(code, descriptions.GetPageProducts(new DescriptionQModel { Name = "故宫" }).Single().TicketCode);

            // No stock row exists yet for a new product.
            Assert.False(descriptions.IsExistsRes(code));
            descriptions.AddRes(new ResModel { TicketCode = code, TotalAmount = 100, WarnAmount = 10 });
            descriptions.AddQuota(new QuotaModel { TicketCode = code, Chanel = 2, TotalAmount = 30 });
            descriptions.UpdateResForAddQuota(code, 30);
            Assert.True(descriptions.IsExistsRes(code));
            Assert.True(descriptions.IsExistsQuota(code, 2));
            Assert.False(descriptions.IsExistsQuota(code, 1));
            var res = Get<IRepository<Tkt_Res>>().Get(a => a.TicketCode == code);
            // Stock 100 with a quota of 30: UsedAmount 30 and Amount 70.
            Assert.Equal(new int?[] { 30, 70 }, new[] { res.UsedAmount, res.Amount });

            // the quota grows from 30 to 40: stock follows
            descriptions.UpdateResForUpdateQuota(code, 40, 2);
            // The stock is adjusted before the quota row is rewritten; the expected figures, 40
            // used and 60 left, match a change of 10 from the old quota of 30.
            descriptions.UpdateQuota(new QuotaModel { TicketCode = code, Chanel = 2, TotalAmount = 40 });
            res = Get<IRepository<Tkt_Res>>().Get(a => a.TicketCode == code);
            Assert.Equal(new int?[] { 40, 60 }, new[] { res.UsedAmount, res.Amount });

            var product = paged[0];
            product.Feature = "皇家宫殿";
            product.TiQianDays = "3";
            product.IsLow = 0;
            descriptions.UpdateDescription(product);
            // The total becomes 120 while 40 stays committed to the quota, so the remaining amount
            // checked below is 120 − 40 = 80.
            descriptions.UpdateRes(new ResModel { TicketCode = code, TotalAmount = 120, WarnAmount = 5 });
            Assert.False(descriptions.IsExistsSight(code));
            descriptions.AddTicketSight("S001", code);
            descriptions.AddTicketPicture("P001", code);
            Assert.True(descriptions.IsExistsSight(code));
            Assert.True(descriptions.IsExistsPicture(code));
            var entity = Get<IRepository<Tkt_Description>>().Get(a => a.TicketCode == code);
            // TiQianDays is given as the string "3" but stored as a number, hence the int in the
            // expected values.
            Assert.Equal(new object[] { "皇家宫殿", 3, 0 }, new object[] { entity.Feature, entity.TiQianDays, entity.IsLow });
            Assert.Equal(80, Get<IRepository<Tkt_Res>>().Get(a => a.TicketCode == code).Amount);

            // a combined ticket of it: can be sold once its child is on sale (status 3)
            descriptions.AddDescription(new DescriptionModel { Name = "故宫套票", SupplierId = 1, Area = "110000", IsLow = 0, TicketType = 1 }, 1);
            // The second AddDescription argument of 1 creates a combined ticket; its code is read
            // back through GetDescription to check that lookup by code returns it.
            string suit = descriptions.GetDescription(new DescriptionQModel { TicketCode = Get<IRepository<Tkt_Description>>().Get(a => a.Name == "故宫套票").TicketCode }).TicketCode;
            // The combined ticket has no stock or quota, so the product check fails for it.
            Assert.False(descriptions.CheckProduct(suit));
            Assert.False(descriptions.IsExistsSuitQuota(suit));
            descriptions.AddSuitQuota(new SuitQuotaModel { TicketCode = suit, ChildCode = code, ProfitRatio = 0.1m });
            Assert.True(descriptions.IsExistsSuitQuota(suit));
            var child = Get<IRepository<Tkt_SuitQuota>>().Get(a => a.TicketCode == suit);
            // The child row is updated by its QuotaCode alone, raising its profit ratio from 0.1
            // to 0.2.
            descriptions.UpdateSuitQuota(new List<SuitQuotaModel> { new SuitQuotaModel { QuotaCode = child.QuotaCode, ProfitRatio = 0.2m } });
            Assert.Equal(0.2m, Get<IRepository<Tkt_SuitQuota>>().Get(a => a.TicketCode == suit).ProfitRatio);
            // The child is still at status 1 here, so the combined ticket cannot be checked as
            // sellable until the next line sets the child to 3.
            Assert.False(descriptions.IsCheckProducts(suit));
            descriptions.UpdateState(code, 3);
            Assert.True(Get<IDescriptionService>().IsCheckProducts(suit));
            // An empty filter returns both the single and the combined ticket; sorting the names
            // makes the comparison independent of query order.
            Assert.Equal(new[] { "故宫套票", "故宫门票" }, descriptions.GetDescriptions(new DescriptionQModel()).Select(a => a.Name).OrderBy(a => a).ToArray());
            Assert.Equal("故宫套票", descriptions.GetDescriptions(new DescriptionQModel { Name = "套票" }).Single().Name);
        }

        [Fact]
        public void QuotaPricesAreSetForDaysReplacedEditedAndDeleted()
        {
            // Three days ahead, with prices on that day and the next.
            DateTime day = DateTime.Today.AddDays(3);
            string code = Product("长城门票", 1, day, day.AddDays(1));
            var quotas = Get<IQuotaService>();
            var quota = quotas.GetQuotas(new QuotaQModel()).Single();
            Assert.Equal(code, quota.TicketCode);
            // The quota read by its ID carries the 30 set up by the helper.
            Assert.Equal(30, quotas.GetQuota(new QuotaQModel { Id = quota.ID }).TotalAmount);
            Assert.Equal(1, quotas.GetPagedQuotas(new QuotaQModel()).TotalItemCount);

            var prices = quotas.GetQuotaPriceList(new QuotaQModel { QuotaCode = quota.QuotaCode });
            // One price row per enabled day, each with the audit price of 80.
            Assert.Equal(new decimal?[] { 80, 80 }, prices.Select(a => a.AuditPrice).ToArray());

            // setting the range again replaces the days in it
            Assert.Equal((int)ResultCode.Succeece, quotas.AddBatchPriceTs(new QuotaQModel { QuotaCode = quota.QuotaCode, StartDate = day.ToString("yyyy-MM-dd"), EndDate = day.AddDays(1).ToString("yyyy-MM-dd"), EnabledDateRange = new List<DateTime> { day }, AuditPrice = "90" }));
            // DateTag filters by year and month without zero padding, matching the "yyyy-M"
            // format.
            prices = Get<IQuotaService>().GetQuotaPriceList(new QuotaQModel { QuotaCode = quota.QuotaCode, DateTag = day.ToString("yyyy-M") });
            Assert.Equal(day, prices.Single().Date);
            Assert.Equal(90, prices.Single().AuditPrice);

            var price = prices.Single();
            price.AuditPrice = 95;
            // The row is updated in place by its ID, so the same single row now reads 95.
            quotas.UpdateSelectedPrice(price);
            Assert.Equal(95, Get<IQuotaService>().GetQuotaPriceList(new QuotaQModel { QuotaCode = quota.QuotaCode }).Single().AuditPrice);
            Assert.False(Get<IDescriptionService>().IsExistsPrice(code, 1));
            // Deleting the last price of the quota leaves its price list empty.
            quotas.DeleteSelectedPrice(price.ID);
            Assert.Empty(Get<IQuotaService>().GetQuotaPriceList(new QuotaQModel { QuotaCode = quota.QuotaCode }));
        }

        [Fact]
        public void ApplicationsAreAuditedIntoAgentQuotasPaidAndInvoiced()
        {
            DateTime day = DateTime.Today.AddDays(2);
            string code = Product("颐和园门票", 2, day);
            // The price code of the single priced day is what an application line is built from.
            string priceCode = Get<IRepository<Tkt_Price>>().Get(a => a.Date == day).PriceCode;
            int agentId = SupplierSignsIn("甲分销", "jia");

            // Builds application lines from price codes; the amount on each line is what the agent
            // asks for.
            var products = Get<IDescriptionService>().GetProductsAddApply(new[] { priceCode });
            Assert.Equal(code, products.Single().TicketCode);
            products[0].Amount = 10;
            var applies = Get<IApplyService>();
            Assert.False(applies.CheckNameIsExists("一月采购"));
            applies.AddProductsApply(new ApplyModel { Name = "一月采购", Status = 0, PayStatus = 0, Products = products.ToList() });
            Assert.True(applies.CheckNameIsExists("一月采购"));
            var apply = Get<IApplyService>().GetPagedApply(new ApplyQModel()).Single();
            // 10 tickets at the audit price of 80 give a total of 800.
            Assert.Equal(800, apply.TotalPrice);
            // The application belongs to the supplier signed in above, not to the operator.
            Assert.Equal(agentId, apply.SupplierId);
            Assert.Equal("甲分销", apply.SupplierName);

            // the audit passes 6 of the 10 asked: the agent's quota, the channel's quota and the price follow
            var items = Get<IRepository<Tkt_ApplyItem>>().GetAll().Where(a => a.ApplyCode == apply.ApplyCode).ToList().ToMapList(new List<ApplyItemModel>());
            Assert.Equal(10, items.Single().Amount);
            items[0].IsPass = true;
            items[0].Amount = 6;
            // Passing 6 of 10 reprices the application at 6 × 80 = 480 and creates an agent quota
            // of 6.
            applies.AddApplyQuota(new ApplyModel { ID = apply.ID, SupplierId = agentId, ApplyItemModes = items.ToList() });
            apply = Get<IApplyService>().GetApply(new ApplyQModel { Id = apply.ID.ToString() });
            Assert.Equal((int)ApplyStatusEnum.AuditPass, apply.Status);
            Assert.Equal((int)ApplyPayStatusEnum.NotPay, apply.PayStatus);
            Assert.Equal(480, apply.TotalPrice);
            var quota = Get<IRepository<Tkt_ApplyQuota>>().Get(a => a.ApplyCode == apply.ApplyCode);
            // Total 6, none used, 6 available.
            Assert.Equal(new int?[] { 6, 0, 6 }, new[] { quota.TotalAmount, quota.UsedAmount, quota.Amount });
            // The channel quota drops from 30 to 24 by the 6 granted to the agent.
            Assert.Equal(24, Get<IRepository<Tkt_Quota>>().Get(a => a.TicketCode == code && a.Chanel == 2).Amount);

            // not paid yet: nothing to invoice
            var invoices = Get<IInvoiceService>();
            // Unpaid applications are not offered for invoicing.
            Assert.Empty(invoices.GetPagedApply(new InvoiceQModel(), new[] { agentId }));
            // ConfirmPay returns 1 for an existing application and 0 for an unknown ID such as
            // 999.
            Assert.Equal(1, applies.ConfirmPay(apply.ID));
            Assert.Equal(0, applies.ConfirmPay(999));
            var toInvoice = Get<IInvoiceService>().GetPagedApply(new InvoiceQModel(), new[] { agentId });
            Assert.Equal(apply.ApplyCode, toInvoice.Single().ApplyCode);

            // The invoice is issued as the operator, not as the agent.
            GlobalContext.Current.UserInfo = _operator;
            invoices.AddInvoice(new InvoiceModel { SupplierId = agentId, SupplierName = "甲分销", Title = "甲分销一月", Status = 1, AppLyModels = toInvoice.ToList() });
            var invoice = Get<IInvoiceService>().GetPagedInvoices(new InvoiceQModel { Title = "一月" }).Single();
            // The invoice amount is the sum of its bound applications, here the single 480.
            Assert.Equal(480, invoice.Amount);
            var read = Get<IInvoiceService>().GetInvoice(invoice.InvoiceCode);
            Assert.Equal(new[] { apply.ApplyCode }, read.AppLyModels.Select(a => a.ApplyCode).ToArray());
            // Binding an application marks it printed, which is why it no longer appears among
            // applications to invoice.
            Assert.Equal(1, read.AppLyModels[0].InvoicePrinted);
            Assert.Empty(Get<IInvoiceService>().GetPagedApply(new InvoiceQModel(), new[] { agentId }));
            // An unknown invoice code gives an object whose InvoiceCode is null rather than a null
            // result.
            Assert.Null(Get<IInvoiceService>().GetInvoice("none").InvoiceCode);

            // The bind row links the invoice to its application; the paged, list and single reads
            // are expected to agree on it.
            var bind = Get<IInvoiceBindService>().GetPagedInvoiceBinds(new InvoiceBindQModel()).Single();
            Assert.Equal(invoice.InvoiceCode, Get<IInvoiceBindService>().GetInvoiceBinds(new InvoiceBindQModel()).Single(a => a.ID == bind.ID).InvoiceCode);
            Assert.Equal(apply.ApplyCode, Get<IInvoiceBindService>().GetInvoiceBind(new InvoiceBindQModel { Id = bind.ID }).ApplyCode);

            invoice.Title = "甲分销一月(改)";
            Assert.Equal(1, Get<IInvoiceService>().UpdateInvoice(invoice));
            Assert.Equal("甲分销一月(改)", Get<IInvoiceService>().GetInvoice(invoice.InvoiceCode).Title);
            invoices = Get<IInvoiceService>();
            // ModifyInvoiceStatus moves the invoice from status 1 to 2, returning 1, and returns 0
            // for an unknown ID.
            Assert.Equal(1, invoices.ModifyInvoiceStatus(invoice.ID));
            Assert.Equal(0, invoices.ModifyInvoiceStatus(999));
            Assert.Equal(2, Get<IInvoiceService>().GetInvoices(new InvoiceQModel()).Single().Status);
        }

        [Fact]
        public void AuditsPassingPartOrNoneOfTheItemsMarkTheApplication()
        {
            DateTime day = DateTime.Today.AddDays(2);
            Product("天坛门票", 1, day);
            Product("景山门票", 1, day);
            int agentId = SupplierSignsIn("乙分销", "yi");
            // Both products have one price each on the same day, so this collects exactly two
            // price codes.
            var codes = Get<IRepository<Tkt_Price>>().GetAll().Select(a => a.PriceCode).ToArray();
            var products = Get<IDescriptionService>().GetProductsAddApply(codes);
            foreach (var p in products) p.Amount = 2;
            var applies = Get<IApplyService>();
            applies.AddProductsApply(new ApplyModel { Name = "部分", Status = 0, PayStatus = 0, Products = products.ToList() });
            // Two applications are built from the same lines, two tickets of each product.
            applies.AddProductsApply(new ApplyModel { Name = "全否", Status = 0, PayStatus = 0, Products = products.ToList() });
            var list = Get<IApplyService>().GetPagedApplys(new ApplyQModel { AgentName = "乙分销" });
            Assert.Equal(2, list.TotalItemCount);

            var part = list.Single(a => a.Name == "部分");
            var items = applies.GetApplyItemList(new ApplyQModel { ApplyCode = part.ApplyCode });
            Assert.Equal(new[] { "天坛门票", "景山门票" }, items.Select(a => a.ProductModel.Name).ToArray());
            // Inventory on the read items is expected to be 0 for both lines.
            Assert.Equal(new int?[] { 0, 0 }, items.Select(a => a.Inventory).ToArray());
            items[0].IsPass = true;
            // Only the first of the two items passes, so the application is marked as a back
            // order.
            applies.AddApplyQuota(new ApplyModel { ID = part.ID, SupplierId = agentId, ApplyItemModes = items.ToList() });
            var none = list.Single(a => a.Name == "全否");
            // No items passed at all: the application fails the audit and its total drops to 0.
            applies.AddApplyQuota(new ApplyModel { ID = none.ID, SupplierId = agentId });

            var read = Get<IApplyService>().GetApplys(new ApplyQModel { AgentName = "乙分销" });
            Assert.Equal((int)ApplyStatusEnum.BackOrder, read.Single(a => a.Name == "部分").Status);
            Assert.Equal((int)ApplyStatusEnum.AuditNoPass, read.Single(a => a.Name == "全否").Status);
            Assert.Equal(0, read.Single(a => a.Name == "全否").TotalPrice);
            // Only the one passed item produces an agent quota row.
            Assert.Single(Get<IRepository<Tkt_ApplyQuota>>().GetAll().ToList());
        }

        [Fact]
        public void AgentBooksFromItsQuotaAndTheOrderIsReadEditedAndCancelled()
        {
            DateTime day = DateTime.Today.AddDays(2);
            string code = Product("雍和宫门票", 1, day);
            int agentId = SupplierSignsIn("丙分销", "bing");
            var products = Get<IDescriptionService>().GetProductsAddApply(Get<IRepository<Tkt_Price>>().GetAll().Select(a => a.PriceCode).ToArray());
            products[0].Amount = 5;
            Get<IApplyService>().AddProductsApply(new ApplyModel { Name = "丙采购", Status = 0, PayStatus = 0, Products = products.ToList() });
            var apply = Get<IApplyService>().GetPagedApply(new ApplyQModel()).Single();
            var items = Get<IApplyService>().GetApplyItemList(new ApplyQModel { ApplyCode = apply.ApplyCode });
            items[0].IsPass = true;
            // The audit sets the agent's price to 120, which becomes the selling price of the
            // booking below.
            items[0].Price = 120;
            Get<IApplyService>().AddApplyQuota(new ApplyModel { ID = apply.ID, SupplierId = agentId, ApplyItemModes = items.ToList() });

            var book = Get<IAgentBookService>();
            var quota = book.GetPagedBookProduct(new DescriptionQModel { Name = "雍和宫" }).Single();
            Assert.Equal(5, quota.Amount);
            // The check is true while the requested count fits the 5 left in the agent quota and
            // false for 6.
            Assert.True(book.CheckPageCountIsLarge("5", quota.ApplyQtCode));
            Assert.False(book.CheckPageCountIsLarge("6", quota.ApplyQtCode));

            var order = book.GetTicketOrderQModel(quota.ID);
            Assert.Equal("雍和宫门票", order.descriptionModel.Name);
            order.tkt_orderDetailModel.PageCount = 2;
            order.tkt_orderDetailModel.Price = 120;
            order.ordersModel.LinkManName = "孙";
            order.ordersModel.LinkNum = "139";
            order.tkt_orderModel.UseDate = day;
            // Booking 2 tickets takes them from the agent quota: 5 − 2 = 3 left.
            string orderNo = book.AddAgentBook(order);
            Assert.Equal(3, Get<IAgentBookService>().GetPagedBookProduct(new DescriptionQModel()).Single().Amount);

            var orders = Get<IOrderService>();
            var mine = orders.SearchPagedAgentOrders(new TicketOrderQModel());
            Assert.Equal(orderNo, mine.Single().OrderNo);
            // Amount 2 × 120 = 240; cost 2 × 80 = 160 at the audit price.
            Assert.Equal(240, mine[0].Amount);
            Assert.Equal(160, mine[0].Cost);
            Assert.Equal(240, mine[0].OrdersModel.TolRe);
            var read = orders.GetOrderByOrderNo(orderNo);
            Assert.Equal(2, read.OrdersModel.State);
            // Profit on the detail line is 240 − 160 = 80.
            Assert.Equal(80, read.tktOrderDetailModels.Single().Profit);
            // Agent bookings are found with FromType 3 and state 2.
            Assert.Equal(1, orders.GetPagedOrder(new TicketOrderQModel { LinkManName = "孙", FromType = 3, State = "2" }).TotalItemCount);
            Assert.Equal(1, orders.GetPagedBookProduct(new DescriptionQModel { Name = "雍和宫" }).TotalItemCount);

            read.OrdersModel.LinkNum = "138";
            // The contact number is saved through the orders model, and the pay status and remarks
            // through the ticket order model in the next call.
            orders.UpdateOrders(read);
            read.PayStatus = 1;
            read.Remarks = "已付";
            orders.UpdateTktOrders(read);
            // Cancelling moves the order to state 3, so none remain at state 2.
            orders.CancelOrders(read);
            read = Get<IOrderService>().GetOrder(new TicketOrderQModel { OrderNo = orderNo });
            Assert.Equal("138", read.OrdersModel.LinkNum);
            Assert.Equal(3, read.OrdersModel.State);
            Assert.Equal("已付", read.Remarks);
            Assert.Empty(Get<IOrderService>().SearchPagedAgentOrders(new TicketOrderQModel { State = "2" }));
        }

        [Fact]
        public void OnlineOrderIsPaidFromTheQuotaWithPointsAndFoundByTheCustomer()
        {
            DateTime day = DateTime.Today.AddDays(2);
            string code = Product("八达岭门票", 1, day);
            // A valid level must exist before a member can be added, since the member takes its
            // LevelId.
            Get<BELTETRA.Biz.Member.ILevelService>().Add(new BELTETRA.Model.Member.LevelRuleModel { LevelName = "普通", IsValid = 1, CreatedBy = "admin", CreatedDate = DateTime.Now });
            Get<BELTETRA.Biz.Member.IMemberService>().AddMember(new BELTETRA.Model.Member.MemberModel { CnName = "周", LoginName = "zhou", Password = "pw", Mobile = "13700000000", Email = "zhou@example.com", Sex = "M", LevelId = Get<BELTETRA.Biz.Member.ILevelService>().GetAll().Single().Id });
            var accounts = Get<IRepository<BELTETRA.Persistence.Mem_Account>>();
            // Adding the member yields exactly one account, whose id the order line and the
            // payment use.
            string account = accounts.GetAll().Single().AccountId;
            var manager = Get<IOnLineMenPiaoOrderManagerService>();
            Assert.Equal(1, manager.AddPiaoOrder(new TicketOrderQModel
            {
                ordersModel = new OrdersModel { OrderNo = "W1", TolRe = 200, TolDue = 120, LinkManName = "周", LinkNum = "137", LinkType = 1, State = 1, CreateTime = DateTime.Now },
                TktOrderModelList = new List<Tkt_OrderModel> { new Tkt_OrderModel { TicketOrderNo = "WT1", OrderNo = "W1", TicketCode = code, ParentTicketCode = code, Name = "八达岭门票", AccountId = account, PageCount = 2, Amount = 200, Cost = 120, IsParent = 1, Rebate = 10, Award = 20, UseDate = day, FromType = 1, ReceiveMode = 1 } },
                TktOrderDetailModels = new List<Tkt_OrderDetailModel> { new Tkt_OrderDetailModel { OrderDetailCode = "WD1", OrderNo = "W1", PersonType = "成人", PageCount = 2, Price = 100, Amount = 200, Cost = 60, TotalCost = 120 } }
            }));
            var info = manager.GetOrderInformation("W1");
            Assert.Equal(new object[] { "八达岭门票", 2, "周" }, new object[] { info.Name, info.PageCount, info.OrdersModel.LinkManName });
            // An unknown order number returns null.
            Assert.Null(manager.GetOrderInformation("W2"));
            // Clears the non-public static field of MemberProxy through reflection before the
            // payment call, so the payment does not run with whatever value earlier code left in
            // it.
            typeof(BELTETRA.Biz.Proxy.MemberProxy).GetField("_memberProxy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            int points = accounts.GetAll().Single().Points;
            // Paying 2 tickets takes them from the channel-1 quota: 30 becomes 28 available and 2
            // used.
            Assert.Equal(1, manager.UpdateOrderInformationByPay(info, 2, account));

            var quota = Get<IRepository<Tkt_Quota>>().Get(a => a.TicketCode == code && a.Chanel == 1);
            Assert.Equal(new int?[] { 28, 2 }, new[] { quota.Amount, quota.UsedAmount });
            // The account's points rise by 10, and two payment rows of 10 and 190 make up the
            // order's 200.
            Assert.Equal(points + 10, Get<IRepository<BELTETRA.Persistence.Mem_Account>>().GetAll().Single().Points);
            Assert.Equal(new decimal?[] { 10, 190 }, Get<IRepository<Tkt_OrderPay>>().GetAll().Select(a => a.Amount).OrderBy(a => a).ToArray());
            var customer = Get<ITicketOrderService>();
            var found = customer.SearchCustomerOrder(new TicketOrderQModel { OrderNo = "W1", State = "2" }).Single();
            // After payment the order is at state 2, the ticket order's Receive is 190 and
            // ReceiveStatus is 1.
            Assert.Equal(new object[] { "八达岭门票", 2, 190m, 1 }, new object[] { found.Name, found.OrdersModel.State, Get<IRepository<Tkt_Order>>().GetById(found.ID).Receive, found.ReceiveStatus });
            // No order is left at state 1 once paid.
            Assert.Empty(customer.SearchCustomerOrder(new TicketOrderQModel { State = "1" }));
            // Confirming use sets IsUsed to 1 on the customer's order.
            Assert.Equal(1, customer.ConfirmUsedOrder(found.ID, "W1"));
            Assert.Equal(1, Get<ITicketOrderService>().SearchCustomerOrder(new TicketOrderQModel()).Single().IsUsed);
        }

        [Fact]
        public void WebPagesShowTicketsOnSaleWithTheirPricesByDay()
        {
            DateTime day = DateTime.Today.AddDays(2);
            string code = Product("北海门票", 1, day, day.AddDays(1));
            var themes = Get<IRepository<Comm_Theme>>();
            // The theme is added directly through the repository; SubmitChanges writes it so the
            // online service can read it.
            themes.Add(new Comm_Theme { ThemeId = "T1", Name = "皇家园林", Type = 1, IsValid = 1, CreatedBy = "admin", CreatedDate = DateTime.Now });
            themes.SubmitChanges();

            var online = Get<IOnLineDescriptionService>();
            // Only tickets on sale in the given area are listed; the helper's product has area
            // 110000.
            Assert.Equal(code, online.GetPagedDescriptions(new OnLineDescriptionQModel { AreaCode = "110000" }).Single().TicketCode);
            Assert.Single(online.GetHotTicket(new OnLineDescriptionQModel()));
            Assert.Single(online.GetRecommendTicketByArea(new OnLineDescriptionQModel { AreaCode = "110000" }));
            // Another area code returns no recommended ticket.
            Assert.Empty(online.GetRecommendTicketByArea(new OnLineDescriptionQModel { AreaCode = "310000" }));
            // ReturnReward is stored as the string "5" by the helper, so it is converted before
            // comparing.
            Assert.Equal(5, Convertor.ToDecimal(online.GetSpecialTicket(new OnLineDescriptionQModel()).Single().ReturnReward, 0));
            Assert.Equal("皇家园林", online.GetCommTheme().Single().Name);

            // without a play date: the first priced day from tomorrow (one day ahead)
            var model = online.GetDescriptionModelByCode(new OnLineDescriptionQModel { TicketCode = code });
            // The first priced day is day, two days ahead, since the helper gives the ticket an
            // advance limit of one day.
            Assert.Equal(day, model.OnLinePiaoQModel.PlayDate);
            Assert.Equal("80", Convertor.ToDecimal(model.OnLinePiaoQModel.AuditPrice, 0).ToString("0"));
            int id = model.ID;
            // The play date is passed as a short-date string in the current culture and selects
            // the second priced day.
            model = online.GetDescriptionModelById(new OnLineDescriptionQModel { Id = id, PlayDate = day.AddDays(1).ToShortDateString() });
            Assert.Equal(day.AddDays(1), model.OnLinePiaoQModel.PlayDate);
            // The same day can be chosen through an order model carrying the ticket ID and a use
            // date.
            Assert.Equal(day.AddDays(1), online.GetDescriptionModelInformationById(new TicketOrderQModel { descriptionModel = new DescriptionModel { ID = id }, tkt_orderModel = new Tkt_OrderModel { UseDate = day.AddDays(1) } }).OnLinePiaoQModel.PlayDate);

            // a combined ticket shows the pictures of its children
            var pictures = Get<IRepository<BELTETRA.Persistence.Ticket.Picture>>();
            // The picture row must exist before AddTicketPicture links its code to the ticket.
            pictures.Add(new BELTETRA.Persistence.Ticket.Picture { PictureCode = "P1", PictureVideoFile = "http://img/", PictureVideoFileName = "beihai.jpg" });
            pictures.SubmitChanges();
            var descriptions = Get<IDescriptionService>();
            descriptions.AddTicketPicture("P1", code);
            descriptions.AddDescription(new DescriptionModel { Name = "北海套票", Area = "110000", IsLow = 1, TicketType = 1 }, 1);
            string suit = Get<IRepository<Tkt_Description>>().Get(a => a.Name == "北海套票").TicketCode;
            // The combined ticket gets one child with no profit ratio set.
            descriptions.AddSuitQuota(new SuitQuotaModel { TicketCode = suit, ChildCode = code });
            // The combined ticket has no pictures of its own, so the picture shown is the child's.
            Assert.Equal("beihai.jpg", online.GetDescriptionModelByCode(new OnLineDescriptionQModel { TicketCode = suit }).PictureModels.Single().PictureVideoFileName);
            Assert.Equal("http://img/", online.GetDescriptionModelByCode(new OnLineDescriptionQModel { TicketCode = code }).PictureModels.Single().PictureVideoFile);

            // the calendar: days before the advance limit and days without a price stay empty
            var month = new List<DateCollection> { new DateCollection { list = new List<OneDayInformation> { new OneDayInformation { date = DateTime.Today }, new OneDayInformation { date = day }, new OneDayInformation { date = day.AddDays(5) } } } };
            // The calendar is filled for channel 1: today is inside the advance limit and gets no
            // price, day gets 80 with the quota's 30, and the fifth day after has no price and an
            // amount of 0.
            var days = online.GetPriceByDate(month, id, 1)[0].list;
            Assert.Equal(new decimal?[] { null, 80, null }, days.Select(a => a.Price).ToArray());
            Assert.Equal(new int?[] { null, 30, 0 }, days.Select(a => a.Amount).ToArray());
        }

        [Fact]
        public void OnlineQuotaAndPriceServicesReadTheirRecords()
        {
            DateTime day = DateTime.Today.AddDays(2);
            string code = Product("恭王府门票", 1, day);
            // The online quota service sees the single quota created by the helper.
            Assert.Equal(code, Get<IOnLineQuotaService>().GetAll().Single().TicketCode);
            var price = Get<IOnLineTicketPrice>().GetAll().Single();
            Assert.Equal(80, price.AuditPrice);
            // Reading the price row by its ID returns the same priced day.
            Assert.Equal(day, Get<IOnLineTicketPrice>().GetById(price.ID).Date);
        }
    }
}
