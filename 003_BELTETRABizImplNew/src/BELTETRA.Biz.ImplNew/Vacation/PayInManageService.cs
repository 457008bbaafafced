/*
 * Manages payment slips (pay-ins) and their links to receivable items. AddOrdersPayIn creates a
 * pay-in, or reuses one, and adds one link row per receivable. UpdateOrdersPayIn edits existing
 * links and the pay-in header. Both work on tracked entities in _session and save them with one
 * SubmitChanges. The query, detail, export and delete methods create a VT* service for each call
 * and pass the work to it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// Desc:付款单管理Service
    /// </summary>
    public class PayInManageService : BaseService<VT_PayIn>
    {
        /// <summary>
        /// 付款单处理
        /// </summary>
        /// <param ename="ProceedsList"></param>
        /// <param ename="code"></param>
        /// <returns></returns>
        public string AddOrdersPayIn(List<VtProceedsRefundModel> ProceedsList, string code)
        {

            VTPayInService payInService = new VTPayInService();
            //付款单总金额
            decimal totalMoney = 0;
            //应收款项列表
            List<VT_Orders_PayIn> OrdersPayInList = new List<VT_Orders_PayIn>();
            //付款单号
            string PayInCode = "";
            // code must not be null, because its Length is read here. An empty string means a new
            // pay-in header is created. Any other value attaches the items to that existing
            // pay-in.
            if (code.Length > 0)
            {
                PayInCode = code;
            }
            else
            {
                //每次点一次生成一笔新的到账单（主表）
                PayInCode = payInService.AddPayIn((int)ModelStateEnum.IsAvailable.Available, (int)ModelStateEnum.PayInIsHand.No);
            }
            // The current millisecond (0–999) seeds the link codes, and it rises by 100 per item.
            // For example, a seed of 250 gives 250, 350 and 450 for three items. It does not wrap,
            // so long lists pass 999.
            int str_code = DateTime.Now.Millisecond;
            foreach (var Proceeds in ProceedsList)
            {
                //根据应收款项生成到账单与付款单关系
                totalMoney += Proceeds.ReceiveRefundSum.Value;
                VT_Orders_PayIn VT_OrdersPayIn = new VT_Orders_PayIn();
                VT_OrdersPayIn.OrdersPayInCode = payInService.GetPayInCode(str_code, "");
                VT_OrdersPayIn.PayInCode = PayInCode;
                VT_OrdersPayIn.OrdersCode = Proceeds.OrdersCode;
                VT_OrdersPayIn.ProceedsRefundCode = Proceeds.ProceedsRefundCode;
                OrdersPayInList.Add(VT_OrdersPayIn);
                str_code += 100;
            }
            // The link rows are queued first, and the header total is then changed on the same
            // session, so the SubmitChanges below saves them together.
            _session.AddBatch(OrdersPayInList);
            //更新总金额
            VT_PayIn payInEntity = _session.Get<VT_PayIn>(a => a.PayInCode == PayInCode);
            // The total is set to the sum of this call's items alone. For a reused code it
            // replaces the stored PayInSum instead of adding to it.
            payInEntity.PayInSum = totalMoney;
            _session.SubmitChanges();
            return PayInCode;
        }

        /// <summary>
        /// 查询付款单
        /// </summary>
        /// <param ename="qModel"></param>
        /// <param ename="xmlPath"></param>
        /// <returns></returns>
        public PagedList<VtPayInModel> QueryPayIn(PayInQModel qModel, String xmlPath)
        {
            XMLTools xmlTools = new XMLTools(xmlPath);
            EmployeeService employeeService = new EmployeeService();
            VTPayInService payInService = new VTPayInService();
            // Only pay-ins flagged Available and not entered by hand are listed.
            var list = payInService.GetQueryPayIns(qModel, (int)ModelStateEnum.IsAvailable.Available, (int)ModelStateEnum.PayInIsHand.No);

            // Paging happens in memory, before the lookups, so dictionary and employee lookups run
            // only for the rows on the current page.
            PagedList<VtPayInModel> list_ = list.ToList().ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            foreach (VtPayInModel PayIn in list_)
            {
                // Codes are turned into display names through the XML dictionary sections
                // ContributionsValid and ContributionsStatus, using the numeric value as text.
                PayIn.IsAvlidName = xmlTools.GetDictionary("ContributionsValid", PayIn.IsAvlid.ToString());
                PayIn.PayInStateName = xmlTools.GetDictionary("ContributionsStatus", PayIn.PayInState.ToString());
                // If no employee matches PayInBy, the operator name is left empty.
                PayIn.OperateManName = employeeService.GetEmployeeById(PayIn.PayInBy) != null ? employeeService.GetEmployeeById(PayIn.PayInBy).Name : "";
            }
            return list_;
        }
        /// <summary>
        /// 根据应收款ID查询订单
        /// </summary>
        /// <param ename="ProceedsRefundCode"></param>
        /// <returns></returns>
        public List<VtProceedsRefundModel> GetOrderByProceedsRefundCode(string[] ProceedsRefundCode)
        {
            VTProceedsRefundService proceedsService = new VTProceedsRefundService();
            return proceedsService.GetOrderByProceedsRefundCode(ProceedsRefundCode);
        }
        /// <summary>
        /// 删除表数据
        /// </summary>
        /// <param ename="id"></param>
        public void DeleteOrdersPayInByid(long id)
        {
            VTOrdersPayInService ordersPayInService = new VTOrdersPayInService();
            ordersPayInService.DeleteOrdersPayIn(id);
        }

        /// <summary>
        /// 附加应收款项
        /// </summary>
        /// <param ename="qModel"></param>
        /// <returns></returns>
        public int UpdateOrdersPayIn(PayInQModel qModel)
        {
            decimal totalMoney = 0;
            string code = null;
            List<VT_Orders_PayIn> ordersPayInList = new List<VT_Orders_PayIn>();
            List<VT_ProceedsRefund> proceedsRefundList = new List<VT_ProceedsRefund>();

            // All items are expected to belong to one pay-in. The header is found through the
            // PayInCode of the last item, so an empty list leaves code null.
            foreach (var model in qModel.VtOrdersPayInModelList)
            {
                code = model.PayInCode;
                totalMoney += model.ProceedsRefundModel.ReceiveRefundSum.Value;

                VT_Orders_PayIn ordersPayInEntity = _session.GetAll<VT_Orders_PayIn>().Where(a => a.OrdersPayInCode.Equals(model.OrdersPayInCode)).FirstOrDefault();
                if (null != ordersPayInEntity)
                {
                    // Only the remark of an existing link is changed. A link code that matches
                    // nothing is skipped.
                    ordersPayInEntity.Remark = model.Remark;
                }
                ordersPayInList.Add(ordersPayInEntity);

                VT_ProceedsRefund proceedsRefundEntity = _session.GetAll<VT_ProceedsRefund>().Where(a => a.ProceedsRefundCode.Equals(model.ProceedsRefundCode)).FirstOrDefault();
                if (null != proceedsRefundEntity)
                {
                    // Each matched receivable is marked with ProceedsRefundPay.No.
                    proceedsRefundEntity.IsPay = (int)ModelStateEnum.ProceedsRefundPay.No;
                }
                proceedsRefundList.Add(proceedsRefundEntity);
            }

            //更新总金额
            VT_PayIn payInEntity = _session.Get<VT_PayIn>(a => a.PayInCode == code);
            // The header total comes from qModel.TotalMoney, which the caller supplies, and the
            // pay-in is set back to Available.
            payInEntity.PayInSum = qModel.TotalMoney;
            payInEntity.IsAvlid = (int)ModelStateEnum.IsAvailable.Available;

            // A single SubmitChanges saves the remark, receivable and header changes together. The
            // method then always returns NumberStatus.Yes.
            _session.SubmitChanges();
            return (int)ModelStateEnum.NumberStatus.Yes;
        }
        /// <summary>
        /// 获取付款单明细列表
        /// </summary>
        /// <param ename="qModel"></param>
        public List<VtOrdersPayInModel> GetOrdersPayInListByPayInCode(PayInQModel qModel)
        {

            VTOrdersPayInService OrdersPayInService = new VTOrdersPayInService();

            List<VtOrdersPayInModel> ModelList = OrdersPayInService.GetOrdersPayInList(qModel);

            return ModelList;
        }
        /// <summary>
        /// 获取付款单列表
        /// </summary>
        /// <param ename="qModel"></param>
        public PayInQModel ExcelListByPayInCode(PayInQModel qModel)
        {

            VTOrdersPayInService OrdersPayInService = new VTOrdersPayInService();

            List<VtOrdersPayInModel> ModelList = OrdersPayInService.GetOrdersPayInList(qModel);

            // The detail rows are wrapped in a new PayInQModel that carries only
            // VtOrdersPayInList, and ConvertList shapes that model for export.
            return OrdersPayInService.ConvertList(new PayInQModel { VtOrdersPayInList = ModelList });
        }
    }
}
