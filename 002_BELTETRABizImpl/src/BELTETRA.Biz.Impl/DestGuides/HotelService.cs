/*
 * Reads and writes destination-guide hotel records keyed by area code, using the repository held
 * by the base class. The queries filter Dest_Hotel rows by AreaCode and turn them into HotelModel.
 * AddHotel and UpdateHotel both call ConvertModelToEntity, which copies the editable text and
 * stamps the modifier before SubmitChanges saves.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    public class HotelService : BaseService<HotelModel, Dest_Hotel, int>, IHotelService
    {
        public HotelService(IRepository<Dest_Hotel> session) : base(session) { }

        #region IHotelService 成员

        public Core.PagedList<Model.DestGuides.HotelModel> GetPagedHotels(QModel.DestGuides.HotelQModel qModel)
        {
            // The area filter is applied before paging, so PagedIndex and PagedSize count only
            // hotels in that area. The page of entities is then mapped into a new
            // PagedList<HotelModel>.
            var listQuery = _session.GetAll().Where(a => a.AreaCode == qModel.AreaCode);
            var pagedList = Pagination.ToPagedList(listQuery, qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            var pagedModelList = AutoMapper.ToMapList<Dest_Hotel, HotelModel>(pagedList, new PagedList<HotelModel>());
            return pagedModelList;
        }
        /// <summary>
        /// 根据地区编码查询实体
        /// </summary>
        /// <param name="areaCode"></param>
        /// <returns></returns>
        public HotelModel GetHotelByAreaCode(string areaCode)
        {
            // Fields are copied into HotelModel inside the query. FirstOrDefault returns the first
            // row the query gives, or null when no hotel has this area code.
            var entity = _session.GetAll<Dest_Hotel>().Where(a => a.AreaCode == areaCode)
               .Select(a => new HotelModel
               {
                   Id = a.Id,
                   HotelId = a.HotelId,
                   AreaCode = a.AreaCode,
                   Description = a.Description,
                   TuijianDesc = a.TuijianDesc,
                   CreatedBy = a.CreatedBy,
                   CreatedDate = a.CreatedDate,
                   ModifiedBy = a.ModifiedBy,
                   ModifiedDate = a.ModifiedDate,
               }).FirstOrDefault();
            return entity;
        }
        #endregion

        /// <summary>
        /// 新增酒店
        /// </summary>
        /// <param name="hotelModel"></param>
        /// <returns></returns>
        public int AddHotel(HotelModel hotelModel)
        {
            // HotelId comes from the sequence helper, and AreaCode and the created fields are set
            // only here. ConvertModelToEntity then also sets ModifiedBy and ModifiedDate, so a new
            // row has both created and modified values.
            var destHotel = new Dest_Hotel();
            //序列号
            destHotel.HotelId = DBTools.GetSeqNo("99");
            destHotel.AreaCode = hotelModel.AreaCode;
            destHotel.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            destHotel.CreatedDate = _session.GetSysDate();
            ConvertModelToEntity(hotelModel, destHotel);
            _session.Add(destHotel);
            _session.SubmitChanges();
            // Returns 1 after SubmitChanges finishes. The generated Id is not returned.
            return 1;
        }

        /// <summary>
        /// 修改酒店
        /// </summary>
        /// <param name="hotelModel"></param>
        /// <returns></returns>
        public int UpdateHotel(HotelModel hotelModel)
        {
            // hotelModel.Id must name an existing row. Only Description, TuijianDesc and the
            // modified fields change; AreaCode, HotelId and the created fields keep their stored
            // values.
            var destHotel = _session.GetById(hotelModel.Id);
            ConvertModelToEntity(hotelModel, destHotel);
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// 数据完整度提示
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public bool InCompleteTip(DestQModel qModel)
        {
            // Returns true if any hotel row exists for the area, false otherwise. It checks only
            // that a row exists, not whether its fields are filled.
            var destHotel = _session.GetAll()
                .Where(a => a.AreaCode == qModel.AreaCode)
                .FirstOrDefault();
            if (destHotel == null)
            {
                return false;
            }
            return true;
        }

        #region 私有方法

        /// <summary>
        /// 酒店点model转换实体
        /// </summary>
        /// <param name="hotelModel"></param>
        /// <param name="destHotel"></param>
        private void ConvertModelToEntity(HotelModel hotelModel, Dest_Hotel destHotel)
        {
            destHotel.Description = hotelModel.Description;
            destHotel.TuijianDesc = hotelModel.TuijianDesc;
            // The login code comes from GlobalContext, so adding or updating needs a current user.
            destHotel.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            destHotel.ModifiedDate = _session.GetSysDate();
        }

        #endregion
    }
}
