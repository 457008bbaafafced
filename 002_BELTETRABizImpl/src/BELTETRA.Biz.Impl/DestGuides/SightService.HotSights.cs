/*
 * Reads and maps sight-related data through the shared `_session`: themes not yet linked to a
 * sight (paged), the sight–theme link rows it writes in batches, a check for duplicate sight
 * names, a fixed set of home-page sights, random areas and up to four sights for an area. Results
 * are mapped from persistence entities to models with `ToMapList`. `GetHotSight` and
 * `GetFeaturedSight` then fill each model with its area code and a cover picture, falling back to
 * a default image. `Copy` is the only method that writes, staging rows with `AddBatch` and then
 * committing with `SubmitChanges`.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BELTETRA.Persistence;
using BELTETRA.QModel.DestGuides;
using BELTETRA.Core;
using BELTETRA.Model.Common;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence.Dest;
using BELTETRA.QModel.Common;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 景点服务类
    /// </summary>
    public partial class SightService : BaseService<SightModel, Dest_Sight, int>, ISightService, IOnLineSightService
    {
        #region 获取主题信息列表-GetThemeListNoWithSightId(不包括已选的)
        /// <summary>
        /// 获取主题信息列表-GetThemeListNoWithSightId
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>主题信息模型分页集合</returns>
        public PagedList<ThemeModel> GetThemeListNoWithSightId(ThemeQModel qModel)
        {
            PagedList<ThemeModel> modelResult = new PagedList<ThemeModel>();

            // Collects the theme IDs already linked to this sight; the branches below use them to
            // exclude those themes.
            var List = _session.GetAll<Map_SightTheme>().Where(a => a.SightId == qModel.SightId).Select(a => a.ThemeId).ToList();
            // With no linked themes nothing is excluded, and the `hasName` flag makes the name
            // filter optional: an empty `Name` matches every theme.
            if (List.Count == 0)
            {
                bool hasName = !qModel.Name.IsNullOrEmpty();
                var persionResult = _session.GetAll<Comm_Theme>().Where(a => !hasName || a.Name.Contains(qModel.Name)).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
                persionResult.ToMapList(modelResult);
            }
            else
            {
                // Both branches exclude linked themes and differ only in the name filter; paging
                // uses the same index and size as the first branch.
                if (!qModel.Name.IsNullOrEmpty())
                {
                    var persionResult = _session.GetAll<Comm_Theme>().Where(a => List.Contains(a.ThemeId) == false && a.Name.Contains(qModel.Name)).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
                    persionResult.ToMapList(modelResult);
                }
                else
                {
                    var persionResult = _session.GetAll<Comm_Theme>().Where(a => List.Contains(a.ThemeId) == false).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
                    persionResult.ToMapList(modelResult);
                }
            }

            return modelResult;
        }

        #endregion

        #region 添加

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="themeIDs"></param>
        /// <param name="sightId"></param>
        public void Copy(int[] themeIDs, string sightId)
        {
            // Each entry in `themeIDs` becomes one row, repeats included, with the ID stored as
            // text (7 becomes "7"). Existing links are not checked here.
            List<Map_SightTheme> modify = new List<Map_SightTheme>();

            foreach (var therId in themeIDs)
            {
                Map_SightTheme model = new Map_SightTheme();
                model.SightId = sightId;
                model.ThemeId = therId.ToString();
                modify.Add(model);
            }
            // The rows are staged as one batch and saved together by the following
            // `SubmitChanges`.
            _session.AddBatch(modify);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 验证景点名称是否重复
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckSightNameIsExists(string value)
        {
            // Only the input is trimmed; stored names are compared as they are. One or more
            // matches returns true.
            var list = _session.GetAll().Where(a => a.Name == value.ToTrim());
            if (list.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 热门景点(首页用)

        /// <summary>
        /// 热门景点(首页用)
        /// </summary>
        /// <returns></returns>
        public List<SightModel> GetHotSight()
        {
            //全部景点
            List<Dest_Sight> fullSightList = _session.GetAll<Dest_Sight>().ToList();

            //指定景点
            string[] sights = { "1102010631", "1102010632", "1102010634", "1102010576", "1102010612", "1102010675", "1102010677", "1102010681", "1102010692", "1102010712" };
            // Every sight is loaded into memory before filtering. The output follows `Id` order
            // rather than the array order, and IDs missing from the table simply drop out.
            List<Dest_Sight> hotSightList = fullSightList.Where(s => sights.Contains(s.SightId) == true).OrderBy(c=>c.Id).ToList();

            List<SightModel> hotSights = new List<SightModel>();
            hotSightList.ToMapList(hotSights);

            // Two or three queries run per sight. `SingleOrDefault` throws if a sight maps to more
            // than one area row; with no row, `CityCode` is null and the city name lookup uses
            // that null.
            foreach (var item in hotSights)
            {
                //1.所在城市代码
                item.CityCode = _session.GetAll<Map_DestSight>().Where(a => a.SightId == item.SightId).Select(a => a.AreaCode).SingleOrDefault();
                //2.所在城市名称
                item.CityName = _session.GetAll<Comm_Area>().Where(a => a.Code == item.CityCode).Select(a => a.AreaName).SingleOrDefault();
                //3.获得封面图
                item.PictureModels = _session.GetAll<Map_DestPicture>().Where(a => a.RecordId == item.SightId).Select(a => a.Picture).ToList().ToMapList(new List<PictureModel>());
                // The first mapped picture is the cover; a sight without pictures gets the default
                // path and file name.
                if (item.PictureModels != null && item.PictureModels.Count != 0)
                {
                    item.PictureFile = item.PictureModels[0].PictureVideoFile; //获得封面图的存储基础路径（不包含文件名和扩展名）
                    item.PictureFileName = item.PictureModels[0].PictureVideoFileName;//获得封面图的文件名
                }
                else
                {
                    item.PictureFile = "/images/";
                    item.PictureFileName = "no_image.jpg";
                }
            }

            return hotSights;
        }

        #endregion

        #region 热门目的地
        /// <summary>
        /// 热门目的地
        /// </summary>
        /// <returns>15个</returns>
        public IList<AreaModel> GetHotCity()
        {
            // Ordering by a new GUID shuffles the areas, so each call can return a different set,
            // at most 15.
            var query = _session.GetAll<Comm_Area>().Where(a => a.Type == 3);
            var result = query.OrderBy(c => Guid.NewGuid()).Take(15).ToList();

            List<AreaModel> model = new List<AreaModel>();
            result.ToMapList(model);

            return model;
        }

        #endregion

        #region 推荐景点
        /// <summary>
        /// 推荐景点
        /// </summary>
        /// <returns>4个</returns>
        public List<SightModel> GetFeaturedSight(string areaCode)
        {
            List<SightModel> model = new List<SightModel>();

            // No ordering precedes `Take(4)`, so which four sights are chosen depends on the
            // query's natural order. Fewer come back if the area has fewer mappings or a mapped
            // sight is missing.
            var sights = _session.GetAll<Map_DestSight>().Where(a => a.AreaCode == areaCode).Select(a => a.SightId).Take(4).ToList();

            var result = _session.GetAll<Dest_Sight>().Where(a => sights.Contains(a.SightId)).ToList();
            result.ToMapList(model);

            // Uses the same enrichment as `GetHotSight` but skips the city name, and shares its
            // `SingleOrDefault` limit of one area per sight.
            foreach (var item in model)
            {
                //1.所在城市代码
                item.CityCode = _session.GetAll<Map_DestSight>().Where(a => a.SightId == item.SightId).Select(a => a.AreaCode).SingleOrDefault();
                //2.获得封面图
                item.PictureModels = _session.GetAll<Map_DestPicture>().Where(a => a.RecordId == item.SightId).Select(a => a.Picture).ToList().ToMapList(new List<PictureModel>());
                if (item.PictureModels != null && item.PictureModels.Count != 0)
                {
                    item.PictureFile = item.PictureModels[0].PictureVideoFile; //获得封面图的存储基础路径（不包含文件名和扩展名）
                    item.PictureFileName = item.PictureModels[0].PictureVideoFileName;//获得封面图的文件名
                }
                else
                {
                    item.PictureFile = "/images/";
                    item.PictureFileName = "no_image.jpg";
                }
            }

            return model;
        }
        #endregion
    }
}
