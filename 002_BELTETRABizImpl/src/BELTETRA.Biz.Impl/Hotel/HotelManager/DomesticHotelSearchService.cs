/*
 * Builds the read-side views of domestic hotels: a hotel's enabled rooms with per-day price and
 * quota grids, one room's booking totals, and a hotel profile with its service items, facilities,
 * visas, traffic info and pictures. The core is AddRoomQuotaAndPriceToHotelDetail, which returns
 * one 12-slot string array per night, filled from the Quota and HotelDetailPrice tables. The other
 * methods read those slots by fixed index: 4 sale price, 5 settle price, 9 room quota, 10 increase
 * type, 11 increase amount. A "--" in a slot means no data was found for that day. All reads go
 * through _session, and no method here writes.
 */
#region
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Text;
using BELTETRA.Biz;
using BELTETRA.Biz.Hotel.HotelManager;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Model.Common;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
#endregion

namespace BELTETRA.Biz.Hotel.HotelManager
{
    public partial class DomesticHotelSearchService : BaseService<HotelModel, Persistence.Hotel, int>, IDomesticHotelSearchService
    {
        public DomesticHotelSearchService(IRepository<Persistence.Hotel> session)
            : base(session)
        { }

        /// <summary>
        /// 根据酒店ID，取得酒店房型的详细信息
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="hotelId"></param>
        /// <returns></returns>
        public IList<HotelDetailModel> GetHotelDetailByHotelId(DateTime startDate, DateTime endDate, int? hotelId)
        {
            var searchDays = Convertor.DateTimeDiff(startDate, endDate);
            // The Where/Select stays an unexecuted query until the ToList call below.
            var hotelDetail = _session.GetAll<HotelDetail>().Where(a => a.HotelId == hotelId && a.IsValide == 2) //2代表启用
               .Select(a => new HotelDetailModel()
               {
                   RoomId = a.RoomId,
                   HotelId = a.HotelId,
                   RoomCode = a.RoomCode,
                   AheadDays = a.AheadDays,
                   RoomArea = a.RoomArea,
                   AddBed = a.AddBed,
                   RoomFloor = a.RoomFloor,
                   RoomName = a.RoomName,
                   Internet = a.Internet,
                   IsBreakfast = a.IsBreakfast
               });

            // Materialising the list matters because the loops below assign to these objects.
            // Re-enumerating the deferred query would build fresh models without the price grids,
            // totals or IsBook flags.
            var model = hotelDetail.Select(a => a).ToList();

            foreach (var h in model)
            {
                // Each room's grid has one array per night, built by the same DateTimeDiff call as
                // searchDays. That lets the loop below index it from 0 to searchDays - 1.
                h.TotalDayPriceQuotaList = AddRoomQuotaAndPriceToHotelDetail(startDate, endDate, h.RoomId);
                //优惠，房间的优惠，一个房间，只有一个优惠
                h.YouHui = AddYouHuiToHotelDetail(h.RoomId);
            }

            // Second pass, once every room has its grid: sums the nightly sale prices and marks
            // rooms that cannot be booked.
            foreach (var a in model)
            {
                decimal TotalPrice = 0;
                for (int i = 0; i < searchDays; i++)
                {
                    // A night with no sale price contributes nothing to the total, so a room with
                    // no price rows totals 0.
                    if (a.TotalDayPriceQuotaList[i][4] == "--")
                    {
                        TotalPrice = TotalPrice; 
                    }
                    else
                    {
                        TotalPrice += decimal.Parse(a.TotalDayPriceQuotaList[i][4]);
                    }
                    // A room becomes unbookable if any night lacks a sale price or a quota. It is
                    // also unbookable if the stay starts sooner than AheadDays days after the
                    // database's current date. IsBook is only ever set to 0 here; otherwise it
                    // keeps whatever value the model starts with.
                    if (a.TotalDayPriceQuotaList[i][4] == "--" || 
                        a.TotalDayPriceQuotaList[i][9] == "--" ||
                        startDate.Date < DBTools.GetSysDate().AddDays(Convertor.ToInt(a.AheadDays)).Date)
                    {
                        a.IsBook = 0;
                    }
                    else if(Convertor.ToInt(a.TotalDayPriceQuotaList[i][9]) <= 0)
                    {
                        a.IsBook = 0; 
                    }
                }
                a.TotalPrice = TotalPrice; 
            }
            // Ascending by total, so rooms totalling 0 because they have no prices come first.
            return model.OrderBy(a => a.TotalPrice).ToList(); 
        }

        /// <summary>
        ///将酒店房型的房间数，按天放到酒店的总价中
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="roomId"></param>
        /// <returns></returns>
        public IList<string[]> AddRoomQuotaAndPriceToHotelDetail(DateTime startDate, DateTime endDate, int? roomId)
        {

            // sediffDate sizes the result list, one array per night; searchDays below is the same
            // value and drives the query text.
            int sediffDate = Convertor.DateTimeDiff(startDate, endDate);
            DateTime dt1 = startDate;
            IList<string[]> hotelDetaiList = new List<string[]>();
            //基本字符串数组初始化
            for (int i = 0; i < sediffDate; i++)
            {
                DateTime currentdt = dt1.AddDays(i);
                // Slot layout: 0 room id, 1 date as yyyy-MM-dd, 2 weekday from Convertor.ToWeekCN,
                // 3 to 8 display, sale, settle, TongHang, MenDian and ShangLv prices, 9 quota, 10
                // increase type, 11 increase amount. All value slots start as "--".
                string[] detailstr = { roomId.ToString(), currentdt.ToString("yyyy-MM-dd"), Convertor.ToWeekCN(currentdt.DayOfWeek), 
                       "--","--","--","--","--","--","--","--","--"};
                hotelDetaiList.Add(detailstr);
            }
            var searchDays = Convertor.DateTimeDiff(startDate, endDate);
            StringBuilder searchTimeStr = new StringBuilder();
            // A System.Linq.Dynamic.Core text predicate. The room id and each date are written in
            // as text and turned back by Convert.ToInt32 and Convert.ToDateTime inside the
            // expression. Dates use the default DateTime.ToString format.
            searchTimeStr.Append(string.Format("RoomId ==  Convert.ToInt32(\"{0}\")", roomId));
            searchTimeStr.Append(string.Format("&&((Convert.ToDateTime(\"{0}\")>=StartDate && Convert.ToDateTime(\"{0}\")<=EndDate)", dt1));

            // Starts at 1 because the first night's clause already opens the group above. For a
            // 3-night stay this adds two "||" clauses, and the ")" below closes the group. A row
            // matches if its StartDate..EndDate range covers any night of the stay.
            for (int i = 1; i < searchDays; i++)
            {
                searchTimeStr.Append(string.Format("||(Convert.ToDateTime(\"{0}\")>=StartDate && Convert.ToDateTime(\"{0}\")<=EndDate)", dt1.AddDays(i)));
            }
            searchTimeStr.Append(")");

            // The same predicate text is run against both Quota and HotelDetailPrice, so both need
            // RoomId, StartDate and EndDate members. From Quota only the Quota1 string is kept.
            var quotaAll = _session.GetAll<Quota>().Where(searchTimeStr.ToString()).Select(a => a.Quota1);

            var priceAndIsBookAll = _session.GetAll<HotelDetailPrice>().Where(searchTimeStr.ToString())
                .Select(b => new HotelDetailPriceModel()
                {
                    StartDate = b.StartDate,
                    EndDate = b.EndDate,
                    DisplayPrice = b.DisplayPrice,
                    SalePrice = b.SalePrice,
                    SettlePrice = b.SettlePrice,
                    TongHangPrice = b.TongHangPrice,
                    MenDianPrice = b.MenDianPrice,
                    ShangLvPrice = b.ShangLvPrice,
                    IncreaseType = b.IncreaseType,
                    Increase = b.Increase
                });

            // Both queries run once here, before the nested loops below scan them per night.
            IList<string> quota = quotaAll.ToList();
            IList<HotelDetailPriceModel> priceAndIsBook = priceAndIsBookAll.ToList();

            foreach (string[] s in hotelDetaiList)
            {
                foreach (var item in quota)
                {
                    // Quota1 holds entries separated by '|'. Each entry is a date, then '&', then
                    // comma-separated fields; the fourth field (index 3) is the room count copied
                    // into slot 9. For example, an entry whose date equals s[1] and whose fields
                    // are "a,b,c,5" sets s[9] to "5".
                    string[] quotaStrList = item.Split('|');
                    foreach (var quotaStr in quotaStrList)
                    {
                        // DateTime.Parse throws FormatException if an entry's date part cannot be
                        // parsed. An entry without '&' or with fewer than four fields makes the
                        // indexing throw.
                        if (DateTime.Parse(quotaStr.Split('&')[0]) == DateTime.Parse(s[1]))
                        {
                            // Every matching entry overwrites slot 9, so the last matching entry
                            // across all quota rows wins.
                            s[9] = quotaStr.Split('&')[1].Split(',')[3];
                        }
                    }
                }

                foreach (var data in priceAndIsBook)
                {
                    // The day must fall inside the row's inclusive StartDate..EndDate range. If
                    // several price rows cover one day, the last one in the list overwrites the
                    // earlier ones. Days with no covering row keep "--" in slots 3 to 8, 10 and
                    // 11.
                    if (Convertor.ToDateTime(s[1]) >= data.StartDate)
                        if (Convertor.ToDateTime(s[1]) <= data.EndDate)
                        {
                            s[3] = data.DisplayPrice.ToString();
                            s[4] = data.SalePrice.ToString();
                            s[5] = data.SettlePrice.ToString();
                            s[6] = data.TongHangPrice.ToString();
                            s[7] = data.MenDianPrice.ToString();
                            s[8] = data.ShangLvPrice.ToString();
                            s[10] = data.IncreaseType.ToString();
                            s[11] = data.Increase.ToString();
                        }
                }
            }
            return hotelDetaiList;
        }

        /// <summary>
        /// Returns every promotion of the room that has not yet ended, each as a five-slot string
        /// array. Returns null rather than an empty list when there is none; callers store the
        /// result directly in YouHui.
        /// </summary>
        public IList<string[]> AddYouHuiToHotelDetail(int? roomId)
        {
            List<string[]> youHuiList = new List<string[]>();
            // Only SaleEndTime is checked against the database's current time, so promotions that
            // have not started yet are included.
            var query = _session.GetAll<Privilege>().Where(c => c.RoomId == roomId && c.SaleEndTime > DBTools.GetSysDate())
                .Select(c => new PrivilegeModel()
                {
                    PrivilegeId=c.PrivilegeId,
                    SaleBeginTime = c.SaleBeginTime,
                    SaleContent = c.SaleContent,
                    SaleEndTime = c.SaleEndTime,
                });
            IList<PrivilegeModel> model = query.ToList(); 
            if (model.Count > 0)
            {
                //表示存在优惠
                foreach (var item in model)
                {
                    string[] youHui = new string[5];
                    youHui[0] = "1";  //1表示有促销
                    // The {0:d} format writes the short date pattern of the current culture, with
                    // no time part.
                    youHui[1] = string.Format("{0:d}", item.SaleBeginTime);  //优惠开始时间
                    youHui[2] = string.Format("{0:d}", item.SaleEndTime);  //优惠结束时间
                    youHui[3] = item.SaleContent;  //优惠内容
                    youHui[4] = item.PrivilegeId.ToString();  //优惠ID
                    youHuiList.Add(youHui); 
                }
                return youHuiList; 
            }
            return null; 
        }

        /// <summary>
        /// 根据Roomid,开始日期和结束日期，获取酒店的详细信息:根据房型主键和日期，获得价格和配额
        /// </summary>
        /// <returns></returns>
        public HotelDetailModel GetHotelDetailByRoomId(int? roomId, string startDate, string endDate)
        {
            HotelDetailModel hotelDetailByRoomModel = new HotelDetailModel();
            // FirstOrDefault returns null when no room matches, and the field copies below then
            // throw NullReferenceException.
            var hotelDetail = _session.GetAll<HotelDetail>().Where(a => a.RoomId == roomId).Select(a => a).FirstOrDefault();

            //查询房型下，各个日期的配额
            var quotaAndPriceList = AddRoomQuotaAndPriceToHotelDetail(Convertor.ToDateTime(startDate),Convertor.ToDateTime(endDate),roomId);

            hotelDetailByRoomModel.RoomId = hotelDetail.RoomId;
            hotelDetailByRoomModel.AddBed = hotelDetail.AddBed;
            hotelDetailByRoomModel.AheadDays = hotelDetail.AheadDays;
            hotelDetailByRoomModel.RoomName = hotelDetail.RoomName;
            hotelDetailByRoomModel.RoomFloor = hotelDetail.RoomFloor;
            hotelDetailByRoomModel.RoomArea = hotelDetail.RoomArea;
            hotelDetailByRoomModel.IsBreakfast = hotelDetail.IsBreakfast;
            hotelDetailByRoomModel.Internet = hotelDetail.Internet;
            // HotelName, HotelId and SpectalNotice are read through the Hotel navigation property,
            // so the room must have a related hotel row.
            hotelDetailByRoomModel.HotelName = hotelDetail.Hotel.HotelName;
            hotelDetailByRoomModel.HotelId = hotelDetail.Hotel.HotelId;
            hotelDetailByRoomModel.PayMentType = hotelDetail.PayMentType;
            hotelDetailByRoomModel.TotalDayPriceQuotaList = quotaAndPriceList;
            hotelDetailByRoomModel.SpectalNotice = hotelDetail.Hotel.Register;
            //查询房型所在酒店的服务项目
            hotelDetailByRoomModel.HotelServiceItemList = _session.GetAll<HotelServiceItem>()
                .Where(b => b.HotelId == hotelDetail.HotelId).Select(b => new HotelServiceItemModel()
                {
                    HotelServiceItemId = b.HotelServiceItemId,
                    ItemName = b.ItemName,
                    IsFree = b.IsFree,
                    ItemPrice = b.ItemPrice
                }).ToList();

            // Seeded from the first night's quota; if the dates yield no nights, indexing [0]
            // throws ArgumentOutOfRangeException.
            int smallQuota = Convertor.ToInt(quotaAndPriceList[0][9]);  //最小配额
            decimal totalPrice = 0;  //合计销售价
            decimal totalSettlePrice = 0;  //合计结算价
            decimal totalIncrease = 0; //总加价
            for (int i = 0; i < quotaAndPriceList.Count; i++)
            {
                // Missing "--" values go through Convertor.ToDecimal with 0 passed as its second
                // argument.
                totalPrice += Convertor.ToDecimal(quotaAndPriceList[i][4], 0);
                totalSettlePrice += Convertor.ToDecimal(quotaAndPriceList[i][5], 0);
                // Increase type 1 adds the increase as a fixed amount per night. Any other type
                // multiplies it by that night's sale price. For example, type 1 with increase 20
                // adds 20, while another type with increase 0.1 and sale 300 adds 30.
                if (Convertor.ToInt(quotaAndPriceList[i][10]) == 1)
                {
                    totalIncrease += Convertor.ToDecimal(quotaAndPriceList[i][11], 0);
                }
                else
                {
                    totalIncrease += Convertor.ToDecimal(quotaAndPriceList[i][11], 0) * Convertor.ToDecimal(quotaAndPriceList[i][4], 0);
                }
                for (int j = 1; j < quotaAndPriceList.Count; j++)
                {
                    if (smallQuota > Convertor.ToInt(quotaAndPriceList[j][9]))
                    {
                        smallQuota = Convertor.ToInt(quotaAndPriceList[i][9]);
                    }
                }
            }

            // The four computed values are assigned only after the loop finishes walking every
            // night.
            hotelDetailByRoomModel.SmallDetailQuota = smallQuota;
            hotelDetailByRoomModel.TotalPrice = totalPrice;
            hotelDetailByRoomModel.TotalSettlePrice = totalSettlePrice;
            hotelDetailByRoomModel.TotalIncrease = totalIncrease;
            return hotelDetailByRoomModel;

        }
        /// <summary>
        /// 获取酒店基本信息和详细信息
        /// </summary>
        /// <returns></returns>
        public HotelModel GetHotelByHotelId(int? hotelId, string startDate, string endDate)
        {
            var hotelModel = new HotelModel(); 
            // Scalar fields are copied one by one from the loaded Hotel row into the model.
            var query = _session.GetById<Persistence.Hotel>(hotelId);
            hotelModel.HotelId = query.HotelId;
            hotelModel.HotelName = query.HotelName;
            hotelModel.HotelEName = query.HotelEName;
            hotelModel.Address = query.Address;
            hotelModel.CityId = query.CityId;
            hotelModel.EAddress = query.EAddress;
            hotelModel.Fax = query.Fax; 
            hotelModel.FitMentDate = query.FitMentDate;
            hotelModel.OpenDate = query.OpenDate; 
            hotelModel.Floors = query.Floors;
            hotelModel.HighPrice = query.HighPrice; 
            hotelModel.HotelCode = query.HotelCode;
            hotelModel.HotelGroupId = query.HotelGroupId;
            hotelModel.HotelType = query.HotelType;
            hotelModel.Introduction = query.Introduction;
            hotelModel.IsCheck = query.IsCheck;
            hotelModel.IsValid = query.IsValid;
            hotelModel.LowPrice = query.LowPrice;
            hotelModel.RankCode = query.RankCode;
            hotelModel.Remark = query.Remark;
            hotelModel.RoomQuantity = query.RoomQuantity;
            hotelModel.Telephone = query.Telephone;
            hotelModel.SupplierId = query.SupplierId;
            hotelModel.AuditingTime = query.AuditingTime; 
            // CityId is resolved to a display name through Hotel_Area by Code. CityName stays
            // unset when no area matches.
            var hotelArea = _session.GetAll<Hotel_Area>().Where(b => b.Code == query.CityId).Select(b => b).FirstOrDefault();
            if (hotelArea != null)
            {
                hotelModel.CityName = hotelArea.AreaName; 
            }

            // The string dates are converted by Convertor.ToDateTime. The rooms come back with
            // grids, promotions and IsBook flags, sorted by total sale price.
            hotelModel.HotelDetailModel = this.GetHotelDetailByHotelId(Convertor.ToDateTime(startDate), Convertor.ToDateTime(endDate), hotelId);
            //查询酒店的服务项目
            hotelModel.HotelServiceItemList = GetHotelServiceItemListByHotelId(hotelId);
            //查询酒店的设施和服务
            hotelModel.HotelFacilityList = GetHotelFacilityListByHotelId(hotelId);
            //查询酒店的签证
            hotelModel.HotelVisaList = GetHotelVisaListByHotelId(hotelId);
            //查询酒店交通，地理位置
            hotelModel.HotelTrafficInfo = GetHotelTrafficInfoByHotelId(hotelId);
            //查询酒店图片
            hotelModel.HotelPictureList = GetHotelPictureByHotelId(hotelId);
            return hotelModel;
        }

        /// <summary>
        /// 获取酒店的服务项目
        /// </summary>
        /// <returns></returns>
       public IList<HotelServiceItemModel> GetHotelServiceItemListByHotelId(int? hotelId)
        {
            var query = _session.GetAll<HotelServiceItem>()
                .Where(a => a.HotelId == hotelId).Select(a => new HotelServiceItemModel()
                {
                    HotelServiceItemId=a.HotelServiceItemId,
                    HotelId = a.HotelId,
                    IsFree = a.IsFree,
                    ItemName = a.ItemName,
                    ItemPrice=a.ItemPrice 
                });
            return query.ToList(); 
        }

       /// <summary>
        /// 获取酒店的设施和服务
       /// </summary>
       /// <returns></returns>
       public IList<HotelFacilityModel> GetHotelFacilityListByHotelId(int? hotelId)
       {
           // Returns every facility row of the hotel with no filtering on FacilityType; an unknown
           // hotel id yields an empty list.
           var query = _session.GetAll<HotelFacility>().Where(a => a.HotelId == hotelId).Select(a =>
            new HotelFacilityModel()
            {
                HotelFacilityId = a.HotelFacilityId,
                HotelId = a.HotelId,
                FacilityName = a.FacilityName,
                FacilityType = a.FacilityType
            });
           return query.ToList(); 
       }
       /// <summary>
       /// 获取酒店交通和位置
       /// </summary>
       public HotelTrafficInfoModel GetHotelTrafficInfoByHotelId(int? hotelId)
       {
           HotelTrafficInfoModel model = new HotelTrafficInfoModel();
           // Only the first traffic row of the hotel is used.
           var hotelTrafficInfo = _session.GetAll<HotelTrafficInfo>().Where(a => a.HotelId == hotelId).Select(a => a).FirstOrDefault();
           if (hotelTrafficInfo == null)
           {
               // Returns an empty model, not null, when the hotel has no traffic row.
               return model;
           }
           model.AirPort = hotelTrafficInfo.AirPort;
           model.AirPortDistance = hotelTrafficInfo.AirPortDistance;
           model.HotelId = hotelTrafficInfo.HotelId;
           // MartCode and RegionCode are resolved through the same Hotel_Area table used for city
           // names. Each name is left unset when its code has no match.
           var query = _session.GetAll<Hotel_Area>().Where(b => b.Code == hotelTrafficInfo.MartCode).Select(b => b).FirstOrDefault();
           if (query != null)
           {
               model.MartName = query.AreaName;
           }
           model.RailwayStation = hotelTrafficInfo.RailwayStation;
           var query1 = _session.GetAll<Hotel_Area>().Where(b => b.Code == hotelTrafficInfo.RegionCode).Select(b => b).FirstOrDefault();
           if (query1 != null)
           {
               model.RegionName = query1.AreaName;
           }
           model.StationDistance = hotelTrafficInfo.StationDistance;
           model.Subway = hotelTrafficInfo.Subway;
           return model;
       }

        /// <summary>
        /// 获取酒店签证的详细信息
       /// </summary>
       /// <returns></returns>
       public IList<HotelVisaModel> GetHotelVisaListByHotelId(int? hotelId)
       {
           var query = _session.GetAll<HotelVisa>().Where(a => a.HotelId == hotelId).Select(a => new HotelVisaModel()
                {
                    HotelId = a.HotelId,
                    HotelVisaId = a.HotelVisaId, 
                    VisaName = a.VisaName
                });
           return query.ToList(); 
       }

        /// <summary>
        /// 获取酒店对象的图片信息
        /// </summary>
        /// <returns></returns>
       public IList<PictureModel> GetHotelPictureByHotelId(int? hotelId)
       {
           // Pictures are tied to the hotel through the Object_Picture navigation property, not a
           // direct HotelId column.
           var query = _session.GetAll<Picture>().Where(a => a.Object_Picture.HotelId == hotelId).Select(a => new PictureModel()
                {
                    PictureVideoFile = a.PictureVideoFile, 
                    PictureVideoFileName = a.PictureVideoFileName
                });
           return query.ToList(); 
       }

       /// <summary>
        /// 获得房型按房间数汇总的价格信息
        /// </summary>
        /// <returns></returns>
       public HotelDetailModel GetHotelDetailByRoomId(int roomId, int? moveCount,string startDate, string endDate)
       {
           // Number of nights; it bounds the loop below and is stored as RoomDays.
           int sediffDate = Convertor.DateTimeDiff(Convertor.ToDateTime(startDate), Convertor.ToDateTime(endDate));
           var model = _session.GetAll<HotelDetail>().Where(a => a.RoomId == roomId)
                   .Select(a => new HotelDetailModel()
                   {
                       RoomId = a.RoomId,
                       AddBed = a.AddBed,
                       AheadDays = a.AheadDays,
                       RoomName = a.RoomName,
                       RoomFloor = a.RoomFloor,
                       RoomArea = a.RoomArea,
                       IsBreakfast = a.IsBreakfast,
                       Internet = a.Internet,
                       HotelName = a.Hotel.HotelName,
                       HotelId = a.Hotel.HotelId,
                       PayMentType = a.PayMentType,
                       SpectalNotice = a.Hotel.Register,
                       SupplierId = a.Hotel.SupplierId
                   });

           // SingleOrDefault throws InvalidOperationException if more than one row has this
           // RoomId. It returns null if none does, and the assignment two lines down then throws.
           HotelDetailModel hotelDetail = model.SingleOrDefault();
           var quotaAndPriceList = AddRoomQuotaAndPriceToHotelDetail(Convertor.ToDateTime(startDate), Convertor.ToDateTime(endDate), roomId);
           hotelDetail.TotalDayPriceQuotaList = quotaAndPriceList;
           decimal totalSettlePrice = 0;  //结算价
           decimal totalSellPrice = 0; //销售价
           string corporateShow = string.Empty; 
           string sellingPrice = string.Empty; 
           //分裂字符串数组
           for (int i = 0; i < sediffDate; i++)
           {
               totalSettlePrice = totalSettlePrice + (quotaAndPriceList[i][5] == "--" ? 0 : Convertor.ToDecimal(quotaAndPriceList[i][5], 0));
               corporateShow =corporateShow + quotaAndPriceList[i][5]+",";
               totalSellPrice = totalSellPrice + (quotaAndPriceList[i][4] == "--" ? 0 : Convertor.ToDecimal(quotaAndPriceList[i][4], 0));
               sellingPrice = sellingPrice + quotaAndPriceList[i][4] + ","; 
           }
           // Multiplies the per-room totals by moveCount. For example, a 300 total with moveCount
           // 2 gives 600; the result is passed through Convertor.ToDecimal.
           hotelDetail.AllTotalSettlePrice = Convertor.ToDecimal(totalSettlePrice * moveCount);
           hotelDetail.AllTotalPrice = Convertor.ToDecimal(totalSellPrice * moveCount); 
           // Drops the trailing comma. If there are no nights, the strings are empty and
           // Substring(0, -1) throws ArgumentOutOfRangeException.
           hotelDetail.SellingShow = sellingPrice.Substring(0,sellingPrice.Length - 1);
           hotelDetail.CorporateRateShow = corporateShow.Substring(0,corporateShow.Length - 1); 
           hotelDetail.RoomDays = sediffDate; 
           return hotelDetail;
       }
    }
}
