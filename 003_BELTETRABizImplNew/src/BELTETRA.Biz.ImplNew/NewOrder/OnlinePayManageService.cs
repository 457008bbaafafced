/*
 * Lists online payments and confirms receipt of payments by trade number. QueryOnlinePay pages the
 * query result, then fills state, channel and receipt names from an XML dictionary.
 * UpdateDaoZhangStatu finds the payment record by trade number and marks it received by the
 * current employee. It then sets the linked order's receipt state, 2 when the received sum equals
 * the order total and 3 otherwise.
 */
using System;
using BELTETRA.QModel;
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.NewModels.QModel.Vacation;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Tools;
using BELTETRA.Biz.Vacation.FinancialManager;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 在线支付流程
    /// </summary>
    public partial class OnlinePayManageService : BaseService<PayNewOrderNo>
    {
        private int IsArrive0 = 0;//未收到款
        /// <summary>
        /// Receipt states written to an order: ReceiptState2 when the received sum matches
        /// TotalAccounts, ReceiptState3 in every other case.
        /// </summary>
        private int ReceiptState2 = 2;
        private int ReceiptState3 = 3;
        private int IsArrive1 = 1;//已收到款

        #region 列表
        /// <summary>
        /// 在线支付查询
        /// </summary> 
        public PagedList<NewModels.Model.Vacation.PayNewOrderNoModel> QueryOnlinePay(OnlinePayQModel qModel, string xmlPath, int IsArrive)
        {
            //数据字典

            XMLTools xmlTools = new XMLTools(xmlPath);
            // Paging runs before the dictionary lookups, so only rows on the requested page get
            // display names.
            PagedList<NewModels.Model.Vacation.PayNewOrderNoModel> pagelists = Pagination.ToPagedList(GetQueryOnlinePays(qModel, IsArrive), qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            foreach (NewModels.Model.Vacation.PayNewOrderNoModel entity in pagelists)
            {
                entity.PayStateName = xmlTools.GetDictionary("PayState", entity.PayState.ToString());
                entity.PayChannelName = xmlTools.GetDictionary("PayChannel", entity.PayChannel.ToString());
                // The receipt name comes from IsArrive through the "onlineIsArrive" dictionary.
                entity.IsReceiptName = xmlTools.GetDictionary("onlineIsArrive", entity.IsArrive.ToString());
            }
            return pagelists;
        }

        /// <summary>
        /// 针对流水号更新订单状态
        /// </summary>
        /// <param name="trade_nos"></param>
        public void UpdateDaoZhangStatuAll(string[] trade_nos)
        {

            // Trade numbers are handled one at a time in array order; an exception on one stops
            // the rest, and earlier ones stay updated.
            foreach (string str in trade_nos)
            {
                UpdateDaoZhangStatu(new PayNewOrderNoModel() { trade_no = str });
            }

        }

        /// <summary>
        /// 批量更新已收款状态
        /// </summary>
        /// <param name="model"></param>
        public void UpdateDaoZhangStatu(PayNewOrderNoModel model)
        {
            VTProceedsRefundService proceedsRefund = new VTProceedsRefundService();
            VTOrdersService ordersServer = new VTOrdersService();
            VTPayInService payServer = new VTPayInService();
           

            // ProceedsRefundCode and OrdersCode from this lookup drive both updates below.
            VtProceedsRefundModel proModel = proceedsRefund.GetOrderPayInListByCode(new VtProceedsRefundModel() { TradeNo = model.trade_no }); //流水号查询出的付款信息model	

            //更新付款记录			
            VtProceedsRefundModel refund = new VtProceedsRefundModel();
            refund.ProceedsRefundCode = proModel.ProceedsRefundCode;
            refund.IsReceive = IsArrive1;
            refund.GetMoneyDate = DateTime.Now;
            // Unlike AddFakturierung there is no Guid.Empty fallback, so a signed-in EmployeeModel
            // user is required here.
            refund.CheckId = ((BELTETRA.Model.System.EmployeeModel)BELTETRA.Core.Web.GlobalContext.Current.UserInfo).EmployeeId;
            refund.CheckName = ((BELTETRA.Model.System.EmployeeModel)BELTETRA.Core.Web.GlobalContext.Current.UserInfo).Name;
            proceedsRefund.UpdatePaymentStatu(refund);

            //订单记录的状态		
            VtOrdersModel order = new VtOrdersModel();
            order.OrdersCode = proModel.OrdersCode;

            // 该付款记录先更新，找到收支订单表里相关的订单vtorders
            order = ordersServer.GetOrdersByCode(order.OrdersCode);
            // The comparison is exact. With a total of 1000, a sum of 1000 gives state 2, while
            // 600 or 1200 both give state 3.
            decimal refundSum = proceedsRefund.ReceiveRefundSum(proModel.OrdersCode);// 返回已收款和已结算的总和
            if (refundSum == order.TotalAccounts)
                order.ReceiptState = ReceiptState2;
            else
                order.ReceiptState = ReceiptState3;
            ordersServer.UpdateReceiptState(order);
        }
        #endregion
    }



}
