using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Hotel;
using BELTETRA.Biz.Hotel.FinanceManager;
using BELTETRA.Biz.Hotel.HotelManager;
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
        private const string City = "330100";

        public HotelTests()
        {
            SignIn("hotelier");
        }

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
            Assert.False(string.IsNullOrEmpty(hotels.GetHotelById2(id).HotelCode));
            Assert.Equal(0, hotels.GetHotelById2(id).State);
            Assert.True(hotels.CheckDataIsExists("西湖宾馆", "HotelName"));
            Assert.False(hotels.CheckDataIsExists("湖滨宾馆", "HotelName"));
            var state = hotels.GetHotelAddState(id);
            Assert.Equal(1, state.HotelBaseInfo);
            Assert.Equal(0, state.Truffic);
            Assert.Equal(1, Get<IHotelHonourService>().GetHotelHonourModelByHotelId(id).HotelHonourLevel);
            Assert.Equal(0, Get<IHotelRecommendService>().GetAll().Single().HotelClass);

            var full = hotels.GetHotelById2(id);
            full.Telephone = "0571-2";
            hotels.ModifyHotel(full);
            Assert.Equal("0571-2", Get<IHotelService>().GetHotelById(id).Telephone);
        }

        private static int AddRoom(int hotelId, string name)
        {
            return Get<IHotelDetailService>().AddHotelDetail(new HotelDetailModel { HotelId = hotelId, RoomName = name, RoomCode = "R1", RoomFloor = "3-5", IsValide = 2, AheadDays = 0, IsBreakfast = 1, PayMentType = 0 });
        }

        [Fact]
        public void RoomsPricesAndQuotasMakeTheDomesticSearchPriceAStay()
        {
            int hotelId = AddHotel("湖滨宾馆");
            int roomId = AddRoom(hotelId, "标准间");
            DateTime day = DateTime.Today.AddDays(1);
            Get<IHotelDetailPriceService>().AddHotelDetailPrice(new HotelDetailPriceModel { RoomId = roomId, StartDate = day, EndDate = day.AddDays(9), DisplayPrice = 500, SalePrice = 400, SettlePrice = 350, TongHangPrice = 380, MenDianPrice = 450, ShangLvPrice = 390, IncreaseType = 0, Increase = 0 });
            var quotas = Get<IHotelQuotaService>();
            quotas.AddQuota(new QuotaModel { RoomId = roomId, StartDate = day, EndDate = day.AddDays(4), Quota1 = "5", QuotaFloat = 1 });
            var state = Get<IHotelService>().GetHotelAddState(hotelId);
            Assert.Equal(new[] { 1, 1 }, new[] { state.RoomType, state.Price });

            var month = (List<QuotaQModel>)quotas.GetPagedQuota(new QuotaQModel { RoomId = roomId })["Quota"];
            Assert.Equal(5, month.Count);
            Assert.Equal(6, month[0].UseQuota);

            var search = Get<IDomesticHotelSearchService>();
            var rooms = search.GetHotelDetailByHotelId(day, day.AddDays(2), hotelId);
            Assert.Equal("标准间", rooms.Single().RoomName);
            Assert.Equal(800m, rooms.Single().TotalPrice);
            Assert.Equal("6", rooms.Single().TotalDayPriceQuotaList[0][9]);
            var noQuota = search.GetHotelDetailByHotelId(day.AddDays(4), day.AddDays(6), hotelId).Single();
            Assert.Equal(0, noQuota.IsBook);
            Assert.Equal(2, Get<IDomesticHotelSearchManagerService>().GetHotelDetailByHotelId(day, day.AddDays(2), hotelId).Single().TotalDayPriceQuotaList.Count);

            Get<IHotelTrafficeService>().AddHotelTraffice(new HotelTrafficInfoModel { HotelId = hotelId, AirPort = "萧山机场", RegionCode = "", MartCode = "" });
            var hotel = search.GetHotelByHotelId(hotelId, day.ToString("yyyy-MM-dd"), day.AddDays(1).ToString("yyyy-MM-dd"));
            Assert.Equal("湖滨宾馆", hotel.HotelName);
            Assert.Equal(400m, hotel.HotelDetailModel.Single().TotalPrice);
            Assert.Equal(new[] { "湖滨宾馆" }, search.GetPagedHotels(new HotelSearchQModel { CityId = City, HotelName = "湖滨" }).Select(a => a.HotelName).ToArray());
            Assert.Empty(search.GetPagedHotels(new HotelSearchQModel { CityId = "110000" }));
        }

        [Fact]
        public void FacilitiesServiceItemsVisasAndTrafficMarkTheHotelAdded()
        {
            int hotelId = AddHotel("灵隐酒店");
            var facilities = Get<IHotelFacilityService>();
            var pool = new HotelFacilityModel { HotelId = hotelId, FacilityName = "游泳池", FacilityType = 1 };
            facilities.AddHotelFacility(pool);
            Assert.True(facilities.CheckDataIsExists(pool));
            Assert.False(facilities.CheckDataIsExists(new HotelFacilityModel { HotelId = hotelId, FacilityName = "健身房", FacilityType = 1 }));
            var items = Get<IHotelServiceItemService>();
            var pickUp = new HotelServiceItemModel { HotelId = hotelId, ItemName = 3, IsFree = 1, ItemPrice = 0 };
            items.AddHotelServiceItem(pickUp);
            Assert.True(items.CheckDataIsExists(pickUp));
            var visas = Get<IHotelVisaService>();
            visas.AddHotelVisa(new HotelVisaModel { HotelId = hotelId, VisaName = 2 });
            Assert.True(visas.CheckDataIsExists(new HotelVisaModel { HotelId = hotelId, VisaName = 2 }));
            int trafficId = Get<IHotelTrafficeService>().AddHotelTraffice(new HotelTrafficInfoModel { HotelId = hotelId, AirPort = "萧山机场", AirPortDistance = 30, RegionCode = "330106", MartCode = "" });
            Assert.Equal("萧山机场", Get<IHotelTrafficeService>().GetHotelTrafficById(trafficId).AirPort);

            var state = Get<IHotelService>().GetHotelAddState(hotelId);
            Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { state.Facility, state.ServiceItem, state.Visa, state.Truffic });
            var areas = Get<IRepository<Hotel_Area>>();
            areas.Add(new Hotel_Area { Code = "330106", AreaName = "西湖区" });
            areas.SubmitChanges();
            var hotel = Get<IDomesticHotelSearchManagerService>().GetHotelByHotelId(hotelId, DateTime.Today.ToString("yyyy-MM-dd"), DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
            Assert.Equal("西湖区", hotel.HotelTrafficInfo.RegionName);
            Assert.Equal("游泳池", hotel.HotelFacilityList.Single().FacilityName);
            Assert.Equal(3, hotel.HotelServiceItemList.Single().ItemName);
            Assert.Equal("萧山机场", hotel.HotelTrafficInfo.AirPort);
            Assert.Equal(1, hotel.CreditRating);
        }
    }
}
