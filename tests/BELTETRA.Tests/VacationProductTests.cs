/*
 * Exercises the vacation product services against a store that each test seeds itself, and checks
 * their results. Rows go in through the generic repository helper `Store`, then the services under
 * test are resolved through `Get<T>()` or built with `new`. Several tests write `Dictionary.xml`
 * into the data directory first, and the services that take its path turn stored keys into display
 * names. `SeedProducts` builds a shared Beijing-to-Sanya catalogue that many search,
 * recommendation and marketing tests reuse. The base class supplies `Get`, `SignIn` and the
 * signed-in user, which `GlobalContext.Current.UserInfo` exposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Biz.Vacation;
using BELTETRA.Biz.Vacation.ManagerService;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Comm;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// The newer layer's products and online sales.
    /// </summary>
    public class VacationProductTests : Host
    {
        /// <summary>
        /// xUnit creates a fresh instance of the class for every test method, so each test runs
        /// signed in as "producer". Assertions on CreateBy, CreateByName, OperatorName and
        /// ownership flags compare against this user.
        /// </summary>
        public VacationProductTests()
        {
            SignIn("producer");
        }

        /// <summary>
        /// Adds every row to one repository of type T and then submits once, so a single call
        /// stores a batch of one entity type. Rows of different types need separate calls.
        /// Assertions that take `Single()` over a whole table expect only the rows seeded in the
        /// same test to be present.
        /// </summary>
        private static void Store<T>(params T[] rows) where T : class
        {
            var repository = Get<IRepository<T>>();
            foreach (var row in rows)
                repository.Add(row);
            // Nothing is visible to the services until this submit runs, so rows stored here can
            // be read by any service resolved afterwards.
            repository.SubmitChanges();
        }

        [Fact]
        public void OnLineVisasOfAKindAreListedWithTheirCountryName()
        {
            // Two countries are seeded so that each visa must resolve its own CountryName through
            // its COUNTRY code.
            Store(new Visa_Country { CODE = "JP", CN_NAME = "日本" }, new Visa_Country { CODE = "FR", CN_NAME = "法国" });
            // V3 has the same kind '1' as V1 but IS_OPEN 0. The tourist listing below expects only
            // V1, so closed visas are left out of the kind listing.
            Store(new Visa_Info { REC_NO = "V1", COUNTRY = "JP", CN_SUBJECT = "日本旅游签证", VISA_KIND = '1', IS_OPEN = 1 },
                  new Visa_Info { REC_NO = "V2", COUNTRY = "FR", CN_SUBJECT = "法国商务签证", VISA_KIND = '2', IS_OPEN = 1 },
                  new Visa_Info { REC_NO = "V3", COUNTRY = "FR", CN_SUBJECT = "法国旅游签证", VISA_KIND = '1', IS_OPEN = 0 });
            Store(new Visa_Item { VISAITEM_ID = 1, REC_NO = "V1", ITEM_ID = 7, OUTLINE = "护照原件", NUM = 1 });

            var visas = Get<OnLineVisaManagerService>();
            // Kind '1' matches V1 and V3, but only the open V1 is expected. Its CountryName comes
            // from the Visa_Country row whose CODE is "JP".
            var tourist = visas.GetVisaInfo('1');
            Assert.Equal("V1", tourist.Single().REC_NO);
            Assert.Equal("日本", tourist.Single().CountryName);
            // Lookup by REC_NO returns the visa's own subject, and the country name is joined in
            // from FR.
            var business = visas.GetVisaInfoByCode("V2");
            Assert.Equal("法国商务签证", business.CN_SUBJECT);
            Assert.Equal("法国", business.CountryName);

            // The outline is taken from the Visa_Item linked to V1 through REC_NO.
            Assert.Equal("护照原件", Get<VisaItemService>().GetVisaIitemByCode("V1").OUTLINE);
            // An unknown code such as V9 still yields an object, just with a null OUTLINE, so
            // callers dereference the result without a null check.
            Assert.Null(Get<VisaItemService>().GetVisaIitemByCode("V9").OUTLINE);
        }

        [Fact]
        public void ShopPriceIsStoredUnderANewCode()
        {
            // The model carries no ShopPriceCode. The service is expected to assign one before the
            // row is stored.
            Get<VTShopPriceService>().AddShopPrice(new VtShopPriceModel { OrdersCode = "O1", AdultPrice = 1999m, ChildPrice = 999m });

            var stored = Get<IRepository<VT_ShopPrice>>().GetAll().Single();
            Assert.Equal("O1", stored.OrdersCode);
            Assert.Equal(1999m, stored.AdultPrice);
            // Only non-emptiness of the generated code is checked, not its format.
            Assert.False(string.IsNullOrEmpty(stored.ShopPriceCode));
        }

        [Fact]
        public void BrowsingIsCountedOncePerAddressWithinTheHour()
        {
            var browse = Get<HotInformationBrowseService>();
            browse.AddOrUpdateProductBrowse("P1", "10.0.0.1", "SYX");
            // This repeat from the same address for the same product within the hour must not add
            // a second count.
            browse.AddOrUpdateProductBrowse("P1", "10.0.0.1", "SYX");
            // A different address counts again, which brings P1 to 2 recent visitors.
            browse.AddOrUpdateProductBrowse("P1", "10.0.0.2", "SYX");
            // This browse of P2 is counted under its own destination KMG and leaves P1 and SYX
            // untouched.
            browse.AddOrUpdateProductBrowse("P2", "10.0.0.1", "KMG");
            Store(new Hot_Information_Browse { InformationCode = "P1", IpLocation = "10.0.0.3", SeeDate = DateTime.Now.AddHours(-2), DestinationCode = "SYX" });

            Assert.Equal(2, Get<HotInformationBrowseService>().GetBrowse("P1"));
            // SYX sums the same two recent P1 visits, and KMG has only the single P2 visit.
            Assert.Equal(2, Get<HotInformationBrowseService>().GetBrowseByArriveCity("SYX"));
            Assert.Equal(1, Get<HotInformationBrowseService>().GetBrowseByArriveCity("KMG"));
        }

        [Fact]
        public void InsurancesAreSubjoinedProductsOfTypeOneWithTheirResourcePrice()
        {
            // The resource's ReservePrice of 35 is the value expected as the insurance's
            // SubjoinProductDiJia, separate from its own SubjoinProductPrice of 50.
            Store(new Hot_Resources { ResourcesCode = "R1", ReservePrice = 35m });
            // S1 is of SubjoinProductType 1 and S2 of type 2. The assertions below show that the
            // insurance lookups accept only type 1.
            Store(new Hot_SubjoinProduct { SubjoinProductCode = "S1", SubjoinProductName = "旅游意外险", ResourcesCode = "R1", SubjoinProductPrice = 50m, SubjoinProductType = 1, LineType = "1", Deadline = "10" },
                  new Hot_SubjoinProduct { SubjoinProductCode = "S2", SubjoinProductName = "接机", ResourcesCode = "R1", SubjoinProductPrice = 80m, SubjoinProductType = 2, LineType = "1" });
            // Both subjoined products are linked to product P1 through ISCode rows, so the type
            // filter, not the link, decides what the product-level lookup returns.
            Store(new Hot_Information_SubjoinProduct { ISCode = "IS1", InfomationCode = "P1", SubjoinProductCode = "S1" },
                  new Hot_Information_SubjoinProduct { ISCode = "IS2", InfomationCode = "P1", SubjoinProductCode = "S2" });

            var subjoins = Get<HotSubjoinProductService>();
            // S1 is type 1, so the full model comes back, carrying the name and the resource's
            // reserve price.
            var insurance = subjoins.GetHotSubjoinProductModel("S1");
            Assert.Equal("旅游意外险", insurance.SubjoinProductName);
            // 35 comes from Hot_Resources R1 through S1's ResourcesCode, not from S1's price of
            // 50.
            Assert.Equal(35m, insurance.SubjoinProductDiJia);
            // S2 is type 2, so the lookup returns an empty model whose code is null rather than
            // returning null itself.
            Assert.Null(subjoins.GetHotSubjoinProductModel("S2").SubjoinProductCode);
            // Listing by type 2 yields exactly S2.
            Assert.Equal("S2", subjoins.GetHotSubjoinProductList(2).Single().SubjoinProductCode);
            // With arguments (1, 1) only S1 matches, since S2 differs in SubjoinProductType even
            // though its LineType is also "1".
            Assert.Equal("S1", subjoins.GetHotSubjoinProductModels(1, 1).Single().SubjoinProductCode);
            // The (type, code) lookup finds S2 and returns its own price of 80.
            Assert.Equal(80m, subjoins.GetHotSubjoinProModel(2, "S2").SubjoinProductPrice);
            // Lookup by a model carrying only the code returns the stored name.
            Assert.Equal("接机", subjoins.GetModelByCode(new HotSubjoinProductModel { SubjoinProductCode = "S2" }).SubjoinProductName);

            // the product's own subjoined products of type 1 (the service is internal to its part)
            var type = typeof(HotSubjoinProductService).Assembly.GetType("BELTETRA.Biz.Vacation.HotInformationSubjoinProductService");
            // The service type is loaded by name from the Biz assembly and resolved through the
            // common service locator, because the test cannot name the type directly.
            var service = CommonServiceLocator.ServiceLocator.Current.GetInstance(type);
            // The method is invoked by reflection and its result cast to the concrete List type.
            // Renaming the method or changing its return type breaks this at run time, not at
            // compile time.
            var linked = (System.Collections.Generic.List<HotInformationSubjoinProductModel>)type.GetMethod("GetSubjoinProductModels").Invoke(service, new object[] { "P1" });
            // Only IS1 comes back because it links S1, the type-1 product. IS2 links the type-2
            // S2.
            Assert.Equal("IS1", linked.Single().ISCode);
        }

        [Fact]
        public void TravelDaysAreAddedListedInOrderUpdatedAndDeleted()
        {
            // Days are added in the order 2 then 1 so that the listing below shows it sorts by
            // Days and not by insertion.
            var travels = Get<ProductTravelService>();
            foreach (var day in new[] { 2, 1 })
                travels.AddTravel(new HotTravelModel { InformationNum = "P1", Days = day, Title = "第" + day + "天", Traffic = "飞机", Diet = "早", Stay = "三亚", Hotel = "海景", RoomType = "双床", Shopping = "无", TravelContent = "游览" });

            // A search by InformationNum alone returns every travel day of P1, ordered ascending
            // by Days.
            var list = Get<ProductTravelService>().SearchTravels(new HotTravelModel { InformationNum = "P1" });
            Assert.Equal(new[] { 1, 2 }, list.Select(a => a.Days));
            // The service stamps CreateBy with the signed-in user's Logincode. Quota creation
            // below uses LoginId instead.
            Assert.Equal(GlobalContext.Current.UserInfo.Logincode, list[0].CreateBy);

            var first = list[0];
            first.Title = "抵达三亚";
            // The changed title is saved through the model read back from the search, so it
            // carries the stored TravelId.
            Get<ProductTravelService>().UpdateTravel(first);
            // Looking up by product and day number finds the updated day 1.
            Assert.Equal("抵达三亚", Get<ProductTravelService>().GetTravelInfo(new HotTravelModel { InformationNum = "P1", Days = 1 }).Title);
            Get<ProductTravelService>().DeleteTravel(first);
            // After day 1 is deleted, only day 2 remains for P1.
            Assert.Equal(2, Get<ProductTravelService>().SearchTravels(new HotTravelModel { InformationNum = "P1" }).Single().Days);
            // Lookup by TravelId still finds day 2, whose id was captured before the deletion.
            Assert.Equal("第2天", Get<ProductTravelService>().GetTravelById(new HotTravelModel { TravelId = list[1].TravelId }).Title);
        }

        [Fact]
        public void TotalQuotaKeepsAvailableEqualToTotalLessUsedAndReserved()
        {
            // Total and available both start at 30, with nothing used or reserved.
            var model = new HotTolQuotaModel { InformationNum = "P1", ToltalQuota = 30, AvailQuota = 30 };
            Get<HotTolQuotaService>().AddTolQuota(model);
            // AddTolQuota writes the generated id back into the model it was given.
            Assert.NotEqual(0, model.TolQuotaId);
            Assert.Equal(GlobalContext.Current.UserInfo.LoginId, model.CreateBy);

            // Using 4 places for P1 moves available from 30 to 26 and used from 0 to 4.
            Get<HotTolQuotaService>().UpdateTolProductQuotaByDate("P1", 4);
            var read = Get<HotTolQuotaService>().GetTolQuotaByInformationNum(new HotTolQuotaModel { InformationNum = "P1" });
            Assert.Equal(26, read.AvailQuota);
            Assert.Equal(4, read.UsedQuota);

            // Releasing 1 place moves available from 26 to 27, which leaves used at 3.
            Get<HotTolQuotaService>().UpdateTolProductQuotaDeleteByDate("P1", 1);
            read = Get<HotTolQuotaService>().GetTolQuotaByInformationNum(new HotTolQuotaModel { InformationNum = "P1" });
            Assert.Equal(27, read.AvailQuota);

            // Total and reserved are changed on the read model and saved through UpdateTolQuota.
            read.ToltalQuota = 40;
            read.Reserved = 5;
            Get<HotTolQuotaService>().UpdateTolQuota(read);
            // Available is recomputed as total less used less reserved: 40 − 3 − 5 = 32.
            Assert.Equal(32, Get<HotTolQuotaService>().GetTolQuotaByInformationNum(new HotTolQuotaModel { InformationNum = "P1" }).AvailQuota);
        }

        [Fact]
        public void ContractsOfADistributorArePagedAndOnlyOneStaysValid()
        {
            // The supplier row supplies the SupplierName that the joined condition search returns
            // for distributor D1.
            Store(new Crm_Supplier { SupplierCode = "D1", SupplierName = "海南地接社" });
            var contracts = Get<CommContractService>();
            // This is the settled (SettledType 1, ContractType 1) contract of D1, and the one
            // later expected as D1's valid contract.
            contracts.AddContract(new CommContractModel { DistributorsCode = "D1", ContractName = "2026合同", StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31), SettledType = 1, ContractType = 1 });
            // This second contract of D1 has ContractType 2 and no SettledType. In the page below
            // it reads with State 1.
            Get<CommContractService>().AddContract(new CommContractModel { DistributorsCode = "D1", ContractName = "补充合同", StartDate = new DateTime(2026, 6, 1), EndDate = new DateTime(2026, 12, 31), ContractType = 2 });

            contracts = Get<CommContractService>();
            // D1 has a valid contract. D2 has none, so it is reported false.
            Assert.True(contracts.IsAvlidContract("D1"));
            Assert.False(contracts.IsAvlidContract("D2"));
            // The valid contract of D1 is the first one added, whose code and id the rest of the
            // test reuses.
            var valid = contracts.GetAvlidContractByDistributorsCode("D1");
            Assert.Equal("2026合同", valid.ContractName);
            // With no valid contract, the lookup returns null rather than an empty model.
            Assert.Null(contracts.GetAvlidContractByDistributorsCode("D2"));
            // Page 1 of size 10 holds both contracts of D1, and TotalItemCount reports 2.
            var page = contracts.GetContractByDistributorsCode("D1", 1, 10);
            Assert.Equal(2, page.TotalItemCount);
            Assert.Equal(1, page.Single(a => a.ContractName == "补充合同").State);
            // IsRepeat matches by ContractName alone, so an existing name counts as a repeat.
            Assert.True(contracts.IsRepeat(new CommContractModel { ContractName = "补充合同" }));

            // The condition with ContractType 2 finds the supplementary contract, whose
            // SupplierName is joined in from Crm_Supplier.
            var joined = contracts.GetContractByCondition(new CommContractModel { ContractType = 2, State = 2 }, 1, 10);
            Assert.Equal("海南地接社", joined.Single().SupplierName);

            // Setting the valid contract to State 1 removes D1's only valid contract, so the next
            // check turns false.
            Get<CommContractService>().UpdateStateByCode(new CommContractModel { ContractCode = valid.ContractCode, State = 1 });
            Assert.False(Get<CommContractService>().IsAvlidContract("D1"));
            // UpdateContract renames by ContractCode and returns the contract's distributor code.
            Assert.Equal("D1", Get<CommContractService>().UpdateContract(new CommContractModel { ContractCode = valid.ContractCode, ContractName = "2026年度合同" }));
            Assert.Equal("2026年度合同", Get<CommContractService>().GetModelByCode(new CommContractModel { ContractCode = valid.ContractCode }).ContractName);
            // Deletion is by ContractId, which the valid model read earlier carries.
            Get<CommContractService>().DeleteContract(new CommContractModel { ContractId = valid.ContractId });
            Assert.Equal(1, Get<CommContractService>().GetPageCount());
        }

        [Fact]
        public void TopicsAreAddedUnderUniqueCodesSearchedAndCurrentOnesListed()
        {
            var topics = Get<HotTopicsService>();
            // The dates are taken from the database clock, which the current-topic listing
            // presumably compares against.
            var today = DBTools.GetSysDate().Date;
            // The island topic is valid (IsAvlid 1) and runs from yesterday to ten days ahead, so
            // it is current today.
            topics.AddHotTopics(new HotTopicsModel { TopicName = "海岛专题", TopicNumber = 10, TopicRebate = 100m, TopicExplain = "海岛", IsAvlid = 1, StartDate = today.AddDays(-1), EndDate = today.AddDays(10), CreateBy = GlobalContext.Current.UserInfo.LoginId });
            // The winter topic is not valid and starts in 20 days, so it is neither current nor
            // returned by the IsAvlid 1 searches.
            topics.AddHotTopics(new HotTopicsModel { TopicName = "冬季专题", TopicNumber = 5, TopicRebate = 50m, TopicExplain = "冰雪", IsAvlid = 0, StartDate = today.AddDays(20), EndDate = today.AddDays(40), CreateBy = GlobalContext.Current.UserInfo.LoginId });

            topics = Get<HotTopicsService>();
            // The name filter matches by part of the name. With IsAvlid 3 the search still finds
            // this topic, whose IsAvlid is 1.
            var island = topics.GetHotTopicsList(new HotTopicsModel { TopicName = "海岛", IsAvlid = 3 }, 1, 10).Single();
            // The generated TopicCode is expected to be six characters long.
            Assert.Equal(6, island.TopicCode.Length);
            // Filtering with IsAvlid 0 returns only the winter topic.
            Assert.Equal("冬季专题", topics.GetHotTopicsList(new HotTopicsModel { IsAvlid = 0 }, 1, 10).Single().TopicName);
            // Filtering by StartDate yesterday returns only the island topic, which starts on that
            // day.
            Assert.Equal("海岛专题", topics.GetHotTopicsList(new HotTopicsModel { StartDate = today.AddDays(-1), IsAvlid = 3 }, 1, 10).Single().TopicName);
            // GetHotTopics lists topics running today, which is the island topic only.
            Assert.Equal("海岛专题", topics.GetHotTopics().Single().TopicName);

            // This link puts product P1 into the island topic.
            Store(new Hot_Information_Topics { Information_TopicsCode = "IT1", InformationCode = "P1", TopicsCode = island.TopicCode, CreadeDate = today });
            // Topics are found through the Hot_Information_Topics links of the searched
            // InformationCode.
            Assert.Equal("海岛专题", Get<HotTopicsService>().GetTopics(new TravelSearchQModel { InformationCode = "P1" }).Single().TopicName);
            // A product with no topic links gives null, not an empty list.
            Assert.Null(Get<HotTopicsService>().GetTopics(new TravelSearchQModel { InformationCode = "P2" }));

            // The update carries only code, number and validity. The read-back keeps the stored
            // TopicName, so unset fields are not overwritten.
            Get<HotTopicsService>().UpdateHotTopics(new HotTopicsModel { TopicCode = island.TopicCode, TopicNumber = 12, IsAvlid = 0 });
            var read = Get<HotTopicsService>().GetModelByCode(new HotTopicsModel { TopicCode = island.TopicCode });
            Assert.Equal(12, read.TopicNumber);
            Assert.Equal("海岛专题", read.TopicName);
            // UpdateAvlidByCode changes only the validity flag, here back to 1.
            Get<HotTopicsService>().UpdateAvlidByCode(new HotTopicsModel { TopicCode = island.TopicCode, IsAvlid = 1 });
            Assert.Equal(1, Get<HotTopicsService>().GetModelByCode(new HotTopicsModel { TopicCode = island.TopicCode }).IsAvlid);
        }

        /// <summary>
        /// Four products from Beijing to Sanya: P1 on sale with two future quotas and a picture, P2 on sale
        /// with an expired quota only, P3 not published, P4 an air-ticket product (type 4) on sale.
        /// </summary>
        private static void SeedProducts()
        {
            // The date is taken from the database clock. Quota dates are offsets from it, so
            // "future" and "expired" hold whatever day the tests run.
            var today = DBTools.GetSysDate().Date;
            // P1 and P2 are on sale (State 5, Type 1, ProductType 2). P3 has State 1 and P4 has
            // Type 4. Only P1 carries TopicsTags and Tags, which the theme, keyword and tag
            // searches rely on.
            Store(new Hot_Information { InformationCode = "P1", InformationName = "三亚5日游", Departcity = "BJS", ArriveCity = "SYX", State = 5, Type = 1, ProductType = 2, TravelDays = 5, TopicsTags = "海岛", Tags = "海滩" },
                  new Hot_Information { InformationCode = "P2", InformationName = "三亚3日游", Departcity = "BJS", ArriveCity = "SYX", State = 5, Type = 1, ProductType = 2, TravelDays = 3 },
                  new Hot_Information { InformationCode = "P3", InformationName = "三亚草稿", Departcity = "BJS", ArriveCity = "SYX", State = 1, Type = 1, TravelDays = 5 },
                  new Hot_Information { InformationCode = "P4", InformationName = "三亚机票", Departcity = "BJS", ArriveCity = "SYX", State = 5, Type = 4, TravelDays = 5 });
            // Each of P1, P2 and P4 gets one channel of type 1. P3 has none, so no quota can reach
            // it.
            Store(new Hot_Channels { ChannelsCode = "C1", InformationNum = "P1", ChannelsType = 1 },
                  new Hot_Channels { ChannelsCode = "C2", InformationNum = "P2", ChannelsType = 1 },
                  new Hot_Channels { ChannelsCode = "C4", InformationNum = "P4", ChannelsType = 1 });
            // Q1 is P1's special date 10 days ahead (3000 less a 200 special, 3 used). Q2 is 20
            // days ahead at 2500 with 1 used. Q3 is P2's only date and lies yesterday. Q4 is P4's
            // date 5 days ahead at 900.
            Store(new Hot_Quota { QuotaCode = "Q1", ChannelsCode = "C1", Dates = today.AddDays(10), IsLock = true, AdultSellPrice = 3000m, SpecialsPrice = 200m, UsedQuota = 3, IsSpecials = 1 },
                  new Hot_Quota { QuotaCode = "Q2", ChannelsCode = "C1", Dates = today.AddDays(20), IsLock = true, AdultSellPrice = 2500m, UsedQuota = 1 },
                  new Hot_Quota { QuotaCode = "Q3", ChannelsCode = "C2", Dates = today.AddDays(-1), IsLock = true, AdultSellPrice = 1500m },
                  new Hot_Quota { QuotaCode = "Q4", ChannelsCode = "C4", Dates = today.AddDays(5), IsLock = true, AdultSellPrice = 900m });
            // The picture is linked to P1 only, so it is the PictureUrl expected on P1's search
            // results. P2 has no picture.
            Store(new Hot_Picture { PictureCode = "PIC1", PictureName = "海滩", PircturePath = "/img/p1.jpg" });
            Store(new Hot_Information_Picture { Information_PriceCode = "IP1", InofrmationNum = "P1", PictureNum = "PIC1" });
        }

        [Fact]
        public void OnLineSearchFindsPublishedProductsWithFutureQuotasAndTheirLowestPrice()
        {
            // The online search returns only P1: P2's only quota has expired, P3 is not on sale,
            // and P4 is of Type 4.
            SeedProducts();
            var products = Get<ProductBaseInfoService>();

            // Empty PriceSort and daySort strings are passed explicitly rather than left null.
            var onSale = products.GetOnLineInfoByCondition(new OnLineSearchQModel { keyword = "三亚", FromCity = "BJS", ToCity = "SYX", PriceSort = "", daySort = "", pageIndex = 1, PageSize = 10 });
            var p1 = onSale.Single();
            Assert.Equal("P1", p1.InformationCode);
            // StartPrice 2500 is the lower AdultSellPrice of P1's two future quotas Q1 (3000) and
            // Q2 (2500).
            Assert.Equal(2500m, p1.StartPrice);
            // GoodMarket 4 equals the UsedQuota of Q1 and Q2 added together: 3 + 1.
            Assert.Equal(4, p1.GoodMarket);
            Assert.Equal("/img/p1.jpg", p1.PictureUrl);
            // With the price range "3000,5000", P1's start price of 2500 falls below the range, so
            // nothing is found.
            Assert.Empty(products.GetOnLineInfoByCondition(new OnLineSearchQModel { keyword = "三亚", SellPrice = "3000,5000", PriceSort = "", daySort = "", pageIndex = 1, PageSize = 10 }));

            // The destination search keeps every on-sale product from BJS to SYX regardless of
            // quota dates or type: P1, P2 and P4. P3 with State 1 is not on sale.
            var published = products.GetOnLineDestinationInfoByCondition(new OnLineSearchQModel { FromCity = "BJS", ToCity = "SYX" });
            Assert.Equal(new[] { "P1", "P2", "P4" }, published.Select(a => a.InformationCode).OrderBy(a => a));
            // The theme matches P1's TopicsTags, and Travelday "5" matches its TravelDays.
            Assert.Equal("P1", products.GetOnLineDestinationInfoByCondition(new OnLineSearchQModel { ToCity = "SYX", theme = "海岛", Travelday = "5" }).Single().InformationCode);
            // Travelday "3" picks P2, the only three-day product.
            Assert.Equal("P2", products.GetOnLineDestinationInfoByCondition(new OnLineSearchQModel { ToCity = "SYX", Travelday = "3" }).Single().InformationCode);

            // Related products share the departure and arrival city, and 2500 is P1's lowest
            // future price. P2 (expired quota only) and P4 (Type 4) are not among them.
            var related = products.GetRelatedProducts(new HotInformationModel { Departcity = "BJS", ArriveCity = "SYX" });
            Assert.Equal(2500m, related.Single().StartPrice);
        }

        [Fact]
        public void RecommendedProductsKeepTheirPlacesWhenOneIsTakenOut()
        {
            // The seeded catalogue supplies the products, dates and prices that the recommendation
            // and last-minute lookups read.
            SeedProducts();
            // P1, P2 and P4 are put in places 1, 2 and 3 of the Portfolio module.
            foreach (var product in new[] { "P1", "P2", "P4" })
                Get<HotProductRecommendModuleService>().AddHotProductRecommend(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio", ProductCode = product, LocationIndex = product == "P1" ? 1 : product == "P2" ? 2 : 3 });

            var modules = Get<HotProductRecommendModuleService>();
            // CheckExist matches on both module code and product code, so P2 is found in Portfolio
            // but not in Free.
            Assert.True(modules.CheckExist(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio", ProductCode = "P2" }));
            Assert.False(modules.CheckExist(new HotProductRecommendModuleModel { RecommendModuleCode = "Free", ProductCode = "P2" }));
            var list = modules.GetHotProductRecommend(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio" });
            // The module list is ordered by LocationIndex from high to low: P4 at 3, P2 at 2, P1
            // at 1.
            Assert.Equal(new[] { "P4", "P2", "P1" }, list.Select(a => a.ProductCode));
            // The lookup by module and place 2 finds P2.
            var second = modules.GetHotProductRecommendModel(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio", LocationIndex = 2, Departcity = "BJS" });
            Assert.Equal("P2", second.ProductCode);
            // The stored recommendation records the signed-in user's LoginId as CreateBy.
            Assert.Equal(GlobalContext.Current.UserInfo.LoginId, modules.GetHotProductRecommendModel(second.Id).CreateBy);

            // last-minute products of the module: on line, not air tickets, with a future quota; prices of specials
            var lastMinute = Get<ProductBaseInfoService>().GetLastMinuteProducts("Portfolio", "BJS").Single();
            Assert.Equal("P1", lastMinute.InformationCode);
            // StartPrice 3000 and SpecialPrice 2800 come from Q1, the special date: 3000 − 200 =
            // 2800.
            Assert.Equal(3000m, lastMinute.StartPrice);
            Assert.Equal(2800m, lastMinute.SpecialPrice);
            // The module's products depart from BJS, so a SHA departure finds none.
            Assert.Empty(Get<ProductBaseInfoService>().GetLastMinuteProducts("Portfolio", "SHA"));

            // P2 leaves its place 2: the ones behind it move up
            Get<HotProductRecommendModuleService>().DeleteHotProductRecommend(second.Id);
            // The batch update moves every entry behind place 2 up by one, so P4 goes from 3 to 2.
            // P1 at 1 is untouched.
            Get<HotProductRecommendModuleService>().UpdateBatchHotProductRecommend(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio", LocationIndex = 2, Departcity = "BJS" });
            var after = Get<HotProductRecommendModuleService>().GetHotProductRecommend(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio" });
            // The ordering is still high to low, and the places are now 2 and 1.
            Assert.Equal(new[] { "P4:2", "P1:1" }, after.Select(a => a.ProductCode + ":" + a.LocationIndex));
        }

        [Fact]
        public void ProductIsEnteredAuditedCopiedAndWithdrawn()
        {
            // The area row lets GetInfoByCode and the copy report "三亚" as ArriveCity instead of
            // the code SYX.
            Store(new Comm_Area { Code = "SYX", AreaName = "三亚" });
            var model = new HotInformationModel { InformationName = "三亚自由行", Departcity = "BJS", ArriveCity = "SYX", Type = 1, ProductType = 2, TravelDays = 5, PaymentType = 1, Deposit = 500m };
            // The service fills in InformationCode, State and Deposit on the passed model.
            Get<ProductBaseInfoService>().AddProductBaseInfo(model);
            // With Departcity BJS, Type 1 and ProductType 2, the first product is coded
            // BJS10200001. Further down, KMG and CAN products of ProductType 1 get KMG10100001 and
            // CAN10100001.
            Assert.Equal("BJS10200001", model.InformationCode);
            // A new product starts in State 1.
            Assert.Equal(1, model.State);
            // With PaymentType 1 the given deposit of 500 is not kept and is stored as 0. The
            // update below with PaymentType 2 keeps 800.
            Assert.Equal(0m, model.Deposit);

            var products = Get<ProductBaseInfoService>();
            // The name with a trailing space still counts as existing when no code is excluded.
            Assert.True(products.CheckProductNameIsExists("三亚自由行 ", null));
            // Passing the product's own code excludes it, so its own name does not count as a
            // duplicate.
            Assert.False(products.CheckProductNameIsExists("三亚自由行", model.InformationCode));
            // State 2 is set with IsHandled 1. In this state the copy below is refused.
            products.SetState(new HotInformationModel { InformationCode = model.InformationCode, State = 2, IsHandled = 1 });
            var read = Get<ProductBaseInfoService>().GetProductBaseInfoByCode(new HotInformationModel { InformationCode = model.InformationCode });
            // For the creator, the read model reports the creator's name and the owner and manager
            // flags, and IsTestUser false.
            Assert.Equal("producer", read.CreateByName);
            Assert.True(read.IsProductOwner);
            Assert.True(read.IsPManager);
            Assert.False(read.IsTestUser);
            // GetInfoByCode returns ArriveCity already translated through Comm_Area.
            Assert.Equal("三亚", Get<ProductBaseInfoService>().GetInfoByCode(new HotInformationModel { InformationCode = model.InformationCode }).ArriveCity);

            read.PaymentType = 2;
            read.Deposit = 800m;
            Get<ProductBaseInfoService>().UpdateProductBaseInfo(read);
            // updateProductSpecials marks the product as special, which is read back as IsSpecials
            // true.
            Get<ProductBaseInfoService>().updateProductSpecials(model.InformationCode);
            read = Get<ProductBaseInfoService>().GetInformationByCode(model.InformationCode);
            Assert.Equal(800m, read.Deposit);
            Assert.True(read.IsSpecials);

            // only a product on line (or off line) is copied, as a new product with its travel days
            Get<ProductTravelService>().AddTravel(new HotTravelModel { InformationNum = model.InformationCode, Days = 1, Title = "抵达", Traffic = "", Diet = "", Stay = "", Hotel = "", RoomType = "", Shopping = "", TravelContent = "" });
            // While the product is in State 2, CopyProduct makes no copy, so the listing still
            // holds a single product.
            Get<ProductBaseInfoService>().CopyProduct(new HotInformationModel { InformationCode = model.InformationCode });
            Assert.Single(Get<ProductBaseInfoService>().GetInfoByCondition(new HotInformationModel(), 1, 10));
            Get<ProductBaseInfoService>().SetState(new HotInformationModel { InformationCode = model.InformationCode, State = 5 });
            // Once the product is in State 5, the copy is made.
            Get<ProductBaseInfoService>().CopyProduct(new HotInformationModel { InformationCode = model.InformationCode });
            // The copy starts in State 1, which separates it from the original in State 5.
            var copy = Get<ProductBaseInfoService>().GetInfoByCondition(new HotInformationModel { State = 1 }, 1, 10).Single();
            // The copy's name is prefixed with a numbered copy marker, here (1), followed by a
            // space.
            Assert.Equal("复件（1） 三亚自由行", copy.InformationName);
            Assert.Equal("三亚", copy.ArriveCity);
            // The travel days are copied along with the product under the copy's new code.
            Assert.Equal("抵达", Get<ProductTravelService>().SearchTravels(new HotTravelModel { InformationNum = copy.InformationCode }).Single().Title);

            // Deleting the copy is a soft delete: the row stays readable with IsValid 0, as the
            // last assertion shows.
            Get<ProductBaseInfoService>().DeleteProduct(copy);
            Assert.True(Get<ProductBaseInfoService>().CheckProductNameIsExists("三亚自由行", model.InformationCode) == false);
            Assert.Equal(0, Get<ProductBaseInfoService>().GetInformationByCode(copy.InformationCode).IsValid);
        }

        [Fact]
        public void TopicTagsCountProductsOnLineTheirTravellersAndSatisfaction()
        {
            // The seeded P1 also carries the tag, so tag counts run over P1 and the P5 added next.
            SeedProducts();
            // P5 is on sale with the tag, 7 orders and a Pleased value of "80". It has no channel
            // or quota.
            Store(new Hot_Information { InformationCode = "P5", InformationName = "海岛游", TopicsTags = "海岛", State = 5, Type = 1, OrdersNum = 7, Pleased = "80" });
            // Only the first motif tag is carried by any product, so the second must show no
            // products.
            Store(new Hot_Information_Motif { TagName = "海岛" }, new Hot_Information_Motif { TagName = "冰雪" });
            // Of the two advance orders for P1, one is created now and one three days ago.
            Store(new VT_Advance_Order { ProductCode = "P1", ProductName = "三亚5日游", MemberName = "张三", CreateDate = DateTime.Now },
                  new VT_Advance_Order { ProductCode = "P1", ProductName = "三亚5日游", MemberName = "李四", CreateDate = DateTime.Now.AddDays(-3) });
            var products = Get<ProductBaseInfoService>();
            // One product is counted for the tag, though P1 and P5 both carry it in TopicsTags.
            Assert.Equal(1, products.GetProductsByTag("海岛"));
            // 7 is P5's OrdersNum. P1 has none set.
            Assert.Equal(7, products.GetProductOrdersNumByTag("海岛"));
            // The expected satisfaction is 40, against P5's stored Pleased of "80".
            Assert.Equal(40m, products.GetPleasedByTag("海岛"));
            // Only the advance order created now is counted. The one from three days ago falls
            // outside the one-day window.
            Assert.Equal(1, products.GetOneDayOrdersNumByTag("海岛"));

            var motifs = Get<HotInformationMotifService>();
            // Both motif tags are listed, with or without products.
            Assert.Equal(2, motifs.GetMotifModels().Count);
            // Only the tag carried by a product is returned, with TagProductsNum 1.
            Assert.Equal(1, motifs.GetMotifModelsIsProducts().Single().TagProductsNum);
        }

        [Fact]
        public void ChannelsAreOnePerTypeAndCarryTheirQuotaTotalsAndHistory()
        {
            // The product is not stored under a code chosen here. The constant below assumes the
            // generated code for a first KMG product of Type 1 and ProductType 1.
            Get<ProductBaseInfoService>().AddProductBaseInfo(new HotInformationModel { InformationName = "丽江", Departcity = "KMG", ArriveCity = "LJG", Type = 1, ProductType = 1 });
            const string product = "KMG10100001";
            var channels = Get<HotChannelsService>();
            // The first channel of type 1 for the product is stored.
            channels.AddChannels(new HotChannelsModel { InformationNum = product, ChannelsName = "网站", ChannelsType = 1 });
            // A second channel of the same type 1 is not added, so the search below returns only
            // the first.
            Get<HotChannelsService>().AddChannels(new HotChannelsModel { InformationNum = product, ChannelsName = "网站二", ChannelsType = 1 });
            var web = Get<HotChannelsService>().SearchProductChannels(new HotChannelsModel { InformationNum = product }).Single();
            Assert.Equal("网站", web.ChannelsName);
            // The type counts as taken for the product. Passing the existing channel's own code
            // excludes it, so the check is false.
            Assert.True(Get<HotChannelsService>().CheckChannelsTypeIsExists(new HotChannelsModel { InformationNum = product, ChannelsType = 1 }));
            Assert.False(Get<HotChannelsService>().CheckChannelsTypeIsExists(new HotChannelsModel { InformationNum = product, ChannelsType = 1, ChannelsCode = web.ChannelsCode }));

            // The quota gives 20 basic places, 5 floating, 4 used and 21 available. These totals
            // feed the figures below.
            Store(new Hot_Quota { QuotaCode = "Q1", ChannelsCode = web.ChannelsCode, Dates = DateTime.Today.AddDays(3), BasicQuota = 20, FloatingQuota = 5, UsedQuota = 4, AvailableQuota = 21, EarlyWarningQuota = 21, IsLock = true, IsSpecials = 1 });
            // Resetting recomputes the product's total quota from its channel quotas: ToltalQuota
            // 25 = 20 + 5 and AvailQuota 21.
            Get<HotChannelsService>().ReSetQuotaValue(new HotChannelsModel { InformationNum = product });
            var total = Get<HotTolQuotaService>().GetTolQuotaByInformationNum(new HotTolQuotaModel { InformationNum = product });
            Assert.Equal(25, total.ToltalQuota);
            Assert.Equal(21, total.AvailQuota);
            // Two more places are taken on channel type 1.
            Get<HotChannelsService>().UpdateChannelsQuotaByDate(product, 2, 1);
            web = Get<HotChannelsService>().GetChannels(new HotChannelsModel { InformationNum = product, ChannelsType = 1 });
            // The channel's Quota stays 25, and its UserQuota of 6 is the 4 already used on Q1
            // plus the 2 just taken.
            Assert.Equal(25, web.Quota);
            Assert.Equal(6, web.UserQuota);

            var quotas = Get<HotQuotaService>();
            // 21 tourists are counted for the quota date.
            Assert.Equal(21, quotas.GetTourPerson(product, DateTime.Today.AddDays(3)));
            Assert.Equal("Q1", quotas.GetQuotaInfo(product, DateTime.Today.AddDays(3), 1).QuotaCode);
            // A date with no quota returns null.
            Assert.Null(quotas.GetQuotaInfo(product, DateTime.Today.AddDays(4), 1));
            Assert.True(quotas.GetAllQuota(product));
            Assert.Equal(0, quotas.IsPrompt(product, 1, DateTime.Today.AddDays(3)));
            Assert.Equal("Q1", quotas.GetQuotaCodeByInformationCode(new HotInformationModel { InformationCode = product }));

            // Deleting the channel also writes a history row. The name given here is the one the
            // history text uses.
            Get<HotChannelsService>().DeleteChannel(new HotChannelsModel { ChannelsId = web.ChannelsId, InformationNum = product, ChannelsName = "网站" });
            Assert.Empty(Get<HotChannelsService>().SearchProductChannels(new HotChannelsModel { InformationNum = product }));
            var history = Get<IRepository<Hot_Information_OperateHistory>>().GetAll().OrderBy(a => a.HistoryId).ToList();
            // Exactly two history rows exist: the first add and the delete. The refused duplicate
            // channel left no row.
            Assert.Equal(new[] { "添加了网站渠道", "删除了网站渠道" }, history.Select(a => a.Remarks));
            Assert.All(history, a => Assert.Equal(product, a.InformationCode));
            // Each history row records the product code and the signed-in user as operator.
            Assert.Equal("producer", history[0].OperatorName);
        }

        [Fact]
        public void MarketingRulesOfAQuotaAreAddedSwitchedAndDeletedWithHistory()
        {
            // The product is created so the quota's channel C9 belongs to CAN10100001, whose code
            // the rule must inherit.
            Get<ProductBaseInfoService>().AddProductBaseInfo(new HotInformationModel { InformationName = "桂林", Departcity = "CAN", ArriveCity = "KWL", Type = 1, ProductType = 1 });
            Store(new Hot_Channels { ChannelsCode = "C9", InformationNum = "CAN10100001", ChannelsName = "网站", ChannelsType = 1 });
            // The quota date of 2027-03-01 is expected as the rule's OutDate.
            Store(new Hot_Quota { QuotaCode = "Q9", ChannelsCode = "C9", Dates = new DateTime(2027, 3, 1), IsLock = true });

            var rules = Get<MarketingRuleService>();
            // A batch of one rule is added for Q9: start 30 days ahead, discount 10, quota share
            // 20.
            rules.AddBatchMarketingRule(new HotInformationMarketingQModel { QuotaCode = "Q9", Models = new List<HotInformationMarketingModel> { new HotInformationMarketingModel { QuotaCode = "Q9", StartDay = 30, DiscountPrice = 10m, QuotaPercent = 20m } } });
            // The stored rule takes InformationCode from the quota's channel, starts valid, and
            // its OutDate equals the quota's date.
            var rule = Get<MarketingRuleService>().SearchQuotaMarketingRules(new HotInformationMarketingQModel { QuotaCode = "Q9" }).Single();
            Assert.Equal("CAN10100001", rule.InformationCode);
            Assert.Equal(1, rule.IsValid);
            Assert.Equal(new DateTime(2027, 3, 1), rule.OutDate);

            // The rule is passed in with IsValid 1 and comes back 0, so this call switches a valid
            // rule off.
            Get<MarketingRuleService>().SetMarketingRuleValid(rule);
            Assert.Equal(0, Get<MarketingRuleService>().SearchQuotaMarketingRules(new HotInformationMarketingQModel { QuotaCode = "Q9" }).Single().IsValid);
            Get<MarketingRuleService>().DeleteMarketingRule(rule);
            Assert.Empty(Get<MarketingRuleService>().SearchQuotaMarketingRules(new HotInformationMarketingQModel { QuotaCode = "Q9" }));
            // Adding, switching and deleting write three history rows, in that order. Their text
            // names the channel and the quota date.
            var history = Get<IRepository<Hot_Information_OperateHistory>>().GetAll().OrderBy(a => a.HistoryId).Select(a => a.Remarks).ToList();
            Assert.Equal(3, history.Count);
            Assert.StartsWith("增加了 网站的2027-03-01的营销规则", history[0]);
            Assert.StartsWith("关闭了网站", history[1]);
            Assert.StartsWith("删除了网站", history[2]);

            // These two services are only resolved, which shows they can be built from the
            // container.
            Assert.NotNull(Get<BELTETRA.Biz.Vacation.ActivitiesManager.VtSeckillService>());
            Assert.NotNull(Get<BELTETRA.Biz.Vacation.ActivitiesManager.MarketingManagerService>());
        }

        [Fact]
        public void BookingSearchHonoursAdvanceDaysUnlessTheUserMaySuperBook()
        {
            // Besides the seeded catalogue, P6 is added: on sale, bookable only 10 days ahead, and
            // a deposit product (PaymentType 2).
            SeedProducts();
            Store(new Comm_Area { Code = "SYX", AreaName = "三亚" });
            Store(new Hot_Information { InformationCode = "P6", InformationName = "三亚急售", Departcity = "BJS", ArriveCity = "SYX", State = 5, Type = 1, AdvanceDays = 10, PaymentType = 2 });
            Store(new Hot_Channels { ChannelsCode = "C6", InformationNum = "P6", ChannelsType = 1 });
            // P6's only quota is 5 days away, inside its 10 advance days, so ordinary booking does
            // not offer it.
            Store(new Hot_Quota { QuotaCode = "Q6", ChannelsCode = "C6", Dates = DBTools.GetSysDate().Date.AddDays(5), IsLock = true, AdultSellPrice = 800m });
            // The dictionary file is written into the data directory that the search reads by
            // path. It maps BJS and PaymentType 2 to display names.
            string xml = System.IO.Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "Dictionary.xml");
            System.IO.File.WriteAllText(xml, "<Dictionary><Departcity><Node Key=\"BJS\" Value=\"北京\" /></Departcity><PaymentType><Node Key=\"2\" Value=\"定金\" /></PaymentType></Dictionary>");

            // From BJS the ordinary search returns P1 and P4. P2 has only an expired quota, P3 is
            // not on sale, and P6's date is too close for its advance days.
            var found = Get<ProductBaseInfoService>().GetInfoByCondition(new HotInformationModel { Departcity = "BJS" }, 1, 10, "2", "", 1, xml);
            Assert.Equal(new[] { "P1", "P4" }, found.Select(a => a.InformationCode).OrderBy(a => a));
            // P1 is the first result, and its departure city and arrival city come back translated
            // through the dictionary and Comm_Area.
            Assert.Equal("P1", found.First().InformationCode);
            Assert.Equal("北京", found.First().DepartcityValue.Value);
            Assert.Equal("三亚", found.First().ArriveCityValue);
            // KeyWords matches P1's Tags value.
            Assert.Equal("P1", Get<ProductBaseInfoService>().GetInfoByCondition(new HotInformationModel { KeyWords = "海滩" }, 1, 10, "", "", 1, xml).Single().InformationCode);
            // 专题中的产品:专题已开始、未结束
            Store(new Hot_Topics { TopicCode = "TP1", TopicName = "海岛专题", RuleCode = "", TopicExplain = "海岛", IsAvlid = 1, StartDate = DateTime.Now.AddDays(-1), EndDate = DateTime.Now.AddDays(10), CreateDate = DateTime.Now });
            Store(new Hot_Information_Topics { Information_TopicsCode = "IT1", InformationCode = "P1", TopicsCode = "TP1", CreadeDate = DateTime.Now });
            // With "3" as the fifth argument, only products in a running topic are returned, and
            // P1 is the only one linked.
            Assert.Equal("P1", Get<ProductBaseInfoService>().GetInfoByCondition(new HotInformationModel(), 1, 10, "", "3", 1, xml).Single().InformationCode);

            // Giving the user the super-booking role lets the search ignore advance days.
            GlobalContext.Current.LoginUserRoles = new List<BELTETRA.Model.System.RoleModel> { new BELTETRA.Model.System.RoleModel { RoleName = "超级预订员" } };
            var super = Get<ProductBaseInfoService>().GetInfoByCondition(new HotInformationModel { Departcity = "BJS", MinSellPrice = "500", MaxSellPrice = "1000" }, 1, 10, "", "", 1, xml);
            // The roles are reset to null right after the call, so later calls in this test run
            // without the role.
            GlobalContext.Current.LoginUserRoles = null;
            // Between 500 and 1000 only P4 (900) and P6 (800) fit. P6 appears because advance days
            // no longer apply, and P1's 2500 is out of range.
            Assert.Equal(new[] { "P4", "P6" }, super.Select(a => a.InformationCode).OrderBy(a => a));
            // P6's PaymentType 2 is translated through the dictionary.
            Assert.Equal("定金", super.Single(a => a.InformationCode == "P6").PaymentTypeValue.Value);
        }

        [Fact]
        public void RecommendModulesAreManagedWithTheirProductsAndPrices()
        {
            SeedProducts();
            Store(new Comm_Area { Code = "SYX", AreaName = "三亚" });
            string xml = System.IO.Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "Dictionary.xml");
            // Only the state name for State 5 is in the dictionary, which is enough for the
            // on-sale products shown here.
            System.IO.File.WriteAllText(xml, "<Dictionary><HotInfoState><Node Key=\"5\" Value=\"已上线\" /></HotInfoState></Dictionary>");
            var manager = Get<HotRecommendManagerService>();
            manager.AddHotRecommendModule(new HotRecommendModuleModel { RecommendModuleCode = "Portfolio", RecommendModuleName = "跟团游", LocationCount = 6, IsValid = 1 });
            manager.AddHotRecommendModule(new HotRecommendModuleModel { RecommendModuleCode = "Free", RecommendModuleName = "自由行", LocationCount = 4, IsValid = 1 });
            // The first module listed is expected to be Portfolio, the first one added.
            var portfolio = manager.GetHotRecommendModuleList().First();
            portfolio.RecommendModuleName = "精选跟团游";
            // The rename is saved through the model read back from the list, so it carries
            // RecommendModuleId.
            manager.UpdateHotREcommendModule(portfolio);
            Assert.Equal("精选跟团游", manager.GetHotRecommendModule(new HotRecommendModuleModel { RecommendModuleId = portfolio.RecommendModuleId }).RecommendModuleName);

            manager.AddHotProductRecommend(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio", ProductCode = "P1", LocationIndex = 1 });
            manager.AddHotProductRecommend(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio", ProductCode = "P2", LocationIndex = 2 });
            // The module's products are shown with their product name, state name, price and
            // arrival name, filtered by departure.
            var shown = manager.GetHotProductRecommend(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio", Departcity = "BJS" }, xml);
            var p1 = shown.Single(a => a.ProductCode == "P1");
            Assert.Equal("三亚5日游", p1.ProductName);
            Assert.Equal("已上线", p1.ProductStateValue.Value);
            // ProductPrice is a string. 2500 is P1's lowest future quota price.
            Assert.Equal("2500", p1.ProductPrice);
            Assert.Equal("三亚", p1.ArriveCity);
            // The module's products depart from BJS, so SHA finds none.
            Assert.Empty(manager.GetHotProductRecommend(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio", Departcity = "SHA" }, xml));
            // Both recommendations in the module are counted.
            Assert.Equal(2, manager.GetHotProductRecommendCountByCount(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio" }));

            // Deleting P1 from place 1 in the module also moves the entries behind it up, so P2
            // moves from 2 to 1.
            manager.DeleteHotProductRecommend(p1.Id, "Portfolio", 1, "BJS");
            Assert.Equal("P2:1", Get<HotRecommendManagerService>().GetHotProductRecommend(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio" }, xml).Select(a => a.ProductCode + ":" + a.LocationIndex).Single());
            // Deleting the module by id and code also removes its product recommendations, so the
            // count below drops to 0.
            Get<HotRecommendManagerService>().DeteleHotRecommendModule(portfolio.RecommendModuleId, "Portfolio");
            Assert.Equal("Free", Get<HotRecommendManagerService>().GetHotRecommendModuleList().Single().RecommendModuleCode);
            Assert.Equal(0, Get<HotRecommendManagerService>().GetHotProductRecommendCountByCount(new HotProductRecommendModuleModel { RecommendModuleCode = "Portfolio" }));
        }

        /// <summary>
        /// Stores one order with a single detail line for the given product, created at the given
        /// time and leaving ten days later.
        /// </summary>
        private static void StoreOrder(string code, string product, DateTime created)
        {
            Store(new VT_Orders { OrdersCode = code, CreateDate = created });
            Store(new VT_OrdersDetail { OrderDetailCode = code + "-1", OrdersCode = code, ProductCode = product, CreateDate = created, LeaveDate = created.AddDays(10) });
        }

        [Fact]
        public void OnLineProductSearchPagesProductsWithTheirQuotasAndOrdersThisMonth()
        {
            // The seeded catalogue is used, with P1's SellingPoint set to HTML to check how Tese
            // is derived from it.
            SeedProducts();
            var rows = Get<IRepository<Hot_Information>>();
            rows.Get(a => a.InformationCode == "P1").SellingPoint = "<p>椰林&nbsp;<b>海滩</b></p>";
            rows.SubmitChanges();
            // Month start is taken from the database clock, so O2, created the day before, falls
            // into the previous month.
            var monthStart = new DateTime(DBTools.GetSysDate().Year, DBTools.GetSysDate().Month, 1);
            StoreOrder("O1", "P1", DBTools.GetSysDate());
            StoreOrder("O2", "P1", monthStart.AddDays(-1));
            // O3 is for P2, which does not appear in the search.
            StoreOrder("O3", "P2", DBTools.GetSysDate());

            var search = new OnLineProductSearchManagerService();
            // The keyword search returns only P1, since P2's only quota has expired.
            var found = search.GetProducts(new OnLineSearchQModel { keyword = "三亚", PriceSort = "", daySort = "", pageIndex = 1, PageSize = 10 });
            var p1 = found.InformationModels.Single();
            // One product gives TotalCount 1, one page, and page index 1.
            Assert.Equal(new[] { 1, 1, 1 }, new[] { found.TotalCount, found.PageCount, found.pageIndex });
            // Tese is the selling point with its tags removed and the non-breaking space turned
            // into a plain space.
            Assert.Equal("椰林 海滩", p1.Tese);
            // ProductType 2 is shown as "国内游".
            Assert.Equal("国内游", p1.ProductTypeErea);
            // Both future quotas of P1 are attached, ordered Q1 then Q2.
            Assert.Equal(new[] { "Q1", "Q2" }, p1.QuotaModels.Select(a => a.QuotaCode));
            // Only O1, created this month, counts. O2 lies in the previous month.
            Assert.Equal(1, p1.ProductOrdersNum);
            // No motif rows are seeded, so the motif list is empty.
            Assert.Empty(found.MotifModels);

            // Travel day 3 leads to P2, which also gets its type area name.
            var destination = search.GetDestinationProducts(new OnLineSearchQModel { ToCity = "SYX", Travelday = "3" });
            Assert.Equal("国内游", destination.InformationModels.Single().ProductTypeErea);
            // The date 20 days ahead is Q2's, at 2500.
            Assert.Equal(2500m, search.GetOneTour(DBTools.GetSysDate().AddDays(20).ToString("yyyy-MM-dd"), "P1", 1).AdultSellPrice);
            // P3 has no channel, so the tour lookup returns a model with a null ChannelsCode
            // rather than null.
            Assert.Null(search.GetOneTour(DBTools.GetSysDate().ToString("yyyy-MM-dd"), "P3", 1).ChannelsCode);
            // The area is stored only now, just before the area name is asked for.
            Store(new Comm_Area { Code = "SYX", AreaName = "三亚" });
            Assert.Equal("三亚", search.GetAreaName(new CommAreaModel { Code = "SYX" }));
        }

        [Fact]
        public void OnLineProductLineShowsTheProductItsPricesPicturesAndEarlyBookingDays()
        {
            // The seeded catalogue provides P1 and its quotas Q1 (special) and Q2. Q2 gets a basic
            // quota of 10 here.
            SeedProducts();
            var today = DBTools.GetSysDate().Date;
            var quotas = Get<IRepository<Hot_Quota>>();
            quotas.Get(a => a.QuotaCode == "Q2").BasicQuota = 10;
            quotas.SubmitChanges();
            // The early booking rule on Q2 gives 10 off the price and 50 on the quota share.
            Store(new Hot_Information_Marketing { InformationCode = "P1", QuotaCode = "Q2", MarketingCode = "M1", StartDay = 5, OutDate = today.AddDays(20), DiscountPrice = 10m, QuotaPercent = 50m, IsValid = 1 });
            StoreOrder("O1", "P1", DBTools.GetSysDate());

            var line = new OnLineProductLineManagerService();
            // The product page is built for P1: its data, its orders this month, its pictures and
            // its quotas.
            var page = line.GetHotInformationByCode(new OnLineLineQModel { HotInformationCode = "P1" });
            Assert.Equal("三亚5日游", page.HotInformationModel.InformationName);
            Assert.Equal(1, page.HotInformationModel.ProductOrdersNum);
            Assert.Equal("/img/p1.jpg", page.HotPictureModes.Single().PircturePath);
            var early = page.QuotaModels.Single(a => a.QuotaCode == "Q2");
            // Early price 2250 = Q2's 2500 less 10 percent, and the early places 5 = 50 percent of
            // the basic quota of 10.
            Assert.Equal(new[] { 2250m, 5m }, new[] { early.EarlySalePrice, early.EarlySaleNum });
            // Q1 has no marketing rule, so it is not an early sale.
            Assert.Equal(0, page.QuotaModels.Single(a => a.QuotaCode == "Q1").IsEarlySale);

            // Three calendar days are asked for: yesterday, 10 days ahead and 20 days ahead.
            var days = new[] { -1, 10, 20 }.Select(a => new OneDayInformation { date = today.AddDays(a) }).ToList();
            // GetPriceByDate fills the passed OneDayInformation objects in place, so their prices
            // are read from `days` afterwards.
            var calendar = line.GetPriceByDate(new List<NewDateCollection> { new NewDateCollection { list = days } }, 1, "P1");
            Assert.Equal("P1", calendar.Single().Code);
            // P1 has no quota yesterday, so no price is set.
            Assert.Null(days[0].Price);
            // Day 10 is Q1's special price, 3000 − 200 = 2800. Day 20 is Q2's early price of 2250.
            Assert.Equal(new decimal?[] { 2800m, 2250m }, new[] { days[1].Price, days[2].Price });
            // Only day 20 carries the early sale flag, which matches the Q2 quota read above.
            Assert.Equal(new long[] { 0, early.IsEarlySale }, new[] { days[1].IsEarlySale, days[2].IsEarlySale });
            // Day 10 is flagged special, from Q1's IsSpecials.
            Assert.Equal(1, days[1].IsSpecials);

            // Two calls from the same address both count, so Attention reads "2". Browse counting
            // above counts an address once per hour.
            line.updateProductAttention("P1", "10.0.0.1", "SYX");
            line.updateProductAttention("P1", "10.0.0.1", "SYX");
            Assert.Equal("2", Get<IRepository<Hot_Information>>().Get(a => a.InformationCode == "P1").Attention);
            // An unknown product returns null.
            Assert.Null(Get<ProductBaseInfoService>().GetOnLineProductBaseInfoByCode(new HotInformationModel { InformationCode = "P9" }));
            // P2 has no picture, so the picture search returns a model with a null path rather
            // than null.
            Assert.Null(Get<ProductPictureService>().SearchProductPicture("P2").PircturePath);
        }

        [Fact]
        public void BookingProductSearchSumsTheTrafficQuotaAndFindsMembersOrdersAndEmployees()
        {
            SeedProducts();
            var today = DBTools.GetSysDate().Date;
            Store(new Comm_Area { Code = "SYX", AreaName = "三亚" });
            // A second channel of type 2 is added to P1, with a quota on the same date as Q1 (10
            // days ahead).
            Store(new Hot_Channels { ChannelsCode = "T1", InformationNum = "P1", ChannelsType = 2 });
            Store(new Hot_Quota { QuotaCode = "QT1", ChannelsCode = "T1", Dates = today.AddDays(10), BasicQuota = 4, AvailableQuota = 3, IsLock = true });
            string xml = System.IO.Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "Dictionary.xml");
            // The dictionary holds only the departure city name BJS.
            System.IO.File.WriteAllText(xml, "<Dictionary><Departcity><Node Key=\"BJS\" Value=\"北京\" /></Departcity></Dictionary>");

            var search = new ProductSearchManagerService();
            // Only P1 is examined among the results, through its code.
            var p1 = search.GetInfoByCondition(new HotInformationModel { Departcity = "BJS" }, 1, 10, "", "", 1, xml).Single(a => a.InformationCode == "P1");
            Assert.Equal(2500m, p1.StartPrice);
            Assert.Equal("北京", p1.DepartcityValue.Value);
            var withTraffic = p1.QuotaModels.Single(a => a.QuotaCode == "Q1");
            // Q1's date also has QT1 on the type 2 channel. Its BasicQuota 4 and AvailableQuota 3
            // show up as TotalQuota and TotalCanUseQuota on Q1.
            Assert.Equal(new[] { 4, 3 }, new[] { withTraffic.TotalQuota, withTraffic.TotalCanUseQuota });
            // Q2's date has no type 2 quota, so its TotalQuota is 0.
            Assert.Equal(0, p1.QuotaModels.Single(a => a.QuotaCode == "Q2").TotalQuota);
            // Day 10 is Q1's special price, 3000 − 200 = 2800.
            Assert.Equal(2800m, search.GetPriceByDate(new List<NewDateCollection> { new NewDateCollection { list = new List<OneDayInformation> { new OneDayInformation { date = today.AddDays(10) } } } }, 1, "P1").Single().list.Single().Price);

            // Member 7 has O1 from yesterday and O2 from now. O3 belongs to member 8.
            Store(new VT_Orders { OrdersCode = "O1", MemberId = 7, CreateDate = DateTime.Now.AddDays(-1) }, new VT_Orders { OrdersCode = "O2", MemberId = 7, CreateDate = DateTime.Now }, new VT_Orders { OrdersCode = "O3", MemberId = 8, CreateDate = DateTime.Now });
            // The member's orders come newest first.
            Assert.Equal(new[] { "O2", "O1" }, search.GetMemberOrderByMemberId(new VtOrdersModel { MemberId = 7 }).Select(a => a.OrdersCode));

            Guid organ = Guid.NewGuid();
            foreach (var name in new[] { "王五", "王二", "赵六" })
            {
                // Each employee gets a Mobile built from the name length. Only names and organs
                // matter to the search.
                var employee = new Employee { EmployeeId = Guid.NewGuid(), Code = name, Name = name, Sex = "M", CertifyNum = "1", Mobile = "139" + name.Length, Address = "1" };
                Store(employee);
                // "赵六" is put in another organ, so the organ filter leaves only the two others.
                Store(new Organ_Employee { Organ_Employee_Id = Guid.NewGuid(), OrganId = name == "赵六" ? Guid.NewGuid() : organ, EmployeeId = employee.EmployeeId, CreatedDate = DateTime.Now });
            }
            // The name filter "王" within the organ returns both matching employees, in the order
            // shown.
            Assert.Equal(new[] { "王二", "王五" }, search.GetEmployees("王", organ.ToString()).Select(a => a.Name));
            // An empty name returns everyone in the organ: 2.
            Assert.Equal(2, search.GetEmployees("", organ.ToString()).Count);
        }

        [Fact]
        public void OnLineHomeListsLastMinuteSpecialsProductsOfATypeAndDestinationsWithProducts()
        {
            SeedProducts();
            var rows = Get<IRepository<Hot_Information>>();
            // P1's selling point is HTML, and the last-minute model expects it with the tags
            // removed.
            rows.Get(a => a.InformationCode == "P1").SellingPoint = "<b>海景房</b>";
            rows.SubmitChanges();
            // P1 and P2 are both placed in the Specials module. P2 has only an expired quota.
            foreach (var product in new[] { "P1", "P2" })
                Get<HotProductRecommendModuleService>().AddHotProductRecommend(new HotProductRecommendModuleModel { RecommendModuleCode = "Specials", ProductCode = product, LocationIndex = 1 });
            // Hainan is a type 2 area and the parent of Sanya, a type 3 area. The grouped area
            // list below uses this parent link.
            Store(new Comm_Area { Code = "HI", AreaName = "海南", Type = 2 }, new Comm_Area { Code = "SYX", AreaName = "三亚", ParentCode = "HI", Type = 3 });
            Store(new Hot_Information_Motif { TagName = "海岛" }, new Hot_Information_Motif { TagName = "冰雪" });

            var home = new OnLineProductHomeManagerService();
            // Only P1 has a future quota. P2 drops out.
            var lastMinute = home.GetLastMinuteProducts("Specials", "BJS").Single();
            Assert.Equal("海景房", lastMinute.SellingPoint);
            // Only Q1 is attached, the special date.
            Assert.Equal("Q1", lastMinute.QuotaModels.Single().QuotaCode);

            // Type "2" from BJS gives P1 only, since P2 has no future quota. Type "3" gives
            // nothing.
            Assert.Equal("P1", home.GetProductsByType("2", "BJS").Single().InformationCode);
            Assert.Empty(home.GetProductsByType("3", "BJS"));
            var sanya = home.GetProductAreas("BJS", 3, 2).Single();
            // Sanya has one product in the results.
            Assert.Equal(new object[] { "SYX", 1 }, new object[] { sanya.Code, sanya.ProductNum });
            // Two identical calls return the same list instance, so results are cached per
            // argument set.
            Assert.Same(home.GetProductAreas("BJS", 3, 2), home.GetProductAreas("BJS", 3, 2));
            // The second area list groups destinations under their parent area: Hainan with Sanya.
            var hainan = home.GetProductAreas1("BJS", 3, 2).Single();
            Assert.Equal(new[] { "HI", "海南", "SYX" }, new[] { hainan.ParentCode, hainan.AreaName, hainan.AreaModels.Single().Code });
            // From SHA there are no products, so no areas.
            Assert.Empty(home.GetProductAreas1("SHA", 3, 2));
            // The index lists only tags carried by products. The full list holds both.
            Assert.Equal("海岛", home.GetMotifModelsIndex().Single().TagName);
            Assert.Equal(2, home.GetMotifModels().Count);
        }

        [Fact]
        public void OnLineMarketingListsEarlyBookingProductsActivitiesAndSeckillQuotas()
        {
            SeedProducts();
            var today = DBTools.GetSysDate().Date;
            var rows = Get<IRepository<Hot_Information>>();
            // P1 is flagged valid explicitly, and Q2 gets a basic quota of 10 for the early
            // booking places.
            rows.Get(a => a.InformationCode == "P1").IsValid = 1;
            rows.SubmitChanges();
            var quotas = Get<IRepository<Hot_Quota>>();
            quotas.Get(a => a.QuotaCode == "Q2").BasicQuota = 10;
            quotas.SubmitChanges();
            // M1 on Q2 (20 days ahead, start 5 days before) runs until day 15. M2 on Q1 (10 days
            // ahead, start 15 days before) would have ended five days ago.
            Store(new Hot_Information_Marketing { InformationCode = "P1", QuotaCode = "Q2", MarketingCode = "M1", StartDay = 5, OutDate = today.AddDays(20), DiscountPrice = 10m, QuotaPercent = 50m, IsValid = 1 },
                  new Hot_Information_Marketing { InformationCode = "P1", QuotaCode = "Q1", MarketingCode = "M2", StartDay = 15, OutDate = today.AddDays(10), DiscountPrice = 10m, QuotaPercent = 50m, IsValid = 1 });

            var marketing = new BELTETRA.Biz.Vacation.ActivitiesManager.OnLineMarketingManagerService();
            // Only P1 with the still-running M1 is listed under type "2".
            var p1 = marketing.GetEarlyBookingMarketInformations("2").Single();
            Assert.Equal(new[] { "P1", "国内游", "/img/p1.jpg" }, new[] { p1.InformationCode, p1.ProductTypeErea, p1.PictureUrl });
            var early = p1.MarketModels.Single();
            // Price 2250 = 2500 less 10 percent. Places left 5 = 50 percent of 10. Nobody has
            // booked yet.
            Assert.Equal(new[] { 2250m, 5m, 0m }, new[] { early.EarlyBookingPrice, early.SurplusNum, early.BookingPersonNum });
            // EndTime is the quota date less the rule's StartDay: day 20 − 5 = day 15.
            Assert.Equal(today.AddDays(15), early.EndTime);
            // No early booking products exist for type "3".
            Assert.Empty(marketing.GetEarlyBookingMarketInformations("3"));
            // The booking dates can also be read back by the model's Id, with the same price.
            Assert.Equal(2250m, marketing.GetEarlyBookingDatesById((int)early.Id).EarlyBookingPrice);

            // M0 is newer but closed, so the open M1 is returned for type 1 from BJS.
            Store(new VT_Marketing { MarketCode = "M1", MarketType = 1, OutCity = "BJS", IsOpen = 1, CreateDate = DateTime.Now.AddDays(-1) },
                  new VT_Marketing { MarketCode = "M0", MarketType = 1, OutCity = "BJS", IsOpen = 0, CreateDate = DateTime.Now });
            Assert.Equal("M1", marketing.GetMarketing(1, "BJS").MarketCode);
            // No marketing of type 2 exists, so null is returned.
            Assert.Null(marketing.GetMarketing(2, "BJS"));

            var now = DBTools.GetSysDate();
            // The three seckill rows cover a closed past window, an open current one and an open
            // future one.
            Store(new VT_Seckill_Quota { Scode = "S1", MarketCode = "M1", InformationCode = "P1", IsOpen = 0, StartTime = now.AddDays(-3), EndTime = now.AddDays(-2) },
                  new VT_Seckill_Quota { Scode = "S1", MarketCode = "M1", InformationCode = "P1", IsOpen = 1, StartTime = now.AddDays(-1), EndTime = now.AddDays(1) },
                  new VT_Seckill_Quota { Scode = "S1", MarketCode = "M1", InformationCode = "P1", IsOpen = 1, StartTime = now.AddDays(1), EndTime = now.AddDays(2) });
            var seckills = marketing.GetSeckillQuotaModels("S1", "M1", null);
            // The three rows give the states 2, 1 and 0 in the order returned, and each carries
            // the product name.
            Assert.Equal(new[] { 2, 1, 0 }, seckills.Select(a => a.MiaoShaState));
            Assert.Equal("三亚5日游", seckills.First().InformationName);
            // With the filter 1, two rows are returned, the same count as the open rows.
            Assert.Equal(2, marketing.GetSeckillQuotaModels("S1", "M1", 1).Count);
            // P1 gives 2, matching its two open seckill rows. P2 has none and gives 0.
            Assert.Equal(2, marketing.IsHaveSeckill("P1"));
            Assert.Equal(0, marketing.IsHaveSeckill("P2"));
        }
            /// <summary>
            /// Writes and returns the dictionary path used by the product management tests. It
            /// names states 1, 5 and 12, the BJS departure, resource type 2 and currency 1.
            /// </summary>
            private static string ProductDictionary()
        {
            string path = System.IO.Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "Dictionary.xml");
            System.IO.File.WriteAllText(path, "<Dictionary><HotInfoState><Node Key=\"1\" Value=\"新建\" /><Node Key=\"5\" Value=\"已上线\" /><Node Key=\"12\" Value=\"待审核\" /></HotInfoState>"
                + "<Departcity><Node Key=\"BJS\" Value=\"北京\" /></Departcity><ResourcesType><Node Key=\"2\" Value=\"酒店\" /></ResourcesType><Currency><Node Key=\"1\" Value=\"人民币\" /></Currency></Dictionary>");
            return path;
        }

        [Fact]
        public void ProductManagementListsProductsByStateAndRightsAndPutsAProductOnLineWithItsGroups()
        {
            // The manager is built directly, and it is given the dictionary path on calls that
            // show names.
            string xml = ProductDictionary();
            var manager = new ProductManagementService();
            // The second picture has an empty name. The video path and name are passed as well.
            var model = new HotInformationModel { InformationName = "三亚自由行", Departcity = "BJS", ArriveCity = "SYX", Type = 1, ProductType = 2, TravelDays = 5, PaymentType = 1, VideoPath = "/video/p.mp4", Video = "三亚",
                PictureModels = new List<HotPictureModel> { new HotPictureModel { PictureName = "海滩", PircturePath = "/img/a.jpg", Type = 1 }, new HotPictureModel { PictureName = "", PircturePath = "/img/b.jpg" } } };
            // The product and its pictures are stored together.
            manager.AddProductBaseInfo(model);
            string code = model.InformationCode;
            // Only the named picture (Type 1) and the video path (Type 2) are stored. The picture
            // with an empty name is not kept.
            Assert.Equal(new[] { "/img/a.jpg:1", "/video/p.mp4:2" }, manager.SearchProductPictures(code).Select(a => a.PircturePath + ":" + a.Type));
            // X1 and X2 belong to other users and sit in State 12. Only X1 is valid.
            Store(new Hot_Information { InformationCode = "X1", InformationName = "别人的", Departcity = "BJS", State = 12, Type = 1, IsValid = 1, CreateBy = Guid.NewGuid(), CreateDate = DateTime.Now },
                  new Hot_Information { InformationCode = "X2", InformationName = "已删除", Departcity = "BJS", State = 12, Type = 1, IsValid = 0, CreateBy = Guid.NewGuid(), CreateDate = DateTime.Now });

            // tab 0: the products the user may see (own ones); a state tab: every valid product in that state
            var mine = manager.GetInfoByCondition(new HotInformationQModel { Info = new HotInformationModel() }, 1, 10, xml).InfoList.Single();
            Assert.Equal(code, mine.InformationCode);
            Assert.Equal("新建", mine.StateValue.Value);
            Assert.Equal("北京", mine.DepartcityValue.Value);
            // A state tab lists every valid product in that state, whoever created it. X2, with
            // IsValid 0, is left out.
            Assert.Equal("X1", manager.GetInfoByCondition(new HotInformationQModel { CurrentProductState = 12, Info = new HotInformationModel() }, 1, 10, xml).InfoList.Single().InformationCode);
            // The name filter still applies within a state tab, and neither product in State 12
            // has "三亚" in its name.
            Assert.Empty(manager.GetInfoByCondition(new HotInformationQModel { CurrentProductState = 12, Info = new HotInformationModel { InformationName = "三亚" } }, 1, 10, xml).InfoList);

            // on line: one group per departure date of the quotas, each channel's quota of that date takes the group's minimum
            var day = DBTools.GetSysDate().Date.AddDays(10);
            // Two channels are given quotas: channel type 1 on day and on day + 7, channel type 2
            // on day.
            Store(new Hot_Channels { ChannelsCode = "C1", InformationNum = code, ChannelsType = 1 }, new Hot_Channels { ChannelsCode = "C2", InformationNum = code, ChannelsType = 2 });
            Store(new Hot_Quota { QuotaCode = "Q1", ChannelsCode = "C1", Dates = day, Mininum = 8 }, new Hot_Quota { QuotaCode = "Q2", ChannelsCode = "C1", Dates = day.AddDays(7), Mininum = 6 },
                  new Hot_Quota { QuotaCode = "Q3", ChannelsCode = "C2", Dates = day, Mininum = 2 });
            // Setting State 5 creates one Team_Group per distinct quota date, so two groups.
            new ProductManagementService().SetState(new HotInformationModel { InformationCode = code, State = 5, IsHandled = 1 });
            var groups = Get<IRepository<Team_Group>>().GetAll().OrderBy(a => a.LeaveDate).ToList();
            // Group numbers are the product code and the yyMMdd of the date.
            Assert.Equal(new[] { code + "_" + day.ToString("yyMMdd"), code + "_" + day.AddDays(7).ToString("yyMMdd") }, groups.Select(a => a.TramNum));
            // Group names prefix "MD" and the date to the product name.
            Assert.Equal("MD" + day.ToString("yyMMdd") + "三亚自由行", groups[0].TramName);
            // The return date is the departure plus TravelDays − 1: day + 4 for five days.
            Assert.Equal(day.AddDays(4), groups[0].ComeBackDate);
            int minimum = groups[0].MinClusteringNum.Value;
            // Every quota on that date, across both channels, now holds the group's
            // MinClusteringNum.
            Assert.All(Get<IRepository<Hot_Quota>>().GetAll().Where(a => a.Dates == day).ToList(), a => Assert.Equal(minimum, a.Mininum));
            Assert.Equal(5, manager.CheckState(new HotInformationModel { InformationCode = code }));

            // Operation history of type 1 is listed newest first, with the state names from the
            // dictionary.
            var history = manager.SearchOperateHistorys(new HotInformationOperateHistoryQModel { InformationCode = code, Type = 1 }, xml);
            Assert.Equal(new[] { "设置产品上线", "添加新产品并且上传了产品图片" }, history.Select(a => a.Remarks));
            Assert.Equal("已上线", history[0].PStateValue.Value);
            // Type 2 has no history rows.
            Assert.Empty(manager.SearchOperateHistorys(new HotInformationOperateHistoryQModel { InformationCode = code, Type = 2 }, xml));
        }

        [Fact]
        public void ProductRemarksPicturesResourcesAndOrgansOfTheProductManagement()
        {
            string xml = ProductDictionary();
            var manager = new ProductManagementService();
            var model = new HotInformationModel { InformationName = "丽江5日游", Departcity = "BJS", ArriveCity = "LJG", Type = 1, ProductType = 2, TravelDays = 5 };
            manager.AddProductBaseInfo(model);
            string code = model.InformationCode;

            // a rejection: the product takes the state, its reason is kept and the history tells it
            manager.SaveProductOffLineRemarks(new HotInformationRemarksModels { InformationCode = code, State = 22, IsHandled = 0, Remarks = "行程不全" });
            // This remark is stored but does not change the state. The check below still reads 22.
            manager.SaveProductRemarks(new HotInformationRemarksModels { InformationCode = code, State = 6, Remarks = "暂停销售" });
            var state = manager.CheckStateAndIsHandle(new HotInformationModel { InformationCode = code });
            Assert.Equal(22, state.State);
            Assert.Equal(0, state.IsHandled);
            // With no state filter, the latest remark is returned.
            Assert.Equal("暂停销售", manager.GetLastProductRemarks(new HotInformationRemarksModels { InformationCode = code }).Remarks);
            // With State 22, the rejection remark is returned, with the signed-in user's name as
            // creator.
            var rejected = manager.GetLastProductRemarks(new HotInformationRemarksModels { InformationCode = code, State = 22 });
            Assert.Equal("行程不全", rejected.Remarks);
            Assert.Equal("producer", rejected.CreatedByName);
            // Both remarks are listed.
            Assert.Equal(2, manager.GetProductRemarksList(new HotInformationRemarksModels { InformationCode = code }).Count);
            // A product with no remarks gives null.
            Assert.Null(manager.GetLastProductRemarks(new HotInformationRemarksModels { InformationCode = "NONE" }));
            // The newest type 1 history row is the rejection.
            Assert.Equal("审核不通过", manager.SearchOperateHistorys(new HotInformationOperateHistoryQModel { InformationCode = code, Type = 1 }, xml).First().Remarks);
            // UpdateIshandle sets only the handled flag, here to 1.
            manager.UpdateIshandle(new HotInformationModel { InformationCode = code, IsHandled = 1 });
            Assert.Equal(1, manager.CheckStateAndIsHandle(new HotInformationModel { InformationCode = code }).IsHandled);

            // a picture shared by two products stays until the last one lets it go
            var picture = new HotPictureModel { InofrmationNum = code, PictureName = "古城", PircturePath = "/img/lj.jpg", Type = 1 };
            // AddPicture writes the new PictureCode into the model, which is reused below.
            Get<ProductPictureService>().AddPicture(picture);
            // A second product, P9, is linked to the same picture.
            Store(new Hot_Information_Picture { Information_PriceCode = "IPX", InofrmationNum = "P9", PictureNum = picture.PictureCode });
            // Removing the picture from the first product drops only its link. The picture stays
            // because P9 still uses it.
            manager.DeletePicture(new HotPictureModel { InofrmationNum = code, PictureCode = picture.PictureCode });
            Assert.Empty(manager.SearchProductPictures(code));
            Assert.True(Get<IRepository<Hot_Picture>>().IsExists(a => a.PictureCode == picture.PictureCode));
            // Once P9 lets go too, no product links the picture, so the Hot_Picture row is
            // removed.
            Get<ProductPictureService>().DeletePicture(new HotPictureModel { InofrmationNum = "P9", PictureCode = picture.PictureCode });
            Assert.False(Get<IRepository<Hot_Picture>>().IsExists(a => a.PictureCode == picture.PictureCode));
            // The picture deletion also writes a history row for the product.
            Assert.Equal("删除图片", manager.SearchOperateHistorys(new HotInformationOperateHistoryQModel { InformationCode = code, Type = 1 }, xml).First().Remarks);

            // the resources of a quota with their type and currency names; the organs
            Store(new Hot_Resources { ResourcesCode = "R1", ResourcesName = "古城酒店", ResourcesType = 2, Currency = 1, ReservePrice = 300m },
                  new Hot_Resources { ResourcesCode = "R2", ResourcesName = "别的", ResourcesType = 2, Currency = 1 });
            // Only R1 is linked to Q1. R2 is a decoy.
            Store(new Hot_Quota_Resources { Qutao_ResourceCode = "QR1", QuotaNum = "Q1", ResourceNum = "R1" });
            // The resource's type and currency are translated through the dictionary.
            var resource = manager.SearchResourcesByQuota(new ResourceQModel { QuotaCode = "Q1" }, xml).Single();
            Assert.Equal("古城酒店", resource.ResourcesName);
            Assert.Equal("酒店", resource.ResourceStypeName.Value);
            Assert.Equal("人民币", resource.CurrencyName.Value);
            Store(new Organ { OrganId = Guid.NewGuid(), OrganNum = "02", OrganName = "上海分公司" }, new Organ { OrganId = Guid.NewGuid(), OrganNum = "01", OrganName = "总部" });
            // Organs are listed by OrganNum, as key and name pairs.
            Assert.Equal(new[] { "01:总部", "02:上海分公司" }, manager.GetOrgans().Select(a => a.Key + ":" + a.Value));
        }

        [Fact]
        public void QuotasAreAddedForEachDayOfARangeWithTheirHistory()
        {
            // The product supplies CAN10100001, and TravelDays 3 is set.
            Get<ProductBaseInfoService>().AddProductBaseInfo(new HotInformationModel { InformationName = "桂林", Departcity = "CAN", ArriveCity = "KWL", Type = 1, ProductType = 1, TravelDays = 3 });
            Store(new Hot_Channels { ChannelsCode = "C9", InformationNum = "CAN10100001", ChannelsName = "网站", ChannelsType = 1 });
            var manager = new HotQuotaManagerService();
            // DepartureType "1" creates a quota for each day from StartDate to EndDate.
            manager.AddBatchQuota(new HotQuotaQModel
            {
                InformationCode = "CAN10100001",
                QuotaModel = new HotQuotaModel { DepartureType = "1", ChannelsCode = "C9", InformationNum = "CAN10100001", StartDate = new DateTime(2027, 3, 1), EndDate = new DateTime(2027, 3, 3), Mininum = 10 }
            });
            var dates = Get<IRepository<Hot_Quota>>().GetAll().Where(a => a.ChannelsCode == "C9").OrderBy(a => a.Dates).Select(a => a.Dates).ToList();
            // Three quotas, for 1, 2 and 3 March, are created on channel C9.
            Assert.Equal(new[] { new DateTime(2027, 3, 1), new DateTime(2027, 3, 2), new DateTime(2027, 3, 3) }, dates);
            // The history text names the channel and the date range.
            Assert.Contains("网站:批量添加2027-03-01 至 2027-03-03范围内的每天的配额", Get<IRepository<Hot_Information_OperateHistory>>().GetAll().Select(a => a.Remarks).ToList());
            // a weekly range counts its days of the week: 2027-03-01 is a Monday, 03-06 a Saturday
            Store(new Hot_Quota { QuotaCode = "Q6", ChannelsCode = "C9", Dates = new DateTime(2027, 3, 6) }, new Hot_Quota { QuotaCode = "Q7", ChannelsCode = "C9", Dates = new DateTime(2027, 3, 7) });
            // With WeekDays 1, 6 and 7 (1 is Monday, as 2027-03-01), the range 27 Feb to 7 Mar
            // holds 27 Feb, 28 Feb, 1 Mar, 6 Mar and 7 Mar.
            var week = new HotQuotaModel { DepartureType = "2", WeekDays = "1,6,7", ChannelsCode = "C9", StartDate = new DateTime(2027, 2, 27), EndDate = new DateTime(2027, 3, 7) };
            // Of those five days, C9 already has quotas on 1, 6 and 7 March, so the check returns
            // 3.
            Assert.Equal(3, manager.CheckIsValidQuota(new HotQuotaQModel { QuotaModel = week }));
        }

        [Fact]
        public void QuotaResourcesAreSearchedCheckedAndGoWithTheirQuotas()
        {
            string xml = ProductDictionary();
            var manager = new HotQuotaManagerService();
            Get<ProductBaseInfoService>().AddProductBaseInfo(new HotInformationModel { InformationName = "桂林", Departcity = "CAN", ArriveCity = "KWL", Type = 1, ProductType = 1 });
            Store(new Hot_Channels { ChannelsCode = "C9", InformationNum = "CAN10100001", ChannelsName = "网站", ChannelsType = 1 });
            // Q9 and Q8 are two quota dates on C9, each with its own resources linked below.
            Store(new Hot_Quota { QuotaCode = "Q9", ChannelsCode = "C9", Dates = new DateTime(2027, 3, 1), IsLock = true },
                  new Hot_Quota { QuotaCode = "Q8", ChannelsCode = "C9", Dates = new DateTime(2027, 3, 2), IsLock = true });
            Store(new Hot_Resources { ResourcesCode = "R1", ResourcesName = "桂林酒店", ResourcesType = 2, Currency = 1, Supplier = "漓江" },
                  new Hot_Resources { ResourcesCode = "R2", ResourcesName = "桂林机票", ResourcesType = 1, Currency = 1, Supplier = "南航" },
                  new Hot_Resources { ResourcesCode = "R3", ResourcesName = "阳朔酒店", ResourcesType = 2, Currency = 1, Supplier = "漓江" });
            // Q9 holds R1 and R2. Q8 holds R3.
            Store(new Hot_Quota_Resources { Qutao_ResourceCode = "QR1", QuotaNum = "Q9", ResourceNum = "R1" },
                  new Hot_Quota_Resources { Qutao_ResourceCode = "QR2", QuotaNum = "Q9", ResourceNum = "R2" },
                  new Hot_Quota_Resources { Qutao_ResourceCode = "QR3", QuotaNum = "Q8", ResourceNum = "R3" });

            // the lists: all resources filtered, those on the quota, those that may still be added
            var hotels = manager.GetPagedResourceList(new ResourceQModel { ResourceType = "2", SupplierName = "漓江" }, xml);
            Assert.Equal(new[] { "R1", "R3" }, hotels.Select(a => a.ResourcesCode));
            Assert.Equal("酒店", hotels[0].ResourceStypeName.Value);
            // Page 2 with 2 rows per page out of 3 resources holds only the third one, R3.
            var page = manager.GetPagedResourceList(new ResourceQModel { PagedSetting = new BELTETRA.QModel.PagedSetting { PagedIndex = 2, PagedSize = 2 } }, xml);
            Assert.Equal("R3", page.Single().ResourcesCode);
            Assert.Equal(3, page.TotalItemCount);
            // Q9's resources are R1 and R2.
            Assert.Equal(new[] { "R1", "R2" }, manager.SearchQuotaResourceList(new ResourceQModel { QuotaCode = "Q9" }, xml).Select(a => a.ResourcesCode));
            // Resources that may still be added to Q9 exclude those linked already. R3 is the only
            // other hotel.
            Assert.Equal("R3", manager.SearchAddQuotaResourceList(new ResourceQModel { QuotaCode = "Q9", ResourceName = "酒店" }, xml).Single().ResourcesCode);
            // The check is true only when the resource is already on the quota.
            Assert.True(manager.CheckQuotaResource(new ResourceQModel { QuotaCode = "Q9", ResourcesCode = "R2" }));
            Assert.False(manager.CheckQuotaResource(new ResourceQModel { QuotaCode = "Q9", ResourcesCode = "R3" }));
            int q9 = Get<IRepository<Hot_Quota>>().GetAll().Single(a => a.QuotaCode == "Q9").QuotaId;
            int q8 = Get<IRepository<Hot_Quota>>().GetAll().Single(a => a.QuotaCode == "Q8").QuotaId;
            // The check by quota id says Q9 has resources.
            Assert.True(manager.CheckQuotaResourceById(new HotQuotaModel { QuotaId = q9 }));
            // Unlinking R2 from Q9 reports 1 row removed.
            Assert.Equal(1, manager.DeleteQuotaResource(new HotQuotaResourcesModel { QuotaNum = "Q9", ResourceNum = "R2" }));
            Assert.False(manager.CheckQuotaResource(new ResourceQModel { QuotaCode = "Q9", ResourcesCode = "R2" }));

            // a batch deletion takes the quota and its resources, the other quota keeps its own
            manager.BathDeleteQuota(new HotQuotaQModel { SelQuotas = q9 + ",", ChannelsCode = "C9", InformationCode = "CAN10100001" });
            Assert.False(Get<IRepository<Hot_Quota>>().IsExists(a => a.QuotaCode == "Q9"));
            // Only Q8's link to R3 remains. R1 went with Q9.
            Assert.Equal(new[] { "R3" }, Get<IRepository<Hot_Quota_Resources>>().GetAll().Select(a => a.ResourceNum).ToArray());
            Assert.True(manager.CheckQuotaResourceById(new HotQuotaModel { QuotaId = q8 }));
            // The history text names the channel and the deleted date.
            Assert.Contains("网站:批量删除了（2027-03-01）的配额", Get<IRepository<Hot_Information_OperateHistory>>().GetAll().Select(a => a.Remarks).ToList());
            // Q9's resources are already gone, so a second removal reports 0.
            Assert.Equal(0, Get<HotQuotaResouresService>().BathDeleteQuotaResources(new HotQuotaModel { QuotaCode = "Q9" }));
        }

        [Fact]
        public void TopicsTakeProductsAndOfferTheOthersToChooseFrom()
        {
            string xml = ProductDictionary();
            // The topic runs from today for nine more days and is valid.
            Get<HotTopicsService>().AddHotTopics(new HotTopicsModel { TopicName = "海岛专题", TopicExplain = "海岛", RuleCode = "", IsAvlid = 1, StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(9), CreateBy = GlobalContext.Current.UserInfo.LoginId });
            // IsAvlid 3 is used in the search, which still finds the valid topic.
            string topic = Get<HotTopicsService>().GetHotTopicsList(new HotTopicsModel { IsAvlid = 3 }, 1, 10).Single().TopicCode;
            var products = Get<ProductBaseInfoService>();
            var codes = new List<string>();
            // Three products are created. The generated codes are kept in order of creation.
            foreach (var name in new[] { "三亚5日游", "三亚3日游", "丽江5日游" })
            {
                var product = new HotInformationModel { InformationName = name, Departcity = "BJS", ArriveCity = "SYX", Type = 1, ProductType = 2, TravelDays = 5 };
                products.AddProductBaseInfo(product);
                codes.Add(product.InformationCode);
            }

            var topics = new HotInformationTopicsManagerService();
            // The first product, 三亚5日游, is put into the topic.
            topics.AddInformationTopics(new HotInformationTopicsQModel { PtModel = new HotInformationTopicsModel { TopicsCode = topic, InformationCode = codes[0] } });
            Assert.Equal("三亚5日游", topics.GetProductByCode(topic, xml).Single().InformationName);
            // The topic's products are returned with their departure names from the dictionary.
            Assert.Equal("北京", topics.GetProductByCode(topic, xml).Single().DepartcityValue.Value);
            Assert.Equal("海岛专题", topics.GetModelByCode(topic).TopicName);

            // the products offered for the topic: those matching the search and not in it yet
            var offered = topics.QueryProduct(new HotInformationTopicsQModel { ProductModel = new HotInformationModel { InformationName = "三亚" } }, topic, 1, 10, xml);
            Assert.Equal("三亚3日游", offered.Single().InformationName);
            // The state name comes from the dictionary, for State 1.
            Assert.Equal("新建", offered.Single().StateValue.Value);
            // Topic "T2" holds no products, so all three are offered.
            Assert.Equal(3, topics.QueryProduct(new HotInformationTopicsQModel { ProductModel = new HotInformationModel() }, "T2", 1, 10, xml).TotalItemCount);
        }
    }
}
