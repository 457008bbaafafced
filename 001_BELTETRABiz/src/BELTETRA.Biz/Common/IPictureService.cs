using System.Collections.Generic;


using BELTETRA.Model.Common;
using BELTETRA.Core;

namespace BELTETRA.Biz.Common
{
    /// <summary>
    /// Picture service. GetPictures takes a string code but GetHotelPictures takes an int code, and
    /// GetPictureModelByHotelID a hotel id. AddPicture returns a string while AddPictureHotel
    /// returns a long. Pick the member that matches the kind of picture being stored or read,
    /// because the key types differ between them.
    /// </summary>
    public interface IPictureService : IBaseService<PictureModel, int>
    {
        /// <summary>
        /// 添加图片
        /// </summary>
        /// <param name="model">图片实体</param>
        /// <returns></returns>
        string AddPicture(PictureModel model);

        /// <summary>
        /// 获取图片
        /// </summary>
        /// <param name="code">图片编码</param>
        /// <param name="type">图片类型</param>
        /// <returns></returns>
        IList<PictureModel> GetPictures(string code, int type);

        /// <summary>
        /// 根据图片编号获取到图片实体类
        /// </summary>
        /// <param name="code"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        IList<PictureModel> GetHotelPictures(int code, int type);

        /// <summary>
        /// 增加主题玩法图片
        /// </summary>
        /// <param name="model"></param>
        /// <param name="code"></param>
        /// <param name="type"></param>
        void AddDestPicture(PictureModel model, string code, int type);

        /// <summary>
        /// 添加图片（ 酒店 ）
        /// </summary>
        /// <param name="model">图片实体</param>
        long AddPictureHotel(PictureModel model);

        /// <summary>
        /// 添加酒店图片
        /// </summary>
        /// <param name="model"></param>
        /// <param name="remark"></param>
        /// <param name="type"></param>
        void AddHotelPicture(PictureModel model, string remark, int type, int HotelId);

        /// <summary>
        /// 修改酒店图片
        /// </summary>
        /// <param name="PicModel"></param>
        int ModifyHotelPicture(PictureModel PicModel);

        /// <summary>
        /// 根据图片编号删除图片
        /// </summary>
        /// <param name="code">图片编号</param>
        /// <returns></returns>
        int DeletePicture(string code);

        /// <summary>
        /// 根据HotelId获取图片实体
        /// </summary>
        /// <returns></returns>
        PictureModel GetPictureModelByHotelID(int hotelId);

        /// <summary>
        ///  根据编号获取图片
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        PictureModel GetPicture(string code);
    }
}
