/*
 * Returns the newest open marketing activity of a given type for a departure city, mapped to a
 * model.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.ActivitiesManager
{
    /// <summary>
    /// 营销活动
    /// </summary>
    public class VtMarketingService : BaseService<VT_Marketing>
    {
        /// <summary>
        /// 出发城市outCity的、类型为type的激活(开启)的活动,新建的优先;没有时为null
        /// </summary>
        public VtMarketingModel GetMarketing(int type, string outCity)
        {
            // Only IsOpen == 1 counts; when several match, the latest CreateDate wins.
            var marketing = _session.GetAll().Where(a => a.MarketType == type && a.OutCity == outCity && a.IsOpen == 1)
                .OrderByDescending(a => a.CreateDate).FirstOrDefault();
            // No match gives null.
            return marketing == null ? null : marketing.ToMap(new VtMarketingModel());
        }
    }
}
