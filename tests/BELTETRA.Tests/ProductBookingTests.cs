/*
 * Books vacation products end to end and checks every row a booking writes. Each fact seeds a
 * product, and sometimes a member account, through Store. It then books through a WebSite hosted
 * in a separate ASP.NET application domain set to the same DataDirectory, so both domains work on
 * one database. Calls into WebSite cross domains because it is a MarshalByRefObject, so results
 * come back as strings. Each booking runs inside a request built from SimpleWorkerRequest.
 * Afterwards the test domain reads the repositories to check the order, its details, travellers,
 * resource costs, quotas, group, points and travel card.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using BELTETRA.Biz;
using BELTETRA.Biz.Vacation.ManagerService;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// Booking vacation products: the back office (ProductBookingManagerService) and the web site
    /// (OnLineProductBookingManagerService).
    /// </summary>
    public class ProductBookingTests : Host
    {
        /// <summary>
        /// Departure day, a fixed 30 days ahead. The product, quota and group rows and every
        /// booking use it so that they match on date.
        /// </summary>
        private static readonly DateTime Day = DateTime.Today.AddDays(30);
        /// <summary>
        /// Set by Site and closed in Dispose; it stays null in facts that never open a site.
        /// </summary>
        private WebSite _site;

        /// <summary>
        /// Unloads the hosted application before the base cleanup runs.
        /// </summary>
        public override void Dispose()
        {
            if (_site != null)
                _site.Close();
            base.Dispose();
        }

        private WebSite Site()
        {
            return _site = WebSite.Open();
        }

        /// <summary>
        /// The web site's part: the booking reads the client's address from the request, so it runs in a web
        /// application (System.Web hosting this folder, its Web.config the tests' configuration) on this database.
        /// </summary>
        public class WebSite : MarshalByRefObject
        {
            /// <summary>
            /// Builds the site under the test's DataDirectory: the test configuration is copied as
            /// Web.config, and the test bin folder is symlinked with ln as the site's bin.
            /// WaitForExit makes sure the link exists before the host is created.
            /// </summary>
            public static WebSite Open()
            {
                string data = (string)AppDomain.CurrentDomain.GetData("DataDirectory");
                string root = Path.Combine(data, "site");
                Directory.CreateDirectory(root);
                File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, Path.Combine(root, "Web.config"));
                Process.Start("ln", "-s \"" + AppDomain.CurrentDomain.BaseDirectory + "\" \"" + Path.Combine(root, "bin") + "\"").WaitForExit();
                var site = (WebSite)ApplicationHost.CreateApplicationHost(typeof(WebSite), "/", root);
                // The new domain does not inherit this one's DataDirectory, so the path is handed
                // to Start, which sets it there.
                site.Start(data);
                return site;
            }

            /// <summary>
            /// The user signed in inside the site's domain; Book returns its LoginId and
            /// EmployeeId.
            /// </summary>
            private LoginModel _user;

            public void Close()
            {
                HttpRuntime.UnloadAppDomain();
            }

            /// <summary>
            /// Startup.Start runs within the site's domain. The "销售" role set here is what the
            /// agency booking's record is expected to carry as Role.
            /// </summary>
            private void Start(string data)
            {
                AppDomain.CurrentDomain.SetData("DataDirectory", data);
                Startup.Start();
                _user = SignIn("booker");
                GlobalContext.Current.LoginUserRoles = new List<RoleModel> { new RoleModel { RoleName = "销售" } };
            }

            /// <summary>
            /// Books in a request from 127.0.0.1; returns the order number, the user's login and employee ids.
            /// </summary>
            public string[] Book(string job, int payType)
            {
                // Gives the booking a current request, from which the operation record's IP is
                // expected to come.
                HttpContext.Current = new HttpContext(new SimpleWorkerRequest("default.aspx", "", new StringWriter()));
                try
                {
                    string code;
                    var booking = Get<ProductBookingManagerService>();
                    // "agency" goes to AddCustomerOrder and "member" to AddMemberOrder; any other
                    // value goes to AddShopOrder.
                    if (job == "agency")
                        booking.AddCustomerOrder(Booking(payType), Dictionary(), out code);
                    else if (job == "member")
                        booking.AddMemberOrder(MemberBooking(), Dictionary(), out code);
                    else
                        booking.AddShopOrder(Booking(payType), Dictionary(), out code);
                    // Returned as strings because they cross the domain boundary; the facts parse
                    // the ids back into Guids.
                    return new[] { code, _user.LoginId.ToString(), _user.EmployeeId.ToString() };
                }
                finally
                {
                    // Clears the request so that it cannot leak into a later call in this domain.
                    HttpContext.Current = null;
                }
            }

            /// <summary>
            /// Member 11 books on the web site in a request from 127.0.0.1; returns the order number.
            /// </summary>
            public string BookOnline(string travelCardInfo)
            {
                HttpContext.Current = new HttpContext(new SimpleWorkerRequest("default.aspx", "", new StringWriter()));
                try
                {
                    // Stays null when no order is written, which is what the fact without a quota
                    // expects.
                    string code = null;
                    Get<OnLineProductBookingManagerService>().AddVacactionBookingOrder(OnLineBooking(travelCardInfo), ref code, Dictionary());
                    return code;
                }
                finally
                {
                    HttpContext.Current = null;
                }
            }
        }

        /// <summary>
        /// Adds all the rows and then submits them in a single SubmitChanges.
        /// </summary>
        private static void Store<T>(params T[] rows) where T : class
        {
            var repository = Get<IRepository<T>>();
            foreach (var row in rows)
                repository.Add(row);
            repository.SubmitChanges();
        }

        /// <summary>
        /// Rewrites the pinyin dictionary on each call. It maps only 张 and 三, so only the traveller
        /// 张三 gets a pinyin, ZHANGSAN.
        /// </summary>
        private static string Dictionary()
        {
            string path = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "Dictionary.xml");
            File.WriteAllText(path, "<Dictionary><PinYin><Node Key=\"张\" Value=\"ZHANG\" /><Node Key=\"三\" Value=\"SAN\" /></PinYin></Dictionary>");
            return path;
        }

        /// <summary>
        /// A product (type 3, route type productType) on sale on Day through channel type 2: a hotel (fixed), a single
        /// room and an insurance resource, a group T1 that forms at three travellers.
        /// </summary>
        private static void Product(int productType, int isSpecials = 0, int channelsType = 2)
        {
            // Deposit 500 a head with PaymentType 2. The agency and shop orders expect FrontMoney
            // 1500, which is 500 × 3.
            Store(new Hot_Information { InformationCode = "P1", InformationName = "海南五日游", Type = 3, ProductType = productType, PaymentType = 2, Deposit = 500m, AdvanceDays = 3, Begintime = Day, Endtime = Day, CreateDate = DateTime.Now });
            Store(new Hot_Channels { ChannelsCode = "C2", InformationNum = "P1", ChannelsType = channelsType });
            // Twenty seats of quota out of a total of 50. A booking of three leaves 17 and 47.
            Store(new Hot_Quota { QuotaCode = "Q1", ChannelsCode = "C2", PayTimeLimit = 24, Dates = Day, AvailableQuota = 20, AdultSellPrice = 3000m, ChileSellPrice = 2000m, AdultCostPrice = 2500m, ChildCostPrice = 1500m, SingleRoom = 400m, IsOccupiedQuota = 1, IsSpecials = isSpecials, SpecialsPrice = 100m });
            Store(new Hot_TolQuota { InformationNum = "P1", ToltalQuota = 50, AvailQuota = 50, CreateDate = DateTime.Now });
            // The group forms at three travellers, so one booking of three is enough.
            Store(new Team_Group { TramNum = "T1", ProductCode = "P1", LeaveDate = Day, MinClusteringNum = 3, TramState = 0, Number = 0 });
            Store(new Crm_Supplier { SupplierCode = "S1", SupplierName = "三亚旅行社", CreateTime = DateTime.Now });
            // R1 is the fixed resource. Its deposit of 200 for each of three travellers gives the
            // TotalPocket of 600, and 1000 × 2 + 600 gives its payable of 2600. R3's supplier S2
            // has no supplier row, so its check carries no supplier name.
            Store(new Hot_Resources { ResourcesCode = "R1", ResourcesName = "酒店", ResourcesType = 4, ReservePrice = 1000m, ChildrenPrice = 600m, Supplier = "S1", IsFixed = 1, IsAvlid = 1, Deposit = 200m },
                  new Hot_Resources { ResourcesCode = "R2", ResourcesName = "单房差", ResourcesType = 13, ReservePrice = 300m, Supplier = "S1", IsAvlid = 1 },
                  new Hot_Resources { ResourcesCode = "R3", ResourcesName = "意外险", ResourcesType = 1, ReservePrice = 20m, Supplier = "S2", IsAvlid = 1 });
            // Only R1 and R2 belong to quota Q1. R3 comes in through the add-on product SP1,
            // priced at 50.
            Store(new Hot_Quota_Resources { Qutao_ResourceCode = "QR1", QuotaNum = "Q1", ResourceNum = "R1", SupplierCode = "S1", CreateTime = DateTime.Now },
                  new Hot_Quota_Resources { Qutao_ResourceCode = "QR2", QuotaNum = "Q1", ResourceNum = "R2", SupplierCode = "S1", CreateTime = DateTime.Now });
            Store(new Hot_SubjoinProduct { SubjoinProductCode = "SP1", SubjoinProductName = "意外险", ResourcesCode = "R3", SubjoinProductPrice = 50m, SubjoinProductType = 1, LineType = "1" });
        }

        /// <summary>
        /// Two adults (one in a single room) and a child, one accident insurance each.
        /// </summary>
        private static OrderBookingQModel Booking(int payType)
        {
            // The first traveller is marked for the single room, which the fact expects as
            // IsOneRoom 1. The last two PriceInfo fields are the shop's adult and child prices,
            // and DistributionInfo feeds the shop order's delivery.
            return new OrderBookingQModel
            {
                line_id = "P1",
                out_date = Day.ToString("yyyy-MM-dd"),
                user_num = 2,
                children_num = 1,
                tourist_info = "王五,021-5555,13900000001,w@example.com,",
                visitor_info = "张三,1,110101199001011234,1,1990-01-01,13900000002,1,1;李四,1,110101199002021234,2,1990-02-02,13900000003,0,1;小明,1,110101201503031234,1,2015-03-03,,0,2;",
                insurance = "1^意外险^SP1^1|",
                InvoiceInfo = "1|上海某公司|旅游费|8550",
                DistributionInfo = "上海市人民路1号|021-6666|下午送",
                PriceInfo = "||||||3200|2100",
                PayType = payType,
                DistributorsModel = new CrmDistributorsModel { DistributorsCode = "D1", OrganName = "同业一号", PayType = 2, EmployeeID = Guid.NewGuid() }
            };
        }

        /// <summary>
        /// Member 11 (level 27) books in full, paying 500 points and 1000 of the travel card.
        /// </summary>
        private static OrderBookingQModel MemberBooking()
        {
            // Starts from the agency booking and adds the payment parts.
            var booking = Booking(1);
            booking.IsSum = 1;
            booking.UseMemberPoints = 500;
            booking.UseTravelCardBance = 1000m;
            booking.TravelCardBalance = 5000m;
            booking.IsBpoints = "0";
            booking.MemberModel = new BELTETRA.Model.Member.MemberModel { MemberId = 11, AccountId = "A1", CnName = "张三", LoginName = "13700000001", Sex = "M", LevelId = 27 };
            return booking;
        }

        /// <summary>
        /// Two adults and a child, an accident insurance of 150, 500 points worth 5 and the travel card.
        /// </summary>
        private static OnLineBookingQModel OnLineBooking(string travelCardInfo)
        {
            // IntegralInfo pays 500 points worth 5. TravelCardInfo comes from each fact and pairs
            // the amount paid by card with the balance. This booking has no single room.
            return new OnLineBookingQModel
            {
                routeNo = "P1",
                planDate = Day.ToString("yyyy-MM-dd"),
                userNum = "2",
                childrenNum = "1",
                tourist_info = "张三,13700000001,z@example.com,021,5555",
                visitor_info = "张三,1,110101199001011234,1,1990-01-01,13700000001,1;李四,1,110101199002021234,2,1990-02-02,13700000002,1;小明,1,110101201503031234,1,2015-03-03,,2;",
                InsuranceInfo = "意外险^1^150^SP1^1|",
                IntegralInfo = "500,5",
                TravelCardInfo = travelCardInfo,
                PayType = 1,
                IsSum = 1,
                RemarkInfo = "靠窗",
                MemberModel = new BELTETRA.Model.Member.MemberModel { MemberId = 11, AccountId = "A1", CnName = "张三", LoginName = "13700000001", Sex = "M" }
            };
        }

        /// <summary>
        /// Member 11, account A1, with 1000 points and a card balance of 5000. The level is chosen
        /// by the fact and decides the points earned.
        /// </summary>
        private static void Member(int level)
        {
            Store(new Mem_Account { AccountId = "A1", MemberId = 11, LoginName = "13700000001", LoginMobile = "13700000001", LoginEmail = "", Password = "", CreatedByIp = "", LevelId = level, Points = 1000, TravelCardBalance = 5000m, CreatedBy = "sys", CreatedDate = DateTime.Now });
        }

        [Fact]
        public void AnAgencyBookingWritesTheOrderItsItemsTravellersAndCostsAndTakesTheSeats()
        {
            Product(1);
            // Books as an agency with PayType 2. The returned array holds the order number, login
            // id and employee id.
            var booked = Site().Book("agency", 2);
            string code = booked[0];

            var order = Get<IRepository<VT_Orders>>().GetAll().Single();
            Assert.Equal(code, order.OrdersCode);
            // 3000 x 2 + 2000 + single room 400 + insurance 50 x 3; deposit 500 a head
            Assert.Equal(new object[] { 3, 1, 503, 8550m, 1500m, 1, "D1", "T1", new Guid(booked[1]) },
                new object[] { order.OrderSource, order.PayState, order.OperateState, order.TotalAccounts, order.FrontMoney, order.IsInvoice, order.DistributorCode, order.TeamNum, order.CreateUser });
            var details = Get<IRepository<VT_OrdersDetail>>().GetAll().OrderBy(a => a.OrderDetailLevel).ThenBy(a => a.OrderDetailType).ToList();
            // 3000 × 2 + 2000 = 8000 for the route, 50 × 3 = 150 for insurance and 400 for the
            // single room. Together they make the order's 8550.
            Assert.Equal(new[] { "1:0:8000", "2:1:150", "2:4:400" }, details.Select(a => a.OrderDetailLevel + ":" + a.OrderDetailType + ":" + a.TotalAccounts.ToString("0")));
            var travellers = Get<IRepository<VT_Traveller>>().GetAll().OrderBy(a => a.TravellerCode).ToList();
            Assert.Equal(new[] { "张三:ZHANGSAN:1", "李四::0", "小明::0" }, travellers.Select(a => a.TravellerName + ":" + a.PinYin + ":" + a.IsOneRoom));
            Assert.Equal(3, Get<IRepository<VT_Traveller_Insurance>>().GetAll().Count(a => a.SubjoinProductCode == "SP1" && a.Amount == 50m));
            var checks = Get<IRepository<VT_ResourceCheck>>().GetAll().OrderBy(a => a.ResourcesCode).ToList();
            Assert.Equal(new[] { "R1:2600:3:三亚旅行社", "R2:300:1:三亚旅行社", "R3:40:3:" }, checks.Select(a => a.ResourcesCode + ":" + a.TotalPayable.Value.ToString("0") + ":" + a.Number + ":" + a.SupplierName));
            // the fixed resource's deposit for each of the three travellers
            Assert.Equal(600m, checks[0].TotalPocket);

            // Three seats move from available to used.
            Assert.Equal(new[] { 17, 3 }, Get<IRepository<Hot_Quota>>().GetAll().Select(a => new[] { a.AvailableQuota, a.UsedQuota }).Single());
            Assert.Equal(47, Get<IRepository<Hot_TolQuota>>().GetAll().Single().AvailQuota);
            Assert.Equal(3, Get<IRepository<Hot_Channels>>().GetAll().Single().UserQuota);
            Assert.Equal(1, Get<IRepository<Hot_Information>>().GetAll().Single().OrdersNum);
            var team = Get<IRepository<Team_Group>>().GetAll().Single();
            // Three travellers reach the group's minimum of three, so the group's state moves to
            // 1.
            Assert.Equal(new object[] { 3, 1 }, new object[] { team.Number, team.TramState });
            var record = Get<IRepository<VT_Orders_Record>>().GetAll().Single();
            Assert.Equal(new object[] { code, 5, new Guid(booked[2]), "127.0.0.1", "销售", "同业预订" }, new object[] { record.OrdersCode, record.OperateType, record.OperateId, record.OperateIp, record.Role, record.OperateContent });
            // Although DistributionInfo is given, an agency booking writes no delivery row.
            Assert.Empty(Get<IRepository<VT_Delivery>>().GetAll());
        }

        [Fact]
        public void AMemberBookedInTheBackOfficePaysWithPointsAndTheTravelCardAndEarnsPointsByLevel()
        {
            // Channel type 1 and member level 27.
            Product(1, channelsType: 1);
            Member(27);
            string code = Site().Book("member", 1)[0];

            var order = Get<IRepository<VT_Orders>>().GetAll().Single();
            // 8000 + single room 400 + insurance 150 - 500 points worth 5
            Assert.Equal(new object[] { code, 2, 11L, 8545m, 1000m, 1 }, new object[] { order.OrdersCode, order.OrderSource, order.MemberId, order.TotalAccounts, order.TotalPaid, order.PayState });
            var details = Get<IRepository<VT_OrdersDetail>>().GetAll().ToList();
            Assert.Equal(-5m, details.Single(a => a.OrderDetailType == 7).TotalAccounts);
            Assert.Equal(1000m, details.Single(a => a.OrderDetailType == 15).TotalPaid);
            var account = Get<IRepository<Mem_Account>>().GetAll().Single();
            // 1000 − 500 = 500 points remain, and 5000 − 1000 = 4000 is left on the card.
            Assert.Equal(new object[] { 500, 4000m }, new object[] { account.Points, account.TravelCardBalance });
            // a diamond member earns 2 points a yuan on a free tour
            Assert.Equal(new[] { "7:500:1", "1:17090:0" }, Get<IRepository<His_MemberPointsEvent>>().GetAll().OrderBy(a => a.Id).ToList().Select(a => a.Source + ":" + a.Points + ":" + a.IsValid));
            var card = Get<IRepository<VT_ProceedsRefund>>().GetAll().Single();
            Assert.Equal(new object[] { code, 1, 11, 2, 1000m }, new object[] { card.OrdersCode, card.OpType, card.Type, card.ProceedsChannel, card.ReceiveRefundSum });
            // The card's expense history records the balance left after payment.
            Assert.Equal(4000m, Get<IRepository<Mem_TravelCardExpendHistory>>().GetAll().Single().AccountBalance);
            Assert.Equal("直客预订", Get<IRepository<VT_Orders_Record>>().GetAll().Single().OperateContent);
        }

        [Fact]
        public void AShopBookingOfAFreeTourIsAtCostWithoutSpecialsAndGetsItsShopPriceDeliveryAndInvoice()
        {
            // The quota is put on specials. The shop's cost price is expected to ignore the
            // specials, while its own price takes them off.
            Product(1, isSpecials: 1);
            string code = Site().Book("shop", 3)[0];

            var order = Get<IRepository<VT_Orders>>().GetAll().Single();
            // cost 2500 x 2 + 1500, the special price not taken off a free tour, + single room 400 + insurance 150
            Assert.Equal(new object[] { code, 4, 7050m, 1500m }, new object[] { order.OrdersCode, order.OrderSource, order.TotalAccounts, order.FrontMoney });
            Assert.Equal(6500m, Get<IRepository<VT_OrdersDetail>>().GetAll().Single(a => a.OrderDetailLevel == 1).TotalAccounts);
            // the shop's own prices 3200 x 2 + 2100, less the special price 100 x 3, with insurance and single room
            var shop = Get<IRepository<VT_ShopPrice>>().GetAll().Single();
            // 3200 × 2 + 2100 − 100 × 3 + 400 + 150 = 8750.
            Assert.Equal(new object[] { code, 3200m, 2100m, 8750m }, new object[] { shop.OrdersCode, shop.AdultPrice, shop.ChildPrice, shop.Price });
            var delivery = Get<IRepository<VT_Delivery>>().GetAll().Single();
            Assert.Equal(new[] { code, "王五", "021-6666", "上海市人民路1号", "下午送" }, new[] { delivery.OrdersCode, delivery.LinkManName, delivery.LinkManNum, delivery.DeliveryAddress, delivery.DeliveryDemand });
            // the invoice's sum is what has been received so far: nothing yet
            var invoice = Get<IRepository<VT_Invoice>>().GetAll().Single();
            Assert.Equal(new object[] { code, "上海某公司", "旅游费", 0m }, new object[] { invoice.OrdersCode, invoice.Title, invoice.Item, invoice.SumMoney });
            Assert.Equal("门店预订", Get<IRepository<VT_Orders_Record>>().GetAll().Single().OperateContent);
        }

        [Fact]
        public void AQuotaAlertMailsTheRouteAndDay()
        {
            // No booking is made here: the quota check alone is expected to send the alert mail.
            Product(3, channelsType: 1);
            // One second earlier, so that mails written during the call pass the time filter.
            DateTime sent = DateTime.Now.AddSeconds(-1);
            Get<OnLineProductBookingManagerService>().JudgeQuotaIsExistence(new OnLineBookingQModel { routeNo = "P1", planDate = Day.ToString("yyyy-MM-dd") });

            // Reads mails from the pickup folder and keeps the single one addressed to the alert's
            // recipient.
            string mail = new DirectoryInfo("/tmp/BELTETRA.mail").GetFiles("*.eml").Where(a => a.LastWriteTime >= sent).Select(a => File.ReadAllText(a.FullName)).Single(a => a.Contains("quota.alert@mail.example"));
            // the message as sent: quoted-printable UTF-8
            var bytes = new List<byte>();
            // Removes soft line breaks, which are "=" at the end of a line, before decoding.
            string raw = Regex.Replace(mail, "=\r?\n", "");
            // Each "=" followed by two hex digits becomes that byte, and the index skips both
            // digits; any other character is kept as its low byte. The bytes are then read as
            // UTF-8.
            for (int i = 0; i < raw.Length; i++)
            {
                bool escaped = raw[i] == '=' && i + 2 < raw.Length && Uri.IsHexDigit(raw[i + 1]) && Uri.IsHexDigit(raw[i + 2]);
                bytes.Add(escaped ? Convert.ToByte(raw.Substring(i + 1, 2), 16) : (byte)raw[i]);
                i += escaped ? 2 : 0;
            }
            string text = Encoding.UTF8.GetString(bytes.ToArray());
            // The subject is checked in the raw mail because it is encoded separately from the
            // body.
            Assert.Contains("Subject: =?utf-8?Q?=E9=85=8D=E9=A2=9D=E9=A2=84=E8=AD=A6?=", mail); // 配额预警
            Assert.Contains("线路:海南五日游", text);
            Assert.Contains("线路号：P1", text);
            Assert.Contains("日期:" + Day.ToString("yyyy年MM月dd日"), text);
        }

        [Fact]
        public void AnOnlineBookingWithoutAQuotaThatDayWritesNothing()
        {
            Product(3, channelsType: 1);
            Member(18);
            var quota = Get<IRepository<Hot_Quota>>();
            // Moves the only quota to the next day, so the booking's day has none.
            quota.GetAll().Single().Dates = Day.AddDays(1);
            quota.SubmitChanges();

            // Nothing is written: the order code stays null, no order exists and the points are
            // untouched.
            Assert.Null(Site().BookOnline("0,5000"));
            Assert.Empty(Get<IRepository<VT_Orders>>().GetAll());
            Assert.Equal(1000, Get<IRepository<Mem_Account>>().GetAll().Single().Points);
        }

        [Fact]
        public void AMemberBooksOnTheWebSiteWithPointsAndPartOfTheTravelCard()
        {
            Product(3, channelsType: 1);
            Member(18);
            // Pays 1000 by card out of a balance of 5000.
            string code = Site().BookOnline("1000,5000");

            var order = Get<IRepository<VT_Orders>>().GetAll().Single();
            // 3000 x 2 + 2000 + insurance 150 - points 5, of which 1000 paid by the travel card
            Assert.Equal(new object[] { code, 1, 1, 1, 503, 8145m, 1000m, 11L, "张三" },
                new object[] { order.OrdersCode, order.OrderSource, order.OrderState, order.PayState, order.OperateState, order.TotalAccounts, order.TotalPaid, order.MemberId, order.MemberName });
            var details = Get<IRepository<VT_OrdersDetail>>().GetAll().OrderBy(a => a.OrderDetailLevel).ThenBy(a => a.OrderDetailType).ToList();
            // The card payment is a detail of type 15 with no amount of its own and TotalPaid
            // 1000.
            Assert.Equal(new[] { "1:0:8000:0", "2:1:150:0", "2:7:-5:0", "2:15:0:1000" }, details.Select(a => a.OrderDetailLevel + ":" + a.OrderDetailType + ":" + a.TotalAccounts.ToString("0") + ":" + (a.TotalPaid == null ? "" : a.TotalPaid.Value.ToString("0"))));
            Assert.Equal(new[] { "张三:ZHANGSAN", "李四:", "小明:" }, Get<IRepository<VT_Traveller>>().GetAll().OrderBy(a => a.TravellerCode).ToList().Select(a => a.TravellerName + ":" + a.PinYin));
            // Each traveller is also saved as a passenger of account A1.
            Assert.Equal(3, Get<IRepository<Mem_Passenger>>().GetAll().Count(a => a.AccountId == "A1"));
            Assert.Equal(2, Get<IRepository<VT_Traveller_Insurance>>().GetAll().Count());
            Assert.Equal(new[] { "R1:2600:3", "R3:40:2" }, Get<IRepository<VT_ResourceCheck>>().GetAll().OrderBy(a => a.ResourcesCode).ToList().Select(a => a.ResourcesCode + ":" + a.TotalPayable.Value.ToString("0") + ":" + a.Number));
            var record = Get<IRepository<VT_Orders_Record>>().GetAll().Single();
            // The site's booking records no operator id, only the request's IP and a fixed role
            // text.
            Assert.Equal(new object[] { 5, null, "127.0.0.1", "前台网站系统添加" }, new object[] { record.OperateType, record.OperateId, record.OperateIp, record.Role });

            var account = Get<IRepository<Mem_Account>>().GetAll().Single();
            Assert.Equal(new object[] { 500, 4000m }, new object[] { account.Points, account.TravelCardBalance });
            // points used (valid at once) and the gold member's points for the 7145 paid: 0.75 a yuan on a group tour
            Assert.Equal(new[] { "7:500:1", "1:5359:0" }, Get<IRepository<His_MemberPointsEvent>>().GetAll().OrderBy(a => a.Id).ToList().Select(a => a.Source + ":" + a.Points + ":" + a.IsValid));
            var card = Get<IRepository<VT_ProceedsRefund>>().GetAll().Single();
            Assert.Equal(new object[] { 1, 11, 2, 1000m }, new object[] { card.OpType, card.Type, card.ProceedsChannel, card.ReceiveRefundSum });
            Assert.Equal(4000m, Get<IRepository<Mem_TravelCardExpendHistory>>().GetAll().Single().AccountBalance);
            Assert.Equal(3, Get<IRepository<Hot_Quota>>().GetAll().Single().UsedQuota);
            // not paid yet: the order does not join the group
            Assert.Empty(Get<IRepository<Team_Orders>>().GetAll());
            Assert.Equal(0, Get<IRepository<Team_Group>>().GetAll().Single().Number);

            var online = Get<OnLineProductBookingManagerService>();
            // True only for this route, member 11 and the booked day.
            Assert.True(online.GetFrontOrderDateTime("P1", 11, Day.ToString("yyyy-MM-dd")));
            Assert.False(online.GetFrontOrderDateTime("P1", 11, Day.AddDays(1).ToString("yyyy-MM-dd")));
            Assert.False(online.GetFrontOrderDateTime("P1", 12, Day.ToString("yyyy-MM-dd")));
        }

        [Fact]
        public void AnOnlineOrderPaidInFullByTheTravelCardJoinsTheGroup()
        {
            Product(3, channelsType: 1);
            Member(18);
            // The card pays the whole 8145 out of a balance of 10000.
            string code = Site().BookOnline("8145,10000");

            var order = Get<IRepository<VT_Orders>>().GetAll().Single();
            // Paid in full, so PayState becomes 2.
            Assert.Equal(new object[] { 2, 8145m, 8145m }, new object[] { order.PayState, order.TotalAccounts, order.TotalPaid });
            var team = Get<IRepository<Team_Orders>>().GetAll().Single();
            Assert.Equal(new object[] { code, "T1", 1, 3 }, new object[] { team.OrdersCode, team.TeamNum, team.OrderSource, team.Number });
            var group = Get<IRepository<Team_Group>>().GetAll().Single();
            // A fully paid order of three joins the group, which reaches its minimum and moves to
            // state 1.
            Assert.Equal(new object[] { 3, 1 }, new object[] { group.Number, group.TramState });
        }
    }
}
