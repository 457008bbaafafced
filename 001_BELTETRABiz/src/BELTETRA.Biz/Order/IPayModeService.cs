using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Order
{
    /// <summary>
    /// 付款方式接口
    /// </summary>
    public interface IPayModeService : IBaseService<PayModeModel, int>
    {
    }
}
