/*
 * Pages through sight records after narrowing them by name substring, validity, city, province and
 * type. Each filter is added only when its query field is set. City and province filters are first
 * turned into lists of sight IDs from the mapping tables. Results are ordered newest first,
 * projected to SightModel, then paged.
 */
using System;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Biz.DestGuides;
using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using BELTETRA.QModel.DestGuides;
using BELTETRA.Core.Cache;
namespace BELTETRA.Biz.DestGuides
{
    public partial class SightService : BELTETRA.Biz.BaseService<SightModel, Dest_Sight, int>, ISightService, IOnLineSightService
    { 

   
        /// <summary>
        /// The repository goes to the base class; GetPagedSights reads sights and related tables
        /// through _session.
        /// </summary>
        public SightService(BELTETRA.Persistence.IRepository<BELTETRA.Persistence.Dest.Dest_Sight> session)
            : base(session)
        { }

        /// <summary>
        /// 按名称、有效状态、城市、省份和类型分页查询景点
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public BELTETRA.Core.PagedList<SightModel> GetPagedSights(SightQModel qModel)
        {
            var dal = _session.GetAll();

            if (!qModel.Name.IsNullOrEmpty())
            {
                dal = dal.Where(a => a.Name.Contains(qModel.Name));
            }
            // Only "0" or "1" filters by validity; null or any other value returns both states.
            if (qModel.Isvalid == "0" || qModel.Isvalid == "1")
            {
                dal = dal.Where(a => a.IsValid == Convert.ToInt32(qModel.Isvalid));
            }
            // Null, empty or "0" means no city filter.
            if (qModel.CityCode != null && qModel.CityCode != "0"&&qModel.CityCode!="")
            {
                var query = _session.GetAll<Map_DestSight>().Where(a => a.AreaCode == qModel.CityCode).Select(a=>a.SightId).ToList();
                dal = dal.Where(a => query.Contains(a.SightId));
            }
            if (qModel.ProvinceCode != null && qModel.ProvinceCode != "0"&&qModel.ProvinceCode!="")
            {
                // A province matches only sights mapped to its child areas, so a sight mapped
                // directly to the province code is left out; with a city also given, both filters
                // must hold.
                var query = _session.GetAll<Comm_Area>().Where(a => a.ParentCode == qModel.ProvinceCode).Select(a => a.Code).ToList();
                var query2 = _session.GetAll<Map_DestSight>().Where(a => query.Contains(a.AreaCode)).Select(a => a.SightId).ToList();
                dal = dal.Where(a => query2.Contains(a.SightId));
            }
            if (qModel.Type != null && qModel.Type != "0"&&qModel.Type!="")
            {
                // A non-numeric Type makes Convert.ToInt32 throw a FormatException.
                dal = dal.Where(a => a.Type == Convert.ToInt32(qModel.Type));
            }

            var pqdal = dal.OrderByDescending(a => a.CreatedDate).Select(model => new SightModel
            {
                Id = model.Id,
                SightId = model.SightId,
                Name = model.Name,
                KanDian = model.KanDian,
                Type = model.Type,
                IsValid = model.IsValid,
                CreatedBy = model.CreatedBy,
                ticketCode = qModel.ticketCode,
                CreatedDate = model.CreatedDate

            });

            return pqdal.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

    }
}
