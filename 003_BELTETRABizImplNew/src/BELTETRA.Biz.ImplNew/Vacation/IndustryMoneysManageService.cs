/*
 * Handles incoming payments (pay-ins) for orders: it groups order payment items under a pay-in
 * record, lists pay-ins and payment items page by page, and confirms a pay-in. AddOrdersPayIn
 * creates or reuses a pay-in code, links each payment item to it and stores their total.
 * UpdateOrdersPayIn later updates remarks, marks items as paid and sets the final sum and IsAvlid
 * flag. The listing methods fetch rows, then fill display names from the XML dictionary at xmlPath
 * and employee names from EmployeeService.
 */
using BELTETRA.NewModels.Model.Vacation;
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Core;
using BELTETRA.Core.Tools;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 进销存款项收款
    /// </summary>
    public partial class IndustryMoneysManageService : BaseService<BELTETRA.Persistence.VT_PayIn>
    {
        /// <summary>
        /// 插入收款订单
        /// </summary>
        /// <returns></returns>
        public string AddOrdersPayIn(List<VtProceedsRefundModel> ProceedsList, string code)
        {
            VTPayInService tpas = new VTPayInService();
            decimal payinSum = 0;

            List<VT_Orders_PayIn> listOrders = new List<VT_Orders_PayIn>();
            string PayInCode = "";
            // A non-empty code adds the items to that existing pay-in, while an empty one creates
            // a new pay-in through AddPayIn. code must not be null, because Length is read
            // directly.
            if (code.Length > 0)
            {
                PayInCode = code;
            }
            else
            {
                PayInCode = tpas.AddPayIn(1, 2);
            }
            // The current millisecond is raised by 100 for each item, so every GetPayInCode call
            // in the loop receives a different value.
            int mill = DateTime.Now.Millisecond;
            foreach (var Proceeds in ProceedsList)
            {
                // For example, items of 100 and 250 give a running total of 350.
                payinSum += (decimal)Proceeds.ReceiveRefundSum;//款项金额累加
                //插入第三方收款订单关系
                VT_Orders_PayIn orderpayin = new VT_Orders_PayIn();
                orderpayin.OrdersPayInCode = tpas.GetPayInCode(mill, "");
                orderpayin.PayInCode = PayInCode;
                orderpayin.OrdersCode = Proceeds.OrdersCode;
                orderpayin.ProceedsRefundCode = Proceeds.ProceedsRefundCode;
                orderpayin.Remark = Proceeds.PayInReamrk;
                listOrders.Add(orderpayin);
                mill += 100;
            }

            // All links are added in one batch. After that the pay-in row is loaded and its sum is
            // overwritten with the total of this call's items only.
            _session.AddBatch<VT_Orders_PayIn>(listOrders);

            VT_PayIn payin = _session.Get<VT_PayIn>(a => a.PayInCode == PayInCode);
            payin.PayInSum = (decimal)payinSum;//修改收款单金额
            _session.SubmitChanges();

            return PayInCode;
        }

        /// <summary>
        /// 查询收款记录
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PagedList<VtPayInModel> QueryPayIn(PayInQModel qModel, string xmlPath)
        {
            XMLTools _xmlTool = new XMLTools(xmlPath);
            EmployeeService eService= new EmployeeService();
            VTPayInService vi = new VTPayInService();
            // Paging is applied to the result of GetQueryPayIns, so only the rows on the requested
            // page get their names filled.
            PagedList<VtPayInModel> vlist = vi.GetQueryPayIns(qModel, 2, 1).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            foreach (VtPayInModel model in vlist)
            {
                // IsAvlid and PayInState values are turned into text through the
                // ContributionsValid and ContributionsStatus dictionaries.
                model.IsAvlidName = _xmlTool.GetDictionary("ContributionsValid", model.IsAvlid.ToString());
                model.PayInStateName = _xmlTool.GetDictionary("ContributionsStatus", model.PayInState.ToString());
                // The operator name stays empty when no employee matches PayInBy.
                model.OperateManName = eService.GetEmployeeById(model.PayInBy) != null ? eService.GetEmployeeById(model.PayInBy).Name : "";
            }
            return vlist;
        }

        /// <summary>
        /// 查询订单款项记录翻页
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PagedList<VtProceedsRefundModel> GetOrderByProceedsRefundPageList(PayInQModel qModel, string xmlPath)
        {
            XMLTools _xmlTool = new XMLTools(xmlPath);
            EmployeeService eService = new EmployeeService();
            PagedList<VtProceedsRefundModel> list = QueryOrderByProceedsRefund(qModel);
            foreach (VtProceedsRefundModel model in list)
            {
                model.TypeValue = _xmlTool.GetDictionary("FinanceInOutMode", model.Type.ToString());
                model.VtOrdersModel.OrderSourceName = _xmlTool.GetDictionary("OrderSource", model.VtOrdersModel.OrderSource.ToString());
                // jiakuan is AddSum minus ReceiveRefundSum. For example, 500 added and 300
                // received gives 200.
                model.jiakuan = (decimal)(model.AddSum - model.ReceiveRefundSum);
                // Sellers is looked up as a login id, and an unknown seller yields an empty name.
                model.SellersManName = eService.GetEmployeeByLoginId(model.VtOrdersModel.Sellers) != null ? eService.GetEmployeeByLoginId(model.VtOrdersModel.Sellers).Name : "";
            }
            return list;
        }

        /// <summary>
        /// 查询订单款项记录
        /// </summary>
        /// <param name="ProceedsRefundCode"></param>
        /// <param name="PayInReamrk"></param>
        /// <returns></returns>
        public List<VtProceedsRefundModel> GetOrderByProceedsRefundCode(string[] ProceedsRefundCode, string[] PayInReamrk)
        {
            VTProceedsRefundService proservice = new VTProceedsRefundService();
            // Both arrays go unchanged to VTProceedsRefundService, and its result is returned as
            // is.
            return proservice.GetOrderReamrkByProceedsRefundCode(ProceedsRefundCode, PayInReamrk);
        }

        /// <summary>
        /// 查询收款订单记录翻页
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PagedList<VtOrdersPayInModel> GetOrdersPayInPageList(PayInQModel qModel, string xmlPath)
        {
            XMLTools _xmlTool = new XMLTools(xmlPath);
            EmployeeService eService = new EmployeeService();
            PagedList<VtOrdersPayInModel> list = GetOrdersPayInList(qModel);
            foreach (VtOrdersPayInModel model in list)
            {
                // This is the same enrichment as the payment-item list, but it is read through
                // each row's nested ProceedsRefundModel and VtOrdersModel.
                model.ProceedsRefundModel.TypeValue = _xmlTool.GetDictionary("FinanceInOutMode", model.ProceedsRefundModel.Type.ToString());
                model.VtOrdersModel.OrderSourceName = _xmlTool.GetDictionary("OrderSource", model.VtOrdersModel.OrderSource.ToString());
                model.ProceedsRefundModel.jiakuan = (decimal)(model.ProceedsRefundModel.AddSum - model.ProceedsRefundModel.ReceiveRefundSum);
                model.SellersManName = eService.GetEmployeeByLoginId(model.VtOrdersModel.Sellers) != null ? eService.GetEmployeeByLoginId(model.VtOrdersModel.Sellers).Name : "";
            }
            return list;
        }

        /// <summary>
        /// 删除收款订单
        /// </summary>
        /// <param name="id"></param>
        public void DeleteOrdersPayInByid(long id)
        {
            VTOrdersPayInService vps = new VTOrdersPayInService();
            // Deletion is passed to VTOrdersPayInService using the link row's id.
            vps.DeleteOrdersPayIn(id);
        }

        /// <summary>
        /// 确认收款
        /// </summary>
        /// <param name="qModel"></param>
        public int UpdateOrdersPayIn(PayInQModel qModel)
        {
            decimal s = (decimal)0;
            string code = null;
            List<VT_Orders_PayIn> listinorder = new List<VT_Orders_PayIn>();
            List<VT_ProceedsRefund> listprods = new List<VT_ProceedsRefund>();
            // Every entry is expected to share one PayInCode. code ends up holding the last
            // entry's value, and only that pay-in row receives the total.
            foreach (var model in qModel.VtOrdersPayInList)
            {
                code = model.PayInCode;
                s = s + (decimal)model.ProceedsRefundModel.ReceiveRefundSum;//收款金额
                // The link row is found by OrdersPayInCode, and the remark update is skipped when
                // it is missing.
                VT_Orders_PayIn ordersPayIn = _session.GetAll<VT_Orders_PayIn>().Where(a => a.OrdersPayInCode.Equals(model.OrdersPayInCode)).FirstOrDefault();
                if (null != ordersPayIn)
                {
                    ordersPayIn.Remark = model.Remark;
                }
                listinorder.Add(ordersPayIn);

                VT_ProceedsRefund prods = _session.GetAll<VT_ProceedsRefund>().Where(a => a.ProceedsRefundCode.Equals(model.ProceedsRefundCode)).FirstOrDefault();
                if (null != prods)
                {
                    prods.IsPay = 1;
                }
                listprods.Add(prods);
                //表示当前款项已产生收款单，以后查询添加入款单页面如果此款项已被设置为状态为1，就会过滤掉这个状态为1的款项。
            }

            // The pay-in gets the sum of all entries (for example, 100 + 250 = 350) and IsAvlid =
            // 1. The remark and IsPay edits on the loaded rows are submitted together with it by
            // the single SubmitChanges.
            VT_PayIn payin = _session.Get<VT_PayIn>(a => a.PayInCode == code);
            payin.PayInSum = (decimal)s;
            payin.IsAvlid = 1;
            _session.SubmitChanges();
            // The method returns 1 whenever SubmitChanges completes.
            int retVal = 1;
            return retVal;
        }

        /// <summary>
        /// 通过PayInCode查询收款订单
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public List<VtOrdersPayInModel> GetOrdersPayInListByPayInCode(PayInQModel qModel, string xmlPath)
        {
            VTOrdersPayInService vi = new VTOrdersPayInService();
            // VTOrdersPayInService builds the list from qModel and xmlPath, and the list is
            // returned as is.
            List<VtOrdersPayInModel> VtOrders = vi.ConvertListGetOrdersPayInList(qModel,xmlPath);
            return VtOrders;
        }

        /// <summary>
        /// excel导出列表
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public PayInQModel ExcelListByPayInCode(PayInQModel qModel, string xmlPath)
        {
            VTOrdersPayInService uservice = new VTOrdersPayInService();
            List<VtOrdersPayInModel> orderslist = uservice.ConvertListGetOrdersPayInList(qModel,xmlPath);
            // The fetched rows are wrapped in a new PayInQModel and passed to ConvertList, and its
            // result is returned for the export.
            return uservice.ConvertList(new PayInQModel() { VtOrdersPayInList = orderslist });//查询订单
        }
    }
}
