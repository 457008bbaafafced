/*
 * Manages theme records and the link rows that attach sights to a theme, through the repository
 * `_session` inherited from BaseService. Queries compose LINQ filters on `_session.GetAll` and
 * only page or materialise at the end, so filtering happens before paging. UpdateTheme, AddTheme,
 * ModifyThemeValid and Copy call `SubmitChanges` as their last step to persist entity changes.
 * Sight lists for a theme take two steps: the theme's SightId values are read from Map_SightTheme,
 * then Dest_Sight rows are filtered by membership in that list.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;
using BELTETRA.Model.Common;

namespace BELTETRA.Biz.DestGuides
{
    public class ThemeService : BaseService<ThemeModel, Comm_Theme, int>, IThemeService, IOnLineThemeService
    {
        public ThemeService(IRepository<Comm_Theme> session) : base(session) { }
        /// <summary>
        /// Each filter applies only when its criterion is set. Isvalid filters only for "0" or "1",
        /// so any other value, null included, returns both states. A null or "0" Type means all
        /// types. Rows are sorted newest first by CreatedDate before paging, so each page is cut
        /// from that order.
        /// </summary>
        public PagedList<ThemeModel> GetPagedThemes(ThemeQModel qModel)
        {
            var result = _session.GetAll();
            if (!qModel.Name.IsNullOrEmpty())
            {
                result = result.Where(a => a.Name.Contains(qModel.Name));
            }
            if (qModel.Isvalid == "0" || qModel.Isvalid == "1")
            {
                result = result.Where(a => a.IsValid == Convert.ToInt32(qModel.Isvalid));
            }
            if (qModel.Type != null && qModel.Type != "0")
            {
                result = result.Where(a => a.Type == Convert.ToInt32(qModel.Type));
            }
            var queryResult = result.OrderByDescending(a => a.CreatedDate).Select(model => new ThemeModel(){Id=model.Id,Name = model.Name,Type = model.Type,IsValid = model.IsValid,ThemeId = model.ThemeId,CreatedBy = model.CreatedBy,CreatedDate = model.CreatedDate});
            var pagedResult = queryResult.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            return pagedResult;
        }

        /// <summary>
        /// Loads the entity by model.Id and overwrites only Type, Name, Description and IsValid,
        /// leaving ThemeId and the creation fields untouched. The modifier comes from the current
        /// login, and the method returns 1 whenever it reaches the end.
        /// </summary>
        public int UpdateTheme(ThemeModel model)
        {
            var entity = _session.GetById(model.Id);
            entity.ModifiedDate = DBTools.GetSysDate();
            entity.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            entity.Type = model.Type;
            entity.Name = model.Name;
            entity.Description = model.Description;
            entity.IsValid = model.IsValid;
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// ThemeId comes from DBTools.GetSeqNo. The return value is that ThemeId converted to int,
        /// so a non-numeric value would make Convert.ToInt32 throw after the row is already
        /// submitted.
        /// </summary>
        public int AddTheme(ThemeModel model)
        {
            var entity = new BELTETRA.Persistence.Dest.Comm_Theme();
            entity.ThemeId = DBTools.GetSeqNo("99");
            entity.Type = model.Type;
            entity.Name = model.Name;
            entity.Description = model.Description;
            entity.IsValid = model.IsValid;
            entity.CreatedDate = DBTools.GetSysDate();
            entity.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            entity.IsValid = 1;
            _session.Add(entity);
            _session.SubmitChanges();
            return Convert.ToInt32(entity.ThemeId);
        }

        /// <summary>
        /// SingleOrDefault yields null when no theme has this ThemeId and throws when more than one
        /// does.
        /// </summary>
        public ThemeModel GetSightByThemeId(string themeId)
        {
            ThemeModel dto = _session.GetAll<Comm_Theme>().Where(a => a.ThemeId == themeId).Select<Comm_Theme, ThemeModel>(a => new ThemeModel
            {
                Id = a.Id,
                ThemeId = a.ThemeId,
                Name = a.Name,
                Description = a.Description,
                Type = a.Type,
                CreatedBy = a.CreatedBy,
                CreatedDate = a.CreatedDate,
                IsValid = a.IsValid
            }).SingleOrDefault<ThemeModel>();

            return dto;
        }
        /// <summary>
        /// 切换有效状态
        /// </summary>
        /// <param name="id">要设置的Id</param>
        /// <param name="isValid">当前状态</param>
        public void ModifyThemeValid(int id, int isValid)
        {
            Comm_Theme entity = this._session.GetById<Comm_Theme>(id);
            if (isValid == 1)
                entity.IsValid = 0;
            else
                entity.IsValid = 1;
            this._session.SubmitChanges();
        }
        /// <summary>
        /// 分页查询景点
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns></returns>
        public PagedList<SightModel> GetSightListByTheme(SightQModel qModel)
        {

            // Navigates from each link row to its Dest_Sight, pages those sights and maps them
            // into a new PagedList of SightModel.
            var results = this._session.GetAll<Map_SightTheme>().Where(a => a.ThemeId == qModel.ThemeId).Select(a => a).Select(a => a.Dest_Sight);
            return results.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize).ToMapList<Dest_Sight, SightModel>(new PagedList<SightModel>());
        }
        /// <summary>
        /// 删除主题与景点的绑定
        /// </summary>
        /// <param name="sightId"></param>
        /// <param name="themeId"></param>
        public int DeleteBindThemeAndSight(string sightId, string themeId)
        {
            // Every link matching both ids is removed, so duplicate links for the same pair go
            // together. The method returns 1 even when nothing matched.
            var items = _session.GetAll<Map_SightTheme>().Where(a => a.SightId == sightId && a.ThemeId == themeId);
            _session.DeleteBatch(items);
            return 1;
        }

        public PagedList<SightModel> GetSightListByThemeId(SightQModel qModel)
        {
            var result = new PagedList<SightModel>();
            // The id list is materialised for the Contains filters below. An empty list returns an
            // empty result without querying sights.
            var sightIds = _session.GetAll<Map_SightTheme>().Where(a => a.ThemeId == qModel.ThemeId).Select(a => a.SightId).ToList();
            if (sightIds.Count < 1)
            {
                return result;
            }
            if (!qModel.Name.IsNullOrEmpty())
            {
                var items = _session.GetAll<Dest_Sight>().Where(a => sightIds.Contains(a.SightId) && a.Name.Contains(qModel.Name)).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
                items.ToMapList(result);
                return result;
            }
            else
            {
                var items = _session.GetAll<Dest_Sight>().Where(a => sightIds.Contains(a.SightId)).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
                items.ToMapList(result);
                return result;
            }
        }

        public PagedList<SightModel> GetSightListNoWithThemeId(SightQModel qModel)
        {
            var result = new PagedList<SightModel>();
            var sightIds = _session.GetAll<Map_SightTheme>().Where(a => a.ThemeId == qModel.ThemeId).Select(a => a.SightId).ToList();
            // With no links every sight counts as unlinked, so all sights are paged, narrowed by
            // name when one is given. Otherwise sights whose SightId is in the theme's list are
            // excluded.
            if (sightIds.Count == 0)
            {
                var query = qModel.Name.IsNullOrEmpty() ? _session.GetAll<Dest_Sight>() : _session.GetAll<Dest_Sight>().Where(a => a.Name.Contains(qModel.Name));
                var items = query.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
                items.ToMapList(result);
                return result;
            }
            else
            {
                if (!qModel.Name.IsNullOrEmpty())
                {
                    var items = _session.GetAll<Dest_Sight>().Where(a => sightIds.Contains(a.SightId) == false && a.Name.Contains(qModel.Name)).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
                    items.ToMapList(result);
                }
                else
                {
                    var items = _session.GetAll<Dest_Sight>().Where(a => sightIds.Contains(a.SightId) == false).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
                    items.ToMapList(result);
                }
                return result;
            }
        }


        /// <summary>
        /// Builds one link per array element, storing each int id as its string form in SightId.
        /// Existing links are not looked up, so every element produces a new row, and an empty
        /// array adds nothing.
        /// </summary>
        public void Copy(int[] sightIDs, string themeId)
        {
            List<Map_SightTheme> sightThemes = new List<Map_SightTheme>();
            Map_SightTheme model=null;
            foreach (var item in sightIDs)
            {
                model = new Map_SightTheme();
                model.ThemeId = themeId;
                model.SightId = item.ToString();
                sightThemes.Add(model);
            }
            _session.AddBatch<Map_SightTheme>(sightThemes);
            _session.SubmitChanges();
        }

        public bool CheckThemeNameIsExists(string value)
        {
            // Compares against the trimmed value by exact equality. The matches are loaded with
            // ToList only to count them.
            IQueryable<Comm_Theme> result = this._session.GetAll().Where(a => a.Name == value.ToTrim());
            if (result.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 获取热门主题
        /// </summary>
        public List<ThemeModel> GetHotTheme()
        {
            // Loads all themes into memory and shuffles them by ordering on a fresh Guid per item,
            // then keeps at most 15. For example, 40 themes yield a random 15 on each call, while
            // fewer than 15 come back complete in random order.
            var themes = this._session.GetAll<Comm_Theme>().ToList();
            List<Comm_Theme> themeList = themes.OrderBy(c => Guid.NewGuid()).Take(15).ToList();

            List<ThemeModel> models = new List<ThemeModel>();
            themeList.ToMapList(models);
            return models;

        }
        // 详情
        public BELTETRA.Model.DestGuides.ThemeModel GetThemeDetailsById(int id)
        {
            // Pictures are looked up by the string ThemeId, not the numeric id. When none exist,
            // one placeholder pointing at no_image.jpg under ../../Images/ is added, so the list
            // always has at least one entry.
            ThemeModel model = this.GetById(id);
            model.PictureModels = this.GetPictureListById(model.ThemeId);
            if (model.PictureModels.Count < 1)
            {
                PictureModel pictureModel = new PictureModel();
                pictureModel.PictureVideoFile = "../../Images/";
                pictureModel.PictureVideoFileName = "no_image.jpg";
                model.PictureModels.Add(pictureModel);
            }
            return model;
        }


        private List<BELTETRA.Model.Common.PictureModel> GetPictureListById(string themeId)
        {
            // Matches picture links whose RecordId equals the ThemeId, newest link first by
            // descending Id, and copies the picture's code, file path and file name.
            var results = this._session.GetAll<Map_DestPicture>().Where(a => a.RecordId == themeId).OrderByDescending(a => a.Id).Select(a => new PictureModel()
            {
                PictureCode = a.Picture.PictureCode,
                PictureVideoFile = a.Picture.PictureVideoFile,
                PictureVideoFileName = a.Picture.PictureVideoFileName
            });
            return results.ToList();
        }

    }
}
