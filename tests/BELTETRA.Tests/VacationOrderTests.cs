/*
 * Integration tests for the vacation order services. Each test seeds rows with Store, calls a
 * service, and usually reads the result back through a newly resolved or newly built service, or
 * through a repository, so the check runs against what was committed. xUnit runs the constructor
 * before each test, which signs in as "seller", and several services are expected to stamp that
 * login on what they write. Helpers build orders, order details and booked products, and they
 * write dictionary XML files whose nodes the services turn into display names. The contract tests
 * build templates, a font and images in the data directory, switch the working folder so the
 * font's relative name resolves, and compare the glyph bytes shown in the generated PDFs with
 * those of a reference page drawn in the same font.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Core;
using BELTETRA.Biz.Vacation;
using BELTETRA.Biz.Vacation.OrderManager;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// The newer layer's vacation orders.
    /// </summary>
    public class VacationOrderTests : Host
    {
        /// <summary>
        /// Login returned by SignIn. Tests match its LoginId and EmployeeId against the operator,
        /// seller and taker fields that services write, and expect its display name "seller"
        /// wherever an operator is named.
        /// </summary>
        private readonly BELTETRA.Model.System.LoginModel _user;

        /// <summary>
        /// xUnit creates a new instance for every test, so each test starts signed in as "seller"
        /// before any service is resolved.
        /// </summary>
        public VacationOrderTests()
        {
            _user = SignIn("seller");
        }

        /// <summary>
        /// Adds every row to the repository for T and commits them with one SubmitChanges, so
        /// services resolved afterwards can query them. Called with no rows, it only commits.
        /// </summary>
        private static void Store<T>(params T[] rows) where T : class
        {
            var repository = Get<IRepository<T>>();
            foreach (var row in rows)
                repository.Add(row);
            repository.SubmitChanges();
        }

        /// <summary>
        /// Builds the smallest order the services query: code, source, operate state and product
        /// type (3 unless given), created now. Totals, pay state and the other fields keep their
        /// defaults, and callers set them on the returned row before storing it.
        /// </summary>
        private static VT_Orders Order(string code, int source, int state, int productType = 3)
        {
            return new VT_Orders { OrdersCode = code, OrderSource = source, OperateState = state, ProductType = productType, CreateDate = DateTime.Now };
        }

        /// <summary>
        /// Of the five seeded orders, the untreated list expects only O1 (source 3, state 503). O3
        /// shares that state but has source 1, and O4 has source 3 but state 201. The
        /// to-be-confirmed list expects O2 but not O5, and the two differ only in product type. The
        /// processing list is keyed by the employee in a VT_Orders_Get row with take state 1.
        /// </summary>
        [Fact]
        public void OrderListsFollowSourceAndOperateState()
        {
            Guid taker = Guid.NewGuid();
            Store(Order("O1", 3, 503), Order("O2", 4, 204, 2), Order("O3", 1, 503), Order("O4", 3, 201), Order("O5", 4, 204, 1));
            // Marks O4 as taken by taker with take state 1. This row, not any field on the order,
            // is what puts O4 on taker's processing list.
            Store(new VT_Orders_Get { OrdersGetCode = "G1", OrdersCode = "O4", OrdersGetEmployee = taker, OrdersGetState = 1 });

            var orders = Get<VtOrdersService>();
            Assert.Equal(new[] { "O1" }, orders.UntreatedOrderList(1, 10).Select(a => a.OrdersCode));
            Assert.Equal(new[] { "O2" }, orders.GetToBeConfirmOrders(1, 10).Select(a => a.OrdersCode));
            Assert.Equal(new[] { "O4" }, orders.ProcessingOrdersList(taker, 1).Select(a => a.OrdersCode));
            // An employee with no take row gets an empty list.
            Assert.Empty(orders.ProcessingOrdersList(Guid.NewGuid(), 1));

            // Moving O1 from 503 to 204 should take it off the untreated list and put it on the
            // to-be-confirmed list. The lists are read through a freshly resolved service, so the
            // stored change is what gets checked.
            orders.UpdateOperateState("O1", 204);
            var again = Get<VtOrdersService>();
            Assert.Empty(again.UntreatedOrderList(1, 10));
            // O1 keeps source 3 and product type 3 and now qualifies, while O5, with product type
            // 1, stays out. The expected order puts O2 ahead of O1.
            Assert.Equal(new[] { "O2", "O1" }, again.GetToBeConfirmOrders(1, 10).Select(a => a.OrdersCode));
        }

        /// <summary>
        /// Refunds R1 and R2 (OpType 1, 1200 and 300) and R3 (OpType 2, 100) all belong to O1.
        /// Filtering by op type 1 gives 2 rows and no filter gives 3. The invoice total is expected
        /// to be 1200 + 300 = 1500, so R3's 100 is left out. A second AddInvoice for the same order
        /// returns the first id and takes the later title instead of adding a row.
        /// </summary>
        [Fact]
        public void InvoiceIsAddedOnceAndTotalsTheProceeds()
        {
            var refunds = Get<VtProceedsRefundService>();
            refunds.Insert(new VtProceedsRefundModel { ProceedsRefundCode = "R1", OrdersCode = "O1", OrdersDetailCode = "D1", OpType = 1, AddSum = 1200m });
            refunds.Insert(new VtProceedsRefundModel { ProceedsRefundCode = "R2", OrdersCode = "O1", OrdersDetailCode = "D1", OpType = 1, AddSum = 300m });
            refunds.Insert(new VtProceedsRefundModel { ProceedsRefundCode = "R3", OrdersCode = "O1", OrdersDetailCode = "D1", OpType = 2, AddSum = 100m });
            Assert.Equal(2, Get<VtProceedsRefundService>().GetListByOrderCode("O1", 1).Count);
            Assert.Equal(3, Get<VtProceedsRefundService>().GetListByOrderCode("O1").Count);

            var invoices = Get<VtInvoiceService>();
            Assert.False(invoices.IsExist("O1"));
            long id = invoices.AddInvoice(new VtInvoiceModel { OrdersCode = "O1", Title = "某公司", Item = "旅游费" });
            long again = Get<VtInvoiceService>().AddInvoice(new VtInvoiceModel { OrdersCode = "O1", Title = "某某公司", Item = "旅游费" });
            Assert.Equal(id, again);

            var stored = Get<VtInvoiceService>().GetModelByOrderCode("O1");
            Assert.Equal(1500m, stored.SumMoney);
            Assert.Equal("某某公司", stored.Title);
            // The invoice code is expected to begin with the date as yyyyMMdd, compared with the
            // date taken when this assertion runs.
            Assert.StartsWith(DateTime.Now.ToString("yyyyMMdd"), stored.InvoiceCode);
            Assert.True(Get<VtInvoiceService>().IsExist("O1"));

            // DeleteInvoice reports the rows it removed: 1 the first time, 0 once the invoice is
            // gone.
            Assert.Equal(1, Get<VtInvoiceService>().DeleteInvoice("O1"));
            Assert.Equal(0, Get<VtInvoiceService>().DeleteInvoice("O1"));
            // After deletion the lookup still returns an object, with a null InvoiceCode, rather
            // than null. The absence is therefore checked through the code.
            Assert.Null(Get<VtInvoiceService>().GetModelByOrderCode("O1").InvoiceCode);
        }

        /// <summary>
        /// Adding and updating go through the order code. DeleteInvoiceInfo instead takes the
        /// invoice code and returns the order code the invoice belonged to. Here SumMoney is passed
        /// in, 80 and then 90, rather than summed from refunds.
        /// </summary>
        [Fact]
        public void InvoiceInfoIsUpdatedAndDeletedByItsCode()
        {
            var invoices = Get<VtInvoiceService>();
            invoices.AddInvoiceInfo(new VtInvoiceModel { OrdersCode = "O2", Title = "甲", Item = "旅游费", SumMoney = 80m });
            var updated = Get<VtInvoiceService>().UpdateInvoiceInfo(new VtInvoiceModel { OrdersCode = "O2", Title = "乙", Item = "会务费", SumMoney = 90m });
            Assert.Equal("乙", updated.Title);
            Assert.Equal(90m, Get<VtInvoiceService>().GetModelByOrderCode("O2").SumMoney);
            Assert.Equal("O2", Get<VtInvoiceService>().DeleteInvoiceInfo(updated.InvoiceCode));
            Assert.False(Get<VtInvoiceService>().IsExist("O2"));
        }

        /// <summary>
        /// Round trip of one refund amount: the model read by its code is edited and passed to
        /// Update, then re-read from a new service to see 25 replace 10.
        /// </summary>
        [Fact]
        public void ProceedsRefundAmountIsUpdated()
        {
            Get<VtProceedsRefundService>().Insert(new VtProceedsRefundModel { ProceedsRefundCode = "R9", OrdersCode = "O9", OrdersDetailCode = "D9", OpType = 1, AddSum = 10m });
            var model = Get<VtProceedsRefundService>().GetModel("R9");
            model.AddSum = 25m;
            Get<VtProceedsRefundService>().Update(model);
            Assert.Equal(25m, Get<VtProceedsRefundService>().GetModel("R9").AddSum);
        }

        /// <summary>
        /// A second AddModel for the same order keeps the first row's InvoiceDeliveryCode but takes
        /// the second call's contact and address, so the order keeps one delivery row. After
        /// DeleteInfoByCode the lookup returns an empty model whose code is null, not null itself.
        /// </summary>
        [Fact]
        public void DeliveryIsAddedUpdatedAndDeleted()
        {
            var delivery = Get<VtDeliveryService>();
            var added = delivery.AddModel(new VtDeliveryModel { OrdersCode = "O1", LinkManName = "张三", DeliveryAddress = "北京" });
            Get<VtDeliveryService>().AddModel(new VtDeliveryModel { OrdersCode = "O1", LinkManName = "李四", DeliveryAddress = "上海" });
            var stored = Get<VtDeliveryService>().GetModelByOrderCode("O1");
            Assert.Equal(added.InvoiceDeliveryCode, stored.InvoiceDeliveryCode);
            Assert.Equal("李四", stored.LinkManName);
            Assert.Equal("上海", stored.DeliveryAddress);

            stored.DeliveryMan = "王五";
            stored.IsDelivery = 2;
            // UpdateModel writes back the model read above, with the deliverer and IsDelivery
            // changed.
            Get<VtDeliveryService>().UpdateModel(stored);
            Assert.Equal("王五", Get<VtDeliveryService>().GetModelByOrderCode("O1").DeliveryMan);

            Get<VtDeliveryService>().DeleteInfoByCode(stored.InvoiceDeliveryCode);
            Assert.Null(Get<VtDeliveryService>().GetModelByOrderCode("O1").InvoiceDeliveryCode);
        }

        /// <summary>
        /// AddDelivery for an order that already has a row returns the same id and overwrites the
        /// deliverer. IsDelivery reads 1 even though neither call set it. DeleteDelivery returns
        /// the rows it removed: 1, then 0.
        /// </summary>
        [Fact]
        public void DelivererIsAddedOnceAndDeletedOnce()
        {
            long id = Get<VtDeliveryService>().AddDelivery(new VtDeliveryModel { OrdersCode = "O3", DeliveryMan = "赵六" });
            Assert.Equal(id, Get<VtDeliveryService>().AddDelivery(new VtDeliveryModel { OrdersCode = "O3", DeliveryMan = "钱七" }));
            var stored = Get<VtDeliveryService>().GetModelByOrderCode("O3");
            Assert.Equal("钱七", stored.DeliveryMan);
            Assert.Equal(1, stored.IsDelivery);
            Assert.Equal(1, Get<VtDeliveryService>().DeleteDelivery("O3"));
            Assert.Equal(0, Get<VtDeliveryService>().DeleteDelivery("O3"));
        }

        /// <summary>
        /// Before insertion, IsExist is false and GetModel returns an empty model with a null code.
        /// Insert is given no code and stores one beginning with "18", which is all the test checks
        /// of its form.
        /// </summary>
        [Fact]
        public void CancellationIsStoredUnderANewCode()
        {
            var cancel = Get<VTCancelOrder>();
            Assert.False(cancel.IsExist("O1"));
            Assert.Null(cancel.GetModel("O1").CancelOrderCode);
            cancel.Insert(new VtCancelOrderModel { OrdersCode = "O1", OrderDetailCode = "D1", CancelType = 2, Remark = "行程取消", CancelDate = DateTime.Now });

            Assert.True(Get<VTCancelOrder>().IsExist("O1"));
            var stored = Get<VTCancelOrder>().GetModel("O1");
            Assert.Equal("行程取消", stored.Remark);
            Assert.StartsWith("18", stored.CancelOrderCode);
        }

        /// <summary>
        /// The remark model carries only the order and the content. The stored remark is expected
        /// to name the signed-in user, with its LoginId as OperateMan and "seller" as
        /// OperateManName. Remarks are read back per order code, so O2 has none.
        /// </summary>
        [Fact]
        public void InteriorRemarksNameTheirOperator()
        {
            Get<VTInteriorRemarkService>().AddVTInteriorRemark(new VtInteriorRemarkModel { OrdersCode = "O1", OperateContent = "客人要求靠窗" });
            var remarks = Get<VTInteriorRemarkService>().GetProductBaseInfoByCode(new VtInteriorRemarkModel { OrdersCode = "O1" });
            Assert.Equal("客人要求靠窗", remarks.Single().OperateContent);
            Assert.Equal(_user.LoginId, remarks.Single().OperateMan);
            Assert.Equal("seller", remarks.Single().OperateManName);
            Assert.Empty(Get<VTInteriorRemarkService>().GetProductBaseInfoByCode(new VtInteriorRemarkModel { OrdersCode = "O2" }));
        }

        /// <summary>
        /// This invoice-delivery service gives codes beginning with "11" and returns null for an
        /// order without a row, unlike VtDeliveryService above, which returns an empty model. Both
        /// file-record services write VT_Orders_File_Record: one from a model, one from a file code
        /// alone. RecordId order shows that F1 was stored before F2.
        /// </summary>
        [Fact]
        public void InvoiceDeliveryAndFileRecordsAreStored()
        {
            Get<VTInvoiceDeliveryService>().AddVTInvoiceDeliery(new VtInvoiceDeliveryModel { OrdersCode = "O1", IsInvoice = 1, InvoiceHead = "某公司", LinkManName = "张三" });
            var delivery = Get<VTInvoiceDeliveryService>().GetModelByOrderCode("O1");
            Assert.Equal("某公司", delivery.InvoiceHead);
            Assert.StartsWith("11", delivery.InvoiceDeliveryCode);
            Assert.Null(Get<VTInvoiceDeliveryService>().GetModelByOrderCode("O2"));

            Get<VTOrdersFileRecord>().AddVtOrderFileRecord(new VtOrdersFileRecordModel { FileCode = "F1", DownLoadDate = DateTime.Now });
            Get<VtOrdersFileRecordService>().InsertFileRecord("F2");
            Assert.Equal(new[] { "F1", "F2" }, Get<IRepository<VT_Orders_File_Record>>().GetAll().OrderBy(a => a.RecordId).Select(a => a.FileCode));
        }

        /// <summary>
        /// Two inserts for T1 leave a single passport row, whose code begins with "19".
        /// GetPassportModel returns the second insert's birthplace and validity. An unknown
        /// traveller gives null.
        /// </summary>
        [Fact]
        public void PassportIsAddedOnceThenUpdated()
        {
            var passports = Get<VTTravellerPassportService>();
            passports.Insert(new VtTravellerPassportModel { TravellerCode = "T1", Birthplace = "北京", IssueAt = "北京", IssueDate = new DateTime(2020, 1, 2) });
            Get<VTTravellerPassportService>().Insert(new VtTravellerPassportModel { TravellerCode = "T1", Birthplace = "上海", IssueAt = "上海", Validity = new DateTime(2030, 1, 1) });

            var stored = Get<IRepository<VT_Traveller_Passport>>().GetAll().Single();
            Assert.StartsWith("19", stored.PassportCode);
            var model = Get<VTTravellerPassportService>().GetPassportModel("T1");
            Assert.Equal("上海", model.Birthplace);
            Assert.Equal(new DateTime(2030, 1, 1), model.Validity);
            Assert.Null(Get<VTTravellerPassportService>().GetPassportModel("T2"));
        }

        /// <summary>
        /// The employee belongs only to organ 1200. The expected departments are 1200 itself and
        /// 1210, but not 1300. Names are sorted before comparison, so the service's own order is
        /// not part of the check.
        /// </summary>
        [Fact]
        public void SellerSeesTheDepartmentsUnderItsOrgan()
        {
            Guid employeeId = Guid.NewGuid();
            Guid sales = Guid.NewGuid();
            Store(new Organ { OrganId = sales, OrganNum = "1200", OrganName = "销售部", CreatedDate = DateTime.Now },
                  new Organ { OrganId = Guid.NewGuid(), OrganNum = "1210", OrganName = "销售一组", CreatedDate = DateTime.Now },
                  new Organ { OrganId = Guid.NewGuid(), OrganNum = "1300", OrganName = "财务部", CreatedDate = DateTime.Now });
            Store(new Organ_Employee { Organ_Employee_Id = Guid.NewGuid(), OrganId = sales, EmployeeId = employeeId, CreatedDate = DateTime.Now });

            var organs = Get<SellersOrdersService>().GetSellerDepartment(employeeId);
            Assert.Equal(new[] { "销售一组", "销售部" }, organs.Select(a => a.OrganName).OrderBy(a => a));
        }

        /// <summary>
        /// Seeds one type, one department and detail S0 with XmlKey 5. Each
        /// AddSubOrdersDetail_Relevance call stores a detail plus a relevance row linking it to
        /// type ST1. The stored keys are expected to run 5, 6, 7 in insertion order.
        /// </summary>
        [Fact]
        public void SubOrderDetailsAreAddedCheckedAndToggled()
        {
            Store(new SubOrdersType { SubOrdersTypeCode = "ST1", SubOrdersTypeName = "签证" });
            Store(new Department { DepartmentCode = "DP1", DepartmentName = "服务一组" });
            Store(new SubOrdersDetail { SubOrdersDetailCode = "S0", SubOrdersName = "出票", XmlKey = 5 });
            var subOrders = Get<SubOrdersService>();
            subOrders.AddSubOrdersDetail_Relevance(new SubOrdersQModel { SubOrdersName = "送签", Deparmentcode = "DP1", SubOrdersTypeCode = "ST1", Isvalid = 0 });
            Get<SubOrdersService>().AddSubOrdersDetail_Relevance(new SubOrdersQModel { SubOrdersName = "取签", Deparmentcode = "DP1", SubOrdersTypeCode = "ST1", Isvalid = 0 });

            // The name check answers with the strings "true" and "false", not a bool.
            Assert.Equal("true", Get<SubOrdersService>().CheckOrdersDetailName("送签"));
            Assert.Equal("false", Get<SubOrdersService>().CheckOrdersDetailName("改签"));
            Assert.Equal("签证", Get<SubOrdersService>().GetAllSubOrdersTypeList().Single().SubOrdersTypeName);
            Assert.Equal("服务一组", Get<SubOrdersService>().GetAllDepartmentList().Single().DepartmentName);

            var details = Get<IRepository<SubOrdersDetail>>().GetAll().OrderBy(a => a.Id).ToList();
            Assert.Equal(new int?[] { 5, 6, 7 }, details.Select(a => a.XmlKey));
            Assert.Equal(2, Get<IRepository<SubOrders_Relevance>>().GetAll().Count(a => a.SubOrdersTypeCode == "ST1"));
            // Sorted by Id, index 0 is S0 and index 1 is the first added detail, 送签.
            string code = details[1].SubOrdersDetailCode;
            // GetSubOrdersDetail is expected to return the detail's own name in SubOrdersTypeName.
            Assert.Equal("送签", Get<SubOrdersService>().GetSubOrdersDetail(code).SubOrdersTypeName);

            // UpdatIsValid stores the opposite of the value passed: 0 leaves IsValid at 1, and 1
            // leaves it at 0. Passing the current value therefore flips it.
            Get<SubOrdersService>().UpdatIsValid(code, 0);
            Assert.Equal(1, Get<IRepository<SubOrdersDetail>>().GetAll().Single(a => a.SubOrdersDetailCode == code).IsValid);
            Get<SubOrdersService>().UpdatIsValid(code, 1);
            Assert.Equal(0, Get<IRepository<SubOrdersDetail>>().GetAll().Single(a => a.SubOrdersDetailCode == code).IsValid);
        }

        /// <summary>
        /// The pre-stored P1 row is eight days old and is expected to be left out of both the
        /// search and the count of 2. Names are masked on the way out. 张三丰 becomes 张 plus one
        /// asterisk per remaining character, 张**. With no name, the phone is shown as its first
        /// seven digits plus an asterisk, so 13912345678 becomes 1391234*.
        /// </summary>
        [Fact]
        public void AdvanceOrdersHideTheNameAndDropWeekOldOnes()
        {
            Store(new VT_Advance_Order { ProductCode = "P1", ProductName = "旧", MemberName = "x", CreateDate = DateTime.Now.AddDays(-8) });
            var advance = Get<VTAdvanceOrderService>();
            advance.AddAdvanceOrdder("P1", "三亚五日游", 1, "张三丰", "13800138000", "1", "O1", DateTime.Today.AddDays(30));
            Get<VTAdvanceOrderService>().AddAdvanceOrdder("P1", "三亚五日游", 2, null, "13912345678", "0", "O2", DateTime.Today.AddDays(30));

            // The product code is padded with spaces to show that the search trims it.
            var orders = Get<VTAdvanceOrderService>().SearchAdvanceOrders(" P1 ");
            Assert.Equal(new[] { "1391234*", "张**" }, orders.Select(a => a.MemberName).OrderBy(a => a));
            Assert.Equal(2, Get<VTAdvanceOrderService>().GetProductNewOrdersNum("P1"));
            // For a just-created order the age text ends in 秒. For a product with no orders it
            // reads 昨天.
            Assert.EndsWith("秒", Get<VTAdvanceOrderService>().GetProductNewOrderDate("P1"));
            Assert.Equal("昨天", Get<VTAdvanceOrderService>().GetProductNewOrderDate("P2"));
        }

        /// <summary>
        /// Wraps an XML fragment in a Dictionary root, writes it to a new temp file named by a
        /// Guid, and returns the path that the dictionary-reading services take. Each call writes a
        /// fresh file.
        /// </summary>
        private static string Dictionary(string xml)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xml");
            System.IO.File.WriteAllText(path, "<Dictionary>" + xml + "</Dictionary>");
            return path;
        }

        /// <summary>
        /// Only R1 exists as a Hot_Resources row. With one argument, GetVisaList lists a
        /// traveller's visas. With a resource code it returns one visa or null, and the T2/R2
        /// lookup is expected to be null. GetVisaInfo joins the resource name with the VisaStatus
        /// dictionary value for the state, giving 日本签证:已出签 followed by an empty table.
        /// </summary>
        [Fact]
        public void TravellerVisasAreAddedListedAndUpdated()
        {
            Store(new Hot_Resources { ResourcesCode = "R1", ResourcesName = "日本签证", ResourcesType = 4, ReservePrice = 300m });
            var visas = Get<VTTravellerVisaService>();
            visas.AddVTTravellerVisas(new List<VtTravellerVisaModel> {
                new VtTravellerVisaModel { TravellerVisaCode = "V1", TravellerCode = "T1", OrdersCode = "O1", ResourcesCode = "R1", ResourcesName = "日本签证", VisaState = 1 },
                new VtTravellerVisaModel { TravellerVisaCode = "V2", TravellerCode = "T2", OrdersCode = "O1", ResourcesCode = "R2", VisaState = 1 } });
            long id = visas.GetVisaList("T1").Single().Id;
            // The update model carries only Id and VisaState. The re-read checks that the state
            // became 2.
            visas.Update(new VtTravellerVisaModel { Id = id, VisaState = 2 });

            var again = Get<VTTravellerVisaService>();
            Assert.Equal(2, again.Get(id).VisaState);
            Assert.Equal("V1", again.GetVisaList("T1", "R1").TravellerVisaCode);
            Assert.Null(again.GetVisaList("T2", "R2"));
            string xml = Dictionary("<VisaStatus><Node Key=\"2\" Value=\"已出签\" /></VisaStatus>");
            Assert.Equal("日本签证:已出签<table></table>", again.GetVisaInfo("T1", xml));
        }

        /// <summary>
        /// O1 totals 1000 and has two unconfirmed receipts: 600 by trade T1 and 400 by T2. Each is
        /// mapped through PayNewOrderNo to N1 or N2, paid yesterday and today. The last
        /// QueryOnlinePay argument selects arrival: 0 lists both, newest payment first, and 1 lists
        /// only arrived ones. Marking T1 arrived gives a receipt state of 3 with 600 of 1000 in.
        /// Once T2's 400 also arrives, the order's ReceiptState is 2.
        /// </summary>
        [Fact]
        public void OnlinePaymentsAreListedAndTheirArrivalSetsTheReceiptState()
        {
            var order = Order("O1", 3, 503);
            order.TotalAccounts = 1000m;
            // TotalAccounts is set on the row before it is stored, since Order leaves it at its
            // default.
            Store(order);
            Store(new VT_ProceedsRefund { ProceedsRefundCode = "P1", OrdersCode = "O1", OrdersDetailCode = "", OpType = 1, IsReceive = 0, ReceiveRefundSum = 600m, TradeNo = "T1" },
                  new VT_ProceedsRefund { ProceedsRefundCode = "P2", OrdersCode = "O1", OrdersDetailCode = "", OpType = 1, IsReceive = 0, ReceiveRefundSum = 400m, TradeNo = "T2" });
            Store(new PayNewOrderNo { OrderNo = "O1", NewOrderNo = "N1", trade_no = "T1" }, new PayNewOrderNo { OrderNo = "O1", NewOrderNo = "N2", trade_no = "T2" });
            Store(new PayDetails { OrderNo = "N1", PayChannel = "1", Total = "600", PayDate = DateTime.Today.AddDays(-1), SuccessPayment = 1 },
                  new PayDetails { OrderNo = "N2", PayChannel = "2", Total = "400", PayDate = DateTime.Today, SuccessPayment = 1 });
            string xml = Dictionary("<PayChannel><Node Key=\"1\" Value=\"支付宝\" /></PayChannel><onlineIsArrive><Node Key=\"1\" Value=\"已到账\" /></onlineIsArrive>");

            var pays = new OnlinePayManageService();
            Assert.Equal(new[] { "N2", "N1" }, pays.QueryOnlinePay(new OnlinePayQModel(), xml, 0).Select(a => a.NewOrderNo));
            // The channel filter 1 leaves only N1 and names it from the PayChannel node with key
            // 1.
            Assert.Equal("支付宝", pays.QueryOnlinePay(new OnlinePayQModel { PayChannel = "1" }, xml, 0).Single().PayChannelName.Value);
            // The start date is passed as a yyyy-MM-dd string. Tomorrow excludes both payments.
            Assert.Empty(pays.QueryOnlinePay(new OnlinePayQModel { PayDateStart = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") }, xml, 0));

            pays.UpdateDaoZhangStatu(new PayNewOrderNoModel { trade_no = "T1" });
            var arrived = new OnlinePayManageService().QueryOnlinePay(new OnlinePayQModel(), xml, 1).Single();
            Assert.Equal("N1", arrived.NewOrderNo);
            Assert.Equal(3, arrived.ReceiptState);
            Assert.Equal("已到账", arrived.IsReceiptName.Value);
            // Confirming arrival also records the signed-in user's name as CheckName on the
            // matching receipt, P1.
            Assert.Equal("seller", Get<IRepository<VT_ProceedsRefund>>().Get(a => a.ProceedsRefundCode == "P1").CheckName);

            new OnlinePayManageService().UpdateDaoZhangStatuAll(new[] { "T2" });
            Assert.Equal(2, new VTOrdersService().GetOrdersByCode("O1").ReceiptState);
        }

        /// <summary>
        /// Q3 is invalid (IsAvlid 0) and is expected in no result. A state of -1 lists every state,
        /// newest first, giving Q2 then Q1, while 1 gives only Q1. The order filter is padded and
        /// so gets trimmed, and a start date of tomorrow leaves nothing. For O1 the one valid
        /// request, Q1, is returned with its payout of 100.
        /// </summary>
        [Fact]
        public void RefundRequestsAreQueriedByStateAndOrderAndTheirStateIsUpdated()
        {
            Guid by = _user.EmployeeId;
            Store(new VT_Request_Refund { RequestRefundCode = "Q1", OrdersCode = "O1", PayoutState = 1, IsAvlid = 1, CreateBy = by, CreateTime = DateTime.Now.AddDays(-1), Payout = 100m },
                  new VT_Request_Refund { RequestRefundCode = "Q2", OrdersCode = "O2", PayoutState = 3, IsAvlid = 1, CreateBy = by, CreateTime = DateTime.Now },
                  new VT_Request_Refund { RequestRefundCode = "Q3", OrdersCode = "O1", PayoutState = 1, IsAvlid = 0, CreateBy = by, CreateTime = DateTime.Now });
            var requests = new VTRequestRefundService();
            Assert.Equal(new[] { "Q2", "Q1" }, requests.GetQueryRefundRequests(new RefundRequestQModel(), -1).Select(a => a.RequestRefundCode));
            Assert.Equal(new[] { "Q1" }, requests.GetQueryRefundRequests(new RefundRequestQModel(), 1).Select(a => a.RequestRefundCode));
            Assert.Equal("Q2", requests.GetQueryRefundRequests(new RefundRequestQModel { OrderCode = " O2 " }, -1).Single().RequestRefundCode);
            Assert.Empty(requests.GetQueryRefundRequests(new RefundRequestQModel { DateStart = DateTime.Today.AddDays(1) }, -1));
            Assert.Equal(100m, requests.GetRequestRefundByOrdersCode(new VtRequestRefundModel { OrdersCode = "O1" }).Payout);

            requests.UpdatePayoutState(new VtRequestRefundModel { RequestRefundCode = "Q1", PayoutState = 4 });
            // After Q1 is moved to state 4, a new service finds it under that state. The query
            // result is then paged with ToPagedList, page 1 of 10.
            Assert.Equal("Q1", new VTRequestRefundService().GetQueryRefundRequests(new RefundRequestQModel(), 4).ToPagedList(1, 10).Single().RequestRefundCode);
        }

        /// <summary>
        /// Detail of order O1 whose product code is P plus its own code and whose amount is ten per
        /// level, so level 2 gives 20.
        /// </summary>
        private static VT_OrdersDetail Detail(string code, int level, int type, int valid = 1)
        {
            return new VT_OrdersDetail { OrderDetailCode = code, OrdersCode = "O1", ProductCode = "P" + code, OrderDetailLevel = level, OrderDetailType = type, IsAvlid = valid, CreateDate = DateTime.Now, LeaveDate = DateTime.Today, TotalAccounts = 10m * level };
        }

        /// <summary>
        /// D4 is level 1 but invalid, so the level-1 lookup returns D1, with product PD1. The valid
        /// details come back as D1, D2, D3 even though D2 was stored first. A type with no detail
        /// gives an empty model with a null resource and a 0 amount, while an order with no detail
        /// gives null.
        /// </summary>
        [Fact]
        public void OrderDetailsAreReadByLevelAndType()
        {
            Store(Detail("D2", 2, 1), Detail("D1", 1, 0), Detail("D3", 2, 15), Detail("D4", 1, 0, 0));
            var details = new VTOrdersDetailService();
            Assert.Equal("PD1", details.GetVtOrdersDetailByOrderCode("O1").ProductCode);
            Assert.Equal(new[] { "D1", "D2", "D3" }, details.GetListByOrdersCode("O1").Select(a => a.OrderDetailCode));
            Assert.Equal("D3", details.GetVtOrdersDetailByOrderDetailByOrderDetailType(15, "O1").OrderDetailCode);
            var none = details.GetVtOrdersDetailByOrderDetailByOrderDetailType(7, "O1");
            Assert.Null(none.ResourcesCode);
            Assert.Equal(0m, none.TotalAccounts);
            Assert.Null(details.GetVtOrdersDetailByOrderCode("O2"));
        }

        /// <summary>
        /// Twelve travellers with T12 invalid leave 11. Page 2 holding only T11 shows ten per page,
        /// with TotalItemCount still 11. Updating IsOneRoom on a model read by its code keeps the
        /// name and sets ModifiedDate.
        /// </summary>
        [Fact]
        public void TravellersArePagedAndUpdated()
        {
            for (int i = 1; i <= 12; i++)
                Store(new VT_Traveller { TravellerCode = "T" + i, OrdersCode = "O1", TravellerName = "N" + i, IsAvlid = i == 12 ? 0 : 1, IsOneRoom = 0 });
            var travellers = new VTTravellerService();
            Assert.Equal(11, travellers.GetListByOrderCode("O1").Count);
            var second = travellers.GetTravellerListByOrderCode("O1", 2);
            Assert.Equal(new[] { "T11" }, second.Select(a => a.TravellerCode));
            Assert.Equal(11, second.TotalItemCount);

            var one = travellers.QueryTraveller("T3");
            one.IsOneRoom = 1;
            travellers.UpdateVTTraveller(one);
            var stored = new VTTravellerService().QueryTraveller("T3");
            Assert.Equal(1, stored.IsOneRoom);
            Assert.Equal("N3", stored.TravellerName);
            Assert.NotNull(stored.ModifiedDate);
        }

        /// <summary>
        /// Eleven O1 records one hour apart. Page 1 starts with L11, the latest, and page 2 holds
        /// only L1, so there are ten per page. The O2 record is left out.
        /// </summary>
        [Fact]
        public void OrderRecordsArePagedLatestFirst()
        {
            for (int i = 1; i <= 11; i++)
                Store(new VT_Orders_Record { RecordCode = "L" + i, OrdersCode = "O1", OperateType = 1, OperateId = _user.EmployeeId, OperateDate = DateTime.Today.AddHours(i) });
            Store(new VT_Orders_Record { RecordCode = "X", OrdersCode = "O2", OperateDate = DateTime.Now });
            var records = new VtOrdersRecordService();
            Assert.Equal("L11", records.GetListByOrderCode("O1", 1).First().RecordCode);
            Assert.Equal(new[] { "L1" }, records.GetListByOrderCode("O1", 2).Select(a => a.RecordCode));
        }

        /// <summary>
        /// Files come back for their order in code order, O101 then O103, and an order without
        /// files gives an empty list. The insurance amount is stored as passed, 20 × 2 = 40.
        /// GetList returns take rows whose state is in the given set, so G3, with state 2, is left
        /// out.
        /// </summary>
        [Fact]
        public void OrderFilesInsurancesAndTakersAreStoredAndRead()
        {
            var files = new VTOrdersFileService();
            files.AddVTOrdersFile(new VtOrdersFileModel { FileCode = "O101", OrdersCode = "O1", FileName = "O11", FileUrl = "/upload/pdf/O11.pdf", FileType = 1, CreateDate = DateTime.Now });
            files.AddVTOrdersFile(new VtOrdersFileModel { FileCode = "O103", OrdersCode = "O1", FileName = "O13", FileType = 3, CreateDate = DateTime.Now });
            Assert.Equal(new[] { "O101", "O103" }, new VTOrdersFileService().GetVtOrdersFileInfo("O1").Select(a => a.FileCode));
            Assert.Empty(files.GetVtOrdersFileInfo("O2"));

            new VTTravellerInsuranceService().Insert(new VtTravellerInsuranceModel { TravellerInsuranceCode = "I1", TravellerCode = "T1", OrdersCode = "O1", SubjoinProductCode = "S1", Price = 20m, Number = 2, Amount = 40m, State = 1 });
            Assert.Equal(40m, Get<IRepository<VT_Traveller_Insurance>>().Get(a => a.TravellerInsuranceCode == "I1").Amount);

            Store(new VT_Orders_Get { OrdersGetCode = "G1", OrdersCode = "O1", OrdersGetState = 0, OperatState = 503 },
                  new VT_Orders_Get { OrdersGetCode = "G2", OrdersCode = "O1", OrdersGetState = 1, OperatState = 504 },
                  new VT_Orders_Get { OrdersGetCode = "G3", OrdersCode = "O1", OrdersGetState = 2, OperatState = 505 });
            Assert.Equal(new[] { 503, 504 }, new VtOrdersGetService().GetList("O1", new[] { 0, 1 }).Select(a => a.OperatState.Value));
        }

        /// <summary>
        /// C2 is the only O1 check whose ResourcesType is the enum's 外采资源 value, and it is the one
        /// returned; C1, with type 4, is not. O2 has only a type-4 check, so its lookup is null.
        /// </summary>
        [Fact]
        public void OutsourcedResourceCheckIsFoundByOrder()
        {
            Store(new VT_ResourceCheck { ResourceCheckCode = "C1", OrdersCode = "O1", ResourcesType = 4, TotalPayable = 900m },
                  new VT_ResourceCheck { ResourceCheckCode = "C2", OrdersCode = "O1", ResourcesType = (int)BELTETRA.NewModels.Model.Enum.VtOrderEnums.ResourcesType.外采资源, TotalPayable = 300m },
                  new VT_ResourceCheck { ResourceCheckCode = "C3", OrdersCode = "O2", ResourcesType = 4 });
            var found = new VtResourceCheckService().GetOutsourcingModelByOrderCode("O1");
            Assert.Equal("C2", found.ResourceCheckCode);
            Assert.Equal(300m, found.TotalPayable);
            Assert.Null(new VtResourceCheckService().GetOutsourcingModelByOrderCode("O2"));
        }

        /// <summary>
        /// The dictionary is written into the data directory as b2b.xml and passed by path. The
        /// order's pay state is left at its default and reads 未付款 from node 0. The product type
        /// name comes from node 1, matching the product's Type. Sellers holds the login id, and the
        /// page resolves it to the employee named seller. No distributor rows exist, so
        /// DistributorsModel is null.
        /// </summary>
        [Fact]
        public void B2BOrderPageGathersOrderSellerProductTravellersAndRecords()
        {
            string xml = System.IO.Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "b2b.xml");
            System.IO.File.WriteAllText(xml, "<Dictionary><PayState><Node Key=\"0\" Value=\"未付款\" /></PayState><ProductType><Node Key=\"1\" Value=\"跟团游\" /></ProductType></Dictionary>");
            var order = Order("O1", 2, 101);
            order.Sellers = _user.LoginId;
            Store(order);
            Store(new VT_OrdersDetail { OrderDetailCode = "D1", OrdersCode = "O1", ProductCode = "P1", OrderDetailLevel = 1, OrderDetailType = 0, IsAvlid = 1, CreateDate = DateTime.Now, LeaveDate = DateTime.Today, TotalAccounts = 2000m });
            Store(new Hot_Information { InformationCode = "P1", InformationName = "海岛五日游", Department = "D1", Type = 1, Begintime = DateTime.Today, Endtime = DateTime.Today, CreateDate = DateTime.Today });
            Store(new VT_Traveller { TravellerCode = "T1", OrdersCode = "O1", TravellerName = "张三", IsAvlid = 1, IsOneRoom = 0 });
            Store(new VT_Orders_Record { RecordCode = "L1", OrdersCode = "O1", OperateType = 1, OperateId = _user.EmployeeId, OperateDate = DateTime.Now });

            var page = new BELTETRA.Biz.Vacation.OrderManager.MangerService.B2BOrderManageService().InitData("O1", xml);
            Assert.Equal("未付款", page.OrderModel.PayStateName.Value);
            Assert.Equal("seller", page.Employee.Name);
            Assert.Equal("海岛五日游", page.ProductModel.InformationName);
            Assert.Equal("跟团游", page.ProductModel.TypeValue.Value);
            Assert.Equal("产品", page.OrderDetailList.Single().OrderDetailTypeName.Value);
            Assert.Equal(new[] { "T1" }, page.TravellerList.Select(a => a.TravellerCode));
            Assert.Equal("seller", page.OrdersRecordList.Single().OperateName);
            Assert.Null(page.DistributorsModel);
            // OrdersRecordPaging rebuilds the page around the order, with page 1 of its records.
            var log = new BELTETRA.Biz.Vacation.OrderManager.MangerService.B2BOrderManageService().OrdersRecordPaging("O1", xml, 1);
            Assert.Equal("O1", log.OrderModel.OrdersCode);
            Assert.Equal("L1", log.OrdersRecordList.Single().RecordCode);
        }

        /// <summary>
        /// Each B2B call works on the same rows as the services tested above and returns page
        /// models: remarks as a list, and invoice and delivery changes wrapped with the order. The
        /// invoice is deleted by its code and the delivery by its model. Afterwards the invoice no
        /// longer exists and the delivery lookup gives an empty model.
        /// </summary>
        [Fact]
        public void B2BOrderPageAddsRemarksInvoicesAndDeliveries()
        {
            Store(Order("O1", 2, 101));
            var b2b = new BELTETRA.Biz.Vacation.OrderManager.MangerService.B2BOrderManageService();
            Assert.Equal("已出票", b2b.AddVtInteriorRemark(new VtInteriorRemarkModel { OrdersCode = "O1", OperateContent = "已出票" }).Single().OperateContent);

            var invoice = b2b.AddInvoiceInfo(new VtInvoiceModel { OrdersCode = "O1", Title = "甲", Item = "旅游费", SumMoney = 80m });
            Assert.Equal("O1", invoice.OrderModel.OrdersCode);
            var updated = b2b.UpdateInvoiceInfo(new VtInvoiceModel { OrdersCode = "O1", Title = "乙", Item = "旅游费", SumMoney = 90m });
            Assert.Equal("乙", updated.InvoiceModel.Title);
            Assert.Equal("O1", b2b.DeleteInvoiceInfo(updated.InvoiceModel.InvoiceCode).OrderModel.OrdersCode);
            Assert.False(Get<VtInvoiceService>().IsExist("O1"));

            var delivery = b2b.AddDeliveryInfo(new VtDeliveryModel { OrdersCode = "O1", LinkManName = "张三", DeliveryAddress = "北京" });
            Assert.Equal("O1", delivery.OrderModel.OrdersCode);
            delivery.DeliveryModel.DeliveryAddress = "上海";
            b2b.UpdateDeliveryInfo(delivery.DeliveryModel);
            Assert.Equal("上海", Get<VtDeliveryService>().GetModelByOrderCode("O1").DeliveryAddress);
            b2b.DeleteDeliveryInfo(delivery.DeliveryModel);
            Assert.Null(Get<VtDeliveryService>().GetModelByOrderCode("O1").InvoiceDeliveryCode);

            Store(new VT_Traveller { TravellerCode = "T1", OrdersCode = "O1", TravellerName = "N1", IsAvlid = 1, IsOneRoom = 0 });
            Assert.Equal(new[] { "T1" }, b2b.GetTravellerListByPageIndex("O1", 1).Select(a => a.TravellerCode));
        }

        /// <summary>
        /// Stores an order created day days from today with the given order state. It also stores a
        /// valid level-1 detail coded code-1 for product P plus the code, and the matching
        /// Hot_Information named 线路 plus the code.
        /// </summary>
        private static void Booked(string code, int source, int state, int productType, int day, int orderState = 0)
        {
            var order = Order(code, source, state, productType);
            order.CreateDate = DateTime.Today.AddDays(day);
            order.OrderState = orderState;
            Store(order);
            Store(new VT_OrdersDetail { OrderDetailCode = code + "-1", OrdersCode = code, ProductCode = "P" + code, OrderDetailLevel = 1, OrderDetailType = 0, IsAvlid = 1, CreateDate = DateTime.Now, LeaveDate = DateTime.Today, TotalAccounts = 100m });
            Store(new Hot_Information { InformationCode = "P" + code, InformationName = "线路" + code, Department = "D1", Type = 1, Begintime = DateTime.Today, Endtime = DateTime.Today, CreateDate = DateTime.Today });
        }

        /// <summary>
        /// O1 (source 1, state 503) and O2 (source 2, state 0) are processing, newest first; O3,
        /// with source 3, and O4, with state 201, are not. The product name comes from
        /// Hot_Information. O5, with source 5 and order state 2, is the only resource order. The
        /// query list expects O5, O4, O2, O1, newest first, leaving out O3 and O6, which has no
        /// detail. The second query list includes O6 but not O5, and it is sorted by code before
        /// comparing.
        /// </summary>
        [Fact]
        public void B2COrderListsFollowSourceStateAndProduct()
        {
            Booked("O1", 1, 503, 2, 1);
            Booked("O2", 2, 0, 1, 2);
            Booked("O3", 3, 503, 2, 3);
            Booked("O4", 1, 201, 2, 4);
            Booked("O5", 5, 0, 2, 5, 2);
            Store(Order("O6", 1, 102, 2));
            var b2c = Get<Vt_B2C_OrderService>();
            var processing = b2c.GetProcessingOrdersList(1, 10);
            Assert.Equal(new[] { "O2", "O1" }, processing.Select(a => a.OrdersCode));
            Assert.Equal("线路O2", processing.First().ProduceName);
            Assert.Equal(new[] { "O5" }, b2c.GetProcessingResourceOrdersList(1, 10).Select(a => a.OrdersCode));
            Assert.Equal(new[] { "O5", "O4", "O2", "O1" }, b2c.GetOrderQueryList().Select(a => a.OrdersCode));
            Assert.Equal(new[] { "O6", "O4", "O2", "O1" }, b2c.GetOrderQueryList2().Select(a => a.OrdersCode).OrderByDescending(a => a));
        }

        /// <summary>
        /// Take rows G1 and G2 (state 1) and G3 (state 0) belong to the signed-in employee. The
        /// disposal list expects only O1, since O3 with source 3 is left out. The complete list
        /// expects O2, from its state-0 take.
        /// </summary>
        [Fact]
        public void B2COrdersTakenByAnEmployeeAreListedByStateAndCached()
        {
            Booked("O1", 1, 101, 1, 1);
            Booked("O2", 2, 101, 1, 2);
            Booked("O3", 3, 101, 1, 3);
            Store(new VT_Orders_Get { OrdersGetCode = "G1", OrdersCode = "O1", OrdersGetEmployee = _user.EmployeeId, OrdersGetState = 1, OperatState = 101 },
                  new VT_Orders_Get { OrdersGetCode = "G2", OrdersCode = "O3", OrdersGetEmployee = _user.EmployeeId, OrdersGetState = 1, OperatState = 101 },
                  new VT_Orders_Get { OrdersGetCode = "G3", OrdersCode = "O2", OrdersGetEmployee = _user.EmployeeId, OrdersGetState = 0, OperatState = 103 });
            var b2c = new Vt_B2C_OrderService();
            Guid employee = _user.EmployeeId;
            Assert.Equal(new[] { "O1" }, b2c.GetDisposalOrdersList(1, 10, employee).Select(a => a.OrdersCode));
            Assert.Equal(new[] { "O2" }, b2c.GetCompleteOrdersList(1, 10, employee).Select(a => a.OrdersCode));
            Assert.Empty(b2c.GetDisposalOrdersList(1, 10, Guid.NewGuid()));

            // G4 also puts O2 in take state 1. A new service asked for page 1 of 10 still returns
            // only O1, the result obtained for those arguments earlier. Page 1 of 5 sees both O1
            // and O2.
            Store(new VT_Orders_Get { OrdersGetCode = "G4", OrdersCode = "O2", OrdersGetEmployee = _user.EmployeeId, OrdersGetState = 1, OperatState = 101 });
            Assert.Equal(new[] { "O1" }, new Vt_B2C_OrderService().GetDisposalOrdersList(1, 10, employee).Select(a => a.OrdersCode));
            Assert.Equal(2, new Vt_B2C_OrderService().GetDisposalOrdersList(1, 5, employee).Count);
        }

        [Fact]
        public void B2COrdersAreQueriedByFieldsAndTravellerName()
        {
            Booked("O1", 1, 104, 1, 1);
            Booked("O2", 2, 104, 2, 2);
            Store(new VT_Traveller { TravellerCode = "T1", OrdersCode = "O2", TravellerName = "张三", IsAvlid = 1, IsOneRoom = 0 });
            var b2c = new Vt_B2C_OrderService();
            // Filters are passed as WebControls Parameter objects, each carrying a name, a DbType
            // and a default value as text. ProductType 2 keeps O2, and with OrderSource -1, O2's
            // source 2 is still returned. The traveller name filter goes through the model instead
            // and also finds O2.
            var byType = b2c.QueryList(new[] { new System.Web.UI.WebControls.Parameter("ProductType", System.Data.DbType.Int32, "2"), new System.Web.UI.WebControls.Parameter("OrderSource", System.Data.DbType.Int32, "-1") }, new[] { 1, 2 }, null);
            Assert.Equal(new[] { "O2" }, byType.Select(a => a.OrdersCode));
            Assert.Equal(new[] { "O2" }, b2c.QueryList(new System.Web.UI.WebControls.Parameter[0], new[] { 1, 2 }, new VtOrdersModel { TravellerName = "张三" }).Select(a => a.OrdersCode));
            // O1, with product type 1 and state 104, is the order expected on the OP processing
            // list.
            Assert.Equal(new[] { "O1" }, b2c.GetProcessingOPOrdersList(1, 10).Select(a => a.OrdersCode));
            // The delivery state text for 1, 2 and null contains 未配送, 已配送 and 无配送 respectively.
            // Only containment is checked.
            Assert.Contains("未配送", Vt_B2C_OrderService.GetDeliveryState(1));
            Assert.Contains("已配送", Vt_B2C_OrderService.GetDeliveryState(2));
            Assert.Contains("无配送", Vt_B2C_OrderService.GetDeliveryState(null));
        }

        /// <summary>
        /// The host's part for the contract PDFs: the plainest templates (the intent letter's one page, the
        /// contracts' five), a one-pixel picture for the watermark and the logo, and a
        /// TrueType font (DejaVu Sans from Debian's fonts-dejavu-core: it has no CJK glyphs, so the test reads
        /// back Latin letters and digits) at the name the code loads, relative to the working folder.
        /// </summary>
        private static string ContractFolder()
        {
            // The folder comes from the app domain's DataDirectory entry. The contract service is
            // given it as its output roots, and the tests find pdfserver/upload/pdf under it.
            string folder = (string)AppDomain.CurrentDomain.GetData("DataDirectory");
            // On a Unix file system Path.Combine does not treat the Windows-style name as rooted,
            // so the font lands in the folder as one file whose name is that whole string. Setting
            // the working folder to this folder lets the same relative name load. Overwrite is on
            // because every contract test copies the font again.
            System.IO.File.Copy("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", System.IO.Path.Combine(folder, @"c:\windows\fonts\SIMHEI.TTF"), true);
            foreach (var template in new[] { "baomingyixiang", "shanghaiguonei", "shanghaichujing" })
            {
                var document = new iTextSharp.text.Document();
                using (var file = System.IO.File.Create(System.IO.Path.Combine(folder, template + ".pdf")))
                {
                    iTextSharp.text.pdf.PdfWriter.GetInstance(document, file);
                    document.Open();
                    // Each page carries its template name and page number, so the pages can be
                    // told apart.
                    for (int page = 1; page <= (template == "baomingyixiang" ? 1 : 5); page++)
                    {
                        document.NewPage();
                        document.Add(new iTextSharp.text.Paragraph(template + " " + page));
                    }
                    document.Close();
                }
            }
            // The same bytes are written both as watermark.png and as logo.jpg.
            byte[] png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");
            System.IO.File.WriteAllBytes(System.IO.Path.Combine(folder, "watermark.png"), png);
            System.IO.File.WriteAllBytes(System.IO.Path.Combine(folder, "logo.jpg"), png);
            // The trailing slash lets callers append pdf/, pdfserver/ and file names directly.
            return folder + "/";
        }

        /// <summary>The strings that the first page's overlays show, as the font's glyph bytes.</summary>
        private static List<byte[]> ShownStrings(string pdf, int page = 1)
        {
            // Strings are collected from every XObject in the page's resources rather than from
            // the page's own content stream, because the overlays are added as templates.
            var shown = new List<byte[]>();
            var reader = new iTextSharp.text.pdf.PdfReader(pdf);
            var xobjects = reader.GetPageN(page).GetAsDict(iTextSharp.text.pdf.PdfName.Resources).GetAsDict(iTextSharp.text.pdf.PdfName.Xobject);
            foreach (var name in xobjects.Keys)
            {
                var stream = (iTextSharp.text.pdf.PrStream)iTextSharp.text.pdf.PdfReader.GetPdfObject(xobjects.Get(name));
                var parser = new iTextSharp.text.pdf.PdfContentParser(new iTextSharp.text.pdf.PrTokeniser(iTextSharp.text.pdf.PdfReader.GetStreamBytes(stream)));
                var operands = new List<iTextSharp.text.pdf.PdfObject>();
                // Parse fills operands with a command's operands followed by its operator and
                // stops once it returns an empty list. For Tj the first operand is the shown
                // string, and its original bytes are glyph ids under Identity-H, so equal text in
                // the same font gives equal bytes. Only Tj is collected, not TJ or the quote
                // operators.
                while (parser.Parse(operands).Count > 0)
                    if (operands[operands.Count - 1].ToString() == "Tj")
                        shown.Add(((iTextSharp.text.pdf.PdfString)operands[0]).GetOriginalBytes());
            }
            reader.Close();
            return shown;
        }

        /// <summary>A page whose overlay shows the texts in the same font, to compare the glyph bytes with.</summary>
        private static string Reference(string folder, params string[] texts)
        {
            // The reference file is overwritten on each call and is only read back through
            // ShownStrings.
            string path = folder + "reference.pdf";
            var document = new iTextSharp.text.Document();
            using (var file = System.IO.File.Create(path))
            {
                var writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, file);
                document.Open();
                // The font path is the folder with the literal Windows-style name prepended, which
                // is the same file ContractFolder copied. Identity-H makes the shown strings glyph
                // ids, matching what ShownStrings extracts from the generated contract.
                var font = iTextSharp.text.pdf.BaseFont.CreateFont(@"c:\windows\fonts\SIMHEI.TTF".Insert(0, folder), iTextSharp.text.pdf.BaseFont.IDENTITY_H, false);
                // Drawing into a 600 by 800 template and then adding it to the page places the
                // text in an XObject, which is where ShownStrings looks.
                var template = writer.DirectContent.CreateTemplate(600, 800);
                template.BeginText();
                foreach (var text in texts)
                {
                    // The font is set before each string, and each ShowText call writes its own
                    // Tj.
                    template.SetFontAndSize(font, 10);
                    template.ShowText(text);
                }
                template.EndText();
                writer.DirectContent.AddTemplate(template, 0, 0);
                document.Close();
            }
            return path;
        }

        /// <summary>
        /// Seeds the chain from product P1 to its supplier: the information row, channel C1, quota
        /// Q1 dated today, resource R1 of type 4 linked through QR1, and supplier S1 named Sanya
        /// Travel. Order O1 totals 5800 with 1000 paid and the given pay state. It has one detail
        /// for two people and two valid travellers.
        /// </summary>
        private static void ContractOrder(int payState)
        {
            Store(new Hot_Information { InformationCode = "P1", InformationName = "Hainan 5 days", Type = 1, ProductType = 1, Departcity = "SH", TravelDays = 5, Begintime = DateTime.Today, Endtime = DateTime.Today, CreateDate = DateTime.Now });
            Store(new Hot_Channels { ChannelsCode = "C1", InformationNum = "P1", ChannelsType = 1 });
            Store(new Hot_Quota { QuotaCode = "Q1", ChannelsCode = "C1", Dates = DateTime.Today });
            Store(new Hot_Resources { ResourcesCode = "R1", ResourcesType = 4, Supplier = "S1" });
            Store(new Hot_Quota_Resources { Qutao_ResourceCode = "QR1", QuotaNum = "Q1", ResourceNum = "R1", CreateTime = DateTime.Now });
            Store(new Crm_Supplier { SupplierCode = "S1", SupplierName = "Sanya Travel", CreateTime = DateTime.Now });
            var order = Order("O1", 1, 1);
            order.PayState = payState; order.LinkManMobile = "13900001111"; order.TeamNum = "T1"; order.LinkManName = "Zhang San"; order.TotalAccounts = 5800m; order.TotalPaid = 1000m;
            Store(order);
            Store(new VT_OrdersDetail { OrderDetailCode = "D1", OrdersCode = "O1", ProductCode = "P1", OrderDetailLevel = 1, OrderDetailType = 0, IsAvlid = 1, Headcount = 2, CreateDate = DateTime.Now, LeaveDate = DateTime.Today, TotalAccounts = 5800m });
            Store(new VT_Traveller { TravellerCode = "T1", OrdersCode = "O1", TravellerName = "Zhang San", IsAvlid = 1 },
                  new VT_Traveller { TravellerCode = "T2", OrdersCode = "O1", TravellerName = "Li Si", IsAvlid = 1 });
        }

        /// <summary>
        /// With pay state 4, one file is recorded, O101/O11 of type 1 with a URL on localhost, and
        /// it is written under pdfserver/upload/pdf. Each expected string must appear among the
        /// strings shown on page 1: the travellers joined with a trailing semicolon, the phone, the
        /// headcount 2, the product name, the 1000 paid and 5800元.
        /// </summary>
        [Fact]
        public void AnOrderWithItsDepositPaidGetsTheIntentLetterStampedWithItsTravellersPhoneAndSums()
        {
            ContractOrder(4);
            string folder = ContractFolder();
            string cwd = Environment.CurrentDirectory;
            // The working folder is switched so the relative font name resolves, and it is
            // restored in finally even if generation throws.
            Environment.CurrentDirectory = folder;
            try { new PdfElectronicContractsService().CreatePdfElectronicContracts("O1", folder + "pdf/", folder, folder); }
            finally { Environment.CurrentDirectory = cwd; }

            var file = Get<IRepository<VT_Orders_File>>().GetAll().Single();
            Assert.Equal(new object[] { "O101", "O11", 1, "http://localhost/vacation/upload/pdf/O11.pdf" }, new object[] { file.FileCode, file.FileName, file.FileType, file.FileUrl });
            string uploaded = folder + "pdfserver/upload/pdf/O11.pdf";
            var shown = ShownStrings(uploaded);
            foreach (var expected in ShownStrings(Reference(folder, "Zhang San;Li Si;", "13900001111", "2", "Hainan 5 days", "1000", "5800元")))
                Assert.Contains(shown, a => a.SequenceEqual(expected));
        }

        /// <summary>
        /// With pay state 0 nothing is generated: there is no file row and no pdfserver folder.
        /// This test does not switch the working folder.
        /// </summary>
        [Fact]
        public void AnUnpaidOrderGetsNoContract()
        {
            ContractOrder(0);
            string folder = ContractFolder();
            new PdfElectronicContractsService().CreatePdfElectronicContracts("O1", folder + "pdf/", folder, folder);
            Assert.Empty(Get<IRepository<VT_Orders_File>>().GetAll());
            Assert.False(System.IO.Directory.Exists(folder + "pdfserver"));
        }

        /// <summary>
        /// With pay state 2, two files are recorded, O102/O12 of type 2 and O103/O13 of type 3, and
        /// O13.pdf is written. Page 3 of O12 is expected to show GNO101, the traveller's name, the
        /// team number T1, the product name and the supplier name reached through the quota and the
        /// resource.
        /// </summary>
        [Fact]
        public void AnOrderPaidInPartGetsTheDomesticContractAndItsItinerary()
        {
            ContractOrder(2);
            string folder = ContractFolder();
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            try { new PdfElectronicContractsService().CreatePdfElectronicContracts("O1", folder + "pdf/", folder, folder); }
            finally { Environment.CurrentDirectory = cwd; }

            var files = Get<IRepository<VT_Orders_File>>().GetAll().OrderBy(a => a.FileType).ToList();
            Assert.Equal(new[] { "O102:O12:2", "O103:O13:3" }, files.Select(a => a.FileCode + ":" + a.FileName + ":" + a.FileType));
            Assert.True(System.IO.File.Exists(folder + "pdfserver/upload/pdf/O13.pdf"));
            var shown = ShownStrings(folder + "pdfserver/upload/pdf/O12.pdf", 3);
            foreach (var expected in ShownStrings(Reference(folder, "GNO101", "Zhang San", "T1", "Hainan 5 days", "Sanya Travel")))
                Assert.Contains(shown, a => a.SequenceEqual(expected));
        }

        /// <summary>
        /// Order O1 has a 1000 detail for two adults, travellers T1 and T2, and quota Q1, whose
        /// SingleRoom price is sell. Q1 links to R1, a single-room resource costing cost from
        /// supplier S1, and to R2, a type-1 resource costing 5. The order's own TotalAccounts is
        /// left at its default.
        /// </summary>
        private static void SingleRoomQuota(decimal sell, decimal cost)
        {
            Store(Order("O1", 1, 101));
            Store(new VT_OrdersDetail { OrderDetailCode = "D1", OrdersCode = "O1", ProductCode = "P1", OrderDetailLevel = 1, OrderDetailType = 0, IsAvlid = 1, CreateDate = DateTime.Now, LeaveDate = DateTime.Today, TotalAccounts = 1000m, Headcount = 2, AdultNum = 2 });
            Store(new VT_Traveller { TravellerCode = "T1", OrdersCode = "O1", TravellerType = 1, IsAvlid = 1, IsOneRoom = 0 },
                  new VT_Traveller { TravellerCode = "T2", OrdersCode = "O1", TravellerType = 2, IsAvlid = 1, IsOneRoom = 0 });
            Store(new Hot_Channels { ChannelsCode = "C1", InformationNum = "P1", ChannelsType = 1 });
            Store(new Hot_Quota { QuotaCode = "Q1", ChannelsCode = "C1", Dates = DateTime.Today, SingleRoom = sell });
            Store(new Hot_Resources { ResourcesCode = "R1", ResourcesName = "单房差", ResourcesType = (int)ProductTypes.SingleRoom, ReservePrice = cost, Supplier = "S1" },
                  new Hot_Resources { ResourcesCode = "R2", ResourcesName = "保险", ResourcesType = 1, ReservePrice = 5m });
            Store(new Hot_Quota_Resources { Qutao_ResourceCode = "QR1", QuotaNum = "Q1", ResourceNum = "R1", CreateTime = DateTime.Now },
                  new Hot_Quota_Resources { Qutao_ResourceCode = "QR2", QuotaNum = "Q1", ResourceNum = "R2", CreateTime = DateTime.Now });
        }

        /// <summary>
        /// GetSingleRoom expects the sell price 300 as TotalAccounts and the cost 200 as TotalPaid,
        /// with quota code Q1 in SupplierName and resource code R1 in SupplierCode. Giving T1 a
        /// single room sets IsOneRoom, adds one R1 check payable 200 for one adult, and adds a
        /// level-2 single-room detail of 300 for T1. The order's total becomes 300.
        /// DeleteSingleRoom with -1 undoes each of these and leaves the total at 0.
        /// </summary>
        [Fact]
        public void SingleRoomIsChargedAndSettledPerTraveller()
        {
            SingleRoomQuota(300m, 200m);
            var main = new VtMainOrder();
            var room = main.GetSingleRoom("O1");
            Assert.Equal(new object[] { 300m, 200m, "Q1", "R1" }, new object[] { room.TotalAccounts, room.TotalPaid.Value, room.SupplierName, room.SupplierCode });
            Assert.Equal(new[] { "R1", "R2" }, new HotQuotaResouresService().QueryVtResource("Q1").Select(a => a.ResourcesCode).OrderBy(a => a));

            main.UpdateSingleRoom("O1", "T1", 1);
            Assert.Equal(1, new VTTravellerService().QueryTraveller("T1").IsOneRoom);
            var check = Get<IRepository<VT_ResourceCheck>>().GetAll().Single();
            Assert.Equal(new object[] { "R1", 200m, 1, 1 }, new object[] { check.ResourcesCode, check.TotalPayable.Value, check.Number.Value, check.AdultManNum.Value });
            var extra = new VTOrdersDetailService().GetAdditionOrderFirstDetail("O1", (int)OrdersDetailType.SingleRoom);
            Assert.Equal(new object[] { 300m, 2, "T1" }, new object[] { extra.TotalAccounts, extra.OrderDetailLevel, extra.TravellerCode });
            Assert.Equal(300m, new VTOrdersService().GetOrdersByCode("O1").TotalAccounts);

            new VtMainOrder().DeleteSingleRoom("O1", "T1", -1);
            Assert.Equal(0, new VTTravellerService().QueryTraveller("T1").IsOneRoom);
            Assert.Empty(Get<IRepository<VT_ResourceCheck>>().GetAll());
            Assert.Null(new VTOrdersDetailService().GetAdditionOrderFirstDetail("O1", (int)OrdersDetailType.SingleRoom));
            Assert.Equal(0m, new VTOrdersService().GetOrdersByCode("O1").TotalAccounts);
        }

        /// <summary>
        /// With a quota single-room price of 0 the update changes nothing: T1 keeps IsOneRoom 0 and
        /// no check is added. O9 has no detail and no quota, yet GetSingleRoom still returns a
        /// model, with a total of 0.
        /// </summary>
        [Fact]
        public void SingleRoomIsNotChargedWithoutAQuotaPrice()
        {
            SingleRoomQuota(0m, 200m);
            new VtMainOrder().UpdateSingleRoom("O1", "T1", 1);
            Assert.Equal(0, new VTTravellerService().QueryTraveller("T1").IsOneRoom);
            Assert.Empty(Get<IRepository<VT_ResourceCheck>>().GetAll());
            Store(Order("O9", 1, 101));
            Assert.Equal(0m, new VtMainOrder().GetSingleRoom("O9").TotalAccounts);
        }

        /// <summary>
        /// Moving the order to 304 leaves the state-1 take in place. Moving it to 407 leaves no
        /// state-1 take for the order. The order state and total are then set directly and read
        /// back as 2 and 80.
        /// </summary>
        [Fact]
        public void OperateStateClearsTheTakersOnceTheOrderIsHandled()
        {
            Store(Order("O1", 1, 101));
            Store(new VT_Orders_Get { OrdersGetCode = "G1", OrdersCode = "O1", OrdersGetState = 1, OperatState = 101 });
            new VtMainOrder().UpdateOrderOperateState("O1", 304);
            Assert.Equal(304, new VtMainOrder().GetOrder("O1").OperateState);
            Assert.Single(new VtOrdersGetService().GetList("O1", new[] { 1 }));

            new VtMainOrder().UpdateOrderOperateState("O1", 407);
            Assert.Equal(407, new VtMainOrder().GetOrder("O1").OperateState);
            Assert.Empty(new VtOrdersGetService().GetList("O1", new[] { 1 }));

            new VtMainOrder().UpdateOrderState("O1", 2);
            new VtMainOrder().UpdateTotalAccounts("O1", 80m);
            var order = new VtMainOrder().GetOrder("O1");
            Assert.Equal(new object[] { 2, 80m }, new object[] { order.OrderState, order.TotalAccounts });
        }

        /// <summary>
        /// Four orders have nothing paid and O5 has 50. Cancelling each gives operate states 309,
        /// 208, 511 and 105 and leaves O5 at 101. Order state becomes 3 for the four and stays 0
        /// for O5. Exactly four rows have a ModifiedDate and a zero total, which leaves O5 out. O3
        /// and O4 share source 4 and state 503 yet end at 511 and 105. They differ in product type,
        /// 2 against 3, and in O4's take row.
        /// </summary>
        [Fact]
        public void UnpaidOrderIsCancelledWithTheStateOfItsSource()
        {
            var orders = new[] { Order("O1", 1, 101, 1), Order("O2", 3, 201, 1), Order("O3", 4, 503, 2), Order("O4", 4, 503, 3), Order("O5", 1, 101, 1) };
            foreach (var order in orders)
                order.TotalPaid = order.OrdersCode == "O5" ? 50m : 0m;
            Store(orders);
            Store(new VT_Orders_Get { OrdersGetCode = "G1", OrdersCode = "O4", OrdersGetState = 1, OperatState = 503 });
            foreach (var code in new[] { "O1", "O2", "O3", "O4", "O5" })
                new VtMainOrder().CancelOrderProcess(code);
            var rows = Get<IRepository<VT_Orders>>().GetAll().OrderBy(a => a.OrdersCode).ToList();
            Assert.Equal(new[] { 309, 208, 511, 105, 101 }, rows.Select(a => a.OperateState));
            Assert.Equal(new[] { 3, 3, 3, 3, 0 }, rows.Select(a => a.OrderState));
            Assert.Equal(4, rows.Count(a => a.ModifiedDate != null && a.TotalAccounts == 0m));
        }

        /// <summary>
        /// Member 7 has 500 points out of 800 in total, and O1's valid event gave 120. Cancelling
        /// takes 120 from both, leaving 380 and 680, and marks the event invalid. The second call
        /// finds no valid event and leaves the points at 380.
        /// </summary>
        [Fact]
        public void CancelIntegralTakesBackTheOrdersPoints()
        {
            Store(new VT_Orders { OrdersCode = "O1", OrderSource = 3, OperateState = 101, ProductType = 1, CreateDate = DateTime.Now, MemberId = 7 });
            Store(new Mem_Account { AccountId = "A7", MemberId = 7, Points = 500, TotalPoints = 800, LoginName = "m7", LoginEmail = "", LoginMobile = "", Password = "", CreatedBy = "t", CreatedByIp = "", CreatedDate = DateTime.Now });
            Store(new His_MemberPointsEvent { AccountId = "A7", Memberid = 7, Points = 120, IsValid = 1, OrdersCode = "O1", CreatedBy = "t", CreatedDate = DateTime.Now });
            new VtMainOrder().CancelIntegral("O1");
            var account = Get<IRepository<Mem_Account>>().GetAll().Single();
            Assert.Equal(new[] { 380, 680 }, new[] { account.Points, account.TotalPoints });
            Assert.Equal(0, Get<IRepository<His_MemberPointsEvent>>().GetAll().Single().IsValid);

            new VtMainOrder().CancelIntegral("O1");
            Assert.Equal(380, Get<IRepository<Mem_Account>>().GetAll().Single().Points);
        }

        /// <summary>
        /// Released seats are added to the free counts and taken from the used counts. With 4, the
        /// total quota goes from 10 used and 40 free to 6 and 44. The channel's UserQuota goes from
        /// 10 to 6, and the quota goes from 20 free and 10 used to 24 and 6. With 3, the figures
        /// are 7 and 43, 7, and 23 and 7.
        /// </summary>
        [Theory]
        [InlineData(1, 4)]
        [InlineData(0, 3)]
        public void ClearBitGivesTheSeatsBackToTheQuota(int childrenOccupy, int released)
        {
            SingleRoomQuota(0m, 0m);
            // Child and elder counts are set on the detail that SingleRoomQuota stored, edited on
            // the fetched row and committed through the same repository.
            var detail = Get<IRepository<VT_OrdersDetail>>();
            detail.GetAll().Single().ChildrenNum = 1;
            detail.GetAll().Single().OldNum = 1;
            detail.SubmitChanges();
            var channel = Get<IRepository<Hot_Channels>>();
            channel.GetAll().Single().UserQuota = 10;
            channel.SubmitChanges();
            var quota = Get<IRepository<Hot_Quota>>();
            quota.GetAll().Single().IsOccupiedQuota = childrenOccupy;
            quota.GetAll().Single().AvailableQuota = 20;
            quota.GetAll().Single().UsedQuota = 10;
            quota.SubmitChanges();
            Store(new Hot_TolQuota { InformationNum = "P1", ToltalQuota = 50, UsedQuota = 10, AvailQuota = 40, CreateDate = DateTime.Now });

            new VtMainOrder().ClearBit("O1");
            // AdultNum 2 + OldNum 1, and the child where the quota occupies seats for children
            int seats = released;
            Assert.Equal(new[] { 10 - seats, 40 + seats }, Get<IRepository<Hot_TolQuota>>().GetAll().Select(a => new[] { a.UsedQuota, a.AvailQuota }).Single());
            Assert.Equal(10 - seats, Get<IRepository<Hot_Channels>>().GetAll().Single().UserQuota);
            Assert.Equal(new[] { 20 + seats, 10 - seats }, Get<IRepository<Hot_Quota>>().GetAll().Select(a => new[] { a.AvailableQuota, a.UsedQuota }).Single());
        }

        /// <summary>
        /// The order totals 1100. D2 is the detail for insurance S1 with 100, and D3 belongs to S9.
        /// Clearing S1 removes both traveller insurances, D2, and the check on R2, which is S1's
        /// resource, while D3 stays. The total drops by 100 to 1000, which is D2's amount and also
        /// two insurances at 50 each.
        /// </summary>
        [Fact]
        public void ClearingAnInsuranceTakesItsCostOffTheOrder()
        {
            var order = Order("O1", 1, 101);
            order.TotalAccounts = 1100m;
            Store(order);
            Store(new Hot_SubjoinProduct { SubjoinProductCode = "S1", SubjoinProductName = "意外险", ResourcesCode = "R2", SubjoinProductPrice = 50m, SubjoinProductType = 1, LineType = "1" });
            Store(new VT_OrdersDetail { OrderDetailCode = "D2", OrdersCode = "O1", ResourcesCode = "S1", OrderDetailLevel = 2, OrderDetailType = 1, IsAvlid = 1, CreateDate = DateTime.Now, TotalAccounts = 100m },
                  new VT_OrdersDetail { OrderDetailCode = "D3", OrdersCode = "O1", ResourcesCode = "S9", OrderDetailLevel = 2, OrderDetailType = 1, IsAvlid = 1, CreateDate = DateTime.Now, TotalAccounts = 7m });
            Store(new VT_Traveller_Insurance { TravellerInsuranceCode = "I1", TravellerCode = "T1", OrdersCode = "O1", SubjoinProductCode = "S1", Price = 50m, Number = 1 },
                  new VT_Traveller_Insurance { TravellerInsuranceCode = "I2", TravellerCode = "T2", OrdersCode = "O1", SubjoinProductCode = "S1", Price = 50m, Number = 1 });
            Store(new VT_ResourceCheck { ResourceCheckCode = "K1", OrdersCode = "O1", ResourcesCode = "R2", TotalPayable = 60m, Number = 2 });

            new VtMainOrder().ClearTravellerInsurance("O1", "S1");
            Assert.Empty(Get<IRepository<VT_Traveller_Insurance>>().GetAll());
            Assert.Equal(new[] { "D3" }, Get<IRepository<VT_OrdersDetail>>().GetAll().Select(a => a.OrderDetailCode));
            Assert.Empty(Get<IRepository<VT_ResourceCheck>>().GetAll());
            Assert.Equal(1000m, new VTOrdersService().GetOrdersByCode("O1").TotalAccounts);
        }
    }
}
