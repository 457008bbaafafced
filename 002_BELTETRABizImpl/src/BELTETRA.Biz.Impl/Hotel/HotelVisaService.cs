/*
 * Manages a hotel's visa entries. AddHotelVisa copies HotelId and VisaName into a new entity. A
 * transactional step then saves it and sets Visa to 1 on every HotelAddState row of the same hotel
 * before returning the new id. Lookups map entities to models, ModifyHotelVisa changes only
 * VisaName, and CheckDataIsExists tests whether a visa name already exists within a hotel.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;
using BELTETRA.Core;
using BELTETRA.Model.System;

namespace BELTETRA.Biz.Hotel
{
    public class HotelVisaService : BaseService<HotelVisaModel, HotelVisa, int>, IHotelVisaService
    {

        public HotelVisaService(IRepository<HotelVisa> session)
            : base(session)
        {

        }

        /// <summary>
        /// 添加酒店签证信息
        /// </summary>
        /// <param name="HotelVisaModel"></param>
        /// <returns></returns>
        public int AddHotelVisa(HotelVisaModel HotelVisaModel)
        {
            HotelVisa HotelVisa = new HotelVisa();
            ConvertHotelVisaModelToEntity(HotelVisaModel, HotelVisa);
            return AddHotelVisaTans(HotelVisa);
        }

        /// <summary>
        /// Saves in two submits, the visa first and then the Visa flags on that hotel's
        /// HotelAddState rows. If no such rows exist, only the visa is stored.
        /// </summary>
        [TransactionAttribute]
        private int AddHotelVisaTans(HotelVisa HotelVisa)
        {
            _session.Add(HotelVisa);
            _session.SubmitChanges();
            List<HotelAddState> HotelAddStateList = _session.GetAll<HotelAddState>().Where(a => a.HotelId == HotelVisa.HotelId).ToList();
            foreach (var item in HotelAddStateList)
            {
                item.Visa = 1;
            }

            _session.SubmitChanges();

            // The returned id is read from the added entity after both submits.
            return HotelVisa.HotelVisaId;
        }

        /// <summary>
        /// 根据酒店ID查询酒店签证信息详细内容
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PagedList<HotelVisaModel> GetHotelVisaByRuleId(int id)
        {
            PagedList<HotelVisaModel> HotelVisaModelList = new PagedList<HotelVisaModel>();
            // The id argument is compared with HotelId, and rows come back with the highest
            // HotelVisaId first.
            List<HotelVisa> HotelVisaList = _session.GetAll<HotelVisa>().Where(a => a.HotelId == id).OrderByDescending(a => a.HotelVisaId).ToList<HotelVisa>();
            AutoMapper.ToMapList(HotelVisaList, HotelVisaModelList);
            return HotelVisaModelList;
        }

        /// <summary>
        /// 查询单个酒店签证信息
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public HotelVisaModel GetHotelVisa(HotelVisaQModel qModel)
        {
            // Matches qModel.Id against HotelVisaId and maps the entity found onto a fresh model.
            var _Entity = _session.Get<HotelVisa>(a => a.HotelVisaId == qModel.Id);
            HotelVisaModel model = _Entity.ToMap<HotelVisa, HotelVisaModel>(new HotelVisaModel());
            return model;
        }

        /// <summary>
        /// 修改酒店签证信息
        /// </summary>
        /// <param name="HotelVisaModel"></param>
        public void ModifyHotelVisa(HotelVisaModel HotelVisaModel)
        {
            // Only VisaName is overwritten, so HotelId keeps the value set at creation.
            HotelVisa HotelVisa = _session.GetById(HotelVisaModel.HotelVisaId);
            HotelVisa.VisaName = HotelVisaModel.VisaName;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 根据签证名称、酒店ID验证酒店签证信息是否重复
        /// </summary>
        /// <param name="HotelVisaModle"></param>
        /// <returns></returns>
        public bool CheckDataIsExists(HotelVisaModel HotelVisaModle)
        {
            var result = _session.GetAll();
            // The filter applies only when VisaName is non-null and not -1, and HotelId is
            // non-null and not 0. Otherwise result stays as the whole table, and any existing row
            // makes the method return true. Example: VisaName 2 with HotelId 7 counts only rows
            // that match both.
            if (HotelVisaModle.VisaName != null)
            {
                if (HotelVisaModle.HotelId != null)
                {
                    if (HotelVisaModle.VisaName != -1 && HotelVisaModle.HotelId != 0)
                    {
                        result = result.Where(a =>a.VisaName == HotelVisaModle.VisaName).Where(a => a.HotelId==HotelVisaModle.HotelId);

                    }
                }
            }

            if (result.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 转化模型
        /// </summary>
        /// <param name="HotelVisaModel"></param>
        /// <param name="HotelVisa"></param>
        private void ConvertHotelVisaModelToEntity(HotelVisaModel HotelVisaModel, HotelVisa HotelVisa)
        {
            HotelVisa.HotelId = HotelVisaModel.HotelId;
            HotelVisa.VisaName = HotelVisaModel.VisaName;
        }
    }
}
