/*
 * Manages pay-ins for vacation orders. It creates a pay-in with one link record per
 * proceeds/refund entry, lists pay-ins a page at a time with display names, updates remarks and
 * paid flags on existing links, and builds order lists for a pay-in. Writes go through the
 * inherited _session and are saved by SubmitChanges. Reads and deletes are handed to
 * VTPayInService, VTProceedsRefundService and VTOrdersPayInService, each created fresh per call. A
 * pay-in's PayInSum is overwritten, not added to: with the batch total in AddOrdersPayIn and with
 * qModel.TotalMoney in UpdateOrdersPayIn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model;
using System.Data.SqlTypes;
using BELTETRA.Core.Web;
using BELTETRA.Core.Aop;
using BELTETRA.Biz.Vacation.FinancialManager;

namespace BELTETRA.Biz.Vacation
{
    public class DirectMoneyManageService : BELTETRA.Biz.BaseService<BELTETRA.Persistence.VT_PayIn>
    {
        /// <summary>
        /// 添加代账操作
        /// </summary>
        public string AddOrdersPayIn(List<VtProceedsRefundModel> ProceedsList,string code)
        {
            BELTETRA.Biz.Vacation.FinancialManager.VTPayInService VTPayInService = new BELTETRA.Biz.Vacation.FinancialManager.VTPayInService();
            decimal totalSum = 0;
            List<Persistence.VT_Orders_PayIn> OrdersPayInList = new List<Persistence.VT_Orders_PayIn>();
            string PayInCode = "";

            // code must not be null, since Length is read directly. An empty string asks AddPayIn
            // for a new pay-in record, and any other value attaches the links to that existing
            // pay-in.
            if (code.Length > 0)
            {
                PayInCode = code;
            }
            else
            {
                PayInCode = VTPayInService.AddPayIn(1, 1);
                
            }
            // The current millisecond (0 to 999) seeds the code sequence, and each item adds 100
            // so GetPayInCode gets a different number per link. For example, millisecond 250 with
            // three items gives 250, 350 and 450.
            int index = DateTime.Now.Millisecond;//订单提交序列
            foreach (var item in ProceedsList)
            {
                // ReceiveRefundSum is nullable, and .Value throws if an item has no amount. For
                // example, amounts 100 and 250.5 give a totalSum of 350.5.
                totalSum += item.ReceiveRefundSum.Value;
                var OrdersPayInModel= new Persistence.VT_Orders_PayIn();
                OrdersPayInModel.OrdersPayInCode = VTPayInService.GetPayInCode(index);
                OrdersPayInModel.PayInCode = PayInCode;
                OrdersPayInModel.OrdersCode = item.OrdersCode;
                OrdersPayInModel.ProceedsRefundCode = item.ProceedsRefundCode;
                OrdersPayInList.Add(OrdersPayInModel);
                index = index + 100;
            } 
            // All links are queued in one batch before the pay-in is read back, so the sum is
            // written once, after the loop.
            _session.AddBatch<Persistence.VT_Orders_PayIn>(OrdersPayInList);

            Persistence.VT_PayIn payInModel = _session.Get<Persistence.VT_PayIn>(a => a.PayInCode == PayInCode);
            // Replaces PayInSum with this batch's total. When an existing code is passed, amounts
            // from links added earlier are not part of this figure.
            payInModel.PayInSum = totalSum;
            _session.SubmitChanges();
            return PayInCode;
        }
        /// <summary>
        /// 查询进账
        /// </summary>
        public BELTETRA.Core.PagedList<VtPayInModel> QueryPayIn(BELTETRA.NewModels.QModel.Vacation.PayInQModel qModel,string xmlPath)
        {
            BELTETRA.Core.Tools.XMLTools xmlTools = new BELTETRA.Core.Tools.XMLTools(xmlPath);
            var employeeService = new BELTETRA.Biz.Vacation.EmployeeService();
            BELTETRA.Biz.Vacation.FinancialManager.VTPayInService VTPayInService = new BELTETRA.Biz.Vacation.FinancialManager.VTPayInService();
            // Paging is applied to the full query result, so the display names below are filled
            // only for the items on the requested page.
            BELTETRA.Core.PagedList<VtPayInModel> ListModel = VTPayInService.GetQueryPayIns(qModel, 1, 1).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            foreach (var item in ListModel)
            {
                // Numeric flags become display text through the XML dictionary, keyed by category
                // name and by the value as a string.
                item.IsAvlidName = xmlTools.GetDictionary("ContributionsValid", item.IsAvlid.ToString());
                item.PayInStateName = xmlTools.GetDictionary("ContributionsStatus", item.PayInState.ToString());
                // For a known employee, GetEmployeeById is called twice. An unknown PayInBy gives
                // an empty name.
                item.OperateManName = employeeService.GetEmployeeById(item.PayInBy) != null ? employeeService.GetEmployeeById(item.PayInBy).Name : "";
            }
            return ListModel;
        }

        /// <summary>
        /// 使用收款编号集合，获取订单集合
        /// </summary>
        /// <param name="ProceedsRefundCode">收款编号集合</param>
        /// <returns>订单集合</returns>
        public List<VtProceedsRefundModel> GetOrderByProceedsRefundCode(string[] ProceedsRefundCode)
        {
            BELTETRA.Biz.Vacation.FinancialManager.VTProceedsRefundService VTProceedsRefundService = new BELTETRA.Biz.Vacation.FinancialManager.VTProceedsRefundService();
            return VTProceedsRefundService.GetOrderByProceedsRefundCode(ProceedsRefundCode);
        }

        /// <summary>
        /// 删除代账操作
        /// </summary>
        public void DeleteOrdersPayInByid(long id)
        {
            BELTETRA.Biz.Vacation.FinancialManager.VTOrdersPayInService VTOrdersPayInService = new BELTETRA.Biz.Vacation.FinancialManager.VTOrdersPayInService();
            VTOrdersPayInService.DeleteOrdersPayIn(id);
        }

        /// <summary>
        /// 修改订单付款
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public int UpdateOrdersPayIn(BELTETRA.NewModels.QModel.Vacation.PayInQModel qModel)
        { 
            decimal totalSum = 0;
            string code = null;
         
            List<Persistence.VT_Orders_PayIn> OrdersPayInList = new List<Persistence.VT_Orders_PayIn>();
            List<Persistence.VT_ProceedsRefund> ProceedsRefundList = new List<Persistence.VT_ProceedsRefund>();
            foreach (var model in qModel.VtOrdersPayInModelList)
            {
                // code keeps the PayInCode of the last item, so the items are expected to belong
                // to one pay-in. That pay-in is the one updated after the loop.
                code = model.PayInCode;
                totalSum += model.ProceedsRefundModel.ReceiveRefundSum.Value;
                   
                var OrdersPayInmodel = _session.GetAll<Persistence.VT_Orders_PayIn>().Where(a => a.OrdersPayInCode.Equals(model.OrdersPayInCode)).FirstOrDefault();
                if (null != OrdersPayInmodel)
                {
                    OrdersPayInmodel.Remark = model.Remark;
                }
                OrdersPayInList.Add(OrdersPayInmodel);

                var ProceedsRefundmodel = _session.GetAll<Persistence.VT_ProceedsRefund>()
                    .Where(a => a.ProceedsRefundCode.Equals(model.ProceedsRefundCode))
                     .FirstOrDefault();
                if (null != ProceedsRefundmodel)
                {
                    // Setting IsPay to 1 marks the proceeds entry as paid. Both this change and
                    // the Remark change are made on entities read through _session, ahead of the
                    // one SubmitChanges call below.
                    ProceedsRefundmodel.IsPay = 1;
                }
                ProceedsRefundList.Add(ProceedsRefundmodel);
            }
            
            Persistence.VT_PayIn payInModel = _session.Get<Persistence.VT_PayIn>(a => a.PayInCode == code);
            // The stored total comes from qModel.TotalMoney as the caller supplies it.
            payInModel.PayInSum = qModel.TotalMoney;
            payInModel.IsAvlid = 1;
            _session.SubmitChanges();
            // The return value is fixed at 1, so failures surface as exceptions, not as another
            // return code.
            int result = 1;
            return result;
        }


        /// <summary>
        /// 根据进账码查询进账报销的订单
        /// </summary>
        public List<VtOrdersPayInModel> GetOrdersPayInListByPayInCode(BELTETRA.NewModels.QModel.Vacation.PayInQModel qModel)
        {
            var _service = new BELTETRA.Biz.Vacation.FinancialManager.VTOrdersPayInService();
            var list = _service.GetOrdersPayInList(qModel);

            return list;
        }

        public BELTETRA.NewModels.QModel.Vacation.PayInQModel ExcelListByPayInCode(BELTETRA.NewModels.QModel.Vacation.PayInQModel qModel)
        {
            var _service = new BELTETRA.Biz.Vacation.FinancialManager.VTOrdersPayInService();
            var list = _service.GetOrdersPayInList(qModel);
            // The filter in qModel only selects the rows. ConvertList receives a fresh PayInQModel
            // holding just that list, and its result is what the caller gets back.
            return _service.ConvertList(new BELTETRA.NewModels.QModel.Vacation.PayInQModel() { VtOrdersPayInList = list });
        }

    }
}
