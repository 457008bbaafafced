/*
 * Inserts a new master order mapped from the model and commits it at once. Unlike the order log
 * insert, no sequence number or date is assigned here.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单(产品预订时新增的总订单)
    /// </summary>
    public partial class VTOrdersService
    {
        /// <summary>
        /// 新增总订单
        /// </summary>
        public void AddVTOrders(VtOrdersModel model)
        {
            _session.Add(model.ToMap(new VT_Orders()));
            _session.SubmitChanges();
        }
    }
}
