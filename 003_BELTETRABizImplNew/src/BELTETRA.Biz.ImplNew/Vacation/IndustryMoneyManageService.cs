/*
 * Turns selected receipt records into payment documents (VT_PayIn) and maintains them.
 * AddOrdersPayIn reuses or creates a payment header, adds one VT_Orders_PayIn row per receipt that
 * points to that header, the order and the receipt, and then writes the summed amount onto the
 * header. UpdateOrdersPayIn edits those rows, marks the receipts as paid and sets the header total
 * from the query model. QueryPayIn pages the headers and fills in display names from an XML
 * dictionary and employee lookups; the other methods pass their work to related services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Core.Web;
using BELTETRA.Core.Aop;
using BELTETRA.Persistence;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Biz.Vacation.FinancialManager;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 行业财务服务类
    /// </summary>
    public class IndustryMoneyManageService : BaseService<VT_PayIn> 
    {

        /// <summary>
        /// 根据选中的收款单号添加付款单
        /// </summary>
        /// <param name="ProceedsList">收款单集合</param>
        /// <param name="code">已有付款单编码，为空时新建付款单</param>
        /// <returns>付款单编码</returns>
        public string AddOrdersPayIn(List<VtProceedsRefundModel> ProceedsList,string code)
        {
            VTPayInService vtPayInManager = new VTPayInService();
            decimal TotalSum = 0;
            List<VT_Orders_PayIn> voSaleList = new List<VT_Orders_PayIn>();//订单付款单表
            string OrderCode = "";
            var PayinCode = "";
            // A non-empty code adds the receipts to an existing payment document, while an empty
            // one creates a new header through AddPayIn(1, 2).
            if (code.Length > 0)
            {
                PayinCode = code;
            }
            else
            {
                PayinCode = vtPayInManager.AddPayIn(1, 2);
            }
            // Seeds code generation with the current millisecond and steps it by 100 per receipt,
            // so each GetPayInCode call gets a different seed; starting at 250, three receipts use
            // 250, 350 and 450.
            int k = DateTime.Now.Millisecond;
            foreach (VtProceedsRefundModel eps in ProceedsList)
            {
                // Each receipt must carry ReceiveRefundSum, because .Value throws
                // InvalidOperationException when it is null.
                TotalSum = TotalSum + eps.ReceiveRefundSum.Value;//创建付款单时，统计选中订单的总金额
                VT_Orders_PayIn vov = new VT_Orders_PayIn();
                vov.OrdersPayInCode = vtPayInManager.GetPayInCode(k, "");//根据收款类型生成相应的订单收款编码
                vov.PayInCode = PayinCode;//收款编码
                vov.OrdersCode = eps.OrdersCode;//订单编码
                vov.ProceedsRefundCode = eps.ProceedsRefundCode;//收款单单表code
                voSaleList.Add(vov);
                k = k + 100;
            }
            //B.批量添加订单收款
            _session.AddBatch(voSaleList);
            //1.收款表的PayInSum
            var SalesPayIn = _session.Get<VT_PayIn>(a => a.PayInCode == PayinCode);
            // The header sum is replaced with the total of the receipts passed to this call only.
            SalesPayIn.PayInSum = TotalSum;
            // The rows added by AddBatch are linked only by PayInCode, so the header must already
            // exist for the Get just above to find it.
            _session.SubmitChanges();
            return PayinCode;
        }
        /// <summary>
        /// 查询所有付款单
        /// </summary>
        /// <param name="qModel">查询参数</param>
        /// <param name="xmlPath">xml路径</param>
        /// <returns>付款单分页数据集</returns>
        public PagedList<VtPayInModel> QueryPayIn(PayInQModel qModel, string xmlPath)
        {
            XMLTools xmlFind = new XMLTools(xmlPath);
            //员工管理Bll
            EmployeeService empBll = new EmployeeService();
            //获取付款单信息
            VTPayInService PayInmanager = new VTPayInService();
            var list = PayInmanager.GetQueryPayIns(qModel, 2, 1);
            // Paging runs on the full result of GetQueryPayIns, using the page index and size from
            // qModel.PagedSetting.
            var vtPayInList = list.ToPagedList<VtPayInModel>(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);

            foreach (var i in vtPayInList)
            {
                // Numeric flags become display text through the ContributionsValid and
                // ContributionsStatus dictionaries in the XML file at xmlPath.
                i.IsAvlidName = xmlFind.GetDictionary("ContributionsValid", i.IsAvlid.ToString());
                i.PayInStateName = xmlFind.GetDictionary("ContributionsStatus", i.PayInState.ToString());
                // An employee id with no match gives an empty operator name.
                i.OperateManName = empBll.GetEmployeeById(i.PayInBy) != null ? empBll.GetEmployeeById(i.PayInBy).Name : "";
                
            }
            return vtPayInList;
        }
        /// <summary>
        /// 根据code查询某条订单收款信息
        /// </summary>
        public List<VtProceedsRefundModel> GetOrderByProceedsRefundCode(string[] ProceedsRefundCode)
        {
            VTProceedsRefundService proceedsManager = new VTProceedsRefundService();
            return proceedsManager.GetOrderByProceedsRefundCode(ProceedsRefundCode);
        }
        /// <summary>
        /// 根据付款单主键删除一条订单收款信息
        /// </summary>
        public void DeleteOrdersPayInByid(long id)
        {
            VTOrdersPayInService VTOrdersPayInService = new VTOrdersPayInService();
            VTOrdersPayInService.DeleteOrdersPayIn(id);
        }

        /// <summary>
        /// 修改付款单
        /// </summary>
        /// <param name="qModel">付款单编码</param>
        /// <returns>修改操作结果</returns>
        public int UpdateOrdersPayIn(PayInQModel qModel)
        {
            decimal gg = 0;
            string code = null;
            List<VT_Orders_PayIn> ordersPayInList = new List<VT_Orders_PayIn>();
            List<VT_ProceedsRefund> proceedsList = new List<VT_ProceedsRefund>();
            foreach (var model in qModel.VtOrdersPayInModelList)
            {
                // The header is later found by the PayInCode of the last model, so every model in
                // the list is expected to share one PayInCode.
                code = model.PayInCode;
                gg += model.ProceedsRefundModel.ReceiveRefundSum.Value;
                // Entities loaded through the session are changed in place and saved by the
                // SubmitChanges below; a missing row is skipped but still added to the list as
                // null.
                var orderspayin = _session.GetAll<VT_Orders_PayIn>().Where(a => a.OrdersPayInCode.Equals(model.OrdersPayInCode)).FirstOrDefault();
                if (orderspayin != null)
                {
                    orderspayin.Remark = model.Remark;
                }
                ordersPayInList.Add(orderspayin);
                var proceeds = _session.GetAll<VT_ProceedsRefund>().Where(a => a.ProceedsRefundCode.Equals(model.ProceedsRefundCode)).FirstOrDefault();
                if (proceeds != null)
                {
                    // IsPay = 1 marks the receipt as paid.
                    proceeds.IsPay = 1;
                }
                proceedsList.Add(proceeds);
            }
                var payIn = _session.Get<VT_PayIn>(a => a.PayInCode == code);//收款
                // The header total comes from qModel.TotalMoney, not from the sum built in the
                // loop.
                payIn.PayInSum = qModel.TotalMoney;
                payIn.IsAvlid = 1;
                _session.SubmitChanges();
                // Returns 1 whenever SubmitChanges completes without throwing.
                return 1;
        }

        /// <summary>
        /// 根据付款单编码查询订单收款信息
        /// </summary>
        public List<VtOrdersPayInModel> GetOrdersPayInListByPayInCode(PayInQModel qModel)
        {
            VTOrdersPayInService VTOrdersPayInService = new VTOrdersPayInService();
            var list = VTOrdersPayInService.GetOrdersPayInList(qModel);
            return list;
        }

        /// <summary>
        /// 根据付款单编码查询导出订单付款信息
        /// </summary>
        public PayInQModel ExcelListByPayInCode(PayInQModel qModel)
        {
            VTOrdersPayInService VTOrdersPayInService = new VTOrdersPayInService();
            var list = VTOrdersPayInService.GetOrdersPayInList(qModel);
            // ConvertList receives the rows wrapped in a new PayInQModel through
            // VtOrdersPayInList.
            return VTOrdersPayInService.ConvertList(new PayInQModel { VtOrdersPayInList = list });
        }
    }
}
