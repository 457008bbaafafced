/*
 * Manages hotel facility records through the shared repository session. Adding copies a model into
 * a new entity, saves it, then sets the facility flag on every add-state row of the same hotel.
 * Other methods list a hotel's facilities, fetch or update one facility by id, and test whether a
 * matching facility already exists.
 */
using System.Collections.Generic;
using BELTETRA.Core;
using System.Linq;
using BELTETRA.Model.Hotel;
using BELTETRA.Model;
using BELTETRA.Persistence;
using BELTETRA.Core.Aop.Attribute;
using System;

namespace BELTETRA.Biz.Hotel
{
    public class HotelFacilityService : BaseService<HotelFacilityModel, HotelFacility, int>, IHotelFacilityService
    {
        /// <summary>
        /// The repository is passed to the base class, which exposes it as _session to every method
        /// here.
        /// </summary>
        public HotelFacilityService(IRepository<HotelFacility> session)
            : base(session)
        {

        }

        /// <summary>
        /// 新增服务
        /// </summary>
        /// <param name="HotelFacilityModle"></param>
        /// <returns></returns>
        public int AddHotelFacility(HotelFacilityModel HotelFacilityModle)
        {
            HotelFacility HotelFacility = new HotelFacility();
            // Only name, type and hotel id are copied, so any other field on the new entity keeps
            // its default.
            ConvertHotelFacilityModelToEntity(HotelFacilityModle, HotelFacility);

            return AddHotelFacilityTans(HotelFacility);
        }

        [TransactionAttribute]
        private int AddHotelFacilityTans(HotelFacility HotelFacility)
        {
            //新增
            this._session.Add(HotelFacility);
            // The first submit persists the facility before its id is read for the return value.
            this._session.SubmitChanges();

            //更新添加中的状态
            List<HotelAddState> hotelAddStateList = _session.GetAll<HotelAddState>().Where(a => a.HotelId == HotelFacility.HotelId).ToList();
            foreach(HotelAddState hosState in hotelAddStateList)
            {
                hosState.Facility = 1;
            }

            // The second submit saves the flag changes made in the loop.
            this._session.SubmitChanges();

            return HotelFacility.HotelFacilityId;
        }


        public PagedList<HotelFacilityModel> GetFacilityByRuleId(int id)
        {
            PagedList<HotelFacilityModel> models = new PagedList<HotelFacilityModel>();

            // Rows are filtered by hotel id and ordered by descending facility id, so the newest
            // facilities come first; every match is returned without paging.
            List<HotelFacility> entities = _session.GetAll<HotelFacility>().Where(a => a.HotelId == id).OrderByDescending(a => a.HotelFacilityId).ToList();

            entities.ToMapList(models);

            return models;
        }

        /// <summary>
        /// 获取客人身份返回服务详细
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public HotelFacilityModel GetHotelFacility(QModel.Hotel.FacilityQModel qModel)
        {
            var entity = _session.Get<HotelFacility>(a => a.HotelFacilityId == qModel.Id);
            var model = entity.ToMap<HotelFacility, HotelFacilityModel>(new HotelFacilityModel());
            return model;
        }


        public void ModifyFacility(HotelFacilityModel Facility)
        {
            // Only name and type are overwritten, and the hotel id stays as stored.
            HotelFacility hotelFacility = _session.GetById(Facility.HotelFacilityId);
            hotelFacility.FacilityName = Facility.FacilityName;
            hotelFacility.FacilityType = Facility.FacilityType;

            _session.SubmitChanges();
        }


        /// <summary>
        /// 校验是否已添加
        /// </summary>
        /// <param name="HotelFacilityModle"></param>
        /// <returns></returns>
        public bool CheckDataIsExists(HotelFacilityModel HotelFacilityModle)
        {
            var data = _session.GetAll();
            // The name, type and hotel filter is applied only when the name is non-empty and the
            // hotel id is non-null; otherwise every facility row is counted.
            if (!String.IsNullOrEmpty(HotelFacilityModle.FacilityName) && !String.IsNullOrEmpty(HotelFacilityModle.FacilityName))
            {
                if (HotelFacilityModle.HotelId != null)
                {
                    data = data.Where(a => a.FacilityName == HotelFacilityModle.FacilityName && a.FacilityType==HotelFacilityModle.FacilityType && a.HotelId == HotelFacilityModle.HotelId);
                }
            }
            if (data.ToList().Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 将列表Model转为数据库实体对象
        /// </summary>
        /// <param name="FacilityModel"></param>
        /// <param name="Facility"></param>
        
        private void ConvertHotelFacilityModelToEntity(HotelFacilityModel FacilityModel, HotelFacility Facility)
        {
            
            Facility.FacilityName = FacilityModel.FacilityName;
            Facility.FacilityType = FacilityModel.FacilityType;
            Facility.HotelId = FacilityModel.HotelId;
        }


    }
}
