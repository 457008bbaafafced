/*
 * Builds small sets of member, order, quota and team rows through the repositories, runs one
 * operation of the member order service on them, and reads the stored rows back to check the
 * outcome. Each test seeds only what its call reads, using the shared helpers for product P1, its
 * website channel and the fixed departure date. The constructor signs in before any test, and
 * every seeding helper commits its rows before the service is fetched and called.
 */
using System;
using System.IO;
using System.Linq;
using BELTETRA.Biz.Vacation.ManagerService;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// The member centre's orders (MemberOrderManagerService): my orders, the order detail, cancelling,
    /// paying, and joining the order's team.
    /// </summary>
    public class MemberOrderTests : Host
    {
        /// <summary>
        /// Shared departure date for the product, details, quota and team, so the rows that the
        /// service matches on this date line up.
        /// </summary>
        private static readonly DateTime Leave = new DateTime(2026, 8, 1);

        public MemberOrderTests()
        {
            // Runs before every test, so each service call is made as this signed-in user.
            SignIn("member-desk");
        }

        private static void Store<T>(params T[] rows) where T : class
        {
            // Adds all given rows and commits them in a single SubmitChanges, so seeding several
            // rows in one call costs one commit.
            var repository = Get<IRepository<T>>();
            foreach (var row in rows)
                repository.Add(row);
            repository.SubmitChanges();
        }

        private static T Row<T>(Func<T, bool> where) where T : class
        {
            // Single throws unless exactly one row matches, so each assertion also proves the row
            // was neither missing nor duplicated.
            return Get<IRepository<T>>().GetAll().Where(where).Single();
        }

        private static VT_Orders Order(string code, long memberId, int productType = 1, int minutesAgo = 0)
        {
            // minutesAgo moves CreateDate back in time, which lets a test set the newest-first
            // order; every order is worth 1000.
            return new VT_Orders { OrdersCode = code, MemberId = memberId, ProductType = productType, OrderSource = 1, OrderState = 1, TotalAccounts = 1000m, CreateDate = DateTime.Now.AddMinutes(-minutesAgo) };
        }

        private static VT_OrdersDetail Detail(string code, string order, int level, int type, decimal money, int adults = 0, int children = 0)
        {
            // Headcount is adults plus children, and TeamCode, LeaveDate and ProductCode are
            // fixed, so every detail belongs to team T1 and product P1 on Leave.
            return new VT_OrdersDetail { OrderDetailCode = code, OrdersCode = order, ProductCode = "P1", OrderDetailLevel = level, OrderDetailType = type, IsAvlid = 1, TotalAccounts = money, AdultNum = adults, ChildrenNum = children, Headcount = adults + children, TeamCode = "T1", LeaveDate = Leave, CreateDate = DateTime.Now };
        }

        private static Hot_Information Product()
        {
            // Departcity holds the key BJS, which the detail test resolves to a display value
            // through Dictionary.xml.
            return new Hot_Information { InformationCode = "P1", InformationName = "海岛五日游", Departcity = "BJS", Type = 2, Begintime = Leave, Endtime = Leave, LatestTime = Leave, CreateDate = DateTime.Now };
        }

        /// <summary>
        /// Product P1's website channel with a quota on the leaving day (occupied: children take places too),
        /// 20 places taken of the channel and of the product's total.
        /// </summary>
        private static void Quota(int occupied)
        {
            // Of 30 places, 20 are used and 10 are free on the channel, the day's quota and the
            // product total, so a returned place shows up as the 10 or 20 moving.
            Store(new Hot_Channels { ChannelsCode = "C1", InformationNum = "P1", ChannelsType = 1, Quota = 30, UserQuota = 20 });
            Store(new Hot_Quota { QuotaCode = "Q1", ChannelsCode = "C1", Dates = Leave, BasicQuota = 30, AvailableQuota = 10, UsedQuota = 20, IsOccupiedQuota = occupied });
            Store(new Hot_TolQuota { InformationNum = "P1", ToltalQuota = 30, AvailQuota = 10, UsedQuota = 20, CreateBy = Guid.NewGuid(), CreateDate = DateTime.Now });
        }

        [Fact]
        public void MyOrdersArePagedTenAPageNewestFirstWithTheirProduct()
        {
            Store(Product());
            // Order O(i) is 100 - i minutes old, so O11 (89 minutes) is the newest and O1 (99
            // minutes) the oldest.
            for (int i = 1; i <= 11; i++)
            {
                Store(Order("O" + i, 11, minutesAgo: 100 - i));
                Store(Detail("D" + i, "O" + i, 1, 0, 1000m, 2));
            }
            // Another member's order, which the member filter must leave out of the count.
            Store(Order("X1", 12));

            var query = new MemberOrderQModel { OrdersModel = new VtOrdersModel { MemberId = 11 } };
            var first = Get<MemberOrderManagerService>().QueryMyOrders(query).QueryList;
            // All 11 orders of member 11 are counted, and X1 is not.
            Assert.Equal(11, first.TotalItemCount);
            Assert.Equal(new[] { "O11", "O10" }, first.Take(2).Select(a => a.OrdersCode));
            Assert.Equal("D11", first[0].VtOrdersDetailModel.OrderDetailCode);
            Assert.Equal("海岛五日游", first[0].VtOrdersDetailModel.ProductModel.InformationName);

            // Ten orders fill page 1, so page 2 holds only the eleventh and oldest, O1.
            query.PagedSetting.PagedIndex = 2;
            Assert.Equal(new[] { "O1" }, Get<MemberOrderManagerService>().QueryMyOrders(query).QueryList.Select(a => a.OrdersCode));
        }

        [Fact]
        public void DetailGathersTheOrdersPartsByTypeAndTheDepartureCity()
        {
            Store(Product());
            Store(Order("O1", 11));
            // Level 2 with type 1 marks insurance, and ResourcesCode S1 links it to the add-on
            // product stored below.
            var insurance = Detail("D2", "O1", 2, 1, 80m);
            insurance.ResourcesCode = "S1";
            // Only D1 is level 1; the level 2 details split by type: 3 special, 7 integral, and 15
            // travel card, which appears twice.
            Store(Detail("D1", "O1", 1, 0, 3000m, 2), insurance, Detail("D3", "O1", 2, 3, -200m),
                  Detail("D4", "O1", 2, 7, -5m), Detail("D5", "O1", 2, 15, -300m), Detail("D6", "O1", 2, 15, -100m));
            Store(new Hot_SubjoinProduct { SubjoinProductCode = "S1", SubjoinProductName = "意外险", ResourcesCode = "R1", LineType = "1" });
            Store(new VT_Traveller { TravellerCode = "T1", OrdersCode = "O1", TravellerName = "张三", IsAvlid = 1 });
            // The dictionary file is written into the DataDirectory and its path is passed to
            // GetDetail, which maps the product's Departcity key to its value.
            string path = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "Dictionary.xml");
            File.WriteAllText(path, "<Dictionary><Departcity><Node Key=\"BJS\" Value=\"北京\" /></Departcity></Dictionary>");

            var detail = Get<MemberOrderManagerService>().GetDetail("O1", path);
            Assert.Equal("D1", detail.OrderDetailModel.OrderDetailCode);
            Assert.Equal(new[] { "D1" }, detail.OrderDetailList.Select(a => a.OrderDetailCode));
            Assert.Equal("意外险", detail.InsuranceOrderDetail.Single().SubjoinProduct.SubjoinProductName);
            Assert.Equal(-200m, detail.SpecialDetailModels.Single().TotalAccounts);
            Assert.Equal("D4", detail.IntegralModel.Single().OrderDetailCode);
            // Both type 15 details are kept, so they add up: -300 + -100 = -400.
            Assert.Equal(-400m, detail.TravelCardModels.Sum(a => a.TotalAccounts));
            Assert.Equal("张三", detail.TravellerList.Single().TravellerName);
            Assert.Equal("北京", detail.ProductModel.DepartcityValue.Value);
        }

        [Fact]
        public void CancellingGivesBackPlacesIntegralAndTravelCard()
        {
            // Product type 2 is the case where a cancel record is expected; the next test uses
            // type 1 and expects none.
            Store(Order("O1", 11, productType: 2));
            // Two adults and one child, plus 5 integral and 300 travel card taken off the order's
            // price.
            Store(Detail("D1", "O1", 1, 0, 3000m, 2, 1), Detail("D2", "O1", 2, 7, -5m), Detail("D3", "O1", 2, 15, -300m));
            Quota(1);
            Store(new Mem_Account { AccountId = "A1", MemberId = 11, LoginName = "a1", LoginMobile = "13700000001", LoginEmail = "", Password = "", CreatedByIp = "", Points = 1000, ConsumePoints = 500, TravelCardBalance = 200m, CreatedBy = "sys", CreatedDate = DateTime.Now });
            // The order's points event took 500 points; cancelling is expected to give them back
            // and mark the event not valid.
            Store(new His_MemberPointsEvent { AccountId = "A1", Memberid = 11, OrdersCode = "O1", Points = -500, IsValid = 1, CreatedBy = "sys", CreatedDate = DateTime.Now });
            Store(new VT_ResourceCheck { ResourceCheckCode = "RC1", OrdersCode = "O1", TotalPayable = 1800m });

            Get<MemberOrderManagerService>().CancelOrderByCode("O1", 11);

            // State 3 is what the order is expected to hold once cancelled.
            Assert.Equal(3, Row<VT_Orders>(a => a.OrdersCode == "O1").OrderState);
            var cancel = Row<VT_CancelOrder>(a => a.OrdersCode == "O1");
            Assert.Equal(new object[] { "D1", 0, 11L, "网站前台用户取消" }, new object[] { cancel.OrderDetailCode, cancel.CancelType, cancel.CancelClientMan, cancel.Remark });
            // With places occupied, the child counts too: 2 + 1 = 3 places go back, 10 → 13 free
            // and 20 → 17 used.
            Assert.Equal(new[] { 13, 17 }, new[] { Row<Hot_Quota>(a => a.QuotaCode == "Q1").AvailableQuota, Row<Hot_Quota>(a => a.QuotaCode == "Q1").UsedQuota });
            Assert.Equal(17, Row<Hot_Channels>(a => a.ChannelsCode == "C1").UserQuota);
            Assert.Equal(13, Row<Hot_TolQuota>(a => a.InformationNum == "P1").AvailQuota);
            var account = Row<Mem_Account>(a => a.AccountId == "A1");
            // Points 1000 + 500 = 1500, ConsumePoints 500 → 0, and the travel card balance 200 +
            // 300 = 500.
            Assert.Equal(new object[] { 1500, 0, 500m }, new object[] { account.Points, account.ConsumePoints, account.TravelCardBalance });
            Assert.Equal(0, Row<His_MemberPointsEvent>(a => a.OrdersCode == "O1").IsValid);
            // The resource check's payable is cleared to zero.
            Assert.Equal(0m, Row<VT_ResourceCheck>(a => a.OrdersCode == "O1").TotalPayable);
        }

        [Fact]
        public void CancellingWithoutOccupiedPlacesCountsAdultsAndRecordsNoCancelForOwnProducts()
        {
            Store(Order("O1", 11, productType: 1));
            Store(Detail("D1", "O1", 1, 0, 3000m, 2, 1));
            // Quota 0 means children don't take places, so only the 2 adults are given back.
            Quota(0);
            Store(new Mem_Account { AccountId = "A1", MemberId = 11, LoginName = "a1", LoginMobile = "13700000001", LoginEmail = "", Password = "", CreatedByIp = "", Points = 1000, TravelCardBalance = 200m, CreatedBy = "sys", CreatedDate = DateTime.Now });

            Get<MemberOrderManagerService>().CancelOrderByCode("O1", 11);

            Assert.Equal(3, Row<VT_Orders>(a => a.OrdersCode == "O1").OrderState);
            // For product type 1 no cancel record is written.
            Assert.Empty(Get<IRepository<VT_CancelOrder>>().GetAll());
            // 10 + 2 = 12 free, and UserQuota 20 - 2 = 18.
            Assert.Equal(12, Row<Hot_Quota>(a => a.QuotaCode == "Q1").AvailableQuota);
            Assert.Equal(18, Row<Hot_Channels>(a => a.ChannelsCode == "C1").UserQuota);
            Assert.Equal(12, Row<Hot_TolQuota>(a => a.InformationNum == "P1").AvailQuota);
            var account = Row<Mem_Account>(a => a.AccountId == "A1");
            // With no points event and no type 15 detail, points and travel card balance stay as
            // they were.
            Assert.Equal(new object[] { 1000, 200m }, new object[] { account.Points, account.TravelCardBalance });
        }

        [Fact]
        public void PaymentsAddUpAndStampThePayStateAndDates()
        {
            Store(Order("O1", 11));
            var manager = Get<MemberOrderManagerService>();

            // UpdateTotalPaid adds to what was already paid and returns the new total: 0 + 300 =
            // 300.
            Assert.Equal(300m, manager.UpdateTotalPaid("O1", 300m));
            // 300 + 700 = 1000, the order's full price.
            Assert.Equal(1000m, manager.UpdateTotalPaid("O1", 700m));
            manager.UpdatePayState("O1", 2);
            manager.UpdateLastPayDate("O1");
            manager.UpdateFinalPayTime("O1");

            var order = Row<VT_Orders>(a => a.OrdersCode == "O1");
            Assert.Equal(1000m, order.TotalPaid);
            Assert.Equal(2, order.PayState);
            // Both dates must be stamped with the current time, so they fall within the last
            // minute.
            Assert.True(order.LastPayTime > DateTime.Now.AddMinutes(-1));
            Assert.True(order.FinalPayTime > DateTime.Now.AddMinutes(-1));
        }

        [Fact]
        public void InvoiceAndDeliveryAreStoredForThePayment()
        {
            // Only the order code, payment amount and invoice/delivery model are given; the
            // service stores one invoice and one delivery row for O1.
            Get<MemberOrderManagerService>().AddVtInvoiceDeliery(new MemberOrderQModel
            {
                OrdersModel = new VtOrdersModel { OrdersCode = "O1" },
                PayMoney = 1000m,
                InvoiceDelivery = new VtInvoiceDeliveryModel { InvoiceHead = "某公司", InvoiceItem = "旅游费", LinkManName = "李四", LinkManNum = "13900000000", DeliveryAddress = "北京" }
            });

            var invoice = Row<VT_Invoice>(a => a.OrdersCode == "O1");
            // InvoiceHead is stored as Title and InvoiceItem as Item.
            Assert.Equal(new[] { "某公司", "旅游费" }, new[] { invoice.Title, invoice.Item });
            var delivery = Row<VT_Delivery>(a => a.OrdersCode == "O1");
            Assert.Equal(new[] { "李四", "北京" }, new[] { delivery.LinkManName, delivery.DeliveryAddress });
        }

        [Fact]
        public void JoiningTheTeamCountsOccupiedChildrenAndFormsTheTeamAtItsMinimum()
        {
            Store(Order("O1", 11), Order("O0", 12));
            Store(Detail("D1", "O1", 1, 0, 3000m, 2, 1));
            Quota(1);
            // Team T1 forms at 5 people and already holds 2, from order O0's 2 places.
            Store(new Team_Group { TramNum = "T1", ProductCode = "P1", LeaveDate = Leave, MinClusteringNum = 5, Number = 2, TramState = 0 });
            Store(new Team_Orders { TeamOrdersCode = "TO0", TeamNum = "T1", OrdersCode = "O0", Number = 2 });

            // O1 has 2 adults and 1 child, and with places occupied that is 3 places: 2 + 3 = 5
            // reaches the minimum.
            Get<MemberOrderManagerService>().InsertTour("O1");

            var joined = Row<Team_Orders>(a => a.OrdersCode == "O1");
            Assert.StartsWith("20", joined.TeamOrdersCode);
            // The new team order copies the team and product, counts 3 people, and starts with all
            // three notice and print flags at 0.
            Assert.Equal(new object[] { "T1", "P1", 3, 1, 0, 0, 0 }, new object[] { joined.TeamNum, joined.ProductCode, joined.Number, joined.OrderSource, joined.IsClusteringInform, joined.IsOutTeamInform, joined.TicketPrintState });
            var team = Row<Team_Group>(a => a.TramNum == "T1");
            // Number 5 equals MinClusteringNum, so the team's state moves from 0 to 1.
            Assert.Equal(new int?[] { 5, 1 }, new[] { team.Number, team.TramState });
            Assert.Equal(1, Row<VT_Orders>(a => a.OrdersCode == "O1").IsTeam);

            // Joining a second time must neither add a second team order for O1 nor raise the
            // team's number past 5.
            Get<MemberOrderManagerService>().InsertTour("O1");
            Assert.Single(Get<IRepository<Team_Orders>>().GetAll().Where(a => a.OrdersCode == "O1"));
            Assert.Equal(5, Row<Team_Group>(a => a.TramNum == "T1").Number);
        }
    }
}
