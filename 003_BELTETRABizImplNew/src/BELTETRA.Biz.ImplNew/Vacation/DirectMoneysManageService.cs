/*
 * Creates pay-in (回款) records that tie income/refund slips to orders. It also lists, enriches,
 * edits and exports those records. AddOrdersPayIn either makes a new VT_PayIn header or reuses a
 * given code. It adds one VT_Orders_PayIn link per slip, writes the slips' sum onto the header and
 * commits. UpdateOrdersPayIn edits links already saved, marks their slips as paid and recomputes
 * the header total. The query methods take rows from the helper services, then fill display names
 * from an XML dictionary file and an employee lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;


namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 直接回款管理
    /// </summary>
    public partial class DirectMoneysManageService : BaseService<VT_PayIn>
    {

        #region 回款单新增
        /// <summary>
        /// 回款单新增
        /// </summary>
        /// <param name="ProceedsList">收款/退款 model集合 包括 应收应退单号 应收应退金额 汇款银行 汇款日期 打款人 备注等非空字段</param>
        /// <param name="code">回款单号</param>
        /// <returns>回款单号</returns>
        public String AddOrdersPayIn(List<VtProceedsRefundModel> ProceedsList, String code)
        {
            VTPayInService payInService = new VTPayInService();
            decimal? PayInSum = 0M;
            List<VT_Orders_PayIn> listOrdersPayIn = new List<VT_Orders_PayIn>();
            String PayInCode = "";
            // An empty code starts a new header through AddPayIn; a non-empty code adds these
            // links under that existing header.
            if (code.Length > 0)
            {
                PayInCode = code;
            }
            else
            {

                PayInCode = payInService.AddPayIn(1, 1);
            }

            // The current millisecond (0–999) seeds each link code, and the seed grows by 100 per
            // slip. For example, a seed of 250 gives 250, 350, 450 for three slips.
            int num = DateTime.Now.Millisecond;
            //插入关联关系
            foreach (VtProceedsRefundModel temp in ProceedsList)
            {
                decimal ReceiveRefundSum;

                // Every slip must have ReceiveRefundSum set, because .Value is read without a
                // check. A negative amount lowers the header total.
                ReceiveRefundSum = temp.ReceiveRefundSum.Value;
                PayInSum = PayInSum + ReceiveRefundSum;//收入退款单回款金额综合线

                VT_Orders_PayIn tempPatient = new VT_Orders_PayIn();
                tempPatient.OrdersPayInCode = payInService.GetPayInCode(num, "");
                tempPatient.PayInCode = PayInCode;
                tempPatient.OrdersCode = temp.OrdersCode;
                tempPatient.ProceedsRefundCode = temp.ProceedsRefundCode;
                tempPatient.Remark = temp.PayInReamrk;

                listOrdersPayIn.Add(tempPatient);
                num = num + 100;//保证枚举的时代码唯一
            }
            // The links are queued first, then the header is loaded so its total can change, and
            // one SubmitChanges stores both.
            _session.AddBatch(listOrdersPayIn);
            VT_PayIn OrdersPayIn = _session.Get<VT_PayIn>(a => a.PayInCode == PayInCode);
            // The total covers only the slips in this call and replaces the header's earlier
            // PayInSum. For example, slips of 100 and -30 give 70.
            OrdersPayIn.PayInSum = PayInSum;//合计
            _session.SubmitChanges();
            return PayInCode;
        }
        #endregion

        #region 回款管理
        //回款单管理
        public PagedList<VtPayInModel> QueryPayIn(PayInQModel qModel, string xmlPath)
        {
            XMLTools tools = new XMLTools(xmlPath);

            EmployeeService employeeService = new EmployeeService();
            VTPayInService service = new VTPayInService();

            // The service returns every match, and ToPagedList then cuts out the page named in
            // qModel.PagedSetting.
            PagedList<VtPayInModel> list = service.GetQueryPayIns(qModel, 1, 1).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            foreach (VtPayInModel VPayinModel in list)
            {
                // The numeric flags are turned into display entries by looking up their string
                // form in the named XML dictionaries.
                VPayinModel.IsAvlidName = tools.GetDictionary("ContributionsValid", VPayinModel.IsAvlid.ToString());
                VPayinModel.PayInStateName = tools.GetDictionary("ContributionsStatus", VPayinModel.PayInState.ToString());
                // The name stays empty when no employee has the PayInBy id. A found employee is
                // looked up a second time to read its name.
                VPayinModel.OperateManName = employeeService.GetEmployeeById(VPayinModel.PayInBy) != null ? employeeService.GetEmployeeById(VPayinModel.PayInBy).Name : "";
            }
            return list;
        }

        //查询收款/退款单
        public PagedList<VtProceedsRefundModel> GetOrderByProceedsRefundPageList(PayInQModel qModel, string xmlPath)
        {
            XMLTools tools = new XMLTools(xmlPath);
            EmployeeService employeeService = new EmployeeService();
            PagedList<VtProceedsRefundModel> list = QueryOrderByProceedsRefund(qModel);
            foreach (VtProceedsRefundModel PRmodel in list)
            {
                PRmodel.TypeValue = tools.GetDictionary("FinanceInOutMode", PRmodel.Type.ToString());
                PRmodel.VtOrdersModel.OrderSourceName = tools.GetDictionary("OrderSource", PRmodel.VtOrdersModel.OrderSource.ToString());
                // jiakuan is AddSum minus ReceiveRefundSum, so AddSum 500 and ReceiveRefundSum 300
                // give 200. Both must be non-null.
                PRmodel.jiakuan = PRmodel.AddSum.Value - PRmodel.ReceiveRefundSum.Value;
                // Sellers is matched by login id here, not by employee id as in QueryPayIn.
                PRmodel.SellersManName = employeeService.GetEmployeeByLoginId(PRmodel.VtOrdersModel.Sellers) != null ? employeeService.GetEmployeeByLoginId(PRmodel.VtOrdersModel.Sellers).Name : "";
            }
            return list;
        }
        #endregion
        #region 直接回款列表
        /// <summary>
        /// 查询收款退款回款关联表list
        /// </summary>
        /// <param name="ProceedsRefundCode"></param>
        /// <returns></returns>
        public List<VtProceedsRefundModel> GetOrderByProceedsRefundCode(String[] ProceedsRefundCode, string[] PayInReamrk)
        {
            VTProceedsRefundService VTPRS = new VTProceedsRefundService();
            // The two arrays go straight to the proceeds/refund service.
            return VTPRS.GetOrderReamrkByProceedsRefundCode(ProceedsRefundCode, PayInReamrk);
        }
        /// <summary>
        /// 查询收款退款回款关联表分页list
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PagedList<VtOrdersPayInModel> GetOrdersPayInPageList(PayInQModel qModel, string xmlPath)
        {
            XMLTools tools = new XMLTools(xmlPath);
            EmployeeService employeeService = new EmployeeService();
            PagedList<VtOrdersPayInModel>  list = GetOrdersPayInList(qModel);
            foreach (VtOrdersPayInModel OrdersPayInModel in list)
            {
                OrdersPayInModel.ProceedsRefundModel.TypeValue = tools.GetDictionary("FinanceInOutMode", OrdersPayInModel.ProceedsRefundModel.Type.ToString());
                OrdersPayInModel.VtOrdersModel.OrderSourceName = tools.GetDictionary("OrderSource", OrdersPayInModel.VtOrdersModel.OrderSource.ToString());
                // The same AddSum minus ReceiveRefundSum rule as in
                // GetOrderByProceedsRefundPageList, applied to the nested slip model.
                OrdersPayInModel.ProceedsRefundModel.jiakuan = OrdersPayInModel.ProceedsRefundModel.AddSum.Value - OrdersPayInModel.ProceedsRefundModel.ReceiveRefundSum.Value;
                OrdersPayInModel.SellersManName = employeeService.GetEmployeeByLoginId(OrdersPayInModel.VtOrdersModel.Sellers) != null ? employeeService.GetEmployeeByLoginId(OrdersPayInModel.VtOrdersModel.Sellers).Name : "";
            }
            return list;
 
        }
        #endregion

        #region 直接回款列表修改
        /// <summary>
        /// 查询收款退款删除 直接回款
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public void DeleteOrdersPayInByid(Int64 id)
        {

            VTOrdersPayInService VTOPS = new VTOrdersPayInService();
            VTOPS.DeleteOrdersPayIn(id);
        }
       
		 /// <summary>
        /// 更新回款备注
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public int UpdateOrdersPayIn(PayInQModel qModel)
        {
            // This running total of the submitted slips' amounts becomes the header's new
            // PayInSum.
            decimal? tempMoney = 0M;
            List<VT_Orders_PayIn> listOrdersPayIn = new List<VT_Orders_PayIn>();
            List<VT_ProceedsRefund> listRefund = new List<VT_ProceedsRefund>();
            string code = null;
            foreach (VtOrdersPayInModel model in qModel.VtOrdersPayInList)
            {
                // code is overwritten on every pass, so the header updated below belongs to the
                // last item. All items are expected to share one pay-in code.
                code = model.PayInCode;
                tempMoney = tempMoney + model.ProceedsRefundModel.ReceiveRefundSum.Value;
                // Rows loaded through the session are tracked, so the Remark and IsPay changes
                // below are saved by the one SubmitChanges at the end.
                VT_Orders_PayIn OrdersPayIn = _session.GetAll<VT_Orders_PayIn>().Where(a => a.OrdersPayInCode.Equals(model.OrdersPayInCode)).FirstOrDefault();
                if (null != OrdersPayIn)
                {

                    OrdersPayIn.Remark = model.Remark;//备注
                }
                listOrdersPayIn.Add(OrdersPayIn);
                VT_ProceedsRefund tempProceedsRefund = _session.GetAll<VT_ProceedsRefund>().Where(a => a.ProceedsRefundCode.Equals(model.ProceedsRefundCode)).FirstOrDefault();
                if (null != tempProceedsRefund)
                {
                    // IsPay = 1 flags the linked income/refund slip as paid.
                    tempProceedsRefund.IsPay = 1;
                }
                listRefund.Add(tempProceedsRefund);
            }

            VT_PayIn PayIn = _session.Get<VT_PayIn>(a => a.PayInCode == code);
            PayIn.PayInSum = tempMoney;//回款单总金额
            // Saving an edit also sets the header's valid flag to 1.
            PayIn.IsAvlid = 1;//有效
            _session.SubmitChanges();
            int i;
            i = 1;
            // The method returns 1 whenever it finishes; a failure shows only as an exception.
            return i;

        }

        /// <summary>
        /// 根据回款单号查询回款单内容
        /// </summary> 
        /// <param name="qModel"></param>
        /// <returns></returns>
        public List<VtOrdersPayInModel> GetOrdersPayInListByPayInCode(PayInQModel qModel, string xmlPath)
        {
            VTOrdersPayInService VTOPS = new VTOrdersPayInService();
            List<VtOrdersPayInModel> list = VTOPS.ConvertListGetOrdersPayInList(qModel,xmlPath);
            return list;
        }

        /// <summary>
        /// 根据回款单号查询回款单内容变为Excel导出
        /// </summary> 
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PayInQModel ExcelListByPayInCode(PayInQModel qModel, string xmlPath)
        {
            VTOrdersPayInService VTOPS = new VTOrdersPayInService();
            List<VtOrdersPayInModel> list = VTOPS.ConvertListGetOrdersPayInList(qModel, xmlPath);
            // The loaded rows are wrapped in a fresh PayInQModel so ConvertsingleList can reshape
            // them for the Excel export.
            return VTOPS.ConvertsingleList(new PayInQModel { VtOrdersPayInList = list});
        }
        #endregion
    }







}
