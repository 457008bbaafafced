/*
 * Stores and queries sights and their links to areas and themes through the shared _session. Each
 * write either adds a new entity or changes a loaded one, then calls SubmitChanges. AddSight
 * builds a Dest_Sight from the model, and GetSightBysightId reads it back as a SightModel. Area
 * links are Map_DestSight rows and theme links are Map_SightTheme rows, both keyed by the string
 * SightId. The theme lookups run in two steps: they first collect the ThemeIds mapped to the
 * sight, then load the Comm_Theme rows whose ThemeId is in that list.
 */
using System;
using System.Linq;

using BELTETRA.Biz;
using BELTETRA.Model;
using BELTETRA.Persistence;
using BELTETRA.Model.DestGuides;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    public partial class SightService : BaseService<SightModel, BELTETRA.Persistence.Dest.Dest_Sight, int>, ISightService, IOnLineSightService
    {

        public int AddSight(Model.DestGuides.SightModel model)
        {
            var obj = new BELTETRA.Persistence.Dest.Dest_Sight();
            // The key comes from sequence "99" rather than from the model, so any SightId set on
            // the model is not read.
            obj.SightId = DBTools.GetSeqNo("99");       //景点表ID序列(99) 外部进入

            obj.Type = model.Type;
            obj.Name = model.Name;
            obj.Description = model.Description;
            obj.KanDian = model.KanDian;
            obj.CreatedDate = DBTools.GetSysDate();
            // The creator is the current user's login code, so GlobalContext.Current.UserInfo must
            // be set before this is called.
            obj.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            obj.BusinessDate = model.BusinessDate;
            obj.Honor = model.Honor;
            obj.IsValid = 1;       //有效标示 添加时为有效
            obj.Star = model.Star;
            obj.Season = model.Season;
            _session.Add(obj);
            _session.SubmitChanges();
            // The caller gets the sequence-based SightId converted to int, not the entity's Id
            // property.
            return Convert.ToInt32(obj.SightId);
        }

        public Model.DestGuides.SightModel GetSightBysightId(string sightId)
        {
            Model.DestGuides.SightModel model;
            // SingleOrDefault yields null when no row has this SightId and throws if more than one
            // row does.
            model = _session.GetAll<BELTETRA.Persistence.Dest.Dest_Sight>().Where(a => a.SightId == sightId).Select(a => new Model.DestGuides.SightModel
            {
                Id = a.Id,
                SightId = a.SightId,
                Name = a.Name,
                Description = a.Description,
                Type = a.Type,
                KanDian = a.KanDian,
                BusinessDate = a.BusinessDate,
                Honor = a.Honor,
                Season = a.Season,
                CreatedBy = a.CreatedBy,
                CreatedDate = a.CreatedDate,
                Star = a.Star,
                IsValid = a.IsValid
            }).SingleOrDefault();

            return model;
        }

        /// <summary>
        /// 添加地域和景点的关系
        /// </summary>
        /// <param name="areaCode"></param>
        /// <param name="sightId"></param>
        /// <returns></returns>
        public int AddDestSight(string areaCode, string sightId)
        {
            var model = new BELTETRA.Persistence.Dest.Map_DestSight();
            model.AreaCode = areaCode;
            model.SightId = sightId;
            _session.Add(model);
            _session.SubmitChanges();

            // The return value is always 1 once SubmitChanges returns, so it does not report how
            // many rows were added.
            return 1;
        }

        /// <summary>
        /// 更新地域和景点的关系
        /// </summary>
        /// <param name="areaCode"></param>
        /// <param name="sightId"></param>
        /// <returns></returns>
        public int UpdateDestSight(string areaCode, string sightId)
        {
            // Only one mapping row per SightId is expected here, since SingleOrDefault throws if
            // there are two.
            var model = _session.GetAll<BELTETRA.Persistence.Dest.Map_DestSight>().Where(a => a.SightId == sightId).SingleOrDefault();
            // A null areaCode keeps the stored AreaCode, but the changes are still submitted.
            if (areaCode != null)
            {
                model.AreaCode = areaCode;
            }
            _session.SubmitChanges();

            return 1;
        }


        /// <summary>
        /// 地域登录，通过SightId 查找主题
        /// </summary>
        /// <param name="sightId"></param>
        /// <returns></returns>
        public PagedList<ThemeModel> GetThemesBySightId(string sightId)
        {
            var modelList = new PagedList<ThemeModel>();

            // ToList loads the ThemeIds into memory so that the Contains call in the next query
            // tests membership in this list.
            var entity = _session.GetAll<BELTETRA.Persistence.Dest.Map_SightTheme>().Where(a => a.SightId == sightId).Select(a => a.ThemeId).ToList();

            if (entity != null)
            {
                var list = _session.GetAll<BELTETRA.Persistence.Dest.Comm_Theme>().Where(a => entity.Contains(a.ThemeId)).ToList();
                list.ToMapList(modelList);
                return modelList;
            }

            return modelList;
        }

        /// <summary>
        /// 修改景点的有效标记
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isValid"></param>
        public void ModifySightValid(int id, int isValid)
        {
            var entity = _session.GetById<BELTETRA.Persistence.Dest.Dest_Sight>(id);
            // isValid is read as the current flag and inverted. For example, 1 sets IsValid to 0,
            // while 0 or any other value sets it to 1.
            if (isValid == 1)
            {
                entity.IsValid = 0;
            }
            else
            {
                entity.IsValid = 1;
            }

            _session.SubmitChanges();
        }

        /// <summary>
        /// 通过景点ID分页查询相关主题
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PagedList<ThemeModel> GetThemeListBySightId(ThemeQModel qModel)
        {
            var modelList = new PagedList<ThemeModel>();

            //通过景点ID查找相关的主题Id集合
            var themeIds = _session.GetAll<BELTETRA.Persistence.Dest.Map_SightTheme>().Where(a => a.SightId == qModel.SightId).Select(a => a.ThemeId).ToList(); //主题Id集合
            // A sight with no mapped themes returns an empty PagedList without querying
            // Comm_Theme.
            if (themeIds.Count < 1)
            {
                return modelList;
            }

            // A non-empty Name narrows the results to themes whose name contains it as a
            // substring, and the filtered set is paged the same way.
            if (!qModel.Name.IsNullOrEmpty()) //主题名称 模糊查询
            {
                var temp = _session.GetAll<BELTETRA.Persistence.Dest.Comm_Theme>().Where(a => themeIds.Contains(a.ThemeId) && a.Name.Contains(qModel.Name)).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
                temp.ToMapList(modelList);
                return modelList;
            }

            //如果没有查询条件，返回该景点关联的主题类
            var list = _session.GetAll<BELTETRA.Persistence.Dest.Comm_Theme>().Where(a => themeIds.Contains(a.ThemeId)).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            list.ToMapList(modelList);

            return modelList;
        }

        public int DeleteBindThemeAndSight(string sightId, string themeId)
        {
            // This matches every mapping row for the sight and theme pair, so duplicate links are
            // all passed to DeleteBatch. The method returns 1 even when nothing matched.
            var list = _session.GetAll<BELTETRA.Persistence.Dest.Map_SightTheme>().Where(a => a.SightId == sightId && a.ThemeId == themeId);
            _session.DeleteBatch(list);

            return 1;
        }
    }
}
