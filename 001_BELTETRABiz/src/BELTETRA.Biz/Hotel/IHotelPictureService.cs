using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店图片Service接口
    /// </summary>
    public interface IHotelPictureService : IBaseService<Hotel_PictureModel, int>
    {
    }
}
