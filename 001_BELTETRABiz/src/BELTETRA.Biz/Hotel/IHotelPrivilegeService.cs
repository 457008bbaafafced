using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店优惠Service接口
    /// </summary>
    public interface IHotelPrivilegeService : IBaseService<PrivilegeModel, int>
    {
    }
}
