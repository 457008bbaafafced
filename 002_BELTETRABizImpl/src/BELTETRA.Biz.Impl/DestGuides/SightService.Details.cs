/*
 * Loads sight records into SightModel objects and writes edited sight fields back to the store.
 * Both readers find the sight by parsing the id string with ToInt, then copy its pictures through
 * the picture mapping rows. They resolve location in two hops: sightId gives an area code from
 * Map_DestSight, that code gives the city name and parent code, and the parent code gives the
 * province name. The country fields are set to fixed literals. All reads and the update go through
 * the shared _session.
 */
namespace BELTETRA.Biz.DestGuides
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Linq.Expressions;
    using BELTETRA.Core;
    using BELTETRA.Core.Tools;
    using BELTETRA.Core.Web;
    using BELTETRA.Model.Common;
    using BELTETRA.Model.DestGuides;
    using BELTETRA.Persistence.Dest;

    public partial class SightService : BaseService<SightModel, Dest_Sight, int>, ISightService, IOnLineSightService
    {
        #region 获得景点基本信息
        public SightModel GetSightBySightId(string id, string sightId)
        {
            SightModel model;
            try
            {

                // SingleOrDefault yields null when no row matches and throws when several match.
                // Any such failure is turned into a bare Exception by the catch below.
                var query = _session.GetAll<Dest_Sight>().Where(a => a.Id == id.ToInt()).SingleOrDefault();

                model = new SightModel();
                model = Core.AutoMapper.ToMap(query, model);
                // Pictures are reached through each mapping row's Picture navigation, then mapped
                // into a new PictureModel list.
                model.PictureModels = Core.AutoMapper.ToMapList<Picture, PictureModel>(query.Map_DestPicture.Select(a =>
                {
                    return a.Picture;
                }).ToList(), new List<PictureModel>());
                model.CityCode = _session.GetAll<Map_DestSight>().Where(a => a.SightId == sightId).Select(a => a.AreaCode).SingleOrDefault();
                string sight = _session.GetAll<Map_DestSight>().Where(a => a.SightId == sightId).Select(a => a.AreaCode).SingleOrDefault();
                // The area code found by sightId (stored in sight) selects both the city name here
                // and the province code on the next line.
                model.CityName = _session.GetAll<Comm_Area>().Where(a => a.Code == sight).Select(a => a.AreaName).SingleOrDefault();
                model.ProvinceCode = _session.GetAll<Comm_Area>().Where(a => a.Code == sight).Select(a => a.ParentCode).SingleOrDefault();
                string code = _session.GetAll<Comm_Area>().Where(a => a.Code == sight).Select(a => a.ParentCode).SingleOrDefault();
                // Second hop: the city's parent code is looked up again in Comm_Area to get the
                // province name.
                model.ProvinceName = _session.GetAll<Comm_Area>().Where(a => a.Code == code).Select(a => a.AreaName).SingleOrDefault();
                model.StateName = "中国";
                model.StateCode = "CN";

            }
            catch
            {
                // Any exception is replaced by a new Exception with no message or inner exception,
                // so callers do not receive the original cause.
                throw new Exception();
            }
            return model;

        }
        #endregion

        #region 景点详情
        /// <summary>
        /// cityCode feeds only the featured-sight list. The city and province fields come from the
        /// sightId mapping. If id matches no sight, an empty model is returned.
        /// </summary>
        public SightModel GetSightDetails(string id, string sightId, string cityCode)
        {
            SightModel model;
            try
            {

                var query = _session.GetAll<Dest_Sight>().Where(a => a.Id == id.ToInt()).SingleOrDefault();
                model = new SightModel();
                if (query != null)
                {
                    model = Core.AutoMapper.ToMap(query, model);
                    // The click count is keyed by sightId, not id. With no matching row, Num's
                    // default value is used.
                    model.ClickNumber = _session.GetAll<Comm_ClickNumber>().Where(a => a.CommCode == sightId).Select(a => a.Num).SingleOrDefault();
                    model.SightModels = GetFeaturedSight(cityCode); ////获得推介景点
                    model.PictureModels = Core.AutoMapper.ToMapList<Picture, PictureModel>(query.Map_DestPicture.Select(a =>
                    {
                        return a.Picture;
                    }).ToList(), new List<PictureModel>());
                    // With no mapped pictures, a placeholder file name under /images/ is set
                    // instead.
                    if (model.PictureModels.Count == 0)
                    {
                        model.PictureFile = "/images/";
                        model.PictureFileName = "no_image.jpg";
                    }

                    model.CityCode = _session.GetAll<Map_DestSight>().Where(a => a.SightId == sightId).Select(a => a.AreaCode).SingleOrDefault();
                    string sight = _session.GetAll<Map_DestSight>().Where(a => a.SightId == sightId).Select(a => a.AreaCode).SingleOrDefault();
                    model.CityName = _session.GetAll<Comm_Area>().Where(a => a.Code == sight).Select(a => a.AreaName).SingleOrDefault();
                    model.ProvinceCode = _session.GetAll<Comm_Area>().Where(a => a.Code == sight).Select(a => a.ParentCode).SingleOrDefault();
                    string code = _session.GetAll<Comm_Area>().Where(a => a.Code == sight).Select(a => a.ParentCode).SingleOrDefault();
                    model.ProvinceName = _session.GetAll<Comm_Area>().Where(a => a.Code == code).Select(a => a.AreaName).SingleOrDefault();
                    model.StateName = "中国";
                    model.StateCode = "CN";

                }
            }
            catch
            {
                throw new Exception();
            }
            return model;

        }
        #endregion

        #region 修改景点信息
         /// <summary>
        /// 修改景点信息
        /// </summary>
        public int UpdateSight(SightModel model)
        {
            // Only the fields assigned below are copied from model. Pictures and area mappings are
            // left unchanged. The edit is stamped with the database date and the current user's
            // login code.
            var sight = _session.GetById(model.Id);
            sight.ModifiedDate = DBTools.GetSysDate();
            sight.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            sight.Honor = model.Honor;
            sight.BusinessDate = model.BusinessDate;
            sight.Type = model.Type;
            sight.Name = model.Name;
            sight.Description = model.Description;
            sight.KanDian = model.KanDian;
            sight.Star = model.Star;
            sight.Season = model.Season;
            // Nothing is stored until SubmitChanges, so all the assignments above are written
            // together. The method then returns 1 rather than a count of changed rows.
            _session.SubmitChanges();
            return 1;
        }
        #endregion
    }
}
