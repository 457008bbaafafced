/*
 * Core of the traveller service over VT_Traveller. A shared query of an order's valid travellers
 * in id order feeds the full list, the paged list and the other parts of this class. Single
 * travellers are read and updated by traveller code.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单的出行人(游客)
    /// </summary>
    public partial class VTTravellerService : BaseService<VT_Traveller>
    {
        /// <summary>
        /// Kept as IQueryable so callers can page or map without first loading every row.
        /// </summary>
        private IQueryable<VT_Traveller> ValidTravellers(string ordersCode)
        {
            return _session.GetAll().Where(a => a.OrdersCode == ordersCode && a.IsAvlid == 1).OrderBy(a => a.TravellerId);
        }

        /// <summary>
        /// 订单的有效出行人
        /// </summary>
        public IList<VtTravellerModel> GetListByOrderCode(string ordersCode)
        {
            return ValidTravellers(ordersCode).ToModelList(new VtTravellerModel());
        }

        /// <summary>
        /// 订单的有效出行人,每页10人
        /// </summary>
        public PagedList<VtTravellerModel> GetTravellerListByOrderCode(string ordersCode, int pageIndex)
        {
            // Paging is applied to the query before mapping; no page size is passed, so the size
            // is whatever ToPagedList uses.
            return ValidTravellers(ordersCode).ToPagedList(pageIndex).ToMapList(new PagedList<VtTravellerModel>());
        }

        /// <summary>
        /// 按游客编号取出行人,没有时为null
        /// </summary>
        public VtTravellerModel QueryTraveller(string travellerCode)
        {
            var model = _session.Get(a => a.TravellerCode == travellerCode).ToMap(new VtTravellerModel());
            // After mapping, PinYin is copied into TravellerSpell, the pinyin field that callers
            // read.
            if (model != null)
                model.TravellerSpell = model.PinYin;
            return model;
        }

        /// <summary>
        /// 更新出行人(按游客编号)的资料
        /// </summary>
        public void UpdateVTTraveller(VtTravellerModel model)
        {
            var traveller = _session.Get(a => a.TravellerCode == model.TravellerCode);
            long id = traveller.TravellerId;
            // ToMap copies every mapped field from the model over the entity, so the id is saved
            // beforehand and put back afterwards to keep the key from being overwritten.
            model.ToMap(traveller);
            traveller.TravellerId = id;
            traveller.ModifiedDate = global::System.DateTime.Now;
            _session.SubmitChanges();
        }
    }
}
