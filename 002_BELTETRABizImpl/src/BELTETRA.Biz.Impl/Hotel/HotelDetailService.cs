/*
 * Stores and reads hotel room records, turning HotelDetail entities into HotelDetailModel objects
 * through LINQ projections over the repository session. Writes copy model fields onto an entity
 * through ConvertHotelDetailModelToEntity, stamp audit fields from the current login and
 * DBTools.GetSysDate, then call SubmitChanges. Adding a room also sets RoomType to 1 on the
 * HotelAddState rows of the same hotel. Before adding, callers can use CheckDataIsExists to see
 * whether a room code is already taken within that hotel.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELTETRA.Biz.Hotel
{
    using BELTETRA.Core;
    using BELTETRA.Core.Web;
    using BELTETRA.Core.Aop.Attribute;
    using BELTETRA.Core.Cache;
    using BELTETRA.Persistence;
    using BELTETRA.Model.Hotel;

    #region using QModel
    using BELTETRA.QModel.Hotel;
    #endregion

    /// <summary>
    /// Keyed by int RoomId; _session comes from BaseService and is the repository passed to the
    /// constructor.
    /// </summary>
    public class HotelDetailService : BaseService<HotelDetailModel, HotelDetail, int>, IHotelDetailService
    {
        public HotelDetailService(IRepository<HotelDetail> session)
            : base(session)
        {

        }
        public int AddHotelDetail(HotelDetailModel HotelDetailModle)
        {
            HotelDetail HotelDetail = new HotelDetail();
            // Creator and modifier are both set to the current login, and the conversion below
            // leaves these four audit fields untouched.
            HotelDetail.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            HotelDetail.CreateTime = DBTools.GetSysDate();
            HotelDetail.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            HotelDetail.ModifiedTime = DBTools.GetSysDate();
            ConvertHotelDetailModelToEntity(HotelDetailModle, HotelDetail);
            // The save and the HotelAddState update are done together in the method marked with
            // TransactionAttribute.
            return AddHotelDetailTans(HotelDetail);   
        }

        [TransactionAttribute]
        private int AddHotelDetailTans(HotelDetail HotelDetail)
        {
            _session.Add(HotelDetail);
            // The room is saved first, and the HotelAddState changes are saved afterwards by a
            // second SubmitChanges.
            _session.SubmitChanges();
            // Every HotelAddState row with this HotelId gets RoomType 1, whatever it held before;
            // ToList loads the rows before they are changed.
            foreach (var item in _session.GetAll<HotelAddState>().Where(a=>a.HotelId==HotelDetail.HotelId).ToList()){
                item.RoomType = 1;
            }
             _session.SubmitChanges();
            // RoomId is read only after both saves.
            return HotelDetail.RoomId;
        }

        /// <summary>
        /// Only the first page of up to 2000 rooms is returned, so a hotel with more rooms gets a
        /// partial list; BedType and RoomArea are not filled.
        /// </summary>
        public PagedList<HotelDetailModel> GetHotelDetailByHotelId(int id)
        {
            var ret = new PagedList<HotelDetailModel>();
            var allQuery = _session.GetAll<HotelDetail>().Where(a => a.HotelId == id);
            var query = allQuery.Select(a => new HotelDetailModel
            {
                RoomId = a.RoomId,
                RoomFloor = a.RoomFloor,
                AddBed = a.AddBed,
                PayMentType=a.PayMentType,
                RoomCode=a.RoomCode,
                IsValide=a.IsValide,
                AheadDays=a.AheadDays,
                RoomName=a.RoomName,
                Internet=a.Internet,
                IsBreakfast=a.IsBreakfast,
                HotelId =a.HotelId,

            });
            ret = query.ToPagedList(1, 2000);
            return ret;
        }
        public HotelDetailModel GetHotelDetail(HotelDetailQModel qModel)
        {
            var ret = new HotelDetailModel();
            var allQuery = _session.GetAll<HotelDetail>().Where(a => a.RoomId == qModel.Id);
            var query = allQuery.Select(a => new HotelDetailModel
            {
                RoomId = a.RoomId,
                AddBed = a.AddBed,
                AheadDays = a.AheadDays,
                BedType = a.BedType,
                HotelId = a.HotelId,
                Internet = a.Internet,
                IsBreakfast = a.IsBreakfast,
                IsValide = a.IsValide,
                RoomArea = a.RoomArea,
                RoomCode = a.RoomCode,
                RoomFloor1 = global::System.Convert.ToInt32(a.RoomFloor.Substring(0, a.RoomFloor.IndexOf("-"))),
                RoomFloor2 = global::System.Convert.ToInt32(a.RoomFloor.Substring(a.RoomFloor.IndexOf("-") + 1, a.RoomFloor.Length - a.RoomFloor.IndexOf("-") - 1)),
                RoomName=a.RoomName,
                ValideReason = a.ValideReason,
                PayMentType=a.PayMentType

            });
            // Returns null when no room matches and throws when more than one matches, replacing
            // the empty model built above.
            ret = query.SingleOrDefault();
            return ret;
        }
        public void ModifyHotelDetail(HotelDetailModel HotelDetailModel, string type)
        {
            // The type string decides what changes; any other value saves the loaded entity
            // without changing it.
            var q = _session.GetById(HotelDetailModel.RoomId);
            if (type == "ModifyHotelDetail")
            {
                q.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
                q.ModifiedTime = DBTools.GetSysDate();
                // Every model field is copied, so values the caller leaves null overwrite stored
                // ones.
                ConvertHotelDetailModelToEntity(HotelDetailModel, q);
            }
            else if (type == "DeleteHotelDetail")
            {
                // The delete path only copies IsValide and leaves ModifiedBy and ModifiedTime as
                // they were.
                q.IsValide = HotelDetailModel.IsValide;
            }
            _session.SubmitChanges();
        }
        public bool  CheckDataIsExists(HotelDetailModel HotelDetailModle)
        {
            IQueryable<HotelDetail> query;
            query = _session.GetAll();
                // With an empty or null RoomCode no filter is added, so the check is true whenever
                // any room exists at all.
                if (!string.IsNullOrEmpty(HotelDetailModle.RoomCode))
                    query = query.Where(a => a.RoomCode == HotelDetailModle.RoomCode).Where(a => a.HotelId == HotelDetailModle.HotelId);
            

            // Existence is decided by loading all matching rows and counting them.
            if (query.ToList().Count  > 0)
            {
                return true;
            }
            return false;   
        }
        private void ConvertHotelDetailModelToEntity(HotelDetailModel HotelDetailModel, HotelDetail HotelDetail)
        {
            HotelDetail.AddBed = HotelDetailModel.AddBed;
            // A null AheadDays is stored as 0; the other fields are copied exactly as given.
            HotelDetail.AheadDays = (HotelDetailModel.AheadDays == null) ? 0 : HotelDetailModel.AheadDays;
            HotelDetail.BedType = HotelDetailModel.BedType;
            HotelDetail.HotelId = HotelDetailModel.HotelId;
            HotelDetail.Internet = HotelDetailModel.Internet;
            HotelDetail.IsBreakfast = HotelDetailModel.IsBreakfast;
            HotelDetail.IsValide = HotelDetailModel.IsValide;
            HotelDetail.RoomArea = HotelDetailModel.RoomArea;
            HotelDetail.RoomCode = HotelDetailModel.RoomCode;
            HotelDetail.RoomFloor = HotelDetailModel.RoomFloor;
            HotelDetail.RoomName = HotelDetailModel.RoomName;
            HotelDetail.ValideReason = HotelDetailModel.ValideReason;
            HotelDetail.PayMentType=HotelDetailModel.PayMentType;
        }

        /// <summary>
        /// Fills only a subset of fields and returns null when the id is unknown.
        /// </summary>
        public HotelDetailModel GetHotelDetailByID(int id)
        {
            var allQuery = _session.GetAll<HotelDetail>().Where(temp => temp.RoomId == id);
            var query = allQuery.Select(temp => new HotelDetailModel()
            {
                RoomId = temp.RoomId,
                HotelId = temp.HotelId,
                RoomFloor = temp.RoomFloor,
                RoomArea = temp.RoomArea,
                IsBreakfast = temp.IsBreakfast,
                RoomName = temp.RoomName
            });
            var returnData = query.FirstOrDefault();
            return returnData;
        }

        public List<HotelDetailModel> GetHotelDetailListByOrderDetailId(int orderDetailId)
        {
            // Joins the order detail to its room through RoomID, so the list holds one entry per
            // matching room.
            var roomInfo = _session.GetAll<HotelOrderDetail>().Where(orderDetai => orderDetai.HotelOrderDetailId == orderDetailId).Join(_session.GetAll<HotelDetail>(), orderDetai => orderDetai.RoomID, hotelDetail => hotelDetail.RoomId, (orderDetai, hotelDetail) => new HotelDetailModel
            {
                IsBreakfast = hotelDetail.IsBreakfast,
                RoomId=hotelDetail.RoomId,
                HotelId=hotelDetail.HotelId,
                RoomName=hotelDetail.RoomName,
                RoomFloor=hotelDetail.RoomFloor,
                RoomArea=hotelDetail.RoomArea,
            }).ToList();
            return roomInfo;
        }

        private IList<HotelDetailPriceModel> GetDetailPriceByConndictionary(Nullable<DateTime>  startdate,Nullable<DateTime>  enddate,Nullable<int>   roomtypeid)
        {
            // Matches price rows whose range covers the whole requested span, e.g. a row from day
            // 1 to day 10 matches day 3 to day 5 but not day 3 to day 12.
            var allQuery = _session.GetAll<HotelDetailPriceModel>().Where(a => a.StartDate <= startdate && a.EndDate >= enddate && a.RoomId == roomtypeid);
            var query = allQuery.Select(temp => new HotelDetailPriceModel()
            {
                RoomId = temp.RoomId,
                SalePrice = temp.SalePrice,
                IncreaseType = temp.IncreaseType,
                Increase = temp.Increase
            });
            return query.ToList();
        }
    }
}
