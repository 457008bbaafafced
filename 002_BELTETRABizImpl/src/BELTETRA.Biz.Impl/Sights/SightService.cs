/*
 * Builds a DescriptionModel for one area code from several session queries: the destination
 * description, sibling areas, click count, city name, featured sights and pictures; the first
 * picture becomes the cover. If no description matches, an empty model is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.Common;
using BELTETRA.Model.DestGuides;
using BELTETRA.Persistence.Dest;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 景点业务操作实现类
    /// </summary>
    public partial class SightService : BaseService<SightModel, Dest_Sight, int>, ISightService, IOnLineSightService
    {
        #region 获取目的地信息
        public DescriptionModel GetCityDetails(string areaCode)
        {
            // SingleOrDefault throws if more than one description shares the code.
            var description = _session.GetAll<Dest_Description>().SingleOrDefault(a => a.AreaCode == areaCode);
            DescriptionModel letSight = new DescriptionModel();
            if (description != null)
            {
                AutoMapper.ToMap(description, letSight);
                var area =
                    _session.GetAll<Comm_Area>().SingleOrDefault(a => a.Code == areaCode);
                // Yields the type's default value when no click record exists.
                letSight.ClickNumber =
                    _session.GetAll<Comm_ClickNumber>().Where(a => a.CommCode == areaCode).Select(a => a.Num).SingleOrDefault();
                // Siblings share the parent code; any code containing areaCode as a substring,
                // including itself, is excluded.
                letSight.AreaModels = AutoMapper.ToMapList(_session.GetAll<Comm_Area>().Where(a => a.ParentCode == area.ParentCode && a.Code.Contains(areaCode) == false).ToList(),
                    new List<AreaModel>());
                // Uses the AreaCode copied from the description, not the parameter.
                letSight.CityName = _session.GetAll<Comm_Area>().Where(a => a.Code == letSight.AreaCode).Select(a => a.AreaName).SingleOrDefault();
                letSight.SightModels = GetFeaturedSight(areaCode);
                letSight.PictureModels = AutoMapper.ToMapList(_session.GetAll<Map_DestPicture>().Where(a => a.RecordId == letSight.DescId).Select(a => a.Picture).ToList(), new List<PictureModel>());
                if (letSight.PictureModels != null && letSight.PictureModels.Count != 0)
                {
                    letSight.PictureFile = letSight.PictureModels[0].PictureVideoFile;
                    letSight.PictureFileName = letSight.PictureModels[0].PictureVideoFileName;
                }
                else
                {
                    // Placeholder image path used when the description has no pictures.
                    letSight.PictureFile = "/images/";
                    letSight.PictureFileName = "no_image.jpg";
                }
            }
            return letSight;
        }
        #endregion
    }
}
