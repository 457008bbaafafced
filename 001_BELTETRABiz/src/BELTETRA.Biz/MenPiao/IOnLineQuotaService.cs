using BELTETRA.Model.MenPiao;

namespace BELTETRA.Biz.Hotel.MenPiao
{
    /// <summary>
    /// 网站门票的渠道配额
    /// </summary>
    public interface IOnLineQuotaService : IBaseService<QuotaModel, int>
    {
    }
}
