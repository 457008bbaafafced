/*
 * Maps a CrmHeavyBuyerNumModel onto a new Crm_HeavyBuyerNum entity, stamps its creation date and
 * saves it at once through the inherited session.
 */
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;

namespace BELTETRA.Biz.Vacation
{
    public class CrmHeavyBuyerNumService : BaseService<Crm_HeavyBuyerNum>
    {
        /// <summary>
        /// 添加优惠值
        /// </summary>
        /// <param name="model"></param>
        public void AddHeavyBuyerNum(CrmHeavyBuyerNumModel model)
        {
            Crm_HeavyBuyerNum entity = Core.AutoMapper.ToMap<CrmHeavyBuyerNumModel, Crm_HeavyBuyerNum>(model, new Crm_HeavyBuyerNum());
            // The date from DBTools.GetSysDate replaces any CreateDate the mapping copied from the
            // model.
            entity.CreateDate = DBTools.GetSysDate();
            _session.Add(entity);
            _session.SubmitChanges();
        }
    }
}
