/*
 * Exercises the order services end to end through the Host base class, which supplies Get<T>()
 * service lookup and SignIn. Most hotel tests start from Book, which writes a blanket order, one
 * hotel order, one detail, a check-in link man and a passenger from a single order key, so later
 * lookups use "H"+key and "D"+key. Each test drives state changes such as payment, cancellation,
 * state and pay updates or locking through one service, then reads the result back through
 * another, often calling Get again before reading. Return records, operator logs, bank accounts,
 * pay modes, training records, the play screen and ticket orders are set up directly with their
 * own services or repositories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Order;
using BELTETRA.Biz.Order.HotelOrderManager;
using BELTETRA.Biz.Order.HotelOrders;
using BELTETRA.Biz.Order.TicketOrders;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.MenPiao;
using BELTETRA.Model.System;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.Hotel;
using BELTETRA.QModel.Member;
using BELTETRA.QModel.MenPiao;
using BELTETRA.QModel.Order;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// Orders: domestic hotel booking, hotel orders and details, link men, passengers, return records,
    /// bank accounts, pay modes, operator logs, training records and the play screen.
    /// </summary>
    public class OrderTests : Host
    {
        /// <summary>
        /// Signed-in operator. Its LoginId is written as OperatorBy on logs and as OperatorMan on
        /// return records, and log searches later show it by the name "operator".
        /// </summary>
        private readonly LoginModel _user;

        public OrderTests()
        {
            // xUnit builds a new instance of the class for each test, so every test signs in again
            // before its body runs.
            _user = SignIn("operator");
        }

        /// <summary>
        /// Books one hotel order of one room for two nights, checked in by a new passenger.
        /// </summary>
        private static void Book(string orderNo, string account, int supplier, DateTime move)
        {
            // Derived keys: Book("O1", ...) gives hotel order "HO1" and detail "DO1", and callers
            // look the booking up by these.
            string hotelOrderNo = "H" + orderNo;
            // The amounts agree with each other. 600 receivable is two nights at selling price
            // 300, and 500 due is two nights at corporate rate 250, so the order, hotel order and
            // detail all read 600 and 500. The hotel name carries outer spaces, and the first test
            // expects it back trimmed.
            var book = new DomesticHotelOrderBookModel
            {
                Blanketorder = new OrdersModel { OrderNo = orderNo, TolRe = 600, TolDue = 500, LinkManName = "张三", LinkNum = "13800000000", State = 1, CreateTime = DateTime.Now },
                HotelOrderList = new List<HotelOrderModel> { new HotelOrderModel { HotelOrderNo = hotelOrderNo, AccountId = account, TotalReceivable = 600, TotalDue = 500, HotelOrderState = 1, PayMentType = 2, CreationTime = DateTime.Now } },
                HotelOrderDetailList = new List<HotelOrderDetailModel> { new HotelOrderDetailModel { HotelOrderDetailNo = "D" + orderNo, HotelId = 7, HotelName = " 北京饭店 ", RoomID = 3, RoomName = "标准间", MoveDate = move, LeaveDate = move.AddDays(2), MoveCount = 1, PayWay = 2, SellingPrice = "300", CorporateRate = "250", CheckNights = 2, TotalAccounts = 600, TotalPayable = 500, Supperid = supplier } },
                LinkManList = new List<HOrder_LinkManModel> { new HOrder_LinkManModel { AccountId = account, CheckInName = "李四" } },
                PassengerList = new List<Mem_PassengerModel> { new Mem_PassengerModel { AccountId = account, Name = "李四" } }
            };
            // AddHotelOrder returns 1 for a stored booking. Any other value fails the calling test
            // during setup.
            Assert.Equal(1, Get<IDomesticHotelOrderBookService>().AddHotelOrder(book));
        }

        [Fact]
        public void DomesticBookingWritesTheOrderItsHotelOrderDetailAndCheckInPassenger()
        {
            // A move-in three days ahead.
            Book("O1", "A1", 5, DateTime.Today.AddDays(3));

            // The blanket order keeps the totals and contact given to Book.
            var order = Get<IOrderService>().GetOrderByOrderNo("O1");
            Assert.Equal(600m, order.TolRe);
            Assert.Equal("张三", order.LinkManName);
            var hotelOrder = Get<IHotelOrderService>().GetModelByOrderNo("HO1");
            Assert.Equal("O1", hotelOrder.OrderNo);
            // Details are fetched by the derived hotel order number "HO1". The padded hotel name
            // must come back trimmed.
            var detail = Get<IHotelOrderDetailService>().GetHotelOrderDetailModelByOrderNo("HO1").Single();
            Assert.Equal("北京饭店", detail.HotelName);
            Assert.Equal(2, detail.CheckNights);

            var checkIn = Get<IHOrder_LinkManService>().GetHOrder_LinkManByOrderNo("HO1").Single();
            Assert.Equal("李四", checkIn.CheckInName);
            Assert.Equal("李四", Get<IPassengerService>().GetPassgersByAccountId(new PassengerQModel { AccountId = "A1" }).Single().Name);
            // The check-in row's CheckInId equals the Id of the passenger the booking created,
            // which ties the check-in to that passenger.
            Assert.Equal(checkIn.CheckInId, Get<IPassengerService>().GetPassgersByAccountId(new PassengerQModel { AccountId = "A1" }).Single().Id);
            // The check-in name search trims its argument, so a padded name still finds HO1.
            Assert.Equal(new[] { "HO1" }, Get<IHOrder_LinkManService>().GetOrderNoByCheckInName(" 李四 ").ToArray());
            Assert.Equal("HO1", Get<ILinkManService>().GetHotelOrderNoByLinkManName("李四"));
            // A link-man name with no booking gives an empty string rather than null.
            Assert.Equal("", Get<ILinkManService>().GetHotelOrderNoByLinkManName("王五"));

            // Pay info combines the detail's hotel name with the order's contact number and total.
            // It is scoped to the account, so the same order asked for with A2 gives null.
            var pay = Get<IOrderService>().GetPayInfoByOrderNo("O1", "A1");
            Assert.Equal("北京饭店", pay.VHotelName);
            Assert.Equal("13800000000", pay.OrderMobile);
            Assert.Equal(600m, pay.TolRe);
            Assert.Null(Get<IOrderService>().GetPayInfoByOrderNo("O1", "A2"));
        }

        [Fact]
        public void PaymentMovesHotelOrdersToBookedInAdvanceAndPaidDetailsAndLogsTheStates()
        {
            // Payment steps run in this order: log the hotel orders as currently read, mark the
            // hotel orders paid, set the blanket order state, then update the detail totals.
            Book("O2", "A1", 5, DateTime.Today.AddDays(3));
            var hotelOrders = Get<IHotelOrderService>();
            // The log record is built from the hotel orders read before Update, and it is expected
            // to carry state 0.
            Get<IDomesticHotelOrderBookService>().AddOperatorLog(hotelOrders.GetHotelOrderbyOrderNo("O2"));
            // Update takes the blanket order number. As asserted below, it moves HO2 to state 10
            // with RealIncome 600, the full receivable.
            hotelOrders.Update("O2");
            Get<IOrderService>().UpdateOrderState("O2", 2);
            var details = Get<IHotelOrderDetailService>();
            // GetModelsByOrderNo takes the blanket order number and returns its details. Updating
            // them sets TotalPaid to 600.
            details.UpdateTotalPaidAndTotalPocket(details.GetModelsByOrderNo("O2"));

            var paid = Get<IHotelOrderService>().GetHotelOrderByDetailNo("DO2");
            Assert.Equal(10, paid.HotelOrderState);
            Assert.Equal(600m, paid.RealIncome);
            Assert.Equal(600m, Get<IHotelOrderDetailService>().GetHotelOrderDetailByOrderDetailNo("DO2").TotalPaid);
            // The blanket order is read by OrderId, which is found through its order number, and
            // must hold the state 2 set above.
            Assert.Equal(2, Get<IOrderService>().GetOrderById(Get<IOrderService>().GetModelByOrderNo("O2").OrderId).OrderState);
            Assert.Equal(0, Get<IOrderOperatorLogService>().GetOPLogByHotelOrderNo("HO2").Single().OrderState);
        }

        [Fact]
        public void ManagedBookingIsPaidShownWithItsHotelAndCancelled()
        {
            // The price row and the quota row both start on this move-in day and run five days,
            // which covers the two booked nights.
            DateTime move = new DateTime(2030, 6, 10);
            int hotelId = Get<BELTETRA.Biz.Hotel.IHotelService>().AddHotel(new HotelModel { HotelName = "长安饭店", CityId = "110100", Address = "长安街1号", Telephone = "010-1", IsValid = 1, IsCheck = 1, LowPrice = 300, HighPrice = 800 });
            int roomId = Get<BELTETRA.Biz.Hotel.IHotelDetailService>().AddHotelDetail(new HotelDetailModel { HotelId = hotelId, RoomName = "标准间", RoomCode = "R1", RoomFloor = "3", IsValide = 2, IsBreakfast = 1 });
            Get<BELTETRA.Biz.Hotel.IHotelDetailPriceService>().AddHotelDetailPrice(new HotelDetailPriceModel { RoomId = roomId, StartDate = move, EndDate = move.AddDays(5), DisplayPrice = 500, SalePrice = 300, SettlePrice = 250, IncreaseType = 0, Increase = 20 });
            Get<BELTETRA.Biz.Hotel.IHotelQuotaService>().AddQuota(new BELTETRA.Model.Hotel.QuotaModel { RoomId = roomId, StartDate = move, EndDate = move.AddDays(5), Quota1 = "5", QuotaFloat = 1 });
            var passengers = Get<IRepository<Mem_Passenger>>();
            // The passenger is stored first because the blanket order's LinkMan is its Id.
            // GetHotelOrderDetailByDetailNo later resolves ContactMan.Mobile through it.
            passengers.Add(new Mem_Passenger { AccountId = "A1", Name = "张三", Mobile = "13800000000", CreatedBy = "sysuser", CreatedDate = DateTime.Now });
            passengers.SubmitChanges();
            var booking = Get<IDomesticHotelOrderBookManagerService>();
            // The manager booking takes explicit HotelOrderNo values on the detail and check-in.
            // CheckInId -1 is passed as given, and the check-in name comes back on the order's
            // CheckOne list.
            Assert.Equal(1, booking.AddHotelOrder(new DomesticHotelOrderBookModel
            {
                Blanketorder = new OrdersModel { OrderNo = "O9", TolRe = 600, TolDue = 500, LinkMan = passengers.Get(a => a.Name == "张三").Id, LinkManName = "张三", LinkNum = "13800000000", State = 1, CreateTime = DateTime.Now },
                HotelOrderList = new List<HotelOrderModel> { new HotelOrderModel { HotelOrderNo = "HO9", AccountId = "A1", TotalReceivable = 600, TotalDue = 500, HotelOrderState = 1, PayMentType = 2, CreationTime = DateTime.Now } },
                HotelOrderDetailList = new List<HotelOrderDetailModel> { new HotelOrderDetailModel { HotelOrderDetailNo = "DO9", HotelOrderNo = "HO9", HotelId = hotelId, HotelName = "长安饭店", RoomID = roomId, RoomName = "标准间", MoveDate = move, LeaveDate = move.AddDays(2), MoveCount = 1, PayWay = 2, SellingPrice = "300", CorporateRate = "250", CheckNights = 2, TotalAccounts = 600, TotalPayable = 500, Supperid = 5 } },
                LinkManList = new List<HOrder_LinkManModel> { new HOrder_LinkManModel { HotelOrderNo = "HO9", AccountId = "A1", CheckInName = "李四", CheckInId = -1 } }
            }));
            // Pay information pairs the hotel name with the order total and the link-man name.
            var pay = booking.GetPayOrderInformation("O9");
            Assert.Equal(new object[] { "长安饭店", 600m, "张三" }, new object[] { pay.VHotelName, pay.TolRe, pay.linkManName });
            // UpdateOrderInformationByPay returns 1 when it succeeds. Afterwards the hotel order
            // is in state 10, the detail's TotalPaid is 600, and the hotel's HotelScores reads
            // 200.
            Assert.Equal(1, booking.UpdateOrderInformationByPay("O9", 2, 9));

            var manager = Get<IHotelOrderManagerService>();
            Assert.Equal(200, manager.GetHotelHonourModelByHotelId(hotelId).HotelScores);
            var order = manager.GetHotelOrderListByOrderNo("HO9");
            Assert.Equal(10, order.HotelOrderState);
            Assert.Equal(600m, order.HotelOrderDetails.Single().TotalPaid);
            Assert.Equal("李四", order.CheckOne.Single().CheckInName);
            Assert.Equal("13800000000", manager.GetHotelOrderDetailByDetailNo("DO9").ContactMan.Mobile);
            var shown = manager.GetHotelOrdersByOrderNo("HO9");
            // LimitAquto adds the quota float to the quota: "5" plus 1 gives 6. Increase is the 20
            // from the room's price row.
            Assert.Equal(new object[] { hotelId, "标准间", 6, 20m }, new object[] { shown.Hotel.HotelId, shown.HotelDetail.RoomName, shown.LimitAquto, shown.Increase });
            Assert.Equal(0, shown.OrderOperator.Single().OrderState);
            var quotas = Get<IRepository<Quota>>();
            // With every quota row deleted, LimitAquto falls back to 0.
            quotas.DeleteBatch(quotas.GetAll());
            Assert.Equal(0, manager.GetHotelOrdersByOrderNo("HO9").LimitAquto);
            // A1 has one hotel order, and GetOrderCount with 1 counts it.
            Assert.Equal(1, manager.GetOrderCount("A1", 1));

            // cancelled this many hours before moving in, a tenth of what was paid is kept
            Get<BELTETRA.Biz.Hotel.IRenegeItemService>().AddRenegeItem(new RenegeItemModel { RoomId = roomId, RenegeType = 1, OperateMode = 2, WithHoldAmount = 0.1m, Choice = Math.Floor((move - DateTime.Now).TotalHours) + "H" });
            // The withholding rule's Choice is built from the whole hours left before move-in, so
            // it matches this cancellation. CancelOrder sets HO9 to state 6 and adds a detail row
            // of -600 next to the paid 600. It also writes a return record of 600 with a service
            // charge of 0.1 × 600 = 60, logs state 6 next to the earlier 0, and moves the blanket
            // order to state 3.
            manager.CancelOrder("O9", 1);
            Assert.Equal(6, Get<IHotelOrderService>().GetModelByOrderNo("HO9").HotelOrderState);
            Assert.Equal(new[] { 600m, -600m }, Get<IHotelOrderDetailService>().GetModelsByOrderNo("O9").Select(a => a.TotalPaid.Value).ToArray());
            var refund = Get<IReturnRecordService>().GetReturnRecordListByHotelOrderDetailNo("DO9", 0);
            Assert.Equal(new object[] { 600m, 60m }, new object[] { refund.OriginalCharge, refund.ServiceCharge });
            Assert.Equal(new[] { 0, 6 }, Get<IOrderOperatorLogService>().GetOPLogByHotelOrderNo("HO9").Select(a => a.OrderState.Value).OrderBy(a => a).ToArray());
            Assert.Equal(3, Get<IOrderService>().GetOrderById(Get<IOrderService>().GetModelByOrderNo("O9").OrderId).OrderState);
        }

        [Fact]
        public void HotelOrderStatesCountsLocksAndSearches()
        {
            // Three bookings: A1 with supplier 5, A1 with supplier 6, and A2 with supplier 5. The
            // counts and searches below must separate them by account, state and supplier.
            Book("O3", "A1", 5, DateTime.Today.AddDays(3));
            Book("O4", "A1", 6, DateTime.Today.AddDays(5));
            Book("O5", "A2", 5, DateTime.Today.AddDays(5));
            var hotelOrders = Get<IHotelOrderService>();
            hotelOrders.UpdateOrderState("HO4", 6);
            // UpdatePayState with 1 leaves HO5 in state 7, as checked below.
            hotelOrders.UpdatePayState("HO5", 1);

            hotelOrders = Get<IHotelOrderService>();
            // GetOrderCount("A1") counts both of A1's orders. With HO3 at state 1 and HO4 at 6,
            // comparing against 6 with '=' and with '-' each finds one order, and '+' finds none.
            Assert.Equal(2, hotelOrders.GetOrderCount("A1"));
            Assert.Equal(1, hotelOrders.GetOrderCount("A1", 6, '='));
            Assert.Equal(1, hotelOrders.GetOrderCount("A1", 6, '-'));
            Assert.Equal(0, hotelOrders.GetOrderCount("A1", 6, '+'));
            Assert.Equal(7, hotelOrders.GetModelByOrderNo("HO5").HotelOrderState);
            // States 6 and 7 match HO4 and HO5, but the account filter drops A2's HO5.
            Assert.Equal(new[] { "HO4" }, hotelOrders.GetOrdersByState(new List<int> { 6, 7 }, "A1").ToArray());
            // The same account filter applies here: HO5 belongs to A2, so only O3 comes back.
            Assert.Equal(new[] { "O3" }, hotelOrders.GetOrderNoByHotelOrderNo(new List<string> { "HO3", "HO5" }, "A1").ToArray());
            // UpdateLocked returns true and stores the name passed in, which is read back as
            // LockedBy.
            Assert.True(hotelOrders.UpdateLocked("HO3", 1, "operator"));
            Assert.Equal("operator", Get<IHotelOrderService>().GetHotelOrderByDetailNo("DO3").LockedBy);

            // Results are expected in this order: HO4 before HO3 for A1. Supplier 5 returns A2's
            // HO5 and then A1's HO3, and adding state 7 keeps only HO5.
            Assert.Equal(new[] { "HO4", "HO3" }, hotelOrders.getOrderListByAccountId(new HotelOrderQmodel { AccountId = "A1" }).Select(a => a.HotelOrderNo).ToArray());
            Assert.Equal(new[] { "HO5", "HO3" }, hotelOrders.getOrdersByCondition(new HotelOrderQmodel { supplierid = 5 }).Select(a => a.HotelOrderNo).ToArray());
            Assert.Equal(new[] { "HO5" }, hotelOrders.getOrdersByCondition(new HotelOrderQmodel { supplierid = 5, HotelOrderState = 7 }).Select(a => a.HotelOrderNo).ToArray());
            // Blanket orders for A1 come back in the same order, O4 then O3.
            Assert.Equal(new[] { "O4", "O3" }, Get<IOrderService>().GetListByCondition(new HotelOrderDetailQModel { AccountId = "A1" }).Select(a => a.OrderNo).ToArray());
        }

        [Fact]
        public void DetailsAreFoundByDateAndHotelAndAreEditableOnlyBeforeCheckIn()
        {
            // O6 moved in yesterday, O7 moves in ten days ahead, and O8 below moved in five days
            // ago.
            Book("O6", "A1", 5, DateTime.Today.AddDays(-1));
            Book("O7", "A1", 5, DateTime.Today.AddDays(10));
            var details = Get<IHotelOrderDetailService>();
            // With 0, the booking whose move-in day has passed is not editable and the future one
            // is. With 2, a move-in one day past is still editable, but five days past is not.
            Assert.False(details.IsUpdate("HO6", 0));
            Assert.True(details.IsUpdate("HO7", 0));
            Assert.True(details.IsUpdate("HO6", 2));
            Book("O8", "A1", 5, DateTime.Today.AddDays(-5));
            Assert.False(Get<IHotelOrderDetailService>().IsUpdate("HO8", 2));
            // Only HO7's stay, days 10 to 12, falls inside the day-5 to day-20 window.
            Assert.Equal(new[] { "HO7" }, details.GetHotelOrderNoByDate(DateTime.Today.AddDays(5), DateTime.Today.AddDays(20)).ToArray());
            // The hotel-name search matches part of the name. All three bookings share one hotel,
            // so a fragment of its name finds three, and a word it does not contain finds none.
            Assert.Equal(3, details.GetHotelOrderNoByHotelName("饭店").Count);
            Assert.Empty(details.GetHotelOrderNoByHotelName("宾馆"));

            var detail = details.GetHotelOrderDetailByOrderDetailNo("DO7");
            detail.MoveCount = 3;
            detail.TotalPaid = 100;
            detail.TotalPocket = 50;
            // Both updates are applied before the single read-back by OrderDetailId. That
            // read-back must show the new MoveCount as well as TotalPaid and TotalPocket.
            details.UpdateOrderDetail(detail);
            details.UpdateDetailTotalPocketAndTotalPaid(detail);
            var read = Get<IHotelOrderDetailService>().GetModelByDetailId(detail.OrderDetailId);
            Assert.Equal(3, read.MoveCount);
            Assert.Equal(100m, read.TotalPaid);
            Assert.Equal(50m, read.TotalPocket);
        }

        [Fact]
        public void ReturnRecordTakesThePayAccountFromWhatTheHotelSupports()
        {
            var records = Get<IReturnRecordService>();
            // PayAccount is derived from the FinancesInfo flags. Network plus cash gives 2, credit
            // card plus cash gives 3 even though 2 was passed, and cash alone gives 1.
            records.AddReturnRecord(new ReturnRecordModel { HotelOrderDetailNo = "D1", OriginalCharge = 300, ServiceCharge = 20, ReturnSum = 280 }, new FinancesInfo { NetWorkPay = true, CashPay = true });
            records.AddReturnRecord(new ReturnRecordModel { HotelOrderDetailNo = "D2", PayAccount = 2 }, new FinancesInfo { Credit_CardPay = true, CashPay = true });
            records.AddReturnRecord(new ReturnRecordModel { HotelOrderDetailNo = "D3" }, new FinancesInfo { CashPay = true });
            // The overload without FinancesInfo returns true and keeps PayMode 1 as given. D1
            // therefore holds two records, told apart by PayMode.
            Assert.True(records.AddReturnRecord(new ReturnRecordModel { HotelOrderDetailNo = "D1", PayMode = 1, PayAccount = 1 }));

            records = Get<IReturnRecordService>();
            Assert.Equal(2, records.GetReturnRecordByOrderDetailNo("D1").Single(a => a.PayMode == 0).PayAccount);
            Assert.Equal(3, records.GetReturnRecordByOrderDetailNo("D2").Single().PayAccount);
            Assert.Equal(1, records.GetReturnRecordByOrderDetailNo("D3").Single().PayAccount);
            // With 0 as the second argument, the D1 record with PayMode 0 is returned, the one
            // with service charge 20.
            var first = records.GetReturnRecordListByHotelOrderDetailNo("D1", 0);
            Assert.Equal(20m, first.ServiceCharge);
            Assert.Equal(2, records.GetReturnRecordListByDetailOrderNo("D1").Count);

            // The update is keyed by ReturnRecordId and changes OriginalCharge to 310.
            // IHotelReturnRecordService reads the same row under the same id.
            records.UpdateReturnRecord(new ReturnRecordModel { ReturnRecordId = first.ReturnRecordId, OperatorMan = _user.LoginId, OriginalCharge = 310 });
            Assert.Equal(310m, Get<IReturnRecordService>().GetReturnRecordById(first.ReturnRecordId).OriginalCharge);
            Assert.Equal(310m, Get<IHotelReturnRecordService>().GetById(first.ReturnRecordId).OriginalCharge);
        }

        [Fact]
        public void OperatorLogsAreSearchedAndShownWithTheirOperator()
        {
            var logs = Get<IOrderOperatorLogService>();
            // LogContent holds "Name:Value" pairs joined by ',' and ';', which GetByID rewrites
            // for display below.
            logs.AddLog(new OrderOperatorLogModel { OrderNo = "HO1", OperatorBy = _user.LoginId, OperatorTime = DateTime.Now, Reasion = "改价", LogContent = "Parameter Name:price,Value:300;Propertie Name:state" });
            logs.AddLog(new OrderOperatorLogModel { OrderNo = "HO2", OperatorBy = _user.LoginId, OperatorTime = DateTime.Now, Reasion = "取消" });
            // AddOrderOperatorLog returns the new log's id, which is positive when the log is
            // stored.
            int id = logs.AddOrderOperatorLog(new OrderOperatorLogModel { OrderNo = "HO2", OrderState = 6, OperatorBy = _user.LoginId });
            Assert.True(id > 0);

            // Empty HotelOrderInfo and EmployeeInfo objects accompany the reason filter. The
            // result carries the operator's employee name alongside the log.
            var query = new OrderOperatorLogQModel { Reasion = "改价", HotelOrderInfo = new HotelOrderModel(), EmployeeInfo = new EmployeeModel() };
            var found = Get<IOrderOperatorLogServiceManager>().GetLogListByCondition(query).Single();
            Assert.Equal("HO1", found.OrderNo);
            Assert.Equal("operator", found.EmployeeInfo.Name);
            // HO2 has two logs, one written by AddLog and one by AddOrderOperatorLog.
            Assert.Equal(2, Get<IOrderOperatorLogService>().GetAllByCondition(new OrderOperatorLogQModel { HotelOrderInfo = new HotelOrderModel { OrderNo = "HO2" } }).Count);

            var shown = Get<IOrderOperatorLogServiceManager>().GetByID(new OrderOperatorLogQModel { OrderOperatorLogId = found.OrderOperatorLogId }).Single();
            // The displayed text replaces the English labels, turns ',' into a full-width comma
            // and ';' into a <br /> break.
            Assert.Equal("参数名称：price，值：300<br />属性名称：state", shown.LogContent);
        }

        [Fact]
        public void OrderDetailListsTheHotelOrdersCheckInMenAndACheckInIsFoundById()
        {
            Book("O10", "A1", 5, DateTime.Today.AddDays(3));
            // GetOrderDetailByID takes the blanket order number and lists the check-ins of its
            // hotel orders.
            var checkIn = Get<IHotelOrderManagerService>().GetOrderDetailByID("O10").HOrder_LinkManList.Single();
            Assert.Equal("李四", checkIn.CheckInName);
            var byId = Get<IHOrder_LinkManService>().GetLinkManByCheckInId(checkIn.CheckInId);
            // AccountId is compared after Trim, so padding on the stored value does not affect the
            // match. ResideId must also be set.
            Assert.Equal(new object[] { "HO10", "李四", "A1", checkIn.CheckInId }, new object[] { byId.HotelOrderNo, byId.CheckInName, byId.AccountId.Trim(), byId.CheckInId });
            Assert.True(byId.ResideId > 0);
        }

        [Fact]
        public void CheckOutKeepsTheTotalDueAndTheRefundFee()
        {
            Book("O11", "A1", 5, DateTime.Today.AddDays(3));
            var detail = Get<IHotelOrderDetailService>().GetHotelOrderDetailByOrderDetailNo("DO11");
            var refund = new ReturnRecordModel { OriginalCharge = 600, ServiceCharge = 100, ReturnSum = 500 };
            // HotelOrderCancel takes a refund of 600 less a 100 fee, returning 500, and reports
            // success. TotalDue stays at 500, and the fee is stored on the return record for DO11.
            Assert.True(Get<IHotelOrderManagerService>().HotelOrderCancel(new HotelOrderModel { HotelOrderNo = "HO11", HotelOrderDetail = detail, ReturnRecord = refund }));
            Assert.Equal(500m, Get<IHotelOrderService>().GetModelByOrderNo("HO11").TotalDue);
            Assert.Equal(100m, Get<IReturnRecordService>().GetReturnRecordByOrderDetailNo("DO11").Single().ServiceCharge);
        }

        [Fact]
        public void LogsAreListedByTheirOperatorsName()
        {
            var logs = Get<IOrderOperatorLogService>();
            logs.AddLog(new OrderOperatorLogModel { OrderNo = "HO1", OperatorBy = _user.LoginId, OperatorTime = DateTime.Now, Reasion = "改价" });
            // A second operator writes a log with the same reason, so only the employee-name
            // filter can tell the two logs apart.
            logs.AddLog(new OrderOperatorLogModel { OrderNo = "HO2", OperatorBy = SignIn("auditor").LoginId, OperatorTime = DateTime.Now, Reasion = "改价" });
            var query = new OrderOperatorLogQModel { HotelOrderInfo = new HotelOrderModel(), EmployeeInfo = new EmployeeModel { Name = "operator" } };
            // Filtering by employee name "operator" keeps only the log that user wrote, on HO1.
            var found = Get<IOrderOperatorLogServiceManager>().GetLogListByCondition(query).Single();
            Assert.Equal(new[] { "HO1", "operator" }, new[] { found.OrderNo, found.EmployeeInfo.Name });
        }

        [Fact]
        public void BankAccountsPayModesAndTrainingRecords()
        {
            var banks = Get<IBankAccountService>();
            banks.Add(new BankAccountModel { AccountTitle = "工行", AccountName = "旅行社", AccountNumber = "6222", Sum = 1000 });
            var bank = Get<IBankAccountService>();
            int bankId = bank.GetAll().Single().BankAccountId;
            // GetSelectListItems is indexed by BankAccountId and yields the account title.
            Assert.Equal("工行", bank.GetSelectListItems()[bankId]);
            // Starting from a Sum of 1000, EarningAnddefray with 400 leaves Sum reading 400
            // afterwards.
            bank.EarningAnddefray(bankId, 400);
            Assert.Equal(400m, Get<IBankAccountService>().GetModelById(bankId).Sum);

            Get<IPayModeService>().Add(new PayModeModel { PayModeId = 2, PayType = "网络支付" });
            Assert.Equal("网络支付", Get<IPayModeService>().GetById(2).PayType);
            // This test stores no hotel return records, so the list is empty.
            Assert.Empty(Get<IHotelReturnRecordService>().GetAll());

            var records = Get<ITraingRecordService>();
            // Seven records for member 9, with trade times one to seven days ahead and integrals
            // of 10 to 70.
            for (int i = 1; i <= 7; i++)
                records.AddRecord(new TraingRecordModel { MemberNumber = 9, HotelOrderNo = "HO" + i, Integral = i * 10, RecordType = 1, TradeTime = DateTime.Today.AddDays(i), TradeContent = "入住积分" });
            var page = Get<ITraingRecordService>().GetRecordsByMemberId(new TraingRecordQModel { MemberId = 9 });
            // A query with only MemberId returns six of the seven records, the newest trade time
            // first, so HO7 leads.
            Assert.Equal(6, page.Count);
            Assert.Equal("HO7", page.First().HotelOrderNo);
        }

        [Fact]
        public void PlayScreenRegistersAMemberWithAccountAndPassenger()
        {
            var screen = Get<IPlayScreenService>();
            // The name is given padded and comes back trimmed. The returned info carries the new
            // member id and account id used below.
            var info = screen.AddMember(new PlayScreenVModel { CnName = " 王五 ", Sex = "M", Tel = "010-1", LoginMobile = "13900000000", LoginEmail = "w@x.cn", LoginName = "wangwu", Password = "pw", Remark = "大客户", LevelId = 1 });
            Assert.Equal("王五", info.CnName);
            Assert.Equal("M", info.Sex);

            var member = Get<IPlayScreenService>().GetMemberByMobile("13900000000");
            Assert.Equal(info.memberId, member.MemberId);
            Assert.Equal(info.AccountId, member.AccountId);
            Assert.Equal("M", Get<IPlayScreenService>().GetMemberByMemberId(info.memberId).Sex);
            // A mobile with no member gives null.
            Assert.Null(Get<IPlayScreenService>().GetMemberByMobile("13000000000"));
            // The member's passenger is found by its account and mobile, and reading that
            // passenger by Id returns the same mobile.
            var passenger = Get<IPassengerService>().GetPassgersByAccountId(new PassengerQModel { AccountId = info.AccountId, NameMobile = "13900000000" }).Single();
            Assert.Equal("13900000000", Get<IMem_PassengerService>().GetMem_PassengerByID(passenger.Id).Mobile);
        }

        [Fact]
        public void TicketOrdersAreSearchedShownAndTheirStateAndReceiptUpdated()
        {
            // Ticket descriptions give each ticket code a name, which the searches match on and
            // return.
            var descriptions = Get<IRepository<Tkt_Description>>();
            descriptions.Add(new Tkt_Description { TicketCode = "T1", Name = "故宫门票" });
            descriptions.Add(new Tkt_Description { TicketCode = "T2", Name = "长城门票" });
            descriptions.SubmitChanges();
            var orders = Get<IOnLineOrders>();
            orders.Add(new OrdersModel { OrderNo = "M1", TolRe = 120, State = 2, CreateTime = DateTime.Today });
            orders.Add(new OrdersModel { OrderNo = "M2", TolRe = 80, State = 3, CreateTime = DateTime.Today.AddDays(-10) });
            var tickets = Get<IOnLineTicketOrderService>();
            tickets.Add(new Tkt_OrderModel { OrderNo = "M1", TicketOrderNo = "TO1", TicketCode = "T1", ParentTicketCode = "T1", AccountId = "A1", Amount = 120 });
            tickets.Add(new Tkt_OrderModel { OrderNo = "M2", TicketOrderNo = "TO2", TicketCode = "T2", ParentTicketCode = "T2", AccountId = "A1", Amount = 80 });
            Get<IOnLineTicketOrderDetailService>().Add(new Tkt_OrderDetailModel { OrderNo = "M1", PersonType = "成人", PageCount = 2, Price = 60 });

            var manager = Get<IOnLineTicketOrderManagerService>();
            // OrderState 1 returns both orders even though their states are 2 and 3.
            Assert.Equal(new[] { "M1", "M2" }, manager.QueryTicketOrder(new TicketOrderQModel { AccountId = "A1", OrderState = 1 }).Select(a => a.OrderNo).OrderBy(a => a).ToArray());
            // Name matches part of the ticket name and state 2 selects M1. The date window around
            // today also leaves out M2, created ten days ago.
            var found = manager.QueryTicketOrder(new TicketOrderQModel { AccountId = "A1", Name = "故宫", OrderState = 2, StartDate = DateTime.Today.AddDays(-1), EndDate = DateTime.Today.AddDays(1) }).Single();
            Assert.Equal("故宫门票", found.Name);
            Assert.Empty(manager.QueryTicketOrder(new TicketOrderQModel { AccountId = "A2", OrderState = 10 }));

            // The result is a dictionary keyed "Orders", "TicketOrder" and "TicketOrderDetail",
            // whose values are cast to their model types.
            var info = manager.GetOrderInfoByOrderNo("M1");
            Assert.Equal(120m, ((OrdersModel)info["Orders"]).TolRe);
            Assert.Equal("故宫门票", ((IList<Tkt_OrderModel>)info["TicketOrder"]).Single().Name);
            Assert.Equal(2, ((IList<Tkt_OrderDetailModel>)info["TicketOrderDetail"]).Single().PageCount);

            Get<IOnLineOrders>().UpdateOrderState(new OrdersModel { OrderNo = "M1", State = 4 });
            // The update is keyed by order number and ticket order number. The Amount passed comes
            // back as Receive, alongside ReceiveStatus.
            Get<IOnLineTicketOrderService>().UpdateTicketOrder(new Tkt_OrderModel { OrderNo = "M1", TicketOrderNo = "TO1", ReceiveStatus = 1, Amount = 100 });
            Assert.Equal(4, Get<IOnLineTicketOrderManagerService>().GetOrderModelByOrderNo("M1").OrderState);
            var ticket = Get<IOnLineTicketOrderService>().GetModelListByOrderNo("M1").Single();
            Assert.Equal(1, ticket.ReceiveStatus);
            Assert.Equal(100m, ticket.Receive);
        }
    }
}
