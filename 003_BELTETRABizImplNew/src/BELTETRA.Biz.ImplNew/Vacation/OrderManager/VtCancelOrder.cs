/*
 * Checks, reads and creates cancellation records keyed by an order code, using the inherited
 * _session. Insert copies the model onto a new entity and gives it a fresh CancelOrderCode before
 * saving.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace BELTETRA.Biz.Vacation.OrderManager
{
    /// <summary>
    /// 退款管理Service
    /// </summary>
    public class VTCancelOrder : BaseService<VT_CancelOrder>
    {
        /// <summary>
        /// 判断退款单是否已经存在
        /// </summary>
        public bool IsExist(string code)
        {
            var m = _session.GetAll().Where(a => a.OrdersCode == code);
            // True when at least one record has this OrdersCode.
            if (m.Count() > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 获取退款单实体
        /// </summary>
        public VtCancelOrderModel GetModel(string code)
        {
            var m = _session.GetAll().Where(a => a.OrdersCode == code);
            // When no record matches, an empty model is returned instead of null, so callers
            // cannot tell "missing" from "blank" without IsExist.
            if (m.Count() > 0)
                return m.ToMap<IQueryable<VT_CancelOrder>, VtCancelOrderModel>(new VtCancelOrderModel());
            else
                return new VtCancelOrderModel();
        }

        public void Insert(VtCancelOrderModel _model)
        {

            VT_CancelOrder model = new VT_CancelOrder();
            _model.ToMap(model);

            // The code is set after mapping, so any CancelOrderCode in the incoming model is
            // overwritten.
            model.CancelOrderCode = DBTools.GetSeqNo("18");
            _session.Add(model);
            _session.SubmitChanges();
        }
    }
}
