/*
 * Handles single payment slips, the VT_PayIn rows with PayInType 2: listing them, confirming or
 * rejecting their linked order payments, confirming receipt, and export. _session comes from
 * BaseService. The update methods change entities loaded through _session and then call
 * SubmitChanges to store all of those changes together. UpdateSureCollection runs in three steps.
 * It marks the selected proceeds records as received, then sets the slip's state to 1 once every
 * linked record is received, then sets each order's receipt state by comparing the received sum
 * with the order total. The query and export methods only read data.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.NewModels.QModel.Vacation.FinancialQModel;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 团队收支管理
    /// </summary>
    public class SinglePayInManageService : BaseService<VT_PayIn>
    {
        /// <summary>
        /// Receipt states assigned in UpdateSureCollection: 2 when an order's received sum equals
        /// its total, and 3 otherwise.
        /// </summary>
        private int ReceiptState2 = 2;
        private int ReceiptState3 = 3;

        #region 收款管理
        /// <summary>
        /// GetQueryPayIns returns a list that is already materialized, so every matching row is
        /// loaded before ToPagedList takes the requested page. Display names are then filled in
        /// only for that page.
        /// </summary>
        public PagedList<VtPayInModel> QueryPayIn(PayInQModel qModel, string xmlPath, int PayInState)
        {
            XMLTools _xmlTools = new XMLTools(xmlPath);
            EmployeeService empService = new EmployeeService();
            PagedList<VtPayInModel> payList = GetQueryPayIns(qModel, PayInState).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            foreach (var i in payList)
            {
                i.IsAvlidName = _xmlTools.GetDictionary("ContributionsValid", i.IsAvlid.ToString());
                i.PayInStateName = _xmlTools.GetDictionary("ContributionsStatus", i.PayInState.ToString());
                i.ChannelName = _xmlTools.GetDictionary("SingleChannel", i.Channel.ToString());
                // A missing employee gives an empty operator name instead of a lookup on null.
                i.OperateManName = empService.GetEmployeeById(i.PayInBy) != null ? empService.GetEmployeeById(i.PayInBy).Name : "";
            }
            
            return payList;           
        }
        public IList<VtPayInModel> GetQueryPayIns(PayInQModel qModel, int PayInState)
        {
            // Only valid slips (IsAvlid 1) of type 2 are returned. This filter applies even when
            // qModel is null, in which case no other filters are added.
            var query = _session.GetAll<VT_PayIn>().Where(a => a.IsAvlid == 1&&a.PayInType==2);
            if (qModel != null)
            {
                // A PayInState of 9 means no state filter.
                if (PayInState != 9) 
                {
                    query = query.Where(a => a.PayInState.Equals(PayInState));
                }
                if (!qModel.PayInCode.IsNullOrEmpty())
                {
                    query = query.Where(a => a.PayInCode.Equals(qModel.PayInCode.ToTrim()));
                }
                if (!qModel.PayInDateStart.IsNullOrEmpty())
                {
                    // The start date is inclusive. The end filter keeps rows before midnight of
                    // the day after the end date, so the whole end day is included.
                    query = query.Where(a => a.PayInDate >= qModel.PayInDateStart.ToDateTimeOrNull());
                }
                if (!qModel.PayInDateEnd.IsNullOrEmpty())
                {
                    query = query.Where(a => a.PayInDate < qModel.PayInDateEnd.ToDateTimeOrNull().Value.AddDays(1));
                }
                // A channel of -1 means all channels.
                if (qModel.Channel != -1)
                {
                    query = query.Where(a => a.Channel == qModel.Channel);
                }
            }

            var list = from a in query
                       select a;
            // Rows are sorted newest first, and only the listed fields are copied. The name fields
            // are left empty for QueryPayIn to fill in.
            var list1 = from tem in list.Select(a => a).OrderByDescending(a => a.PayInDate)
                        select new VtPayInModel
                        {
                             Id = tem.Id
                             ,Channel = tem.Channel
                             ,IsAvlid = tem.IsAvlid
                             ,PayInBy = (Guid?)tem.PayInBy
                             ,PayInCode = tem.PayInCode
                             ,PayInDate = tem.PayInDate
                             ,PayInState = tem.PayInState
                             ,PayInSum = tem.PayInSum
                             ,PayInType = tem.PayInType
                        };
                return list1.ToList();
        }

        /// <summary>
        /// 查询交款单详情根据交款单编号
        /// </summary>
        /// <param name="OrdersPayInCode"></param>
        /// <returns></returns>
        public List<VtOrdersPayInModel> GetOrderPayInListsByCode(string[] OrdersPayInCode)
        {
            VTOrdersPayInService service = new VTOrdersPayInService();
            var list = service.GetOrderPayInListByCode(OrdersPayInCode);
            return list;
        }

        /// <summary>
        /// For each entry, the slip with that PayInCode is set to state 2 and the order with that
        /// OrdersCode gets ReceiptState 1. Codes that match nothing are left unchanged.
        /// </summary>
        public int UpdateYesOrdersPayIn(PayInQModel qModel)
        {
            List<VT_PayIn> payINList = new List<VT_PayIn>();
            List<VT_Orders> orderList = new List<VT_Orders>(); 
            foreach (var model in qModel.VtOrdersPayInList)
            {
                var pay = _session.GetAll<VT_PayIn>().Where(a => a.PayInCode.Equals(model.PayInCode)).FirstOrDefault();
                if (null!=pay)
                {
                    pay.PayInState = 2;
                }
                payINList.Add(pay);
                var order = _session.GetAll<VT_Orders>().Where(a => a.OrdersCode.Equals(model.OrdersCode)).FirstOrDefault();
                if (null != order)
                {
                    order.ReceiptState = 1;
                }
                orderList.Add(order);
            }
            // One SubmitChanges stores every change made in the loop together. The method returns
            // 1 whenever it finishes.
            _session.SubmitChanges(); 
            return 1;
        }

        /// <summary>
        /// Rejection clears IsPay on the matching proceeds record and deletes the order-payment row
        /// through VTOrdersPayInService by its Id.
        /// </summary>
        public int UpdateNoOrdersPayIn(PayInQModel qModel)
        {
            List<VT_ProceedsRefund> proceedsList = new List<VT_ProceedsRefund>(); 
            VTOrdersPayInService service = new VTOrdersPayInService();
            foreach (var model in qModel.VtOrdersPayInList)
            {
                var proceeds = _session.GetAll<VT_ProceedsRefund>().Where(a => a.ProceedsRefundCode.Equals(model.ProceedsRefundCode)).FirstOrDefault();
                if (null != proceeds)
                {
                    proceeds.IsPay = 0;
                }
                proceedsList.Add(proceeds);

                service.DeleteOrdersPayIn(model.Id);
            }  
            _session.SubmitChanges(); 
            return 1;
        }
        #endregion

        #region 待核款
        /// <summary>
        /// 确认收款
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public int UpdateSureCollection(PayInQModel qModel)
        {
            // This order is needed: the IsReceive flags are submitted first, so they are stored
            // before the slip's entries are read again below and before ReceiveRefundSum totals
            // each order.
            List<VT_ProceedsRefund> proceedsList = new List<VT_ProceedsRefund>();
            VTOrdersPayInService service = new VTOrdersPayInService();
            VTOrdersService vtOrdersService = new VTOrdersService();
            VTProceedsRefundService proceedsFefundService = new VTProceedsRefundService();
            foreach (var model in qModel.VtOrdersPayInList)
            {
                var proceeds = _session.GetAll<VT_ProceedsRefund>().Where(a => a.ProceedsRefundCode.Equals(model.ProceedsRefundCode)).FirstOrDefault();
                if (null != proceeds)
                {
                    proceeds.IsReceive = 1;
                }
                proceedsList.Add(proceeds); 
            }
            _session.SubmitChanges(); 
            var ordersPayIn = service.GetOrderPayInList(new VtOrdersPayInModel{PayInCode=qModel.PayInCode});
            // result becomes 1 if any linked proceeds record that exists is not yet received.
            // Records that are not found are ignored. For example, with three entries of which two
            // are received, result is 1 and the slip's state stays unchanged.
            int result = 0;
            foreach(var model in ordersPayIn)
            {
                var proceed =_session.GetAll<VT_ProceedsRefund>().Where(a => a.ProceedsRefundCode.Equals(model.ProceedsRefundCode)).FirstOrDefault();
                if (null != proceed)
                {
                    if (proceed.IsReceive != 1)
                    {
                        result = 1;
                    }
                }  
            }
            // Only when every found record is received is the slip set to state 1. This change is
            // stored by the final SubmitChanges.
            if (result == 0)
            {
                var pay = _session.GetAll<VT_PayIn>().Where(a => a.PayInCode.Equals(qModel.PayInCode)).FirstOrDefault();
                if (null != pay)
                {
                    pay.PayInState = 1;
                }
            }

            foreach(var o in qModel.VtOrdersPayInList)
            {
                VtOrdersModel om = new VtOrdersModel();
                om.OrdersCode = o.OrdersCode;
                // om is replaced by the order loaded from the database, so TotalAccounts and the
                // other fields come from the stored order.
                om = vtOrdersService.GetOrdersByCode(om.OrdersCode);
                decimal rundsum=proceedsFefundService.ReceiveRefundSum(o.OrdersCode);//收款总和
                // An exact match is required. For example, a total of 500 with 500 received gives
                // state 2, while 300 received gives state 3.
                if (rundsum == om.TotalAccounts)
                    om.ReceiptState = ReceiptState2;
                else
                    om.ReceiptState = ReceiptState3;
                // The receipt state is saved through the order service, and the session's slip
                // change is stored by the SubmitChanges that follows.
                vtOrdersService.UpdateReceiptState(om); 
            }
            _session.SubmitChanges();
            return 1;
        } 

        /// <summary>
        /// 查询交款单详情根据交款单编号
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public List<VtOrdersPayInModel> GetOrdersPayInListByPayInCode(PayInQModel qModel)
        {
            VTOrdersPayInService service = new VTOrdersPayInService();
            // Reads the order-payment rows that match qModel through VTOrdersPayInService.
            List<VtOrdersPayInModel> modelList = service.GetOrdersPayInList(qModel);
            return modelList;
        }
        #endregion

        #region Excel导出数据
        /// <summary>
        /// 导出详情Excel
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PayInQModel ExcelListByPayInCode(PayInQModel qModel)
        {
            VTOrdersPayInService service = new VTOrdersPayInService();
            List<VtOrdersPayInModel> modelList = service.GetOrdersPayInList(qModel);
            // The rows are wrapped in a new PayInQModel with only VtOrdersPayInList set, and
            // ConvertsingleList turns that into the model returned for the Excel export.
            return service.ConvertsingleList(new PayInQModel { VtOrdersPayInList = modelList });
        }
        #endregion
    }
}
