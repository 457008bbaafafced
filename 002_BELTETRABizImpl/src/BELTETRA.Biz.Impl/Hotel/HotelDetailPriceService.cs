/*
 * Stores and reads hotel room price rows through the repository session inherited from
 * BaseService. Adding and editing both stamp audit fields from the current login and database
 * time, then copy the model's values with ConvertHotelDetailPriceModelToEntity. Adding goes
 * through a transactional helper that also updates the owning hotel's HotelAddState rows. The read
 * methods project price rows into HotelDetailPriceModel: one row by id, a paged list joined to
 * room names, the min and max future sale price for a set of rooms, and the rows covering a date
 * range.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core.Web;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Model.Hotel;
using  BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;
using System.Linq.Expressions;

#endregion

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店,供应商房间详情服务
    /// </summary>
    public class HotelDetailPriceService : BaseService<HotelDetailPriceModel, HotelDetailPrice, Int32>, IHotelDetailPriceService
    {
        /// <summary>
        /// The repository is handed to BaseService, which exposes it as _session for every query
        /// and save below.
        /// </summary>
        public HotelDetailPriceService(IRepository<HotelDetailPrice> session) : base(session) { }

        public int AddHotelDetailPrice(HotelDetailPriceModel HotelDetailPriceModle)
        {
            var HotelDetailPrice = new HotelDetailPrice();
            // A new row gets both creation and modification stamps, so it starts with identical
            // creator and modifier values.
            HotelDetailPrice.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            HotelDetailPrice.CreateTime = DBTools.GetSysDate();
            HotelDetailPrice.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            HotelDetailPrice.ModifiedTime = DBTools.GetSysDate();
            // The stamps are set before the copy because the converter writes only price and date
            // fields and leaves the audit fields alone.
            ConvertHotelDetailPriceModelToEntity(HotelDetailPriceModle, HotelDetailPrice);
            AddHotelDetailPriceTans(HotelDetailPrice);
            return HotelDetailPrice.PriceId;
        }

        /// <summary>
        /// Inserts the price row, then looks up the room's hotel through HotelDetail by RoomId and
        /// flags that hotel's HotelAddState rows.
        /// </summary>
        [TransactionAttribute]
        private int AddHotelDetailPriceTans(HotelDetailPrice HotelDetailPrice)
        {
            _session.Add(HotelDetailPrice);
            // SingleOrDefault expects at most one HotelDetail row per RoomId.
            var query = _session.GetAll<HotelDetail>().Where(a => a.RoomId == HotelDetailPrice.RoomId).Select(a => new { HotelId = a.HotelId }).SingleOrDefault();
            var hotelAddState = _session.GetAll<HotelAddState>().Where(a => a.HotelId == query.HotelId).ToList();
            foreach (var item in hotelAddState)
            {
                // Every HotelAddState row of that hotel gets Price = 1, whatever its value was.
                item.Price = 1;
            }
            // One SubmitChanges saves both the new price row and the flag changes, and PriceId is
            // read only after it.
            _session.SubmitChanges();
            return HotelDetailPrice.PriceId;
        }

        /// <summary>
        /// 获取酒店供应商详细信息
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public HotelDetailPriceModel GetHotelDetailPrice(HotelDetailPriceQModel qModel)
        {
            // Selects only the columns copied into the model, and SingleOrDefault returns null
            // when no row has the given PriceId.
            var query = _session.GetAll<HotelDetailPrice>().Where(a => a.PriceId == qModel.PriceId).Select(a => new HotelDetailPriceModel
            {
                DisplayPrice = a.DisplayPrice,
                EndDate = a.EndDate,
                SalePrice = a.SalePrice,
                StartDate = a.StartDate,
                ShangLvPrice = a.ShangLvPrice,
                IncreaseType = a.IncreaseType,
                Increase = a.Increase,
                SettlePrice = a.SettlePrice,
                Specials = a.Specials,
                SpecialsContent = a.SpecialsContent,
                TongHangPrice = a.TongHangPrice,
                RoomId = a.RoomId,
                PriceId = a.PriceId,
                MenDianPrice = a.MenDianPrice
            }).SingleOrDefault();

            return query;
        }

        /// <summary>
        /// 编辑酒店供应商价格
        /// </summary>
        /// <param name="HotelDetailPriceModel"></param>
        public void ModifyHotelDetailPrice(HotelDetailPriceModel HotelDetailPriceModel)
        {
            // Edits the tracked entity loaded by id, so only the fields set below change when it
            // is saved.
            var HotelDetailPrice = _session.GetById(HotelDetailPriceModel.PriceId);

            HotelDetailPrice.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            HotelDetailPrice.ModifiedTime = DBTools.GetSysDate();
            // Creation stamps stay as they were, and only the modification stamps are refreshed.
            ConvertHotelDetailPriceModelToEntity(HotelDetailPriceModel, HotelDetailPrice);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 查询价格
        /// </summary>
        /// <param name="supplierQ"></param>
        /// <returns></returns>
        public PagedList<HotelDetailPriceModel> GetPagedDetailPrice(HotelDetailPriceQModel supplierQ = null)
        {
            // Without a query model, or with RoomId 0 or less, every price row is listed.
            var query = _session.GetAll();
            if (supplierQ != null)
            {
                if (supplierQ.RoomId > 0)
                {
                    query = query.Where(a => a.RoomId == supplierQ.RoomId);
                }
            }

            // GroupJoin with DefaultIfEmpty is a left outer join, so price rows are kept even when
            // no HotelDetail matches their RoomId. Rows are ordered by latest modification first.
            var query1 = query.OrderByDescending(a => a.ModifiedTime).GroupJoin(_session.GetAll<HotelDetail>(), a => a.RoomId, b => b.RoomId, (a, b) => new { a, b }).SelectMany(h => h.b.DefaultIfEmpty(), (h, b) => new HotelDetailPriceModel
            {
                Increase = h.a.Increase,
                DisplayPrice = h.a.DisplayPrice,
                EndDate = h.a.EndDate,
                SalePrice = h.a.SalePrice,
                StartDate = h.a.StartDate,
                ShangLvPrice = h.a.ShangLvPrice,
                SettlePrice = h.a.SettlePrice,
                TongHangPrice = h.a.TongHangPrice,
                RoomName = b.RoomName,
                RoomId = h.a.RoomId,
                PriceId = h.a.PriceId
            });


            // A null query model is replaced by a new one, so paging reads its PagedSetting values
            // and does not dereference null.
            supplierQ = supplierQ ?? new HotelDetailPriceQModel();
            return query1.ToPagedList(supplierQ.PagedSetting.PagedIndex, supplierQ.PagedSetting.PagedSize);
        }

        /// <summary>
        /// Both AddHotelDetailPrice and ModifyHotelDetailPrice use this copy, so a field added here
        /// reaches both paths.
        /// </summary>
        private void ConvertHotelDetailPriceModelToEntity(HotelDetailPriceModel HotelDetailPriceModel, HotelDetailPrice HotelDetailPrice)
        {
            HotelDetailPrice.DisplayPrice = HotelDetailPriceModel.DisplayPrice;
            HotelDetailPrice.EndDate = HotelDetailPriceModel.EndDate;
            HotelDetailPrice.Increase = HotelDetailPriceModel.Increase;
            HotelDetailPrice.IncreaseType = HotelDetailPriceModel.IncreaseType;
            HotelDetailPrice.IsSpecials = HotelDetailPriceModel.IsSpecials;
            HotelDetailPrice.MenDianPrice = HotelDetailPriceModel.MenDianPrice;
            HotelDetailPrice.RoomId = HotelDetailPriceModel.RoomId;
            HotelDetailPrice.SalePrice = HotelDetailPriceModel.SalePrice;
            HotelDetailPrice.SettlePrice = HotelDetailPriceModel.SettlePrice;
            HotelDetailPrice.ShangLvPrice = HotelDetailPriceModel.ShangLvPrice;
            HotelDetailPrice.Specials = HotelDetailPriceModel.Specials;
            HotelDetailPrice.StartDate = HotelDetailPriceModel.StartDate;
            HotelDetailPrice.SpecialsContent = HotelDetailPriceModel.SpecialsContent;
            HotelDetailPrice.TongHangPrice = HotelDetailPriceModel.TongHangPrice;
        }
        /// <summary>
        /// 返回酒店最低价和最高价
        /// </summary>
        /// <param name="roomId"></param>
        /// <returns></returns>
        public Hashtable GetMinPriceMaxPrice(Int32[] roomId)
        {
            var h = new Hashtable();
            // Only rows for the given rooms whose StartDate is after the current database time
            // count. The minimum and maximum are run as two separate queries.
            var MinSalePrice = _session.GetAll<HotelDetailPrice>().Where(a => roomId.Contains(Convert.ToInt32(a.RoomId)) && a.StartDate > DBTools.GetSysDate()).Min(a => a.SalePrice);
            var MaxSalePrice = _session.GetAll<HotelDetailPrice>().Where(a => roomId.Contains(Convert.ToInt32(a.RoomId)) && a.StartDate > DBTools.GetSysDate()).Max(a => a.SalePrice);
            h.Add("MinSalePrice", MinSalePrice);
            h.Add("MaxSalePrice", MaxSalePrice);
            return h;
        }



        public IList<HotelDetailPriceModel> GetDetailPriceByConndictionary(DateTime? startdate, DateTime? enddate, int? roomtypeid)
        {
            // A row matches only when its range covers the whole request: a row from 1 to 31 May
            // matches 5 to 10 May, but not 25 May to 2 June.
            return _session.GetAll<HotelDetailPrice>().Where(a => a.StartDate <= startdate && a.EndDate >= enddate && a.RoomId == roomtypeid).Select(temp => new HotelDetailPriceModel() { IncreaseType = temp.IncreaseType, Increase = temp.Increase }).ToList();
        }
    }
}
