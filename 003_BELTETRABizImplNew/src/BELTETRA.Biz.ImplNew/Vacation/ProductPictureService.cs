/*
 * Reads a product's pictures by joining the link table to the picture table. The single-picture
 * lookup reuses the full list and takes its first item.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 产品图片(经产品图片关联Hot_Information_Picture挂在产品上的图片)
    /// </summary>
    public partial class ProductPictureService : BaseService<Hot_Picture>
    {
        /// <summary>
        /// 产品的全部图片,按关联的先后
        /// </summary>
        public IList<HotPictureModel> SearchProductPictures(string informationCode)
        {
            // Ordering by the link's Information_PriceId keeps the order in which pictures were
            // linked. A picture linked twice to the same product appears twice.
            var pictures = (from link in _session.GetAll<Hot_Information_Picture>()
                            join picture in _session.GetAll() on link.PictureNum equals picture.PictureCode
                            where link.InofrmationNum == informationCode
                            orderby link.Information_PriceId
                            select picture).ToList();
            IList<HotPictureModel> models = new List<HotPictureModel>();
            pictures.ToMapList(models);
            // The product code comes from the link, not from the picture row, so it is set on each
            // model here.
            foreach (var model in models)
                model.InofrmationNum = informationCode;
            return models;
        }

        /// <summary>
        /// 产品的第一张图片(列表上显示的那张);没有图片时为空的图片(PircturePath为null)
        /// </summary>
        public HotPictureModel SearchProductPicture(string informationCode)
        {
            // Returns an empty model instead of null when the product has no pictures, so callers
            // can read its fields without a null check.
            return SearchProductPictures(informationCode).FirstOrDefault() ?? new HotPictureModel();
        }
    }
}
