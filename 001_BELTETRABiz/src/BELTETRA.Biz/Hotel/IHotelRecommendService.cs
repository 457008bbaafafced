using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店推荐等级Service接口
    /// </summary>
    public interface IHotelRecommendService : IBaseService<HotelRecommendModel, int>
    {
    }
}
