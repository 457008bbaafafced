/*
 * Confirms that a pay-in has arrived. The pay-in is marked paid first. Then, for each order link
 * under its PayInCode, the proceeds entry is marked received and the order's receipt state is set
 * from the received total.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model;
using System.Data.SqlTypes;
using BELTETRA.Core.Web;
using BELTETRA.Core.Aop;
using BELTETRA.Biz.Vacation.FinancialManager;

namespace BELTETRA.Biz.Vacation.FinancialManager.MangerService
{
    public class InsuranceManageService
    { 
        /// <summary>
        /// 确认到账
        /// </summary>
        public void UpdateDaoZhangStatu(VtPayInModel model)
        {
            var _VTOrdersPayInService = new VTOrdersPayInService();
            var _vtpr = new VTProceedsRefundService();
            var _VTOrdersService = new BELTETRA.Biz.Vacation.VTOrdersService();

            var _payInService = new BELTETRA.Biz.Vacation.FinancialManager.VTPayInService();

            model.PayInState = 1;//已支付
            _payInService.UpdatePaymentStatu(model);


            var pmodel = new BELTETRA.NewModels.Model.Vacation.VtOrdersPayInModel();
            pmodel.PayInCode = model.PayInCode;

            var orderlist = _VTOrdersPayInService.GetOrderPayInList(pmodel);

            foreach (var _order in orderlist)
            {
                var _model = new VtProceedsRefundModel();
                _model.ProceedsRefundCode = _order.ProceedsRefundCode;
                _model.IsReceive = 1;

                _vtpr.UpdatePaymentStatu(_model);


                //update is Complete
                var _ordermodel = new BELTETRA.NewModels.Model.Vacation.VtOrdersModel();
                _ordermodel.OrdersCode = _order.OrdersCode;

                // Only the code from the new model is used. The model is then replaced by the
                // stored order, so UpdateReceiptState gets the full record.
                _ordermodel = _VTOrdersService.GetOrdersByCode(_ordermodel.OrdersCode);


                var _soru = _vtpr.ReceiveRefundSum(_order.OrdersCode);

                // The receipt state is 2 when the received sum equals the order's TotalAccounts,
                // and 3 otherwise. For example, a total of 1000 with 1000 received gives 2, and
                // with 600 received gives 3.
                if (_soru == _ordermodel.TotalAccounts)
                    _ordermodel.ReceiptState = 2;//完成
                else
                    _ordermodel.ReceiptState = 3;

                _VTOrdersService.UpdateReceiptState(_ordermodel);
            }
        }


    }
}
