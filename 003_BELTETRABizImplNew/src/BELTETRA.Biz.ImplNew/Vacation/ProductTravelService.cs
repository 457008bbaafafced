/*
 * Manages the day-by-day itinerary entries (`Hot_Travel`) of a product, which are keyed by
 * `InformationNum` and numbered by `Days`. Records are added, edited, deleted and looked up
 * through the shared `_session`. Models are turned into entities and back with `AutoMapper.ToMap`.
 * Some lookups write their results into the caller's own model object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;

namespace BELTETRA.Biz.Vacation
{
   public class ProductTravelService : BaseService<Hot_Travel>
    {
        /// <summary>
        /// 添加产品的行程
        /// </summary>
        /// <param name="travelModel"></param>
        public void AddTravel(HotTravelModel travelModel)
        {
            // Fields are mapped from the model first, so that the code, creator and time set below
            // override any values the model carried.
            var entity = new Hot_Travel();
            AutoMapper.ToMap<HotTravelModel, Hot_Travel>(travelModel, entity);
            // The `TravelCode` comes from `DBTools.GetSeqNo("50")`, and the creator is the login
            // code of the current user.
            entity.TravelCode = DBTools.GetSeqNo("50");
            entity.CreateBy = GlobalContext.Current.UserInfo.Logincode;
            entity.Createtime = _session.GetSysDate();
            _session.Add(entity);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 修改产品的行程
        /// </summary>
        /// <param name="travelModel"></param>
        public void UpdateTravel(HotTravelModel travelModel)
        {
            // Only the nine content fields below are copied, so `InformationNum`, `TravelCode` and
            // the creation fields keep their stored values.
            var entity = _session.GetById(travelModel.TravelId);
            entity.Days = travelModel.Days;
            entity.Title = travelModel.Title;
            entity.Traffic = travelModel.Traffic;
            entity.Diet = travelModel.Diet;
            entity.Stay = travelModel.Stay;
            entity.Hotel = travelModel.Hotel;
            entity.RoomType = travelModel.RoomType;
            entity.Shopping = travelModel.Shopping;
            entity.TravelContent = travelModel.TravelContent;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 删除产品的行程
        /// </summary>
        /// <param name="travelModel"></param>
        public void DeleteTravel(HotTravelModel travelModel)
        {
            // Only `TravelId` is read from the model.
            _session.Delete(travelModel.TravelId);
        }

        /// <summary>
        /// 查询产品的行程
        /// </summary>
        /// <param name="travelModel"></param>
        /// <returns></returns>
        public IList<HotTravelModel> SearchTravels(HotTravelModel travelModel)
        {
            // Returns every entry of one product, sorted by ascending `Days`, so day 1 comes
            // before day 2.
            var query = _session.GetAll().Where(temp => temp.InformationNum.Equals(travelModel.InformationNum)).OrderBy(temp => temp.Days);
            // The caller's `travelModel` is passed to `ToModelList` with the list of entities.
            return query.ToList().ToModelList<Hot_Travel, HotTravelModel>(travelModel);
        }

        /// <summary>
        /// 根据ID获得实体到Moudel对象；
        /// </summary>
        /// <param name="travelModel"></param>
        /// <returns></returns>
        public HotTravelModel GetTravelById(HotTravelModel travelModel)
        {
            var entity = _session.GetById(travelModel.TravelId);
            // Fills the caller's own `travelModel` and returns that object, not a new one.
            return AutoMapper.ToMap<Hot_Travel, HotTravelModel>(entity,travelModel);
        }

        /// <summary>
        /// 根据产品编号产品天数获取产品行程信息
        /// </summary>
        /// <returns>填充了行程信息的模型</returns>
        public HotTravelModel GetTravelInfo(HotTravelModel travelModel)
        {
            // Matches on both product number and day; for example, `Days` = 3 selects that
            // product's day-3 entry. If several rows match, the first one is used.
            Hot_Travel entity = _session.GetAll().Where(a => a.InformationNum.Equals(travelModel.InformationNum)&& a.Days==travelModel.Days).FirstOrDefault();
            if (entity!=null)
            AutoMapper.ToMap<Hot_Travel, HotTravelModel>(entity,travelModel);
            // When nothing matches, the model comes back unchanged, so callers cannot tell a miss
            // from a hit by its type.
            return travelModel;
        }
    }
}
