using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Order
{
    /// <summary>
    /// 酒店返款记录接口
    /// </summary>
    public interface IHotelReturnRecordService : IBaseService<ReturnRecordModel, int>
    {
    }
}
