/*
 * Runs the hotel services, from hotel setup, pricing, quota and search through supplier, contract,
 * comment and finance, against the database the base classes prepare, with a user named hotelier
 * signed in. Two helpers add a valid, checked hotel in one fixed city and a room with a floor
 * range, and most tests build on them. Tests then read results back through other services or new
 * instances from the locator. Order tables are seeded directly through repositories where the
 * services under test only read them. Supplier ownership, operator logs and comment listings are
 * tied to the signed-in login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Hotel;
using BELTETRA.Biz.Hotel.FinanceManager;
using BELTETRA.Biz.Hotel.HotelManager;
using BELTETRA.Biz.ManagerService;
using BELTETRA.Biz.Order;
using BELTETRA.Biz.Order.HotelOrders;
using BELTETRA.Core.Web;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.FinanceManager;
using BELTETRA.QModel.Hotel;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// The older layer's hotel services.
    /// </summary>
    public class HotelTests : Host
    {
        /// <summary>
        /// Every hotel added by AddHotel is in this city, which the city-filtered searches and
        /// recommendation lists then match.
        /// </summary>
        private const string City = "330100";

        /// <summary>
        /// The returned login is not kept. Tests read it back from GlobalContext.Current.UserInfo
        /// when they need its id.
        /// </summary>
        public HotelTests()
        {
            SignIn("hotelier");
        }

        /// <summary>
        /// Adds a hotel with IsValid 1, IsCheck 1 and a price band of 300 to 800, and returns its
        /// id. supplierId defaults to 0, and the supplier test passes a real id so that the hotel
        /// is listed under that supplier.
        /// </summary>
        private static int AddHotel(string name, int supplierId = 0)
        {
            return Get<IHotelService>().AddHotel(new HotelModel { HotelName = name, CityId = City, Address = "西湖路1号", Telephone = "0571-1", SupplierId = supplierId, IsValid = 1, IsCheck = 1, LowPrice = 300, HighPrice = 800 });
        }

        [Fact]
        public void HotelIsAddedWithItsStatesHonourAndRecommendation()
        {
            int id = AddHotel("西湖宾馆");
            var hotels = Get<IHotelService>();
            var read = hotels.GetHotelById(id);
            Assert.Equal("西湖宾馆", read.HotelName);
            Assert.Equal("西湖路1号", read.Address);
            // Adding a hotel generates a HotelCode and starts State at 0.
            Assert.False(string.IsNullOrEmpty(hotels.GetHotelById2(id).HotelCode));
            Assert.Equal(0, hotels.GetHotelById2(id).State);
            Assert.True(hotels.CheckDataIsExists("西湖宾馆", "HotelName"));
            Assert.False(hotels.CheckDataIsExists("湖滨宾馆", "HotelName"));
            // Base info alone sets only the HotelBaseInfo flag in the add-state row, so Truffic
            // stays 0. The add also creates an honour row at level 1 and a recommendation with
            // class 0.
            var state = hotels.GetHotelAddState(id);
            Assert.Equal(1, state.HotelBaseInfo);
            Assert.Equal(0, state.Truffic);
            Assert.Equal(1, Get<IHotelHonourService>().GetHotelHonourModelByHotelId(id).HotelHonourLevel);
            Assert.Equal(0, Get<IHotelRecommendService>().GetAll().Single().HotelClass);

            // ModifyHotel receives the full stored model from GetHotelById2, so only the changed
            // Telephone differs from what was stored.
            var full = hotels.GetHotelById2(id);
            full.Telephone = "0571-2";
            hotels.ModifyHotel(full);
            Assert.Equal("0571-2", Get<IHotelService>().GetHotelById(id).Telephone);
        }

        private static int AddRoom(int hotelId, string name)
        {
            // Every room gets RoomCode R1 and floor text 3-5, which the duplicate-code and
            // floor-split checks depend on.
            return Get<IHotelDetailService>().AddHotelDetail(new HotelDetailModel { HotelId = hotelId, RoomName = name, RoomCode = "R1", RoomFloor = "3-5", IsValide = 2, AheadDays = 0, IsBreakfast = 1, PayMentType = 0 });
        }

        [Fact]
        public void RoomsPricesAndQuotasMakeTheDomesticSearchPriceAStay()
        {
            int hotelId = AddHotel("湖滨宾馆");
            int roomId = AddRoom(hotelId, "标准间");
            DateTime day = DateTime.Today.AddDays(1);
            // The price period covers day to day+9 at SalePrice 400. The quota below covers only
            // day to day+4 with Quota1 5 and QuotaFloat 1.
            Get<IHotelDetailPriceService>().AddHotelDetailPrice(new HotelDetailPriceModel { RoomId = roomId, StartDate = day, EndDate = day.AddDays(9), DisplayPrice = 500, SalePrice = 400, SettlePrice = 350, TongHangPrice = 380, MenDianPrice = 450, ShangLvPrice = 390, IncreaseType = 0, Increase = 0 });
            var quotas = Get<IHotelQuotaService>();
            quotas.AddQuota(new QuotaModel { RoomId = roomId, StartDate = day, EndDate = day.AddDays(4), Quota1 = "5", QuotaFloat = 1 });
            var state = Get<IHotelService>().GetHotelAddState(hotelId);
            // A room and a price set the RoomType and Price flags.
            Assert.Equal(new[] { 1, 1 }, new[] { state.RoomType, state.Price });

            // The returned dictionary holds the daily rows under Quota: five days, each with
            // UseQuota 6, which is 5+1−0.
            var month = (List<QuotaQModel>)quotas.GetPagedQuota(new QuotaQModel { RoomId = roomId })["Quota"];
            Assert.Equal(5, month.Count);
            Assert.Equal(6, month[0].UseQuota);

            // A day's row as text is date&Quota1,QuotaFloat,UsableQuota,UseQuota, where the last
            // value is the first plus the second minus the third. The modify returns the new row
            // in the same form: 8+1−2=7.
            string first = day.ToString("yyyy-MM-dd") + "&5,1,0,6";
            Assert.Equal(day.ToString("yyyy-MM-dd") + "&8,1,2,7", quotas.ModifyHotelQuota(new QuotaQModel { RoomId = roomId, oldQuota = first, Date = day, Quota1 = 8, QuotaFloat = 1, UsableQuota = 2 }));
            // Cancelling with MoveCount 1 lowers that day's UsableQuota from 2 to 1, so UseQuota
            // becomes 8+1−1=8.
            Get<IHotelQuotaService>().CancelOrderUpdateQuota(new QuotaQModel { RoomId = roomId, StartDate = day, EndDate = day, MoveCount = 1 });
            var changed = ((List<QuotaQModel>)Get<IHotelQuotaService>().GetPagedQuotaMonth(roomId, day.ToString("yyyy-MM"))["Quota"]).First(a => a.Date == day);
            Assert.Equal(new[] { 8, 1, 8 }, new[] { changed.Quota1, changed.UsableQuota, changed.UseQuota });

            var search = Get<IDomesticHotelSearchService>();
            // For two nights from day, TotalPrice is 2×400=800 and the room can be booked. Entry 9
            // of the first night's list holds 8 after the changes above.
            var rooms = search.GetHotelDetailByHotelId(day, day.AddDays(2), hotelId);
            Assert.Equal("标准间", rooms.Single().RoomName);
            Assert.Equal(800m, rooms.Single().TotalPrice);
            Assert.Equal(1, rooms.Single().IsBook);
            Assert.Equal("8", rooms.Single().TotalDayPriceQuotaList[0][9]);
            // day+4 to day+6 runs past the last quota day, day+4, so IsBook is 0 even though the
            // price period still covers these nights.
            var noQuota = search.GetHotelDetailByHotelId(day.AddDays(4), day.AddDays(6), hotelId).Single();
            Assert.Equal(0, noQuota.IsBook);
            var manager = Get<IDomesticHotelSearchManagerService>();
            // The manager search returns one price-and-quota row per night, so two nights give two
            // rows.
            Assert.Equal(2, manager.GetHotelDetailByHotelId(day, day.AddDays(2), hotelId).Single().TotalDayPriceQuotaList.Count);
            string from = day.ToString("yyyy-MM-dd"), to = day.AddDays(2).ToString("yyyy-MM-dd");
            // The room argument is roomId,count. 3 rooms for two nights cost 3×2×400=2400. The
            // smallest quota over the nights is min(8,6)=6, and asking for 9 rooms is cut to 6.
            var booking = manager.GetHotelDetailByRoomId(roomId + ",3", from, to).Single();
            Assert.Equal(3, booking.HotelDetailNum);
            Assert.Equal(6, booking.SmallDetailQuota);
            Assert.Equal(2400m, booking.AllTotalPrice);
            Assert.Equal(6, manager.GetHotelDetailByRoomId(roomId + ",9", from, to).Single().HotelDetailNum);
            Assert.Single(manager.GetPagedHotels(new HotelSearchQModel { CityId = City }));

            // A traffic row is added before the hotel is read with its rooms. A one-night window
            // prices the room at 400.
            Get<IHotelTrafficeService>().AddHotelTraffice(new HotelTrafficInfoModel { HotelId = hotelId, AirPort = "萧山机场", RegionCode = "", MartCode = "" });
            var hotel = search.GetHotelByHotelId(hotelId, day.ToString("yyyy-MM-dd"), day.AddDays(1).ToString("yyyy-MM-dd"));
            Assert.Equal("湖滨宾馆", hotel.HotelName);
            Assert.Equal(400m, hotel.HotelDetailModel.Single().TotalPrice);
            // A partial name in the right city finds the hotel, and another city finds nothing.
            Assert.Equal(new[] { "湖滨宾馆" }, search.GetPagedHotels(new HotelSearchQModel { CityId = City, HotelName = "湖滨" }).Select(a => a.HotelName).ToArray());
            Assert.Empty(search.GetPagedHotels(new HotelSearchQModel { CityId = "110000" }));
        }

        [Fact]
        public void HotelCompletedWithFacilitiesItemsVisasTrafficAndRoomsGoesThroughAudit()
        {
            int hotelId = AddHotel("灵隐酒店");
            var facilities = Get<IHotelFacilityService>();
            var pool = new HotelFacilityModel { HotelId = hotelId, FacilityName = "游泳池", FacilityType = 1 };
            facilities.AddHotelFacility(pool);
            // The duplicate check matches the same hotel and facility name, and a different name
            // is not found.
            Assert.True(facilities.CheckDataIsExists(pool));
            Assert.False(facilities.CheckDataIsExists(new HotelFacilityModel { HotelId = hotelId, FacilityName = "健身房", FacilityType = 1 }));
            var items = Get<IHotelServiceItemService>();
            // ItemName is a numeric code here, and the manager read below returns it as 3.
            var pickUp = new HotelServiceItemModel { HotelId = hotelId, ItemName = 3, IsFree = 1, ItemPrice = 0 };
            items.AddHotelServiceItem(pickUp);
            Assert.True(items.CheckDataIsExists(pickUp));
            var visas = Get<IHotelVisaService>();
            visas.AddHotelVisa(new HotelVisaModel { HotelId = hotelId, VisaName = 2 });
            Assert.True(visas.CheckDataIsExists(new HotelVisaModel { HotelId = hotelId, VisaName = 2 }));
            // RegionCode 330106 is later matched to a Hotel_Area row, so the manager read can fill
            // RegionName.
            int trafficId = Get<IHotelTrafficeService>().AddHotelTraffice(new HotelTrafficInfoModel { HotelId = hotelId, AirPort = "萧山机场", AirPortDistance = 30, RegionCode = "330106", MartCode = "" });
            Assert.Equal("萧山机场", Get<IHotelTrafficeService>().GetHotelTrafficById(trafficId).AirPort);

            var state = Get<IHotelService>().GetHotelAddState(hotelId);
            // Each of the four additions sets its flag in the hotel's add-state row.
            Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { state.Facility, state.ServiceItem, state.Visa, state.Truffic });
            AddRoom(hotelId, "套房");
            var addStates = Get<IRepository<HotelAddState>>();
            // The Picture flag is set directly in the add-state row after the room is added
            // through the service.
            addStates.GetAll().Single(a => a.HotelId == hotelId).Picture = 1;
            addStates.SubmitChanges();
            var hotels = Get<IHotelService>();
            // With the flags set above, GetState moves State from 0 to 1, and the hotel then has a
            // check record.
            hotels.GetState(hotelId);
            Assert.Equal(1, Get<IHotelService>().GetHotelById2(hotelId).State);
            Assert.True(hotels.HotelCheckIsExists(hotelId));
            // Once all seven projects are approved, GetCheckState gives State 2. Rejecting one
            // project with CheckState 2 then gives State 3.
            foreach (var project in new[] { "HotelBaseInfo", "Picture", "RoomType", "ServiceItem", "Truffic", "Visa", "Facility" })
                hotels.UpdateHotelCheckState(new HotelCheckStateModel { HotelId = hotelId, ProjectName = project, CheckState = 1 });
            hotels.GetCheckState(hotelId);
            Assert.Equal(2, Get<IHotelService>().GetHotelById2(hotelId).State);
            hotels.UpdateHotelCheckState(new HotelCheckStateModel { HotelId = hotelId, ProjectName = "Visa", CheckState = 2 });
            Get<IHotelService>().GetCheckState(hotelId);
            Assert.Equal(3, Get<IHotelService>().GetHotelById2(hotelId).State);
            // After UpdateCheckState, GetCheckState gives State 1 again.
            Get<IHotelService>().UpdateCheckState(hotelId);
            Get<IHotelService>().GetCheckState(hotelId);
            Assert.Equal(1, Get<IHotelService>().GetHotelById2(hotelId).State);

            var areas = Get<IRepository<Hotel_Area>>();
            areas.Add(new Hotel_Area { Code = "330106", AreaName = "西湖区" });
            areas.SubmitChanges();
            var hotel = Get<IDomesticHotelSearchManagerService>().GetHotelByHotelId(hotelId, DateTime.Today.ToString("yyyy-MM-dd"), DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
            Assert.Equal("西湖区", hotel.HotelTrafficInfo.RegionName);
            Assert.Equal("游泳池", hotel.HotelFacilityList.Single().FacilityName);
            Assert.Equal(3, hotel.HotelServiceItemList.Single().ItemName);
            Assert.Equal("萧山机场", hotel.HotelTrafficInfo.AirPort);
            // CreditRating reads 1, the same as the honour level created when the hotel was added.
            Assert.Equal(1, hotel.CreditRating);
        }

        [Fact]
        public void SupplierSignsAContractAndSeesItsHotelsAndComments()
        {
            var suppliers = Get<IHotelSupplierService>();
            Guid loginId = GlobalContext.Current.UserInfo.LoginId;
            // The supplier is tied to the signed-in login, which the login-based lookups below
            // use.
            var supplier = new HotelSupplierModel { SupplierName = "杭州酒店管理", LinkMan = "钱经理", Phone = "0571-3", Fax = "0571-4", Loginid = loginId };
            int supplierId = suppliers.AddSupplier(supplier);
            // The duplicate check ignores spaces around the name.
            Assert.True(suppliers.CheckDataIsExists(new HotelSupplierModel { SupplierName = " 杭州酒店管理 " }));
            Assert.True(suppliers.IsSupplier(new HotelSupplierQModel { LoginId = loginId }));
            int hotelId = AddHotel("钱塘酒店", supplierId);
            Assert.Equal("钱塘酒店", Get<IHotelSupplierService>().GetSupplierBySupplierId(supplierId).HotelModeList.Single().HotelName);
            Assert.Equal(new[] { "钱塘酒店" }, Get<IHotelService>().GetPagedHotel(new HotelQModel { LoginId = loginId }).Select(a => a.HotelName).ToArray());
            Assert.Single(suppliers.GetPagedHotelSupplier(true, new HotelSupplierQModel { LoginId = loginId }));
            // SearchSignHotel is empty before any contract exists and lists the supplier once one
            // is added.
            Assert.Empty(suppliers.SearchSignHotel(new HotelSupplierQModel()));

            var contracts = Get<IHotelContractService>();
            contracts.AddContract(new HotelContractModel { SupplierId = supplierId, ContractNo = "JD-1", ContractName = "酒店合作", BalanceMode = 1, EffectTime = DateTime.Today, FinishTime = DateTime.Today.AddYears(1) });
            var contract = Get<IHotelContractService>().GetPagedHotelContract(new HotelSupplierQModel { SupplierId = supplierId }).Single();
            Assert.Equal("JD-1", contract.ContractNo);
            Assert.Equal("酒店合作", Get<IHotelContractService>().GetContractByContractId(contract.ContractId).ContractName);
            Assert.Equal("杭州酒店管理", Get<IHotelSupplierService>().SearchSignHotel(new HotelSupplierQModel()).Single().SupplierName);

            var comments = Get<IHotelCommentService>();
            // IsComment matches order number, hotel and commenter, so an unknown order number
            // gives false.
            comments.AddComment(new HotelCommentQModel { HotelId = hotelId, Assessment = "5", CommentContent = "干净", Commenter = "m1", CommenterName = "孙", OrderNo = "H001" });
            comments.AddComment(new HotelCommentQModel { HotelId = hotelId, Assessment = "3", CommentContent = "一般", Commenter = "m2", CommenterName = "李", OrderNo = "H002" });
            Assert.True(comments.IsComment("H001", hotelId, "m1"));
            Assert.False(comments.IsComment("H003", hotelId, "m1"));
            Assert.Equal(2, comments.GetCommentNum(hotelId));
            // Assessment 5 with Statue 2 returns only the first comment.
            var five = Get<IHotelCommentService>().GetHotelCommentListByCondition(new HotelCommentQModel { Assessment = "5", Statue = 2 }).Single();
            Assert.Equal("干净", five.CommentContent);
            // EditHotelCommentStatus returns true when the id exists and false for an id with no
            // comment.
            Assert.True(Get<IHotelCommentService>().EditHotelCommentStatus(new HotelCommentModel { CommentId = five.CommentId, Statue = 1 }));
            Assert.Equal(1, Get<IHotelCommentService>().GetHotelCommentByID(five.CommentId).Statue);
            Assert.False(Get<IHotelCommentService>().EditHotelCommentStatus(new HotelCommentModel { CommentId = 999, Statue = 1 }));

            var manager = Get<ICommentManagerService>();
            // Both counts are 2: one by hotel id, one through the supplier owned by the signed-in
            // login.
            Assert.Equal(2, manager.GetHotelCommentCountByHotelId(hotelId));
            Assert.Equal(2, manager.GetHotelCommentByHotelId(new HotelCommentQModel { LoginId = loginId }).Count);
        }

        [Fact]
        public void OperatorLogIsWrittenAndReadWithTheOperatorAndHotel()
        {
            int hotelId = AddHotel("断桥酒店");
            var user = GlobalContext.Current.UserInfo;
            // The log's operator is the signed-in login, and its time is midnight today.
            Get<IHotelOpartorLogService>().AddLog(new HotelOpartorLogModel { HotelId = hotelId, OperatorBy = user.LoginId, OpeartorTime = DateTime.Today, Reasion = "审核", Remark = "资料齐全" });
            // HotelId is a string in the query model. Combined with the reason, it finds the one
            // log, and a reason with no logs returns nothing.
            var logs = Get<IHotelOpartorLogService>().GetAllByCondition(new HotelOpartorLogQModel { HotelId = hotelId.ToString(), Reasion = "审核" });
            Assert.Equal("资料齐全", logs.Single().Remark);
            Assert.Empty(Get<IHotelOpartorLogService>().GetAllByCondition(new HotelOpartorLogQModel { Reasion = "下线" }));
            // The manager query joins the hotel's name and the operator's employee name.
            var read = Get<IHotelOpartorLogManagerService>().Query(new HotelOpartorLogQModel { HotelId = hotelId.ToString() }).Single();
            Assert.Equal("断桥酒店", read.HotelInfo.HotelName);
            Assert.Equal("hotelier", read.EmployeeInfo.Name);
            // by the operator the list shows, and by a range ending on the day of a log made during that day
            Get<IHotelOpartorLogService>().AddLog(new HotelOpartorLogModel { HotelId = hotelId, OperatorBy = Guid.NewGuid(), OpeartorTime = DateTime.Today.AddHours(10), Reasion = "下线", Remark = "停业" });
            // Filtering by the first log's operator leaves out the second log, which has a new
            // random operator id.
            Assert.Equal("资料齐全", Get<IHotelOpartorLogService>().GetAllByCondition(new HotelOpartorLogQModel { Operatorby = read.Operatorby }).Single().Remark);
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Assert.Equal(2, Get<IHotelOpartorLogService>().GetAllByCondition(new HotelOpartorLogQModel { BeginDate = today, EndDate = today }).Count);
        }

        [Fact]
        public void BankCardsTransferAndAreCheckedAndDeleted()
        {
            var cards = Get<IBankCardService>();
            // Balances 1000 and 100.
            cards.AddBankCard(new BankAccountModel { AccountTitle = "工行", AccountNumber = "6222-1", Sum = 1000 });
            cards.AddBankCard(new BankAccountModel { AccountTitle = "建行", AccountNumber = "6227-2", Sum = 100 });
            var all = cards.SearchBankCard(new BankAccountQModel()).OrderBy(a => a.BankAccountId).ToList();
            Assert.True(cards.CheckAccountIsExists("6222-1"));
            // The check passes while 1000 covers 600, and fails after the transfer leaves 400.
            Assert.True(cards.CheckAccountSumIsBig(all[0].BankAccountId, 600));
            // A target id of 0 returns 0 and moves nothing. Moving 600 returns 1 and leaves
            // 1000−600=400 and 100+600=700.
            Assert.Equal(0, cards.TransferSum(new BankAccountModel { BankAccountId = all[0].BankAccountId, Tobankaccountid = 0, TransferSum = 1 }));
            Assert.Equal(1, cards.TransferSum(new BankAccountModel { BankAccountId = all[0].BankAccountId, Tobankaccountid = all[1].BankAccountId, TransferSum = 600 }));
            // A new instance is taken from the locator before the balances are read back.
            cards = Get<IBankCardService>();
            Assert.Equal(400m, cards.GetBankCardByid(all[0].BankAccountId).Sum);
            Assert.Equal(700m, cards.GetBankCardByid(all[1].BankAccountId).Sum);
            Assert.False(cards.CheckAccountSumIsBig(all[0].BankAccountId, 600));
            // DeleteBank returns the number of accounts removed: 1 the first time, 0 when the id
            // is already gone.
            Assert.Equal(1, cards.DeleteBank(new[] { all[1].BankAccountId }));
            Assert.Equal(0, Get<IBankCardService>().DeleteBank(new[] { all[1].BankAccountId }));
            Assert.Single(Get<IBankCardService>().SearchBankCard(new BankAccountQModel()));
        }

        [Fact]
        public void RenegeItemsRoomTypesAndHotelRecordsAreKept()
        {
            int hotelId = AddHotel("孤山酒店");
            int roomId = AddRoom(hotelId, "大床房");
            var reneges = Get<IRenegeItemService>();
            int renegeId = reneges.AddRenegeItem(new RenegeItemModel { RoomId = roomId, RenegeType = 1, WithHoldAmount = 50, Choice = "首晚" });
            // The paged query joins in the room's name.
            Assert.Equal("大床房", Get<IRenegeItemService>().GetPagedRenegeItem(new RenegeItemQModel { RoomId = roomId }).Single().RoomName);
            // The modify replaces RenegeType and WithHoldAmount, so the read shows 80 instead of
            // 50.
            reneges.ModifyRenegeItem(new RenegeItemModel { RenegeItemId = renegeId, RoomId = roomId, RenegeType = 2, WithHoldAmount = 80 });
            Assert.Equal(80m, Get<IRenegeItemService>().GetRenegeItem(new RenegeItemQModel { RenegeItemId = renegeId }).WithHoldAmount);

            var types = Get<IRoomTypeService>();
            // AddRoomType returns a non-empty key, and the duplicate check then finds the type by
            // name.
            Assert.False(string.IsNullOrEmpty(types.AddRoomType(new RoomTypeModel { RoomType1 = "豪华间", ERoomType = "Deluxe" })));
            Assert.True(types.CheckDataIsExists(new RoomTypeModel { RoomType1 = "豪华间" }));

            // Group, privilege and picture are added through the generic Add, and each table then
            // holds exactly one row.
            Get<IHotelGroupService>().Add(new HotelGroupModel { HotelGroupCode = "G1", HotelGroupName = "西湖集团" });
            Get<IHotelPrivilegeService>().Add(new PrivilegeModel { HotelId = hotelId, RoomId = roomId, SaleContent = "连住三晚送早餐" });
            Get<IHotelPictureService>().Add(new Hotel_PictureModel { HotelId = hotelId, pictureVidueId = 7, Type = 1 });
            Assert.Equal("西湖集团", Get<IHotelGroupService>().GetAll().Single().HotelGroupName);
            Assert.Equal("连住三晚送早餐", Get<IHotelPrivilegeService>().GetAll().Single().SaleContent);
            Assert.Equal(7, Get<IHotelPictureService>().GetAll().Single().pictureVidueId);
            // The recommendation created with the hotel gets class 5, after which the city's
            // recommendation list holds this hotel.
            var recommend = Get<IHotelRecommendService>().GetAll().Single();
            recommend.HotelClass = 5;
            Get<IHotelRecommendService>().Update(recommend, recommend.HotelRecommendId);
            Assert.Equal(new[] { "孤山酒店" }, Get<IDomesticHotelSearchManagerService>().GetHotelRecommendListByCity(City).Select(a => a.HotelName).ToArray());
        }

        [Fact]
        public void RevenueAndExpenditureReadOrderDetailsThroughTheView()
        {
            var suppliers = Get<IHotelSupplierService>();
            int supplierId = suppliers.AddSupplier(new HotelSupplierModel { SupplierName = "北山酒店", Loginid = GlobalContext.Current.UserInfo.LoginId });
            var orders = Get<IRepository<HotelOrder>>();
            // Order, detail and link-man rows are added through one repository with typed Add
            // calls and committed together. The view joins the detail to the supplier by SupperId.
            orders.Add(new HotelOrder { HotelOrderNo = "HO1", OrderNo = "O1", CreationTime = DateTime.Now.AddDays(-1), PayState = 1, TotalReceivable = 800, RealIncome = 800 });
            orders.Add<HotelOrderDetail>(new HotelOrderDetail { HotelOrderNo = "HO1", HotelOrderDetailNo = "HD1", SupperId = supplierId, SellingPrice = "800", CorporateRate = "700", Profit = 100 });
            orders.Add<HOrder_LinkMan>(new HOrder_LinkMan { HotelOrderNo = "HO1", CheckInName = "周" });
            orders.SubmitChanges();

            var revenue = Get<IV_Hotel_Revenue_ExpenditureService>();
            // The supplier name filter matches part of the name. Guests collects the check-in
            // names of the order.
            var row = revenue.GetListByCondition(new V_Hotel_Revenue_ExpenditureQModel { SupplierName = "北山" }).Single();
            Assert.Equal("HD1", row.HotelOrderDetailNo);
            Assert.Equal(100m, row.Profit);
            Assert.Equal(new[] { "周" }, row.Guests.ToArray());
            // State "0" finds nothing here because this order's PayState is 1.
            Assert.Empty(revenue.GetListByCondition(new V_Hotel_Revenue_ExpenditureQModel { State = "0" }));
            // Return record id 0 is passed, since this order has no return record.
            Assert.Equal("北山酒店", revenue.GetModelByID(row.HotelOrderDetailId, 0).SupplierName);
            // The argument here is the detail number HD1.
            Assert.Equal(800m, revenue.GetModelByHotelOrderNo("HD1").Single().TotalReceivable);
        }

        [Fact]
        public void SupplierIsSettledThroughTheRevenueManagerFromABankAccount()
        {
            int supplierId = Get<IHotelSupplierService>().AddSupplier(new HotelSupplierModel { SupplierName = "南屏酒店", Loginid = GlobalContext.Current.UserInfo.LoginId });
            var orders = Get<IRepository<HotelOrder>>();
            orders.Add(new HotelOrder { HotelOrderNo = "HO2", OrderNo = "O2", CreationTime = DateTime.Now, PayState = 0, TotalReceivable = 500, RealIncome = 500 });
            orders.Add<HotelOrderDetail>(new HotelOrderDetail { HotelOrderNo = "HO2", HotelOrderDetailNo = "HD2", SupperId = supplierId, SellingPrice = "500", CorporateRate = "450", Profit = 50, TotalPayable = 450 });
            orders.SubmitChanges();
            Get<IBankAccountService>().Add(new BankAccountModel { AccountTitle = "建行", AccountName = "旅行社", AccountNumber = "6227", Sum = 1000 });
            // A return record for the detail, paid in cash.
            Get<IReturnRecordService>().AddReturnRecord(new ReturnRecordModel { HotelOrderDetailNo = "HD2", OriginalCharge = 500 }, new BELTETRA.Core.FinancesInfo { CashPay = true });

            var manager = Get<IV_Hotel_Revenue_ExpenditureManagerService>();
            // With no filter the list is empty while PayState is 0. State "0" selects the unpaid
            // detail, and the unfiltered list returns it again once PayState is 1.
            Assert.Empty(manager.GetListByCondition(new V_Hotel_Revenue_ExpenditureQModel()));
            var row = manager.GetListByCondition(new V_Hotel_Revenue_ExpenditureQModel { State = "0", SupplierName = "南屏" }).Single();
            // The select list is keyed by bank account id, and only one account exists.
            int bankId = manager.GetSelectListItems().Keys.Cast<int>().Single();
            // The value passed is the new balance, 1000−450=550, and that is the balance read back
            // below.
            manager.EarningAnddefray(bankId, manager.GetModelById(bankId).Sum.Value - 450);
            manager.UpdatePayState("HO2", 1);
            var detail = manager.GetModelByDetailId(row.HotelOrderDetailId);
            detail.TotalPaid = 450;
            manager.UpdateDetailTotalPocketAndTotalPaid(detail);
            var record = manager.GetReturnRecordById("HD2").Single();
            record.OperatorMan = GlobalContext.Current.UserInfo.LoginId;
            // The return record gets the operator, and its amount changes from 500 to 480.
            record.OriginalCharge = 480;
            manager.UpdateReturnRecord(record);
            // The operator log add returns a positive id.
            Assert.True(manager.AddOrderOperatorLog(new OrderOperatorLogModel { OrderNo = "HO2", OrderState = 7, OperatorBy = GlobalContext.Current.UserInfo.LoginId }) > 0);

            manager = Get<IV_Hotel_Revenue_ExpenditureManagerService>();
            Assert.Equal(550m, manager.GetModelById(bankId).Sum);
            Assert.Equal("HD2", manager.GetListByCondition(new V_Hotel_Revenue_ExpenditureQModel()).Single().HotelOrderDetailNo);
            Assert.Equal(1, manager.GetModelByHotelOrderNo("HD2").Single().PayState);
            Assert.Equal("南屏酒店", manager.GetModelByID(row.HotelOrderDetailId, record.ReturnRecordId).SupplierName);
            Assert.Equal(450m, manager.GetModelByDetailId(row.HotelOrderDetailId).TotalPaid);
            Assert.Equal(480m, manager.GetReturnRecordListByDetailOrderNo("HD2").Single().OriginalCharge);
            Assert.Equal(7, Get<IOrderOperatorLogService>().GetOPLogByHotelOrderNo("HO2").Single().OrderState);
        }

        [Fact]
        public void RoomTypesAreListedCheckedTakenOffAndPriced()
        {
            int hotelId = AddHotel("北山酒店");
            int roomId = AddRoom(hotelId, "双床房");
            var details = Get<IHotelDetailService>();
            Assert.Equal("双床房", details.GetHotelDetailByHotelId(hotelId).Single().RoomName);
            var room = details.GetHotelDetail(new HotelDetailQModel { Id = roomId });
            // The floor text 3-5 is split into RoomFloor1 3 and RoomFloor2 5.
            Assert.Equal(new[] { 3, 5 }, new[] { room.RoomFloor1, room.RoomFloor2 });
            // Duplicates are matched by hotel and RoomCode.
            Assert.True(details.CheckDataIsExists(new HotelDetailModel { HotelId = hotelId, RoomCode = "R1" }));
            Assert.False(details.CheckDataIsExists(new HotelDetailModel { HotelId = hotelId, RoomCode = "R2" }));
            // Called with the operation name DeleteHotelDetail, the modify sets IsValide from 2 to
            // 1, and the room can still be read.
            details.ModifyHotelDetail(new HotelDetailModel { RoomId = roomId, IsValide = 1 }, "DeleteHotelDetail");
            Assert.Equal(1, Get<IHotelDetailService>().GetHotelDetail(new HotelDetailQModel { Id = roomId }).IsValide);

            var prices = Get<IHotelDetailPriceService>();
            DateTime day = DateTime.Today.AddDays(3);
            prices.AddHotelDetailPrice(new HotelDetailPriceModel { RoomId = roomId, StartDate = day, EndDate = day.AddDays(5), SalePrice = 420 });
            prices.AddHotelDetailPrice(new HotelDetailPriceModel { RoomId = roomId, StartDate = day.AddDays(6), EndDate = day.AddDays(9), SalePrice = 520 });
            Assert.Equal(new[] { "双床房", "双床房" }, Get<IHotelDetailPriceService>().GetPagedDetailPrice(new HotelDetailPriceQModel { RoomId = roomId }).Select(a => a.RoomName).ToArray());
            // The dictionary holds MinSalePrice and MaxSalePrice over every price period of the
            // given rooms: 420 and 520.
            var range = Get<IHotelDetailPriceService>().GetMinPriceMaxPrice(new[] { roomId });
            Assert.Equal(new decimal?[] { 420, 520 }, new[] { (decimal?)range["MinSalePrice"], (decimal?)range["MaxSalePrice"] });
        }

        [Fact]
        public void ContractsInForceAreFoundByTheirEnd()
        {
            var contracts = Get<IHotelContractService>();
            // The contracts end today, 20 days ago and a year from now, and each starts a year
            // before its end.
            var ends = new[] { DateTime.Today, DateTime.Today.AddDays(-20), DateTime.Today.AddYears(1) };
            foreach (var end in ends)
                contracts.AddContract(new HotelContractModel { SupplierId = 1, ContractNo = "JD-" + end.Ticks, EffectTime = end.AddYears(-1), FinishTime = end });
            // Sorted by end: ids[0] ended 20 days ago, ids[1] ends today, and ids[2] ends in a
            // year.
            var ids = Get<IHotelContractService>().GetPagedHotelContract(new HotelSupplierQModel { SupplierId = 1 }).OrderBy(a => a.FinishTime).Select(a => a.ContractId).ToArray();
            // GetContract finds nothing while every contract's state is unset.
            Assert.Empty(contracts.GetContract());
            foreach (int id in ids)
                Get<IHotelContractService>().UpdateState(id, 1);

            contracts = Get<IHotelContractService>();
            // Once all are in state 1, GetContractByDate gives only the contract ending today. The
            // other two lists give the past one and today's one, but not next year's.
            Assert.Equal(new[] { ids[1] }, contracts.GetContractByDate().Select(a => a.ContractId).ToArray());
            Assert.Equal(new[] { ids[0], ids[1] }.OrderBy(a => a), contracts.GetContract().Select(a => a.ContractId).OrderBy(a => a));
            Assert.Equal(new[] { ids[0], ids[1] }.OrderBy(a => a), contracts.GetContractByFinishTime().Select(a => a.ContractId).OrderBy(a => a));
            // Setting the past contract back to state 0 removes it from GetContract.
            contracts.UpdateState(ids[0], 0);
            Assert.Equal(new[] { ids[1] }, Get<IHotelContractService>().GetContract().Select(a => a.ContractId).ToArray());
        }

        [Fact]
        public void ContractsWhoseStartHasComeAreFoundAndSetInEffect()
        {
            var contracts = Get<IHotelContractService>();
            foreach (int days in new[] { -10, 0, 10 })
                contracts.AddContract(new HotelContractModel { SupplierId = 1, ContractNo = "JD" + days, EffectTime = DateTime.Today.AddDays(days), FinishTime = DateTime.Today.AddYears(1) });
            // The contracts starting 10 days ago and today have started, and the one starting in
            // 10 days has not.
            var started = Get<IHotelContractService>().GetPagedHotelContract(new HotelSupplierQModel()).Where(a => a.EffectTime <= DateTime.Today).Select(a => a.ContractId).OrderBy(a => a).ToArray();
            Assert.Equal(started, contracts.GetContractByEffectTime().Select(a => a.ContractId).OrderBy(a => a));
            foreach (int id in started)
                contracts.UpdateState(id, 1);
            // After the started contracts are put in state 1, GetContractByEffectTime returns none
            // of them.
            Assert.Empty(Get<IHotelContractService>().GetContractByEffectTime());
        }

        [Fact]
        public void AnOrderDetailsRoomsAreOnlyItsOwn()
        {
            int hotelId = AddHotel("海景酒店");
            int seaView = AddRoom(hotelId, "海景房"), single = AddRoom(hotelId, "单人间");
            var details = Get<IRepository<HotelOrderDetail>>();
            // Two order details on two rooms of one hotel. The first detail's generated id is read
            // after SubmitChanges, and the lookup returns only that detail's room.
            var booked = new HotelOrderDetail { HotelOrderNo = "HO3", HotelOrderDetailNo = "HD3", RoomID = seaView, SellingPrice = "600", CorporateRate = "500" };
            details.Add(booked);
            details.Add(new HotelOrderDetail { HotelOrderNo = "HO4", HotelOrderDetailNo = "HD4", RoomID = single, SellingPrice = "300", CorporateRate = "250" });
            details.SubmitChanges();
            Assert.Equal(new[] { "海景房" }, Get<IHotelDetailService>().GetHotelDetailListByOrderDetailId(booked.HotelOrderDetailId).Select(a => a.RoomName).ToArray());
        }
    }
}
