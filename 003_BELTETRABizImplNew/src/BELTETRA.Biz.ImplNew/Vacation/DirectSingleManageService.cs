/*
 * Manages pay-in records and the rows that link each pay-in to orders and proceeds-refund entries.
 * It creates a pay-in with its link rows, pages through pay-ins with display labels from an XML
 * dictionary, saves remarks and paid flags, and fetches or converts link lists. Most work is
 * delegated to VTPayInService, VTOrdersPayInService, VTProceedsRefundService and EmployeeService.
 * Changes made on the inherited _session are written only when SubmitChanges runs, so each writing
 * method ends with that call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core.Tools;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Biz.Vacation.FinancialManager;

namespace BELTETRA.Biz.Vacation
{
    public class DirectSingleManageService : BaseService<VT_PayIn>  /*业务管理后台*/
    {
        /// <summary>
        /// 添加付款单
        /// </summary>
        public string AddOrdersPayIn(List<VtProceedsRefundModel> ProceedsList, string code)
        {
            VTPayInService PayIn = new VTPayInService();
            decimal paySum = 0;
            List<VT_Orders_PayIn> OrdersPayInList = new List<VT_Orders_PayIn>();
            string PayInCode = "";
            // code must not be null. A non-empty code reuses an existing pay-in. An empty one
            // makes VTPayInService.AddPayIn create a pay-in in Payment state, and the code it
            // returns links every row built below.
            if (code.Length > 0)
            {
                PayInCode = code;
            }
            else
            {
                PayInCode = PayIn.AddPayIn((int)VtPayInState.Payment, (int)VtProceedsRefundType.PayIn);
            }
            // The seed starts at the current millisecond and grows by 100 per item before being
            // passed to GetPayInCode. A start of 250 gives seeds 250, 350 and 450 for three items.
            int seed = DateTime.Now.Millisecond;
            foreach (VtProceedsRefundModel item in ProceedsList)
            {
                // Every item needs a ReceiveRefundSum value, because .Value throws when it is
                // empty.
                paySum += item.ReceiveRefundSum.Value;
                VT_Orders_PayIn modelOrdersPayIn = new VT_Orders_PayIn();
                modelOrdersPayIn.OrdersPayInCode = PayIn.GetPayInCode(seed, "");
                modelOrdersPayIn.PayInCode = PayInCode;
                modelOrdersPayIn.OrdersCode = item.OrdersCode;
                modelOrdersPayIn.ProceedsRefundCode = item.ProceedsRefundCode;
                OrdersPayInList.Add(modelOrdersPayIn);
                seed = seed + 100;
            }
            _session.AddBatch<VT_Orders_PayIn>(OrdersPayInList);

            // The pay-in must exist under PayInCode. Its PayInSum is replaced by the sum of this
            // call's items, so totals from earlier calls are not added.
            var payModel = _session.Get<VT_PayIn>(a => a.PayInCode == PayInCode);
            payModel.PayInSum = paySum;
            // One SubmitChanges commits both the batch of link rows and the new total.
            _session.SubmitChanges();

            return PayInCode;
        }

        /// <summary>
        /// 查询所有付款单
        /// </summary>
        public PagedList<VtPayInModel> QueryPayIn(PayInQModel qModel, string xmlPath)
        {
            XMLTools xmlTools = new XMLTools(xmlPath);
            EmployeeService empService = new EmployeeService();
            VTPayInService payService = new VTPayInService();
            // GetQueryPayIns returns the full result, which is then paged in memory. Only the rows
            // of the requested page receive labels.
            PagedList<VtPayInModel> contentList = payService.GetQueryPayIns(qModel, 1, 2).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            foreach (var c in contentList)
            {
                // Labels come from the XML dictionaries, keyed by the numeric field turned into a
                // string.
                c.IsAvlidName = xmlTools.GetDictionary("ContributionsValid", c.IsAvlid.ToString());
                c.PayInStateName = xmlTools.GetDictionary("ContributionsStatus", c.PayInState.ToString());
                // An empty name is used when no employee matches PayInBy.
                c.OperateManName = empService.GetEmployeeById(c.PayInBy) != null ? empService.GetEmployeeById(c.PayInBy).Name : "";
            }
            return contentList;
        }

        /// <summary>
        /// 根据返佣编号获取订单
        /// </summary>
        public List<VtProceedsRefundModel> GetOrderByProceedsRefundCode(string[] ProceedsRefundCode)
        {
            VTProceedsRefundService proceedsRefundService = new VTProceedsRefundService();
            return proceedsRefundService.GetOrderByProceedsRefundCode(ProceedsRefundCode);
        }

        /// <summary>
        /// 单条删除
        /// </summary>
        /// <param name="id"></param>
        public void DeleteOrdersPayInByid(long id)
        {
            VTOrdersPayInService ordersPayInService = new VTOrdersPayInService();
            ordersPayInService.DeleteOrdersPayIn(id);
        }

        /// <summary>
        /// 保存付款单
        /// </summary>
        public int UpdateOrdersPayIn(PayInQModel qModel)
        {
            decimal paySum = 0;
            string code = null;
            List<VT_Orders_PayIn> OrdersPayInList = new List<VT_Orders_PayIn>();
            List<VT_ProceedsRefund> proceedsRefundList = new List<VT_ProceedsRefund>();
            // code ends up as the PayInCode of the last model, so every model should belong to one
            // pay-in and the list must not be empty.
            foreach (var model in qModel.VtOrdersPayInModelList)
            {
                code = model.PayInCode;
                paySum += model.ProceedsRefundModel.ReceiveRefundSum.Value;
                // Rows are loaded through the session, so the changed Remark is saved by the later
                // SubmitChanges.
                VT_Orders_PayIn ordersPayIn = _session.GetAll<VT_Orders_PayIn>().Where(a => a.OrdersPayInCode.Equals(model.OrdersPayInCode)).FirstOrDefault();
                if (null != ordersPayIn)
                {
                    ordersPayIn.Remark = model.Remark;
                }
                OrdersPayInList.Add(ordersPayIn);
                var proceedsRefund = _session.GetAll<VT_ProceedsRefund>().Where(a => a.ProceedsRefundCode.Equals(model.ProceedsRefundCode)).FirstOrDefault();
                if (null != proceedsRefund)
                {
                    // IsPay = 1 marks the proceeds-refund entry as paid.
                    proceedsRefund.IsPay = 1;
                }
                proceedsRefundList.Add(proceedsRefund);
            }
            var payIn = _session.Get<VT_PayIn>(a => a.PayInCode == code);
            // The total comes from qModel.TotalMoney. One SubmitChanges commits the remarks, the
            // paid flags and the pay-in.
            payIn.PayInSum = qModel.TotalMoney;
            payIn.IsAvlid = 1;
            _session.SubmitChanges();

            // After a successful submit the method always returns 1.
            int i = 1;
            return i;
        }

        /// <summary>
        /// 根据付款单编号查询订单
        /// </summary>
        public List<VtOrdersPayInModel> GetOrdersPayInListByPayInCode(PayInQModel qModel, string xmlPath)
        {
            VTOrdersPayInService ordersPayInService = new VTOrdersPayInService();
            List<VtOrdersPayInModel> ModelList = ordersPayInService.GetOrdersPayInList(qModel);
            return ModelList;
        }

        public PayInQModel ExcelListByPayInCode(PayInQModel qModel, string xmlPath)
        {
            VTOrdersPayInService ordersPayInService = new VTOrdersPayInService();
            List<VtOrdersPayInModel> ModelList = ordersPayInService.GetOrdersPayInList(qModel);
            // The list is wrapped in a new PayInQModel in which only VtOrdersPayInList is set
            // before ConvertList runs.
            return ordersPayInService.ConvertList(new PayInQModel { VtOrdersPayInList = ModelList });
        }
    }
}
