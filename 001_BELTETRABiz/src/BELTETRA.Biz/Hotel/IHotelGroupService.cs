using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店集团Service接口
    /// </summary>
    public interface IHotelGroupService : IBaseService<HotelGroupModel, int>
    {
    }
}
