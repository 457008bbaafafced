/*
 * Builds a paged list of the valid sights mapped to an area, each carrying its valid themes and
 * its pictures. GetSightPagedList projects the area-to-sight map rows into SightModel objects,
 * then calls GetThemeListBySightId and GetPictureListBySightId for each sight. Paging is applied
 * last, to the in-memory list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BELTETRA.Biz;
using BELTETRA.Core;

using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

using BELTETRA.Persistence.Dest;
using BELTETRA.Model.Common;

namespace BELTETRA.Biz.DestGuides
{
    public partial class SightService : BaseService<SightModel, Dest_Sight, int>, ISightService, IOnLineSightService
    {
        public PagedList<SightModel> GetSightPagedList(SightQModel qModel)
        {
            // Keeps only rows for the requested area whose sight has IsValid equal to 1. ToList
            // loads every match, so the theme and picture lookups below run for every sight in the
            // area, not only those on the requested page.
            var list = _session.GetAll<Map_DestSight>()
                .Where(a => a.AreaCode == qModel.AreaCode
                    && a.Dest_Sight.IsValid == 1)
                .Select(a => new SightModel
                {
                    Id = a.Dest_Sight.Id,
                    SightId = a.Dest_Sight.SightId,
                    Name = a.Dest_Sight.Name,
                    Description = a.Dest_Sight.Description,
                    KanDian = a.Dest_Sight.KanDian,
                    Type = a.Dest_Sight.Type,
                    BusinessDate = a.Dest_Sight.BusinessDate,
                    Honor = a.Dest_Sight.Honor,
                    Season = a.Dest_Sight.Season,
                    Star = a.Dest_Sight.Star,
                    IsValid = a.Dest_Sight.IsValid
                })
                .ToList();

            foreach (SightModel cmodel in list)
            {
                // Runs one theme query for each sight, keyed by the string SightId rather than the
                // numeric Id.
                cmodel.ThemeModels = GetThemeListBySightId(cmodel.SightId);

                cmodel.PictureModels = GetPictureListBySightId(cmodel.SightId);
                // A sight with no pictures gets a single placeholder entry, so every sight
                // returned carries at least one picture.
                if (cmodel.PictureModels.Count < 1)
                {
                    var pcmodel = new PictureModel();
                    pcmodel.PictureVideoFile = "../../Images/";
                    pcmodel.PictureVideoFileName = "no_image.jpg";
                    cmodel.PictureModels.Add(pcmodel);
                }
            }

            // Paging index and size come from qModel.PagedSetting and apply to the
            // already-enriched list.
            return list.ToPagedList(qModel.PagedSetting.PagedIndex

                        , qModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 根据景区编码 获取 主题集合
        /// </summary>
        /// <param name="sightId"></param>
        /// <returns></returns>
        public List<ThemeModel> GetThemeListBySightId(string sightId)
        {
            // Reaches themes through the sight-theme map and keeps only themes whose IsValid is 1;
            // the query runs at ToList.
            IQueryable<ThemeModel> ret = _session.GetAll<Map_SightTheme>()
                .Where(a => a.SightId == sightId
                    && a.Comm_Theme.IsValid == 1)
                .Select(a => new ThemeModel
                {

                    Id = a.Comm_Theme.Id,
                    ThemeId = a.Comm_Theme.ThemeId,
                    Name = a.Comm_Theme.Name,
                    Description = a.Comm_Theme.Description,
                    Type = a.Comm_Theme.Type,
                    IsValid = a.Comm_Theme.IsValid
                });
            return ret.ToList();
        }
    }
}
