/*
 * Tests the refund workflow and the supplier settlement queries against rows stored through the
 * repositories the Host container resolves. The refund test seeds one paid order and one refund
 * request, then calls UpdateCheck before UpdateRefunStatu, the order the workflow needs, and reads
 * the request back through the list and special queries after each step. The settlement test seeds
 * usage records and draws for two orders and two suppliers, then checks which draws each order is
 * shown.
 */
using System;
using System.IO;
using System.Linq;
using BELTETRA.Biz.Vacation;
using BELTETRA.Biz.Vacation.FinancialManager.MangerService;
using BELTETRA.Model.System;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// Refund requests (check, then refund) and the supplier's settlement view.
    /// </summary>
    public class RefundSupplierTests : Host
    {
        /// <summary>
        /// Adds one entity and commits it at once, so the service calls that follow can read it.
        /// </summary>
        private static void Store<T>(T entity) where T : class
        {
            var repository = Get<IRepository<T>>();
            repository.Add(entity);
            repository.SubmitChanges();
        }

        [Fact]
        public void RefundRequestIsCheckedThenRefundedAndLeavesARefundRow()
        {
            LoginModel cashier = SignIn("cashier");
            // The query methods take the path of a dictionary file; this one holds only an empty
            // root, so it adds no entries.
            string xml = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "dictionary.xml");
            File.WriteAllText(xml, "<Dictionary />");
            Store(new VT_Orders { OrdersCode = "O1", OrderSource = 1, OperateState = 101, ProductType = 1, CreateDate = DateTime.Now, PayState = 4, TotalPaid = 500m });
            Store(new VT_Request_Refund { RequestRefundCode = "R1", OrdersCode = "O1", OrderDetailCode = "D1", Payout = 120m, PayoutState = 1, CreateBy = cashier.EmployeeId, CreateTime = DateTime.Now, IsAvlid = 1 });
            var manager = Get<RefundRequestManageService>();

            // The test expects checking the request to move the order's PayState from 4 to 3 and
            // to leave TotalPaid at 500.
            manager.UpdateCheck(new VtRequestRefundModel { RequestRefundCode = "R1", OrdersCode = "O1" });
            // The last argument narrows the list: 3 finds the checked request, -1 still finds it
            // after the refund, and the special query with 1 finds nothing.
            var checkedRequest = manager.QueryRefundRequest(new RefundRequestQModel(), xml, 3).Single();
            Assert.Equal("待退款", checkedRequest.PayoutStateName);
            Assert.Equal("cashier", checkedRequest.CreateName);
            var order = Get<IRepository<VT_Orders>>().Get(a => a.OrdersCode == "O1");
            Assert.Equal(3, order.PayState);
            Assert.Equal(500m, order.TotalPaid);

            // Refunding is expected to write exactly one VT_ProceedsRefund row, with OpType 2 and
            // the requested 120 as ReceiveRefundSum, which the special query then joins back to
            // the request and its cashier.
            manager.UpdateRefunStatu(new VtRequestRefundModel { RequestRefundCode = "R1", OrdersCode = "O1", OrderDetailCode = "D1", Payout = 120m });
            Assert.Equal("已退款", manager.QueryRefundRequest(new RefundRequestQModel(), xml, -1).Single().PayoutStateName);
            var refund = Get<IRepository<VT_ProceedsRefund>>().GetAll().Single();
            Assert.Equal(2, refund.OpType);
            Assert.Equal(120m, refund.ReceiveRefundSum);
            var special = manager.QueryRefundRequestSpecial(new RefundRequestQModel { OrderCode = "O1" }, xml, -1).Single();
            Assert.Equal("R1", special.RequestRefundCode);
            Assert.Equal("cashier", special.ChargerName);
            Assert.Empty(manager.QueryRefundRequestSpecial(new RefundRequestQModel(), xml, 1));
            // a second refund of the order lists the request once, with the latest refund
            Store(new VT_ProceedsRefund { ProceedsRefundCode = "P2", OrdersCode = "O1", OrdersDetailCode = "D1", OpType = 2, ProceedsRefundDate = DateTime.Now.AddMinutes(1), ChargerName = "出纳二" });
            // P2's ProceedsRefundDate is one minute after the first refund, so its ChargerName is
            // the one shown, and Single still holds.
            Assert.Equal("出纳二", manager.QueryRefundRequestSpecial(new RefundRequestQModel { OrderCode = "O1" }, xml, -1).Single().ChargerName);
        }

        [Fact]
        public void SupplierSettlementReadsTheDrawsOfTheSupplierOfTheOrdersUsageRecord()
        {
            // Only C1 has OrdersType 4; C2 for O2 has type 1, and the test expects O2 to count as
            // having no usage record.
            Store(new VT_ResourceCheck { ResourceCheckCode = "C1", OrdersCode = "O1", OrdersType = 4, SupplierCode = "S1" });
            Store(new VT_ResourceCheck { ResourceCheckCode = "C2", OrdersCode = "O2", OrdersType = 1, SupplierCode = "S1" });
            Store(new VT_ResourceBalance { OrdersDetailCode = "D1", SupplierCode = "S1", OrdersCode = "O1", DrawMoney = 100m });
            Store(new VT_ResourceBalance { OrdersDetailCode = "D2", SupplierCode = "S1", OrdersCode = "O2", DrawMoney = 50m });
            Store(new VT_ResourceBalance { OrdersDetailCode = "D3", SupplierCode = "S2", OrdersCode = "O1", DrawMoney = 30m });
            var manager = Get<SupplierManageService>();

            Assert.True(manager.IsCurrentSettlement("O1"));
            // O1's record names S1, so the sum is D1's 100 alone: D3 belongs to S2 and D2 to O2.
            // GetOrderCodeList still returns D2, so it selects by supplier and not by order.
            Assert.Equal(100m, manager.GetProductSumMoney("O1"));
            Assert.Equal(new[] { "D1", "D2" }, manager.GetOrderCodeList("O1").Select(a => a.OrdersDetailCode).OrderBy(a => a));

            Assert.False(manager.IsCurrentSettlement("O2"));
            Assert.Equal(0m, manager.GetProductSumMoney("O2"));
            Assert.Empty(manager.GetOrderCodeList("O2"));
        }
    }
}
