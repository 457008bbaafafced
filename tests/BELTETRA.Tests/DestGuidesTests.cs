/*
 * Exercises the destination-guide services: sights, themes and their bindings, area descriptions,
 * food, specialities, entertainment, tips, holidays, the per-area history, hotel, shopping and
 * traffic texts, and the completeness check over an area. The constructor signs in as "editor" and
 * keeps the login, so tests can compare it with CreatedBy and ModifiedBy. AddAreas seeds one
 * province with two cities, giving area queries parents and names to join. AddSight and AddTheme
 * add a record and then find it again by name, because the services return a number rather than
 * the model. Bind links a sight to themes by their numeric ids. Many tests read back through a new
 * Get call after changing data.
 */
using System;
using System.Linq;
using BELTETRA.Biz.Common;
using BELTETRA.Biz.DestGuides;
using BELTETRA.Model.Common;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using BELTETRA.QModel.DestGuides;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// Destination guides: sights, themes, descriptions, food, history, holidays, hotels, shopping,
    /// specialities, tips, traffic, entertainment, and the completeness check over them.
    /// </summary>
    public class DestGuidesTests : Host
    {
        /// <summary>
        /// Code of the city 杭州 that AddAreas seeds. Tests that need only an AreaCode on their
        /// records also use it without seeding areas.
        /// </summary>
        private const string Hangzhou = "330100";

        /// <summary>
        /// Login code of the signed-in editor, compared with CreatedBy and ModifiedBy.
        /// </summary>
        private readonly string _editor;

        public DestGuidesTests()
        {
            _editor = SignIn("editor").Logincode;
        }

        /// <summary>
        /// The number AddSight returns must equal the trimmed SightId of the record found by name,
        /// so SightId is a string holding that number. The exact-name Single keeps the helper
        /// correct even if the Name filter matches partially, for example if a later test has both
        /// "西湖" and "西湖风景区".
        /// </summary>
        private static SightModel AddSight(string name, int type = 1)
        {
            int number = Get<ISightService>().AddSight(new SightModel { Name = name, Type = type, Description = name + "简介", KanDian = "看点", Honor = "5A", BusinessDate = "8:00-17:00", Season = 2, Star = 5 });
            var sight = Get<ISightService>().GetPagedSights(new SightQModel { Name = name }).Single(a => a.Name == name);
            Assert.Equal(number.ToString(), sight.SightId.Trim());
            return sight;
        }

        /// <summary>
        /// Same add-then-find pattern as AddSight: the returned number must equal the trimmed
        /// ThemeId.
        /// </summary>
        private static ThemeModel AddTheme(string name)
        {
            int number = Get<IThemeService>().AddTheme(new ThemeModel { Name = name, Type = 1, Description = name + "玩法" });
            var theme = Get<IThemeService>().GetPagedThemes(new ThemeQModel { Name = name }).Single(a => a.Name == name);
            Assert.Equal(number.ToString(), theme.ThemeId.Trim());
            return theme;
        }

        /// <summary>
        /// Copy takes the theme ids parsed to int and the sight's string id, and binds every given
        /// theme to the sight. int.Parse throws unless ThemeId holds a plain integer.
        /// </summary>
        private static void Bind(SightModel sight, params ThemeModel[] themes)
        {
            Get<ISightService>().Copy(themes.Select(a => int.Parse(a.ThemeId)).ToArray(), sight.SightId);
        }

        /// <summary>
        /// Seeds 330000 as the province row with Type 2, and the cities 杭州 and 宁波 with Type 3,
        /// linked to it by ParentCode. SubmitChanges writes all three.
        /// </summary>
        private static void AddAreas()
        {
            var areas = Get<IRepository<Comm_Area>>();
            areas.Add(new Comm_Area { Code = "330000", AreaName = "浙江", Type = 2 });
            areas.Add(new Comm_Area { Code = Hangzhou, ParentCode = "330000", AreaName = "杭州", Type = 3 });
            areas.Add(new Comm_Area { Code = "330200", ParentCode = "330000", AreaName = "宁波", Type = 3 });
            areas.SubmitChanges();
        }

        [Fact]
        public void SightsAreAddedPlacedInACityFoundAndChanged()
        {
            AddAreas();
            var west = AddSight("西湖");
            var lingyin = AddSight("灵隐寺", 2);
            var sights = Get<ISightService>();
            // AddDestSight places a sight in a city and returns 1. 灵隐寺 goes to 宁波, so the city
            // filters can tell the two sights apart.
            Assert.Equal(1, sights.AddDestSight(Hangzhou, west.SightId));
            sights.AddDestSight("330200", lingyin.SightId);
            Assert.True(sights.CheckSightNameIsExists(" 西湖 "));
            Assert.False(sights.CheckSightNameIsExists("雷峰塔"));

            // CityCode finds only the sight in 杭州, while ProvinceCode 330000 finds the sights of
            // both its cities.
            Assert.Equal(new[] { "西湖" }, sights.GetPagedSights(new SightQModel { CityCode = Hangzhou }).Select(a => a.Name).ToArray());
            Assert.Equal(new[] { "灵隐寺", "西湖" }, sights.GetPagedSights(new SightQModel { ProvinceCode = "330000" }).Select(a => a.Name).ToArray());
            // 灵隐寺 was added with Type 2, while AddSight defaults to 1, so Type "2" finds only it.
            Assert.Equal(new[] { "灵隐寺" }, sights.GetPagedSights(new SightQModel { Type = "2", Isvalid = "1" }).Select(a => a.Name).ToArray());

            west.Name = "西湖风景区";
            west.Star = 4;
            Assert.Equal(1, sights.UpdateSight(west));
            var read = Get<ISightService>().GetSightBysightId(west.SightId);
            Assert.Equal("西湖风景区", read.Name);
            Assert.Equal(4, read.Star);
            // CreatedBy holds the signed-in editor's login.
            Assert.Equal(_editor, read.CreatedBy);

            // ModifySightValid with 1 leaves IsValid at 0.
            sights.ModifySightValid(west.Id, 1);
            Assert.Equal(0, Get<ISightService>().GetSightBysightId(west.SightId).IsValid);
            // UpdateDestSight moves the sight to 宁波. The 宁波 page then lists it next to 灵隐寺, even
            // though it is switched off, because that query sets no Isvalid.
            Assert.Equal(1, sights.UpdateDestSight("330200", west.SightId));
            Assert.Equal(new[] { "灵隐寺", "西湖风景区" }, Get<ISightService>().GetPagedSights(new SightQModel { CityCode = "330200" }).Select(a => a.Name).ToArray());
        }

        [Fact]
        public void SightsAndThemesAreBoundAndShownWithPicturesAndClicks()
        {
            AddAreas();
            var west = AddSight("西湖");
            var tower = AddSight("雷峰塔");
            var boat = AddTheme("游船");
            var night = AddTheme("夜游");
            var sights = Get<ISightService>();
            sights.AddDestSight(Hangzhou, west.SightId);
            sights.AddDestSight(Hangzhou, tower.SightId);
            Bind(west, boat, night);
            Bind(tower, boat);
            Get<IPictureService>().AddDestPicture(new PictureModel { PictureVideoFile = "http://img.example.com/dest/", PictureVideoFileName = "west.jpg" }, west.SightId, 1);

            // The order of the bound themes is not relied on, so the names are sorted ordinally
            // before comparing.
            var bound = sights.GetThemeListBySightId(new ThemeQModel { SightId = west.SightId });
            Assert.Equal(new[] { "夜游", "游船" }, bound.Select(a => a.Name).OrderBy(a => a, StringComparer.Ordinal).ToArray());
            // Name narrows the bound themes by part of a name: "船" keeps only 游船.
            Assert.Equal(new[] { "游船" }, sights.GetThemeListBySightId(new ThemeQModel { SightId = west.SightId, Name = "船" }).Select(a => a.Name).ToArray());
            // GetThemeListNoWithSightId lists themes not bound to the sight: none for 西湖, which
            // has both, and 夜游 for 雷峰塔.
            Assert.Empty(sights.GetThemeListNoWithSightId(new ThemeQModel { SightId = west.SightId }));
            Assert.Equal(new[] { "夜游" }, sights.GetThemeListNoWithSightId(new ThemeQModel { SightId = tower.SightId }).Select(a => a.Name).ToArray());

            // GetSightPagedList attaches themes and pictures to each sight in the city. A sight
            // with no picture gets one placeholder, "no_image.jpg".
            var city = sights.GetSightPagedList(new SightQModel { AreaCode = Hangzhou });
            var shown = city.Single(a => a.SightId == west.SightId);
            Assert.Equal(2, shown.ThemeModels.Count);
            Assert.Equal("west.jpg", shown.PictureModels.Single().PictureVideoFileName);
            Assert.Equal("no_image.jpg", city.Single(a => a.SightId == tower.SightId).PictureModels.Single().PictureVideoFileName);
            Assert.Equal(new[] { "西湖", "雷峰塔" }, sights.GetThemeSightPagedList(new SightQModel { ThemeId = boat.ThemeId }).Select(a => a.Name).OrderBy(a => a, StringComparer.Ordinal).ToArray());
            // The count of 2 matches the two sights bound to 游船.
            Assert.Equal(2, sights.GetFeaturedTheme("游船").Count);

            // AddClickNumber adds the given amount and returns the new total: 0+1 gives 1, then
            // 1+1 gives 2, which GetSightDetails then reports.
            Assert.Equal(1, sights.AddClickNumber(west.SightId, 1));
            Assert.Equal(2, sights.AddClickNumber(west.SightId, 1));
            // GetSightDetails takes the numeric Id as a string, the SightId and the city code. It
            // joins in the city and province names from the seeded areas, and its SightModels
            // count matches the two sights placed in 杭州.
            var details = sights.GetSightDetails(west.Id.ToString(), west.SightId, Hangzhou);
            Assert.Equal(2, details.ClickNumber);
            Assert.Equal("杭州", details.CityName);
            Assert.Equal("浙江", details.ProvinceName);
            Assert.Equal(2, details.SightModels.Count);
            Assert.Equal("west.jpg", details.PictureModels.Single().PictureVideoFileName);
            // ProvinceCode comes back as 330000, the parent of 杭州.
            var page = sights.GetSightBySightId(west.Id.ToString(), west.SightId);
            Assert.Equal(new[] { "330000", "west.jpg" }, new[] { page.ProvinceCode, page.PictureModels.Single().PictureVideoFileName });
            Assert.Equal(new[] { "夜游", "游船" }, sights.GetThemesBySightId(west.SightId).Select(a => a.Name).OrderBy(a => a, StringComparer.Ordinal).ToArray());

            // Unbinding 夜游 returns 1. The GetThemeListBySightId overload that takes only the
            // SightId then shows just 游船.
            Assert.Equal(1, sights.DeleteBindThemeAndSight(west.SightId, night.ThemeId));
            Assert.Equal(new[] { "游船" }, Get<ISightService>().GetThemeListBySightId(west.SightId).Select(a => a.Name).ToArray());
        }

        [Fact]
        public void CitiesAndProvincesAreDescribedWithTheirSights()
        {
            AddAreas();
            var west = AddSight("西湖");
            Get<ISightService>().AddDestSight(Hangzhou, west.SightId);
            var descriptions = Get<IDescriptionService>();
            // AddDescription returns 1. One description goes to the city and one to the province.
            Assert.Equal(1, descriptions.AddDescription(new DescriptionModel { AreaCode = Hangzhou, Description = "人间天堂" }));
            descriptions.AddDescription(new DescriptionModel { AreaCode = "330000", Description = "江南" });
            var read = Get<IDescriptionService>().GetDescriptionByAreaCode(Hangzhou);
            Assert.Equal("人间天堂", read.Description);
            read.Description = "上有天堂";
            Assert.Equal(1, descriptions.UpdateDescription(read));
            // UpdateDescription sets ModifiedBy to the editor's login.
            Assert.Equal(_editor, Get<IDescriptionService>().GetDescriptionByAreaCode(Hangzhou).ModifiedBy);

            var sights = Get<ISightService>();
            // GetCityDetails gathers the description, name and sights of the city. Its AreaModels
            // hold only 330200, the other city under the same province, and not 杭州 itself.
            var city = sights.GetCityDetails(Hangzhou);
            Assert.Equal("上有天堂", city.Description);
            Assert.Equal("杭州", city.CityName);
            Assert.Equal(new[] { "330200" }, city.AreaModels.Select(a => a.Code).ToArray());
            Assert.Equal("西湖", city.SightModels.Single().Name);
            // No picture was added for the city, so PictureFileName falls back to "no_image.jpg".
            Assert.Equal("no_image.jpg", city.PictureFileName);
            var province = sights.GetProvinceDetails("330000");
            Assert.Equal("浙江", province.ProvinceName);
            // The province's AreaModels hold both seeded cities.
            Assert.Equal(2, province.AreaModels.Count);
            Assert.Equal(new[] { "宁波", "杭州" }, sights.GetCityList("330000").Select(a => a.AreaName).OrderBy(a => a, StringComparer.Ordinal).ToArray());
            Assert.Equal(2, sights.GetHotCity().Count);
            Assert.Empty(sights.GetHotSight());
            // A city with no seeded area and no description still yields a details object, with a
            // null Description.
            Assert.Null(sights.GetCityDetails("440100").Description);
        }

        [Fact]
        public void ThemesAreAddedFoundSwitchedAndBoundToSights()
        {
            var boat = AddTheme("游船");
            var west = AddSight("西湖");
            var tower = AddSight("雷峰塔");
            var themes = Get<IThemeService>();
            // The theme name check still matches with a trailing space.
            Assert.True(themes.CheckThemeNameIsExists("游船 "));
            Assert.False(themes.CheckThemeNameIsExists("登山"));
            boat.Name = "湖上游船";
            boat.Description = "摇橹船";
            Assert.Equal(1, themes.UpdateTheme(boat));
            // GetSightByThemeId reads back the theme with its updated Description.
            Assert.Equal("摇橹船", Get<IThemeService>().GetSightByThemeId(boat.ThemeId).Description);

            Bind(west, boat);
            // GetSightListByThemeId and GetSightListByTheme both list the bound sight, and
            // GetSightListNoWithThemeId lists the unbound one.
            Assert.Equal(new[] { "西湖" }, themes.GetSightListByThemeId(new SightQModel { ThemeId = boat.ThemeId }).Select(a => a.Name).ToArray());
            Assert.Equal(new[] { "西湖" }, themes.GetSightListByTheme(new SightQModel { ThemeId = boat.ThemeId }).Select(a => a.Name).ToArray());
            Assert.Equal(new[] { "雷峰塔" }, themes.GetSightListNoWithThemeId(new SightQModel { ThemeId = boat.ThemeId }).Select(a => a.Name).ToArray());
            var details = themes.GetThemeDetailsById(boat.Id);
            Assert.Equal("湖上游船", details.Name);
            // With no picture, the theme details carry one placeholder picture.
            Assert.Equal("no_image.jpg", details.PictureModels.Single().PictureVideoFileName);
            Assert.Single(themes.GetHotTheme());

            // ModifyThemeValid with 1 switches the theme off, so the Isvalid "1" page is empty.
            // GetThemesBySightId still returns the theme for the bound sight.
            themes.ModifyThemeValid(boat.Id, 1);
            Assert.Empty(Get<IThemeService>().GetPagedThemes(new ThemeQModel { Isvalid = "1" }));
            Assert.Equal("湖上游船", Get<ISightService>().GetThemesBySightId(west.SightId).Single().Name);
            // The theme service's DeleteBindThemeAndSight takes the sight id first, like the sight
            // service's method. Afterwards no sight is listed for the theme.
            Assert.Equal(1, themes.DeleteBindThemeAndSight(west.SightId, boat.ThemeId));
            Assert.Empty(Get<IThemeService>().GetSightListByThemeId(new SightQModel { ThemeId = boat.ThemeId }));
        }

        [Fact]
        public void FoodIsAddedListedCheckedAndSwitched()
        {
            var cates = Get<ICateService>();
            // AddCate returns 1. Only an AreaCode is needed, with no seeded areas.
            Assert.Equal(1, cates.AddCate(new CateModel { AreaCode = Hangzhou, Name = "西湖醋鱼", Description = "酸甜" }));
            cates.AddCate(new CateModel { AreaCode = Hangzhou, Name = "东坡肉" });
            var page = cates.GetPagedCateList(new CateQModel { AreaCode = Hangzhou, CateName = "醋鱼" });
            var fish = page.Single();
            Assert.Equal("酸甜", Get<ICateService>().GetCateById(fish.Id).Description);
            // The name check is scoped by area: the padded name is found in 杭州 but not under
            // 330200.
            Assert.True(cates.CheckCateNameIsExists("西湖醋鱼 ", Hangzhou));
            Assert.False(cates.CheckCateNameIsExists("西湖醋鱼", "330200"));

            fish.Remark = "名菜";
            Assert.Equal(1, cates.UpdateCate(fish));
            // MarkCateIsValid with 1 returns 1 for a known id and 0 for 999. The marked dish drops
            // out of GetDestCatePagedList, leaving 东坡肉, and appears under IsValid "0" with its
            // Remark.
            Assert.Equal(1, cates.MarkCateIsValid(fish.Id, 1));
            Assert.Equal(0, cates.MarkCateIsValid(999, 1));
            var valid = Get<ICateService>().GetDestCatePagedList(new CateQModel { AreaCode = Hangzhou });
            Assert.Equal(new[] { "东坡肉" }, valid.Select(a => a.Name).ToArray());
            // 东坡肉 has no picture, so it shows the placeholder.
            Assert.Equal("no_image.jpg", valid.Single().PictureModels.Single().PictureVideoFileName);
            Assert.Equal("名菜", Get<ICateService>().GetPagedCateList(new CateQModel { IsValid = "0" }).Single().Remark);
        }

        [Fact]
        public void SpecialitiesAreAddedListedWithPicturesAndSwitched()
        {
            var techans = Get<ITeChanService>();
            Assert.Equal(1, techans.AddTeChan(new TeChanModel { AreaCode = Hangzhou, Name = "龙井茶", Description = "绿茶" }));
            techans.AddTeChan(new TeChanModel { AreaCode = Hangzhou, Name = "丝绸" });
            // TeChanName matches part of a name.
            var tea = techans.GetPagedTeChanList(new TeChanQModel { TeChanName = "龙井" }).Single();
            // The picture is attached by TeChanId with type 1, and that is what the destination
            // list shows for 龙井茶.
            Get<IPictureService>().AddDestPicture(new PictureModel { PictureVideoFile = "http://img.example.com/dest/", PictureVideoFileName = "tea.jpg" }, tea.TeChanId, 1);
            // A leading space still matches the name within the area.
            Assert.True(techans.CheckTeChanNameIsExists(" 龙井茶", Hangzhou));
            tea.Description = "明前龙井";
            Assert.Equal(1, techans.UpdateTeChan(tea));
            Assert.Equal("明前龙井", Get<ITeChanService>().GetTeChanById(tea.Id).Description);

            var shown = Get<ITeChanService>().GetDestTeChanPagedList(new TeChanQModel { AreaCode = Hangzhou });
            Assert.Equal("tea.jpg", shown.Single(a => a.Name == "龙井茶").PictureModels.Single().PictureVideoFileName);
            // Switching the tea off leaves only 丝绸 on the destination list, while the unknown id
            // 999 returns 0.
            Assert.Equal(1, techans.MarkTeChanIsValid(tea.Id, 1));
            Assert.Equal(0, techans.MarkTeChanIsValid(999, 1));
            Assert.Equal(new[] { "丝绸" }, Get<ITeChanService>().GetDestTeChanPagedList(new TeChanQModel { AreaCode = Hangzhou }).Select(a => a.Name).ToArray());
        }

        [Fact]
        public void EntertainmentIsAddedFoundByTelAndSwitched()
        {
            var yules = Get<IYuLeService>();
            Assert.Equal(1, yules.AddYuLe(new YuLeModel { AreaCode = Hangzhou, Name = "宋城", Tel = "0571-1", Address = "之江路" }));
            yules.AddYuLe(new YuLeModel { AreaCode = Hangzhou, Name = "印象西湖", Tel = "0572-2" });
            // YuLeTel matches part of a phone number: "0571" finds only 宋城.
            var song = yules.GetPagedYuLeList(new YuLeQModel { YuLeTel = "0571" }).Single();
            Assert.True(yules.CheckYuLeNameIsExists("宋城 ", Hangzhou));
            // The phone check is scoped by area, like the name check.
            Assert.True(yules.CheckYuLeTelIsExists("0572-2", Hangzhou));
            Assert.False(yules.CheckYuLeTelIsExists("0571-1", "330200"));
            Assert.Equal("之江路", Get<IYuLeService>().GetYuLeById(song.Id).Address);
            Assert.Throws<NullReferenceException>(() => yules.GetYuLeById(999));
            song.Address = "之江路148号";
            Assert.Equal(1, yules.UpdateYuLe(song));
            // Once switched off, 宋城 leaves the destination list but can still be read under
            // IsValid "0" with its new address.
            Assert.Equal(1, yules.MarkYuLeIsValid(song.Id, 1));
            Assert.Equal(0, yules.MarkYuLeIsValid(999, 1));
            var shown = Get<IYuLeService>().GetDestYuLePagedList(new YuLeQModel { AreaCode = Hangzhou });
            Assert.Equal(new[] { "印象西湖" }, shown.Select(a => a.Name).ToArray());
            Assert.Equal("之江路148号", Get<IYuLeService>().GetPagedYuLeList(new YuLeQModel { IsValid = "0" }).Single().Address);
        }

        [Fact]
        public void TipsAreAddedSwitchedAndDeleted()
        {
            var tips = Get<ITipsService>();
            Assert.Equal(1, tips.AddTips(new TipsModel { AreaCode = Hangzhou, Description = "雨伞" }));
            // The new tip is found under IsValid "1".
            var tip = tips.GetPagedTipsList(new TipsQModel { AreaCode = Hangzhou, IsValid = "1" }).Single();
            tip.Description = "带伞";
            Assert.Equal(1, tips.UpdateTips(tip));
            Assert.Equal("带伞", Get<ITipsService>().GetTipsById(tip.Id).Description);
            // MarkTipsIsValid with 1 sets IsValid to 0.
            Assert.Equal(1, tips.MarkTipsIsValid(tip.Id, 1));
            Assert.Equal(0, Get<ITipsService>().GetTipsById(tip.Id).IsValid);
            // DeleteTips removes the row, returning 1 the first time and 0 once it is gone. An
            // unfiltered page is then empty.
            Assert.Equal(1, tips.DeleteTips(tip.Id));
            Assert.Equal(0, Get<ITipsService>().DeleteTips(tip.Id));
            Assert.Empty(Get<ITipsService>().GetPagedTipsList(new TipsQModel()));
        }

        [Fact]
        public void HolidaysArePagedAndReadByAreaAndId()
        {
            var holidays = Get<IHolidayService>();
            Assert.Equal(1, holidays.AddHoliday(new HolidayModel { AreaCode = Hangzhou, Name = "西湖博览会", Description = "十月" }));
            holidays.AddHoliday(new HolidayModel { AreaCode = "330200", Name = "宁波服装节" });
            // HolidayName matches part of a name, so "服装" finds only the 宁波 holiday.
            Assert.Equal("宁波服装节", holidays.GetPagedHolidayList(new HolidayQModel { HolidayName = "服装" }).Single().Name);
            var holiday = holidays.GetPagedHolidayList(new HolidayQModel { AreaCode = Hangzhou }).Single();
            Assert.Equal("西湖博览会", holiday.Name);
            holiday.Description = "钱江观潮节";
            Assert.Equal(1, holidays.UpdateHoliday(holiday));
            Assert.Equal("钱江观潮节", Get<IHolidayService>().GetHolidayById(holiday.Id).Description);
            // GetHolidayByAreaCode returns the same holiday that the area page found.
            Assert.Equal(holiday.HolidayId, Get<IHolidayService>().GetHolidayByAreaCode(Hangzhou).HolidayId);
            // An unknown id still returns a model, with a null HolidayId.
            Assert.Null(Get<IHolidayService>().GetHolidayById(999).HolidayId);
        }

        [Fact]
        public void AreaTextsAreAddedReadAndUpdated()
        {
            // The history, hotel, shopping and traffic texts are each added for an area and read
            // back by AreaCode alone.
            Get<IHistoryService>().AddHistory(new HistoryModel { AreaCode = Hangzhou, Description = "南宋都城" });
            var history = Get<IHistoryService>().GetHistoryByAreaCode(Hangzhou);
            history.Description = "吴越国都";
            Assert.Equal(1, Get<IHistoryService>().UpdateHistory(history));
            Assert.Equal("吴越国都", Get<IHistoryService>().GetHistoryByAreaCode(Hangzhou).Description);

            // A hotel has TuijianDesc besides Description, and TuijianDesc is the field updated
            // here.
            Get<IHotelService>().AddHotel(new HotelModel { AreaCode = Hangzhou, Description = "湖滨", TuijianDesc = "国宾馆" });
            var hotel = Get<IHotelService>().GetHotelByAreaCode(Hangzhou);
            hotel.TuijianDesc = "西子宾馆";
            Assert.Equal(1, Get<IHotelService>().UpdateHotel(hotel));
            Assert.Equal("西子宾馆", Get<IHotelService>().GetHotelByAreaCode(Hangzhou).TuijianDesc);

            Get<IShoppingService>().AddShopping(new ShoppingModel { AreaCode = Hangzhou, Description = "河坊街" });
            var shopping = Get<IShoppingService>().GetShoppingByAreaCode(Hangzhou);
            shopping.Description = "武林路";
            Assert.Equal(1, Get<IShoppingService>().UpdateShopping(shopping));
            Assert.Equal("武林路", Get<IShoppingService>().GetShoppingByAreaCode(Hangzhou).Description);

            Get<ITrafficService>().AddTraffic(new TrafficModel { AreaCode = Hangzhou, Description = "地铁" });
            var traffic = Get<ITrafficService>().GetTrafficByAreaCode(Hangzhou);
            traffic.Description = "公交";
            Assert.Equal(1, Get<ITrafficService>().UpdateTraffic(traffic));
            Assert.Equal("公交", Get<ITrafficService>().GetTrafficByAreaCode(Hangzhou).Description);
            // Unlike GetHolidayById and GetCityDetails, GetTrafficByAreaCode returns null for an
            // area with no record.
            Assert.Null(Get<ITrafficService>().GetTrafficByAreaCode("330200"));
        }

        [Fact]
        public void InCompleteTipsNameWhatAnAreaStillLacks()
        {
            // InCompleteTips checks the area by AreaCode and puts AreaName into its messages.
            var area = new DestQModel { AreaCode = Hangzhou, AreaName = "杭州" };
            var dest = Get<IDestGuidesService>();
            // With nothing stored for the area, there are 10 keys, each mapping to a message such
            // as "杭州【美食】没有数据！" for "cate".
            var all = dest.InCompleteTips(area);
            Assert.Equal(10, all.Count);
            Assert.Equal("杭州【美食】没有数据！", all["cate"]);

            // Adding food, history and entertainment for 杭州 removes three keys, "cate" among them,
            // leaving the seven below.
            Get<ICateService>().AddCate(new CateModel { AreaCode = Hangzhou, Name = "片儿川" });
            Get<IHistoryService>().AddHistory(new HistoryModel { AreaCode = Hangzhou, Description = "古都" });
            Get<IYuLeService>().AddYuLe(new YuLeModel { AreaCode = Hangzhou, Name = "宋城" });
            // The tip is stored under 330200, so it does not count for 杭州 and "tips" stays.
            Get<ITipsService>().AddTips(new TipsModel { AreaCode = "330200", Description = "别处" });
            var left = Get<IDestGuidesService>().InCompleteTips(area);
            Assert.Equal(new[] { "desc", "holiday", "hotel", "shopping", "techan", "tips", "traffic" }, left.Keys.OrderBy(a => a).ToArray());
        }
    }
}
