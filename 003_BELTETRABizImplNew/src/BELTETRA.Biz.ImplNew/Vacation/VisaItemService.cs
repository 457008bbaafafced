/*
 * Looks up one visa item whose REC_NO equals the given code and copies its fields into a view
 * model.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Core;

namespace BELTETRA.Biz.Vacation
{
    public class VisaItemService: BaseService<Visa_Item>
    {
        #region 1.获取/根据编号
  
        public VisaItemModel GetVisaIitemByCode(string Code)
        {
            // The model exists before the lookup, so callers never get null; with no match it
            // keeps its default values.
            VisaItemModel model = new VisaItemModel();
            var entity = _session.Get(a => a.REC_NO == Code);
            if (entity != null)
            {
                BELTETRA.Core.AutoMapper.ToMap(entity, model);
                return model;
            }
            else return model;
           
        }
        #endregion
    }
}
