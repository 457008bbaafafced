using BELTETRA.Model.MenPiao;

namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// 网站门票的每日价格
    /// </summary>
    public interface IOnLineTicketPrice : IBaseService<PriceModel, int>
    {
    }
}
