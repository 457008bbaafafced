/*
 * Picks up to four sights tied to a theme name and fills in their details. The theme name resolves
 * to theme IDs, the sight-theme mapping turns those into sight IDs, and the matching sights are
 * mapped to models. Each model then gets its city code, city name and pictures, plus a display
 * picture or a default image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence.Dest;
using BELTETRA.Core;
using BELTETRA.Model.Common;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 景点实现类
    /// </summary>
    public partial class SightService : BaseService<SightModel, Dest_Sight, int>, ISightService, IOnLineSightService
    {
        public List<SightModel> GetFeaturedTheme(string themeName)
        {
            var result = new List<SightModel>();
            // Every theme with this name counts, so duplicate names widen the match. An unknown
            // name leaves this list empty, and the method then returns an empty list.
            var query = _session.GetAll<Comm_Theme>().Where(a => a.Name == themeName).Select(a => a.ThemeId).ToList();
            var query2 = _session.GetAll<Map_SightTheme>().Where(a => query.Contains(a.ThemeId)).Select(a => a.SightId).ToList();
            // Take(4) caps the result at four sights. Each ID list above is materialized with
            // ToList before the next Contains filter uses it.
            var query1 = _session.GetAll<Dest_Sight>().Where(a => query2.Contains(a.SightId)).Take(4).ToList();
            query1.ToMapList(result);
            foreach (var item in result)
			    {
                    //根据景点ID查询市代码
                    item.CityCode = _session.GetAll<Map_DestSight>().Where(a => a.SightId == item.SightId).Select(a => a.AreaCode).SingleOrDefault();
                    //根据市代码查询市名称
                    item.CityName = _session.GetAll<Comm_Area>().Where(a => a.Code == item.CityCode).Select(a => a.AreaName).SingleOrDefault();
                    //根据景点ID查询图片
                    item.PictureModels = _session.GetAll<Map_DestPicture>().Where(a => a.RecordId == item.SightId).Select(a => a.Picture).ToList().ToMapList(new List<PictureModel>());
                    // The first picture becomes the display picture. With no pictures, the path
                    // and file name point to a default image.
                    if ((item.PictureModels != null) && (item.PictureModels.Count != 0))
                    {
                        item.PictureFile = item.PictureModels[0].PictureVideoFile;
                        item.PictureFileName = item.PictureModels[0].PictureVideoFileName;
                    }
                    else
                    {
                        item.PictureFile = "/images/";
                        item.PictureFileName = "no_image.jpg";
                    }
            }
            return result;
        }

    }
}
