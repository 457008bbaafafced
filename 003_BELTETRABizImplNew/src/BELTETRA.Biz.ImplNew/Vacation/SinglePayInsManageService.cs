/*
 * Serves the pay-in screens of the vacation finance module by reading and updating pay-in records
 * (VT_PayIn), collection and refund records (VT_ProceedsRefund) and orders through the _session
 * inherited from BaseService. The query methods keep active rows, sort and page them, and then
 * fill display names from an XML dictionary file and from employee and team lookups. The update
 * methods find entities by code in _session, change them in place and call SubmitChanges. The two
 * refund confirmations commit the refund rows first, then recompute each order's receipt state
 * from its refund sum and commit again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using System.Collections;
using BELTETRA.Core;

namespace BELTETRA.Biz.Vacation
{
    public partial class SinglePayInsManageService : BaseService<VT_PayIn>
    {
        public PagedList<VtPayInModel> QueryPayIn(PayInQModel qModel, string xmlPath, int PayInState)
        {
            var xmlFile = new XMLTools(xmlPath);
            var employeeService = new EmployeeService();
            // Paging happens in memory, because GetQueryPayIns has already loaded every matching
            // row into a list before ToPagedList takes one page.
            var pagePayIns = GetQueryPayIns(qModel, PayInState).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            // Only the rows on the current page get names. Each name is read from the XML
            // dictionary by its numeric code as a string. The operator name falls back to "" when
            // no employee is found, and the employee lookup runs twice when one is found.
            foreach (var p in pagePayIns)
            {
                //是否生效
                p.IsAvlidName = xmlFile.GetDictionary("ContributionsValid", p.IsAvlid.ToString());
                //审核状态
                p.PayInStateName = xmlFile.GetDictionary("ContributionsStatus", p.PayInState.ToString());
                //缴款渠道
                p.ChannelName = xmlFile.GetDictionary("SingleChannel", p.Channel.ToString());

                //操作人员
                p.OperateManName = (employeeService.GetEmployeeById(p.PayInBy) != null) ? employeeService.GetEmployeeById(p.PayInBy).Name : "";
            }
            return pagePayIns;
        }

        /// <summary>
        /// getPay
        /// </summary>
        /// <returns></returns>
        public IList<VtPayInModel> GetQueryPayIns(PayInQModel qModel, int PayInState)
        {
            // Only rows with IsAvlid == 1 are returned. When qModel is null, no other filter
            // applies, not even PayInState.
            var pol = _session.GetAll<VT_PayIn>().Where(a => a.IsAvlid == 1);
            if (null != qModel)
            {
                // The value 9 skips the state filter, and any other value must match PayInState
                // exactly.
                if (PayInState != 9)               
                    pol = pol.Where(a => a.PayInState.Equals(PayInState));
                
                if (!qModel.PayInCode.IsNullOrEmpty())
                {
                    // The code is trimmed before the exact match, so input with stray spaces still
                    // finds the row.
                    pol = pol.Where(a => a.PayInCode.Equals(qModel.PayInCode.ToTrim()));
                }

                if (!qModel.PayInDateStart.IsNullOrEmpty())
                {
                    // The start date is inclusive.
                    pol = pol.Where(a => a.PayInDate >= qModel.PayInDateStart.ToDateTimeOrNull());
                }
                if (!qModel.PayInDateEnd.IsNullOrEmpty())
                {
                    // One day is added to the end date and the comparison is strict, so rows on
                    // the end date itself are kept. For example, an end of 10 March keeps
                    // PayInDate < 11 March 00:00 when the string parses to midnight.
                    pol = pol.Where(a => a.PayInDate < qModel.PayInDateEnd.ToDateTimeOrNull().Value.AddDays(1));
                }
                // -1 turns the channel filter off.
                if (qModel.Channel != -1)
                {
                    pol = pol.Where(a => a.Channel == qModel.Channel);
                }               
            }
            // Newest PayInDate comes first. Rows are projected to VtPayInModel and materialized
            // here with ToList.
            return pol.Select(a => a).OrderByDescending(a => a.PayInDate).Select(tem => new VtPayInModel
            {
                Id = tem.Id,
                Channel = tem.Channel,
                IsAvlid = tem.IsAvlid,
                PayInBy = tem.PayInBy.Value,
                PayInCode = tem.PayInCode,
                PayInDate = tem.PayInDate,
                PayInState = tem.PayInState,
                PayInSum = tem.PayInSum,
                PayInType = tem.PayInType
            }).ToList();
        }
       

        /// <summary>
        /// 根据PayInCode 获得到账信息
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public PagedList<VtProceedsRefundModel> ConvertQueryOrderByProceedsRefund(PayInQModel qModel, string xmlPath)
        {
            var xmlFile = new XMLTools(xmlPath);
            var employeeService = new EmployeeService();
            VTPayInService payService = new VTPayInService();
            // One page of the collection and refund records is taken, and only that page is
            // decorated below.
            var orders = QueryOrderByProceedsRefund(qModel).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            foreach (var t in orders)
            {
                t.TypeValue = xmlFile.GetDictionary("FinanceInOutMode", t.Type.ToString());
                t.VtOrdersModel.OrderSourceName = xmlFile.GetDictionary("OrderSource", t.VtOrdersModel.OrderSource.ToString());
                t.SellersManName = t.VtOrdersModel.SellersName;
                // isPrint takes the PrintDate of the team group whose TramNum equals the order's
                // TeamNum. It is null when no such group exists, and the lookup runs twice when
                // one does.
                t.isPrint = GetTeamGroupByNum(t.VtOrdersModel.TeamNum) == null ? null : GetTeamGroupByNum(t.VtOrdersModel.TeamNum).PrintDate;
            }
            return orders;
        }


        /// <summary>
        /// Does the same decoration as ConvertQueryOrderByProceedsRefund but without paging, so
        /// every matching row is returned.
        /// </summary>
        public List<VtProceedsRefundModel> NewExcelListByPayInCode(PayInQModel qModel, string xmlPath)
        {
            var xmlFile = new XMLTools(xmlPath);
            var employeeService = new EmployeeService();
            VTPayInService payService = new VTPayInService();
            var orders = QueryOrderByProceedsRefund(qModel);
            foreach (var t in orders)
            {
                t.TypeValue = xmlFile.GetDictionary("FinanceInOutMode", t.Type.ToString());
                t.VtOrdersModel.OrderSourceName = xmlFile.GetDictionary("OrderSource", t.VtOrdersModel.OrderSource.ToString());
                t.SellersManName = t.VtOrdersModel.SellersName;
                t.isPrint = GetTeamGroupByNum(t.VtOrdersModel.TeamNum) == null ? null : GetTeamGroupByNum(t.VtOrdersModel.TeamNum).PrintDate;
            }
            return orders;
        }

        //根据code集合 获取VtOrdersPayIn集合
        #region GetOrderPayInListsByCode
        public List<VtOrdersPayInModel> GetOrderPayInListsByCode(string[] OrdersPayInCode)
        {
            VTOrdersPayInService payService = new VTOrdersPayInService();
            // Hands the code array straight to VTOrdersPayInService.
            var lists = payService.GetOrderPayInListByCode(OrdersPayInCode);
            return lists;
        }

        #endregion

        #region UpdateYesOrdersPayIn
        //核实合格状态更新
        public int UpdateYesOrdersPayIn(PayInQModel qModel)
        {
            List<VT_PayIn> payins = new List<VT_PayIn>();
            List<VT_Orders> orders = new List<VT_Orders>();
            // For each submitted item, the matching pay-in is set to PayInState 2 and the matching
            // order to ReceiptState 1. Codes with no match are skipped without error.
            foreach (VtOrdersPayInModel model in qModel.VtOrdersPayInList)
            {
                VT_PayIn payIn = _session.GetAll<VT_PayIn>().Where(a => a.PayInCode.Equals(model.PayInCode)).FirstOrDefault();
                if (null != payIn) { payIn.PayInState = 2; }
                payins.Add(payIn);

                VT_Orders order = _session.GetAll<VT_Orders>().Where(a => a.OrdersCode.Equals(model.OrdersCode)).FirstOrDefault();
                if (null != order) { order.ReceiptState = 1; }
                orders.Add(order);
            }
            // All changes from the loop are saved in one commit, and the method then returns 1.
            _session.SubmitChanges();
            return 1;
        }
        #endregion

        #region UpdateSureCollection
        //确认收返点状态更新
        private int ReceiptState2 = 2;

        /// <summary>
        /// Applied below, ReceiptState2 marks an order whose received refunds equal TotalAccounts,
        /// and ReceiptState3 marks any other order.
        /// </summary>
        private int ReceiptState3 = 3;

        public int UpdateSureCollection(PayInQModel qModel)
        {
            List<VT_ProceedsRefund> VtPayins = new List<VT_ProceedsRefund>();

            VTOrdersPayInService payinService = new VTOrdersPayInService();
            VTOrdersService ordersService = new VTOrdersService();
            VTProceedsRefundService refundService = new VTProceedsRefundService();
            //更新收返款记录

            foreach (VtOrdersPayInModel model in qModel.VtOrdersPayInList)
            {
                // Each refund record found is marked received and stamped with the current user's
                // id, the user's name and the current time. Codes with no match change nothing.
                VT_ProceedsRefund proce =
                  _session.GetAll<VT_ProceedsRefund>().Where(a => a.ProceedsRefundCode.Equals(model.ProceedsRefundCode)).FirstOrDefault();
                if (null != proce)
                {
                    proce.CheckId = GlobalContext.Current.UserInfo.EmployeeId;
                    proce.CheckName = GlobalContext.Current.UserInfo.Name;

                    proce.IsReceive = 1;
                    proce.GetMoneyDate = DateTime.Now;
                }
                VtPayins.Add(proce);


            }

            // The refund rows are committed before the second loop computes each order's received
            // refund sum.
            _session.SubmitChanges();

            //更新订单表返款状态
            foreach (VtOrdersPayInModel m in qModel.VtOrdersPayInList)
            {
                VtOrdersModel ordersModel = new VtOrdersModel();
                ordersModel.OrdersCode = m.OrdersCode;
                // The new model only carries the code. It is replaced by the order loaded from
                // VTOrdersService.
                ordersModel = ordersService.GetOrdersByCode(ordersModel.OrdersCode);
                decimal sums = refundService.ReceiveRefundSum(m.OrdersCode);
                // The comparison is exact decimal equality. For example, received sums of 500
                // against a total of 500 give state 2, while 300 against 500 gives state 3.
                if (sums == ordersModel.TotalAccounts)
                    ordersModel.ReceiptState = ReceiptState2;
                else
                    ordersModel.ReceiptState = ReceiptState3;

                ordersService.UpdateReceiptState(ordersModel);
            }
            // A second commit follows the per-order updates made through VTOrdersService.
            _session.SubmitChanges();
            return 1;
        }
        #endregion

        #region UpdateAdditionMoney
        //确认收返款状态更新
        public int UpdateAdditionMoney(string[] ProceedsRefundCodes)
        {

            List<VT_ProceedsRefund> lists = new List<VT_ProceedsRefund>();

            VTOrdersService orders = new VTOrdersService();
            VTProceedsRefundService proceedService = new VTProceedsRefundService();
            List<VtProceedsRefundModel> models = new List<VtProceedsRefundModel>();
            // Unlike UpdateSureCollection, the records come from the refund codes themselves.
            // GetOrderByProceedsRefundCode supplies both the ProceedsRefundCode and the OrdersCode
            // of each record.
            models = proceedService.GetOrderByProceedsRefundCode(ProceedsRefundCodes);

            foreach (VtProceedsRefundModel model in models)
            {
                VT_ProceedsRefund proce =
                    _session.GetAll<VT_ProceedsRefund>().Where(a => a.ProceedsRefundCode.Equals(model.ProceedsRefundCode)).FirstOrDefault();
                if (null != proce)
                {
                    proce.CheckId = GlobalContext.Current.UserInfo.EmployeeId;
                    proce.CheckName = GlobalContext.Current.UserInfo.Name;

                    proce.IsReceive = 1;
                    proce.GetMoneyDate = DateTime.Now;
                }
                lists.Add(proce);
            }

            // The refund changes are committed first, so the order states below are computed after
            // them.
            _session.SubmitChanges();

            //更新订单表返款状态
            foreach (VtProceedsRefundModel m in models)
            {
                // An order linked to several of the given refund records is recomputed once per
                // record. Each pass writes the state for the same sum.
                VtOrdersModel ordersModel = new VtOrdersModel();
                ordersModel.OrdersCode = m.OrdersCode;
                ordersModel = orders.GetOrdersByCode(ordersModel.OrdersCode);
                decimal sums = proceedService.ReceiveRefundSum(m.OrdersCode);
                //如果订单已收完账款则订单的返款状态变为 已收返款
                if (sums == ordersModel.TotalAccounts)
                    ordersModel.ReceiptState = ReceiptState2;
                else
                    ordersModel.ReceiptState = ReceiptState3;

                orders.UpdateReceiptState(ordersModel);
            }
            // Saves the receipt states written through VTOrdersService, and the method then
            // returns 1.
            _session.SubmitChanges();
            return 1;
        }
        #endregion

        /// <summary>
        /// 根据缴款编号查询订单到款分页 (主要用于核实合格录款信息)
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public List<VtOrdersPayInModel> GetOrdersPayInListByPayInCode(PayInQModel qModel, string xmlPath)
        {
            VTOrdersPayInService payService = new VTOrdersPayInService();
            // This method and GetOrdersPayInListAduit differ only in the state value written onto
            // the caller's qModel before the same service call. The caller's object keeps that
            // value afterwards.
            qModel.state = 1;
            return payService.ConvertListGetOrdersPayInList(qModel, xmlPath);
        }

        /// <summary>
        ///根据缴款编号查询订单到款分页 (主要用于缴款审核)
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public List<VtOrdersPayInModel> GetOrdersPayInListAduit(PayInQModel qModel, string xmlPath)
        {
            VTOrdersPayInService payService = new VTOrdersPayInService();
            // Sets state to 0, where GetOrdersPayInListByPayInCode sets 1.
            qModel.state = 0;
            return payService.ConvertListGetOrdersPayInList(qModel, xmlPath);

        }

        public PayInQModel ExcelListByPayInCode(PayInQModel qModel, string xmlPath)
        {
            VTOrdersPayInService payService = new VTOrdersPayInService();
            // Uses whatever state the caller left on qModel. The resulting list is wrapped in a
            // fresh PayInQModel for ConvertList, whose result is returned.
            var page = payService.ConvertListGetOrdersPayInList(qModel, xmlPath);
            var list = payService.ConvertList(new PayInQModel() { VtOrdersPayInList = page });
            return list;
        }


        /// <summary>
        /// 根据团队编号获取团队属性
        /// </summary>
        /// <param name="TramNum"></param>
        /// <returns></returns>
        private TeamGroupModel GetTeamGroupByNum(string TramNum)
        {
            // Takes the first Team_Group with this TramNum, or null if there is none, projecting
            // only Id, TramNum and PrintDate.
            var model = _session.GetAll<Team_Group>().Where(b => b.TramNum == TramNum).Select(b => new TeamGroupModel
            {
                Id = b.Id,
                TramNum = b.TramNum,
                PrintDate = b.PrintDate
            }).FirstOrDefault();
            return model;
        }



    }
}
