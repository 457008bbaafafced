/*
 * Lists the proceeds/refund records included in one pay-in slip. It joins the slip's
 * VT_Orders_PayIn link rows to their proceeds/refund and order in link-Id order, then maps each
 * result to a VtProceedsRefundModel carrying a VtOrdersModel with the team number.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public partial class SinglePayInsManageService
    {
        /// <summary>
        /// 缴款单(qModel.PayInCode)所含的收款/退款,各带其订单(团号取自团队订单),按录入顺序
        /// </summary>
        public List<VtProceedsRefundModel> QueryOrderByProceedsRefund(PayInQModel qModel)
        {
            // These are inner joins, so a link row whose proceeds/refund or order is missing is
            // dropped, and duplicate codes in a joined table repeat the row.
            var rows = (from op in _session.GetAll<VT_Orders_PayIn>()
                        join p in _session.GetAll<VT_ProceedsRefund>() on op.ProceedsRefundCode equals p.ProceedsRefundCode
                        join o in _session.GetAll<VT_Orders>() on op.OrdersCode equals o.OrdersCode
                        where op.PayInCode == qModel.PayInCode
                        orderby op.Id
                        select new
                        {
                            p,
                            o,
                            TeamNum = _session.GetAll<Team_Orders>().Where(t => t.OrdersCode == o.OrdersCode).Select(t => t.TeamNum).FirstOrDefault()
                        }).ToList();
            // The entities are mapped to models in memory after ToList.
            return rows.Select(r =>
            {
                var model = r.p.ToMap(new VtProceedsRefundModel());
                model.VtOrdersModel = r.o.ToMap(new VtOrdersModel());
                model.VtOrdersModel.TeamNum = r.TeamNum;
                return model;
            }).ToList();
        }
    }
}
