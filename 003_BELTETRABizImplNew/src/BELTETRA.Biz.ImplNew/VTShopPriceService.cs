/*
 * Adds a shop price: the model gets a new ShopPriceCode from DBTools.GetSeqNo, is copied onto a
 * VT_ShopPrice entity, and that entity is saved through the primary _session.
 */
using System.Data.Linq;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz
{
    public class VTShopPriceService : BaseService<VT_ShopPrice>
    {
        public void AddShopPrice(VtShopPriceModel model)
        {
            model.ShopPriceCode = BELTETRA.Core.DBTools.GetSeqNo("23");
            var p = new VT_ShopPrice();
            BELTETRA.Core.AutoMapper.ToMap(model, p);
            _session.Add(p);
            _session.SubmitChanges();
        }
    }
}
