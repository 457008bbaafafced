/*
 * Builds the record list of one pay-in slip. Each VT_Orders_PayIn row is joined to its
 * proceeds/refund, ordered by Id, and mapped with its proceeds/refund, order and team number. The
 * type and order-source fields carry dictionary keys only.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    public partial class VTOrdersPayInService
    {
        /// <summary>
        /// 缴款单(qModel.PayInCode)的订单收付款记录,带收退款与订单(团号取自团队订单),按录入顺序
        /// </summary>
        public List<VtOrdersPayInModel> GetOrdersPayInList(PayInQModel qModel)
        {
            // The inner join drops link rows with no matching proceeds/refund record.
            var rows = (from o in _session.GetAll()
                        join p in _session.GetAll<VT_ProceedsRefund>() on o.ProceedsRefundCode equals p.ProceedsRefundCode
                        where o.PayInCode == qModel.PayInCode
                        orderby o.Id
                        select new { o, p }).ToList();
            return rows.Select(r =>
            {
                var model = r.o.ToMap(new VtOrdersPayInModel());
                model.ProceedsRefundModel = r.p.ToMap(new VtProceedsRefundModel());
                // 名称由调用处按字典填写(ConvertListGetOrdersPayInList),此处只带键
                model.ProceedsRefundModel.TypeValue = new SysDictionary { Key = r.p.Type.ToString() };
                // Each row adds an order query and a team-number query, and the order model starts
                // with the link row's OrdersCode.
                model.VtOrdersModel = _session.GetAll<VT_Orders>().Where(d => d.OrdersCode == r.o.OrdersCode).ToMap(new VtOrdersModel { OrdersCode = r.o.OrdersCode });
                model.VtOrdersModel.TeamNum = _session.GetAll<Team_Orders>().Where(t => t.OrdersCode == r.o.OrdersCode).Select(t => t.TeamNum).FirstOrDefault();
                // The key is the text form of OrderSource, so a source of 2 gives the key "2".
                model.VtOrdersModel.OrderSourceName = new SysDictionary { Key = model.VtOrdersModel.OrderSource.ToString() };
                return model;
            }).ToList();
        }
    }
}
