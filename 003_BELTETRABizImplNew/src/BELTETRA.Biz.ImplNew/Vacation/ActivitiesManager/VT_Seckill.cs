/*
 * Declares a service over the VT_Seckill entity with no members beyond those of BaseService.
 */
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.ActivitiesManager
{
    public class VtSeckillService : BaseService<BELTETRA.Persistence.VT_Seckill>
    {
    }
}
