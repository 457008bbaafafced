/*
 * Builds the room, price and hotel views for domestic hotel search and booking by reading entities
 * from the repository session and mapping them into model objects.
 * AddRoomQuotaAndPriceToHotelDetail turns quota and price records into one string row per day.
 * Both GetHotelDetailByRoomId overloads sum those rows into stay totals. The GetHotelByHotelId
 * overloads copy a hotel's fields and attach room details, service items, facilities, visas and
 * traffic info by calling the other lookup methods here. All queries go through the shared
 * _session and are materialized with ToList, SingleOrDefault or FirstOrDefault before their
 * results are used.
 */
using BELTETRA.Core;
using BELTETRA.Core.Aop;
using BELTETRA.Core.Tools;
using BELTETRA.Model.Common;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using CommonServiceLocator;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Text;

namespace BELTETRA.Biz.Hotel.HotelManager
{
    // 酒店查询
    public partial class DomesticHotelSearchManagerService : BaseService<HotelModel, BELTETRA.Persistence.Hotel, int>, IDomesticHotelSearchManagerService
    {
        #region 查询公共方法

        /// <summary>
        /// 添加房量、每日价格到酒店详情中
        /// </summary>
        public IList<string[]> AddRoomQuotaAndPriceToHotelDetail(DateTime startDate, DateTime endDate,int? roomId)
        {
            // Convertor.DateTimeDiff sets how many rows are produced, and row i is for startDate
            // plus i days; callers index these rows and size their loops by the same call.
            int dateCount = Convertor.DateTimeDiff(startDate, endDate);
            DateTime tempDate = startDate;

            IList<string[]> quotaPriceData = new List<string[]>();

            // 初始化数据
            for (int i = 0; i < dateCount; i++)
            {
                DateTime tempDate1 = tempDate.AddDays(i);

                // Row layout: 0 room id (empty string when null), 1 date as yyyy-MM-dd, 2 week
                // label, 3 display, 4 sale, 5 settle, 6 to 8 the TongHang, MenDian and ShangLv
                // prices, 9 quota, 10 increase type, 11 increase; "--" means no data and callers
                // test for that exact string.
                string[] t = {
                    roomId.ToString(),
                    tempDate1.ToString("yyyy-MM-dd"),
                    Convertor.ToWeekCN(tempDate1.DayOfWeek),
                    "--",
                    "--", "--", "--", "--", "--", "--","--","--"
                    };
                quotaPriceData.Add(t);
            }

            StringBuilder sbWhereJp = new StringBuilder();
            // Builds a System.Linq.Dynamic.Core predicate string with values embedded as text;
            // each date uses DateTime's default culture-dependent format and is parsed back by
            // Convert.ToDateTime inside the expression.
            sbWhereJp.Append(string.Format("RoomId ==  Convert.ToInt32(\"{0}\")", roomId));
            // The start date opens the parenthesized OR group, the loop from 1 appends the other
            // days and the ")" after it closes the group, so the string stays well-formed even
            // when dateCount is 0.
            sbWhereJp.Append(string.Format("&&((Convert.ToDateTime(\"{0}\")>=StartDate && Convert.ToDateTime(\"{0}\")<=EndDate)", tempDate));

            for (int i = 1; i < dateCount; i++)
            {
                sbWhereJp.Append(string.Format("||(Convert.ToDateTime(\"{0}\")>=StartDate && Convert.ToDateTime(\"{0}\")<=EndDate)", tempDate.AddDays(i)));
            }
            sbWhereJp.Append(")");
            // The same predicate text is applied to Quota and HotelDetailPrice, so both need
            // RoomId, StartDate and EndDate members; a record matches if any requested day falls
            // in its inclusive range.
            IQueryable<string> listType = _session.GetAll<Quota>().Where(sbWhereJp.ToString()).Select(a => a.Quota1);

            var resultList = _session.GetAll<HotelDetailPrice>()
                .Where(sbWhereJp.ToString())
                .Select(b => new HotelDetailPriceModel
            {
                StartDate = b.StartDate,
                EndDate = b.EndDate,
                DisplayPrice = b.DisplayPrice,
                SalePrice = b.SalePrice,
                SettlePrice = b.SettlePrice,
                TongHangPrice =b.TongHangPrice,
                MenDianPrice =b.MenDianPrice,
                ShangLvPrice =b.ShangLvPrice,
                IncreaseType=b.IncreaseType,
                Increase=b.Increase
            });

            // Both queries run once here, before the loops, rather than once per day row.
            IList<string> t1 = listType.ToList();
            IList<HotelDetailPriceModel> m1 = resultList.ToList();
            foreach (string[] iTemp in quotaPriceData)
            {
                foreach (string item5 in t1)
                {
                    // Quota1 holds pieces joined by '|', each shaped "date&f0,f1,f2,f3,..."; the
                    // fourth comma field is the quota for that date, so each piece needs an '&'
                    // and at least four comma fields. A later matching piece overwrites an earlier
                    // one.
                    foreach (string item6 in item5.Split('|'))
                    {
                        if (Convert.ToDateTime(item6.Split('&')[0]) == Convert.ToDateTime(iTemp[1]))
                        {
                            iTemp[9] = item6.Split('&')[1].Split(',')[3];
                        }
                    }

                }

                // Any price period whose inclusive StartDate..EndDate covers the row date fills
                // the price slots; if periods overlap, the last one in list order wins, and
                // uncovered days keep "--".
                foreach (HotelDetailPriceModel item7 in m1)
                {
                    if (Convertor.ToDateTime(iTemp[1]) >= item7.StartDate && Convertor.ToDateTime(iTemp[1]) <= item7.EndDate)
                    {
                        iTemp[3] = item7.DisplayPrice.ToString();
                        iTemp[4] = item7.SalePrice.ToString();
                        iTemp[5] = item7.SettlePrice.ToString();
                        iTemp[6] = item7.TongHangPrice.ToString();

                        iTemp[7] = item7.MenDianPrice.ToString();
                        iTemp[8] = item7.ShangLvPrice.ToString();
                        iTemp[10] = item7.IncreaseType.ToString();
                        iTemp[11] = item7.Increase.ToString();
                    }
                }
 
            }
            // One row per day in date order, starting at startDate.
            return quotaPriceData;
        }

        /// <summary>
        /// 添加优惠信息到酒店详情中
        /// </summary>
        public IList<string[]> AddYouHuiToHotelDetail(int? roomId)
        {
            List<string[]> dataList = new List<string[]>();
            // Only offers whose SaleEndTime is after the database time from DBTools.GetSysDate are
            // kept; SaleBeginTime is not checked, so offers that have not started yet are
            // included.
            IQueryable<PrivilegeModel> resultProvilege = _session.GetAll<Privilege>().Where(c => c.RoomId == roomId && c.SaleEndTime > DBTools.GetSysDate()).Select(a => new PrivilegeModel
            {
                PrivilegeId = a.PrivilegeId,
                SaleBeginTime = a.SaleBeginTime,
                SaleContent = a.SaleContent,
                SaleEndTime = a.SaleEndTime
            });

            // 获取优惠活动list
            IList<PrivilegeModel> provilegeList = resultProvilege.ToList();

            if (provilegeList.Count > 0)
            {
                foreach (PrivilegeModel item in provilegeList)
                {
                    // Row layout: 0 the fixed text "1", 1 and 2 begin and end dates in the current
                    // culture's short date pattern, 3 content, 4 privilege id.
                    string[] t = new string[5];
                    t[0] = "1";
                    t[1] = string.Format("{0:d}", item.SaleBeginTime);
                    t[2] = string.Format("{0:d}", item.SaleEndTime);
                    t[3] = item.SaleContent;
                    t[4] = item.PrivilegeId.ToString();

                    dataList.Add(t);
                }

                return dataList;
            }

            // Returns null, not an empty list, when no offer qualifies, so callers must check for
            // null.
            return null;
        }
        #endregion

        #region 接口
        /// <summary>
        /// 根据房型ID获取酒店详情
        /// </summary>
        [DAOInterceptor]
        public IList<HotelDetailModel> GetHotelDetailByRoomId(string roomId, string startDate, string endDate)
        {
            List<HotelDetailModel> hotelDetail = new List<HotelDetailModel>();

            // roomId is a list of "roomId,count" pieces joined by '|'; empty pieces such as a
            // trailing '|' are skipped, and each non-empty piece must contain a comma or the index
            // [1] throws.
            string[] roomArry = roomId.Split('|');

            foreach (string iRoom in roomArry)
            {
                if (iRoom != "" && iRoom != null)
                {
                    HotelDetailModel hotelDetailModel = null;
                    int? bookroomId = Convertor.ToInt(iRoom.Split(',')[0]);
                    int daoNum = Convertor.ToInt(iRoom.Split(',')[1]);

                    hotelDetailModel = new HotelDetailModel();

                    // SingleOrDefault throws if more than one HotelDetail shares the RoomId and
                    // yields null if there is none.
                    hotelDetailModel = _session.GetAll<HotelDetail>().Where(a => a.RoomId == bookroomId).Select(a => new HotelDetailModel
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
                        SpectalNotice = a.Hotel.Register
                    }).SingleOrDefault();

                    DateTime sDate = Convertor.ToDateTime(startDate);
                    DateTime eDate = Convertor.ToDateTime(endDate);

                    IList<string[]> quotaPriceData = AddRoomQuotaAndPriceToHotelDetail(sDate, eDate, Convertor.ToInt(iRoom.Split(',')[0]));

                    hotelDetailModel.TotalDayPriceQuotaList = quotaPriceData;

                    // 添加酒店配套服务
                    hotelDetailModel.HotelServiceItemList = _session.GetAll<HotelServiceItem>().Where(b => b.HotelId == hotelDetailModel.HotelId).Select(b => new HotelServiceItemModel
                    {
                        HotelServiceItemId = b.HotelServiceItemId,
                        ItemName = b.ItemName,
                        IsFree = b.IsFree,
                        ItemPrice = b.ItemPrice
                    }).ToList();

                    int sdQuota;

                    // The lowest-quota search starts from the first day's quota, or 0 if that day
                    // has none; this reads row 0, so the date range must produce at least one row.
                    if (quotaPriceData[0][9] != "--")
                    {
                        sdQuota = Convertor.ToInt(quotaPriceData[0][9]);
                    }
                    else
                    {
                        sdQuota = 0;
                    }


                    decimal totalPrice = 0;
                    decimal totalSettPrice = 0;
                    decimal totalIncrease = 0;

                    // Each day adds its sale price (slot 4) and settle price (slot 5), with "--"
                    // counted as 0.
                    for (int j = 0; j < quotaPriceData.Count; j++)
                    {
                        totalPrice = totalPrice + (quotaPriceData[j][4] == "--" ? 0 : Convertor.ToDecimal(quotaPriceData[j][4], 0));
                        totalSettPrice = totalSettPrice + (quotaPriceData[j][5] == "--" ? 0 : Convertor.ToDecimal(quotaPriceData[j][5], 0));
                        // A missing increase type counts as 1. Type 1 adds the increase as a flat
                        // amount, for example 15 adds 15. Any other type multiplies it by that
                        // day's sale price, for example 0.1 on a sale price of 200 adds 20.
                        if ((quotaPriceData[j][10] == "--" ? 1 : Convertor.ToInt(quotaPriceData[j][10])) == 1)
                        {
                            totalIncrease = totalIncrease + (quotaPriceData[j][11] == "--" ? 0 : Convertor.ToDecimal(quotaPriceData[j][11], 0));
                        }
                        else 
                        {
                            totalIncrease = totalIncrease + (quotaPriceData[j][11] == "--" ? 0 : Convertor.ToDecimal(quotaPriceData[j][11], 0)) * (quotaPriceData[j][4] == "--" ? 0 : Convertor.ToDecimal(quotaPriceData[j][4], 0)); 
                        }

                        // Finds the lowest quota over all days, with "--" as 0; it runs again for
                        // every j but always reaches the same minimum. For example, quotas 5, 3
                        // and "--" give 0.
                        for (int k = 1; k < quotaPriceData.Count; k++)
                        {
                            if (sdQuota > (quotaPriceData[k][9] == "--" ? 0 : Convertor.ToInt(quotaPriceData[k][9])))
                            {
                                sdQuota = (quotaPriceData[k][9] == "--" ? 0 : Convertor.ToInt(quotaPriceData[k][9]));
                            }
                        }

                    }

                    int onlyQuota;
                    // The requested count is capped at the lowest quota: count 2 with quota 3
                    // gives 2, and count 4 with quota 3 gives 3.
                    onlyQuota = (daoNum >= sdQuota) ? sdQuota : daoNum;

                    hotelDetailModel.HotelDetailNum = onlyQuota;
                    hotelDetailModel.SmallDetailQuota = sdQuota;
                    // The average divides by every row, so "--" days pull it down: sale prices
                    // 100, 120 and "--" give 220 / 3 ≈ 73.33. The All* totals multiply per-room
                    // totals by onlyQuota, for example 220 × 2 = 440.
                    hotelDetailModel.AvgPrice = Convertor.ToDecimal(totalPrice / quotaPriceData.Count);
                    hotelDetailModel.TotalPrice = totalPrice;
                    hotelDetailModel.AllTotalPrice = totalPrice * onlyQuota;
                    hotelDetailModel.TotalSettlePrice = totalSettPrice;
                    hotelDetailModel.AllTotalSettlePrice = totalSettPrice * onlyQuota;
                    hotelDetailModel.TotalIncrease = totalIncrease;
                    hotelDetailModel.AllTotalIncrease = totalIncrease * onlyQuota;
                    hotelDetail.Add(hotelDetailModel);
                }
            }

            return hotelDetail;
        }

        /// <summary>
        /// 根据房型ID获取房型详情
        /// </summary>
        [DAOInterceptor]
        public HotelDetailModel GetHotelDetailByRoomId(int roomId, int? moveCount, string startDate, string endDate)
        {
            // The same DateTimeDiff result sizes the rows made by
            // AddRoomQuotaAndPriceToHotelDetail, so the loop below covers exactly those rows.
            int rooNum = Convertor.DateTimeDiff(Convertor.ToDateTime(startDate), Convertor.ToDateTime(endDate));


            HotelDetailModel hotelDetailModel = new HotelDetailModel();

            IQueryable<HotelDetail> resultHotel = _session.GetAll<HotelDetail>().Where(a => a.RoomId == roomId);
            // Unlike the string overload, this also maps SupplierId; SingleOrDefault again throws
            // on duplicate RoomId rows.
            hotelDetailModel = resultHotel.Select(a => new HotelDetailModel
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
               
            }).SingleOrDefault();

            // 添加所有报价信息

            IList<string[]> quotaPriceData = AddRoomQuotaAndPriceToHotelDetail(Convertor.ToDateTime(startDate), Convertor.ToDateTime(endDate), roomId);

            hotelDetailModel.TotalDayPriceQuotaList = quotaPriceData;


            decimal totalPrice = 0;
            decimal totalSettPrice = 0;

            string sellerstr = string.Empty;
            string ghPricestr = string.Empty;

            // Raw slot text, including "--", is joined with a trailing comma, for example
            // "100,--,120,", while the totals treat "--" as 0.
            for (int k = 0; k < rooNum; k++)
            {
                totalSettPrice = totalSettPrice + (quotaPriceData[k][5] == "--" ? 0 : Convertor.ToDecimal(quotaPriceData[k][5], 0));
                sellerstr = sellerstr + quotaPriceData[k][5] + ",";
                totalPrice = totalPrice + (quotaPriceData[k][4] == "--" ? 0 : Convertor.ToDecimal(quotaPriceData[k][4], 0));
                ghPricestr = ghPricestr + quotaPriceData[k][4] + ",";
            }

            // moveCount is nullable; if it is null, the product is null before
            // Convertor.ToDecimal.
            hotelDetailModel.AllTotalSettlePrice = Convertor.ToDecimal(totalSettPrice * moveCount);
            hotelDetailModel.AllTotalPrice = Convertor.ToDecimal(totalPrice * moveCount);
            // Substring removes the trailing comma, which needs rooNum of at least 1. SellingShow
            // gets sale prices (slot 4) from ghPricestr, and CorporateRateShow gets settle prices
            // (slot 5) from sellerstr.
            hotelDetailModel.SellingShow = ghPricestr.Substring(0, ghPricestr.Length - 1);
            hotelDetailModel.CorporateRateShow = sellerstr.Substring(0, sellerstr.Length - 1);
            hotelDetailModel.RoomDays = rooNum;
            return hotelDetailModel;
        }

        /// <summary>
        /// 根据酒店ID获取酒店详情信息
        /// </summary>
        [DAOInterceptor]
        public HotelModel GetHotelByHotelId(int? hotelId, string startDate, string endDate)
        {
            // The loaded hotel is used directly, so hotelId must match an existing hotel.
            var hotelObj = _session.GetById<BELTETRA.Persistence.Hotel>(hotelId);
            HotelModel result = new HotelModel();

            result.HotelId = hotelObj.HotelId;
            result.HotelName = hotelObj.HotelName;
            result.HotelEName = hotelObj.HotelEName;
            result.Address = hotelObj.Address;
            result.CityId = hotelObj.CityId;
            result.EAddress = hotelObj.EAddress;
            result.Fax = hotelObj.Fax;
            result.FitMentDate = hotelObj.FitMentDate;
            result.OpenDate = hotelObj.OpenDate;
            result.Floors = hotelObj.Floors;
            result.HighPrice = hotelObj.HighPrice;

            // The star class comes only from the related HotelRecommend record and is 0 when there
            // is none.
            HotelRecommend hotelObjClass = hotelObj.HotelRecommend;

            // 最新需求调整为只显示推荐列表酒店星级

            if (hotelObjClass != null)
            {
                result.HotelClass = hotelObjClass.HotelClass;
            }
            else 
            {
                result.HotelClass = 0;
            }
           
            result.HotelCode = hotelObj.HotelCode;
            result.HotelGroupId = hotelObj.HotelGroupId;
            result.HotelType = hotelObj.HotelType;
            result.Introduction = hotelObj.Introduction;
            result.IsCheck = hotelObj.IsCheck;
            result.IsValid = hotelObj.IsValid;
            result.LowPrice = hotelObj.LowPrice;
            result.RankCode = hotelObj.RankCode;
            result.Remark = hotelObj.Remark;
            result.RoomQuantity = hotelObj.RoomQuantity;
            result.Telephone = hotelObj.Telephone;
            result.SupplierId = hotelObj.SupplierId;
            result.AuditingTime = hotelObj.AuditingTime;

            //城市名
            var areaObj = _session.GetAll<BELTETRA.Persistence.Hotel_Area>().Where(b => b.Code == hotelObj.CityId).Select(b => b).FirstOrDefault();
            // The city name is the AreaName of the first Hotel_Area whose Code equals CityId; it
            // stays unset when none matches.
            if (areaObj != null)
            {
                result.CityName = areaObj.AreaName;
            }

            // 获取酒店主页详情
            result.HotelDetailModel = GetHotelDetailByHotelId(Convertor.ToDateTime(startDate), Convertor.ToDateTime(endDate), hotelObj.HotelId);

            // 获取酒店配套服务列表
            result.HotelServiceItemList = GetHotelServiceItemListByHotelId(hotelObj.HotelId);
            //获取酒店设施列表
            result.HotelFacilityList = GetHotelFacilityListByHotelId(hotelObj.HotelId);

            //获取酒店签证列表
            result.HotelVisaList = GetHotelVisaListByHotelId(hotelObj.HotelId);
          
            //获取交通信息
            result.HotelTrafficInfo = GetHotelTrafficInfoByHotelId(hotelId);

            var honourObj = _session.GetAll<BELTETRA.Persistence.HotelHonour>().Where(c => c.HotelId == hotelObj.HotelId).Select(c=>c).FirstOrDefault();
            // Credit rating comes from the first HotelHonour row for the hotel, with no ordering,
            // and stays unset when there is none.
            if (honourObj != null)
            {
                result.CreditRating = honourObj.HotelHonourLevel;
            }

            return result;
        }

        /// <summary>
        /// 根据酒店ID获取酒店详情信息
        /// </summary>
        [DAOInterceptor]
        public HotelModel GetHotelByHotelId(int? hotelId, string roomList, string startDate, string endDate)
        {
            // This overload also copies Register and builds room details for the rooms listed in
            // roomList. PayMentType becomes 0 if any listed room has PayMentType 0, otherwise 1,
            // including when the list is empty.
            var hotelObj = _session.GetById<BELTETRA.Persistence.Hotel>(hotelId);
            HotelModel result = new HotelModel();

            result.HotelId = hotelObj.HotelId;
            result.HotelName = hotelObj.HotelName;
            result.HotelEName = hotelObj.HotelEName;
            result.Address = hotelObj.Address;
            result.Register = hotelObj.Register;
            result.CityId = hotelObj.CityId;
            result.EAddress = hotelObj.EAddress;
            result.Fax = hotelObj.Fax;
            result.FitMentDate = hotelObj.FitMentDate;

            HotelRecommend hotelObjClass = hotelObj.HotelRecommend;



            // 最新需求调整为只显示推荐列表酒店星级
            if (hotelObjClass != null)
            {
                result.HotelClass = hotelObjClass.HotelClass;
            }
            else 
            {
                result.HotelClass = 0;
            }

            result.OpenDate = hotelObj.OpenDate;
            result.Floors = hotelObj.Floors;
            result.HighPrice = hotelObj.HighPrice;
            result.HotelCode = hotelObj.HotelCode;
            result.HotelGroupId = hotelObj.HotelGroupId;
            result.HotelType = hotelObj.HotelType;
            result.Introduction = hotelObj.Introduction;
            result.IsCheck = hotelObj.IsCheck;
            result.IsValid = hotelObj.IsValid;
            result.LowPrice = hotelObj.LowPrice;
            result.RankCode = hotelObj.RankCode;
            result.Remark = hotelObj.Remark;
            result.RoomQuantity = hotelObj.RoomQuantity;
            result.Telephone = hotelObj.Telephone;
            result.SupplierId = hotelObj.SupplierId;
            result.AuditingTime = hotelObj.AuditingTime;

            //城市名
            var areaObj = _session.GetAll<BELTETRA.Persistence.Hotel_Area>().Where(b => b.Code == hotelObj.CityId).Select(b => b).FirstOrDefault();
            // As in the other overload, the city name stays unset when no Hotel_Area code matches.
            if (areaObj != null)
            {
                result.CityName = areaObj.AreaName;
            }

            // 获取酒店主页详情
            result.HotelDetailModel = GetHotelDetailByRoomId(roomList, startDate, endDate);

            // 设置酒店支持支取类型
            result.PayMentType = (result.HotelDetailModel.Count(a => a.PayMentType == 0) > 0) ? 0 : 1;

            // 获取酒店配套服务列表
            result.HotelServiceItemList = GetHotelServiceItemListByHotelId(hotelObj.HotelId);
            //获取酒店设施列表
            result.HotelFacilityList = GetHotelFacilityListByHotelId(hotelObj.HotelId);

            //获取酒店签证列表
            result.HotelVisaList = GetHotelVisaListByHotelId(hotelObj.HotelId);

            //获取交通信息
            result.HotelTrafficInfo = GetHotelTrafficInfoByHotelId(hotelId);

            // 是否有机场接送
            result.IsAirportPictUp = _session.GetAll<HotelServiceItem>().Where(f => f.HotelId == hotelObj.HotelId && f.ItemName == 3).Select(f => f).Count();

            // 是否有健身设施
            result.IsGymnasium = _session.GetAll<HotelServiceItem>().Where(g => g.HotelId == hotelObj.HotelId && g.ItemName == 4).Select(g => g).Count();

            // 是否有停车场
            result.IsParking = _session.GetAll<HotelServiceItem>().Where(h => h.HotelId == hotelObj.HotelId && h.ItemName == 5).Select(h => h).Count();
            // 是否有游泳池
            result.IsPool = _session.GetAll<HotelServiceItem>().Where(i => i.HotelId == hotelObj.HotelId && i.ItemName == 6).Select(i => i).Count();

            // The IsAirportPictUp, IsGymnasium, IsParking and IsPool values are row counts of
            // service items with the given ItemName, so 0 means none and the value can exceed 1.
            return result;
        }

        /// <summary>
        /// 获取酒店配套列表
        /// </summary>
        [DAOInterceptor]
        public IList<HotelServiceItemModel> GetHotelServiceItemListByHotelId(int? hotelId)
        {
            // Returns an empty list when the hotel has no service items; the string-based room
            // overload runs its own similar query without HotelId.
            IQueryable<HotelServiceItemModel> result = _session.GetAll<HotelServiceItem>().Where(a => a.HotelId == hotelId).Select(a => new HotelServiceItemModel
            {
                HotelServiceItemId = a.HotelServiceItemId,
                HotelId = a.HotelId,
                IsFree = a.IsFree,
                ItemName = a.ItemName,
                ItemPrice = a.ItemPrice
            });
            return result.ToList();
        }

        /// <summary>
        /// 获取酒店设施列表
        /// </summary>
        [DAOInterceptor]
        public IList<HotelFacilityModel> GetHotelFacilityListByHotelId(int? hotelId)
        {
            // Returns every facility row of the hotel, or an empty list when there are none.
            IQueryable<HotelFacilityModel> result = _session.GetAll<HotelFacility>().Where(a => a.HotelId == hotelId).Select(a => new HotelFacilityModel
            {
                HotelFacilityId = a.HotelFacilityId,
                HotelId = a.HotelId,
                FacilityName = a.FacilityName,
                FacilityType = a.FacilityType
            });
            return result.ToList();
        }

        /// <summary>
        /// Returns a new, empty model rather than null when the hotel has no traffic row, so
        /// callers always get an object.
        /// </summary>
        [DAOInterceptor]

        public HotelTrafficInfoModel GetHotelTrafficInfoByHotelId(int? hotelId)
        {
            HotelTrafficInfoModel result = new HotelTrafficInfoModel();
            var obj = _session.GetAll<HotelTrafficInfo>().Where(a => a.HotelId == hotelId).Select(a => a).FirstOrDefault();
            if (obj == null)
            {
                return result;
            }
            result.AirPort = obj.AirPort;
            result.AirPortDistance = obj.AirPortDistance;
            result.HotelId = obj.HotelId;

            // MartCode and RegionCode are turned into names through Hotel_Area; a code with no
            // match leaves that name null.
            var martObj = _session.GetAll<BELTETRA.Persistence.Hotel_Area>().Where(b => b.Code == obj.MartCode).Select(b => b).FirstOrDefault();
            if (martObj != null)
            {
                result.MartName = martObj.AreaName;
            }
            result.RailwayStation = obj.RailwayStation;

            var regObj = _session.GetAll<BELTETRA.Persistence.Hotel_Area>().Where(b => b.Code == obj.RegionCode).Select(b => b).FirstOrDefault();
            if (regObj != null)
            {
                result.RegionName = regObj.AreaName;
            }

            result.StationDistance = obj.StationDistance;
            result.Transit = obj.Transit;
            result.Traffic = obj.Traffic;
            result.Subway = obj.Subway;

            return result;
        }

        /// <summary>
        /// 获取酒店签证列表
        /// </summary>
        [DAOInterceptor]
        public IList<HotelVisaModel> GetHotelVisaListByHotelId(int? hotelId)
        {
            // Returns every visa row of the hotel, or an empty list when there are none.
            IQueryable<HotelVisaModel> result = _session.GetAll<HotelVisa>().Where(a => a.HotelId == hotelId).Select(a => new HotelVisaModel
            {
                HotelId = a.HotelId,
                HotelVisaId = a.HotelVisaId,
                VisaName = a.VisaName
            });
            return result.ToList();
        }

        /// <summary>
        /// Collects pictures through the Object_Picture link's HotelId with no ordering, so the
        /// order of the list is not fixed by this query.
        /// </summary>
        [DAOInterceptor]
        public IList<PictureModel> GetHotelPictureByHotelId(int? hotelId)
        {
            IQueryable<PictureModel> result = _session.GetAll<Picture>().Where(a => a.Object_Picture.HotelId == hotelId).Select(a => new PictureModel
            {
                PictureVideoFile = a.PictureVideoFile,
                PictureVideoFileName = a.PictureVideoFileName
            });
            return result.ToList();
        }

        /// <summary>
        /// 获取酒店优先展示图片
        /// </summary>
        [DAOInterceptor]
        public PictureModel GetHotelOnePictureByHotelId(int? hotelId)
        {
            // Only Type 1 links are kept; with no OrderBy, which match FirstOrDefault returns is
            // not fixed by the query, and it returns null when none exists.
            IQueryable<PictureModel> result = _session.GetAll<Picture>().Where(a => a.Object_Picture.HotelId == hotelId && a.Object_Picture.Type == 1).Select(a => new PictureModel
            {
                PictureVideoFile = a.PictureVideoFile,
                PictureVideoFileName = a.PictureVideoFileName
            });
            return result.FirstOrDefault();
        }
        #endregion

        /// <summary>
        /// The repository goes to the base class; IHotelCommentService is resolved through
        /// ServiceLocator.Current, so a locator provider must be set before this service is
        /// constructed.
        /// </summary>
        public DomesticHotelSearchManagerService(IRepository<BELTETRA.Persistence.Hotel> session)
            : base(session)
        {
            _hotelCommentService = ServiceLocator.Current.GetInstance<IHotelCommentService>();
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so the value resolved in the
        /// constructor is the one that remains.
        /// </summary>
        private IHotelCommentService _hotelCommentService = null;
    }
}
