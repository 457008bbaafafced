/*
 * Saves one travel card expense record by mapping the incoming model onto a new entity and
 * committing it through the inherited session.
 */
using BELTETRA.NewModels.Model.MemTravelCard;
using BELTETRA.Persistence;
using BELTETRA.Core;

namespace BELTETRA.Biz.Member
{
    public class MemTravelCardExpendHistoryService : BaseService<Mem_TravelCardExpendHistory>
    {
        /// <summary>
        /// 添加旅游卡消费明细
        /// </summary>
        public void AddTravelCardExpendHistory(MemTravelCardExpendHistoryModel model)
        {
            Mem_TravelCardExpendHistory entity = new Mem_TravelCardExpendHistory();
            AutoMapper.ToMap(model, entity);
            _session.Add(entity);
            // Commits straight away, so each call is a separate save.
            _session.SubmitChanges();
        }
    }
}
