using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;


namespace BELTETRA.Biz.Order
{
    /// <summary>
    /// 付款方式接口实现类
    /// </summary>
    public class PayModeService : BaseService<PayModeModel, PayMode, int>, IPayModeService
    {
       
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="session"></param>

        public PayModeService(IRepository<PayMode> session)
            : base(session)
        {

        }

    }
}
