/*
 * Registers and removes product pictures. Adding creates a picture row and a product-picture link
 * row and commits them together. Removing first deletes the link, then deletes the picture row
 * only when no link to it remains.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 产品图片的上传登记与删除
    /// </summary>
    public partial class ProductPictureService
    {
        /// <summary>
        /// 登记一张图片(Type 2为视频)并挂到产品(model.InofrmationNum)上;model带回图片编号
        /// </summary>
        public void AddPicture(HotPictureModel model)
        {
            var picture = new Hot_Picture
            {
                PictureCode = DBTools.GetSeqNo("51"),
                PictureName = model.PictureName,
                PircturePath = model.PircturePath,
                Type = model.Type
            };
            _session.Add(picture);
            // The link stores the new picture's code, so both sequence numbers are drawn before
            // the single commit.
            _session.Add(new Hot_Information_Picture
            {
                Information_PriceCode = DBTools.GetSeqNo("52"),
                InofrmationNum = model.InofrmationNum,
                PictureNum = picture.PictureCode,
                Creadeby = GlobalContext.Current.UserInfo.LoginId,
                CreateTime = _session.GetSysDate()
            });
            _session.SubmitChanges();
            // The code and id are copied back after SubmitChanges, so the caller gets the values
            // of the stored row.
            model.PictureCode = picture.PictureCode;
            model.PictureId = picture.PictureId;
        }

        /// <summary>
        /// 从产品(model.InofrmationNum)上去掉图片(model.PictureCode);没有别的产品再用时图片也删掉
        /// </summary>
        public void DeletePicture(HotPictureModel model)
        {
            _session.DeleteBatch(_session.GetAll<Hot_Information_Picture>().Where(a => a.InofrmationNum == model.InofrmationNum && a.PictureNum == model.PictureCode));
            _session.SubmitChanges();
            // This check runs after the first commit, so the deleted link no longer counts. A
            // picture shared by two products survives the first removal and is deleted with the
            // second.
            if (!_session.GetAll<Hot_Information_Picture>().Any(a => a.PictureNum == model.PictureCode))
            {
                _session.DeleteBatch(_session.GetAll().Where(a => a.PictureCode == model.PictureCode));
                _session.SubmitChanges();
            }
        }
    }
}
