/*
 * Reads destination-guide data for a province code. One method returns the province's child areas
 * as city models. The other builds a description model from the province's description record, its
 * cities, its name, the featured sights from GetFeaturedSight and its pictures. The detail method
 * fills these parts only when a description record exists for the code.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Core;
using BELTETRA.Persistence.Dest;
using BELTETRA.Model.DestGuides;
using BELTETRA.Model.Common;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 目的地指南实现类
    /// </summary>
    public partial class SightService
    {
        public IList<AreaModel> GetCityList(string proviceCode)
        {
            // Cities are the areas whose ParentCode equals the province code, so an unmatched code
            // gives an empty list.
            var areas = _session.GetAll<Comm_Area>().Where(a => a.ParentCode == proviceCode).ToList();
            var area = new List<AreaModel>();
            areas.ToMapList(area);
            //根据省代码获取市
            return area;
        }
        /// <summary>
        /// 根据省代码，获取目的地指南信息（介绍、推荐景点、省名、自治区名、图片）
        /// </summary>
        /// <param name="proviceCode">省代码</param>
        /// <returns></returns>
        public DescriptionModel GetProvinceDetails(string proviceCode)
        {   
            //描述信息
            var descriptionTmp = _session.GetAll<Dest_Description>().Where(a => a.AreaCode == proviceCode).SingleOrDefault();
            //结果集
            var result = new DescriptionModel();
            // Without a description record, the method returns an empty DescriptionModel instead
            // of null.
            if(descriptionTmp != null)
            {
                descriptionTmp.ToMap(result);
                //查询市信息
                result.AreaModels = _session.GetAll<Comm_Area>().Where(a => a.ParentCode == result.AreaCode).ToList().ToMapList(new List<AreaModel>());
                //省名
                result.ProvinceName = _session.GetAll<Comm_Area>().Where(a => a.Code == result.AreaCode).Select(a => a.AreaName).SingleOrDefault();
                result.CityName = _session.GetAll<Comm_Area>().Where(a => a.Code == result.AreaCode).Select(a => a.AreaName).SingleOrDefault();
                //目的地推荐景点
                result.SightModels = GetFeaturedSight(proviceCode);
                // Pictures are linked by the description's DescId, not by the area code. The first
                // picture supplies the display file; otherwise a default image path and name are
                // used.
                result.PictureModels = _session.GetAll<Map_DestPicture>().Where(a => a.RecordId == result.DescId).Select(a => a.Picture).ToList().ToMapList(new List<PictureModel>());
                if ((result.PictureModels != null) && (result.PictureModels.Count != 0))
                {
                    result.PictureFile = result.PictureModels[0].PictureVideoFile;
                    result.PictureFileName = result.PictureModels[0].PictureVideoFileName;
                }
                else
                {
                    result.PictureFile = "/images/";
                    result.PictureFileName = "no_image.jpg";
                }
            }
            return result;
        }
    }
}
