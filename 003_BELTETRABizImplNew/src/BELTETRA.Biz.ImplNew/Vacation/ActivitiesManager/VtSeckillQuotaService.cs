/*
 * Reads seckill quotas and marks each with a state computed from the database clock, and counts
 * open quotas that have not yet ended for one product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.ActivitiesManager
{
    /// <summary>
    /// 秒杀活动的秒杀配额(产品某个团期的秒杀价与名额)
    /// </summary>
    public class VtSeckillQuotaService : BaseService<VT_Seckill_Quota>
    {
        /// <summary>
        /// 秒杀(scode)在活动(marketCode)下的秒杀配额,state不为空时只取开启状态(IsOpen)为state的;按开始时间。
        /// MiaoShaState:0未开始,1秒杀中,2已结束;InformationName为产品名称
        /// </summary>
        public IList<VtSeckillQuotaModel> GetSeckillQuotaModels(string scode, string marketCode, int? state)
        {
            var quotas = _session.GetAll().Where(a => a.Scode == scode && a.MarketCode == marketCode);
            if (state.HasValue)
                quotas = quotas.Where(a => a.IsOpen == state.Value);
            var list = quotas.OrderBy(a => a.StartTime).ToList();
            var models = new List<VtSeckillQuotaModel>();
            // Fills the models list by mapping each quota entity, in StartTime order.
            list.ToMapList(models);
            // The database clock is used, so the state does not depend on the web server's clock.
            DateTime now = DBTools.GetSysDate();
            foreach (var model in models)
            {
                // With now before StartTime the state is 0; between StartTime and EndTime, ends
                // included, it is 1; after EndTime it is 2. For example, Start 10:00, End 12:00
                // and now 12:00 gives 1.
                model.MiaoShaState = now < model.StartTime ? 0 : (now <= model.EndTime ? 1 : 2);
                // One product query per quota; when no product is found, InformationName keeps its
                // mapped value.
                var product = _session.Get<Hot_Information>(a => a.InformationCode == model.InformationCode);
                if (product != null)
                    model.InformationName = product.InformationName;
            }
            return models;
        }

        /// <summary>
        /// 产品的开启且未结束的秒杀配额数(大于0即该产品有秒杀)
        /// </summary>
        public int IsHaveSeckill(string informationCode)
        {
            DateTime now = DBTools.GetSysDate();
            // EndTime >= now also counts quotas that have not started yet.
            return _session.GetAll().Count(a => a.InformationCode == informationCode && a.IsOpen == 1 && a.EndTime >= now);
        }
    }
}
