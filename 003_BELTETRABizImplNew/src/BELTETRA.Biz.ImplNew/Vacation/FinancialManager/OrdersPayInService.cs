/*
 * Reads and deletes order pay-in link rows, each tying a pay-in code to an order code and a
 * proceeds/refund code, and reshapes query results for display. ConvertListGetOrdersPayInList gets
 * rows from GetOrdersPayInList, then adds dictionary display values from an XML file, the jiakuan
 * difference and the seller's name. The three Convert methods run after that step: they copy
 * fields from each row's nested order, detail and proceeds models onto the row itself and sum
 * ReceiveRefundSum into qModel.Total. Deletes go through _session, by id or in batches by code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    using BELTETRA.Core;
    using BELTETRA.Core.Tools;
    using BELTETRA.NewModels.QModel.Vacation;
    using BELTETRA.Persistence;

    /// <summary>
    /// 订单收付款记录表
    /// </summary>
    public partial class VTOrdersPayInService : BaseService<VT_Orders_PayIn>
    {
        private int Channel1 = 1;

        /// <summary>
        /// 获取订单收付款记录表
        /// </summary>
        /// <returns>订单收付款记录表</returns>
        public List<VtOrdersPayInModel> ConvertListGetOrdersPayInList(PayInQModel qModel, string xmlPath)
        {
            // The XML dictionary at xmlPath maps stored codes to display values under the
            // FinanceInOutMode and OrderSource keys.
            XMLTools tools = new XMLTools(xmlPath);
            EmployeeService empService = new EmployeeService();
            var VTPayServise = new VTPayInService();
            /* 获取订单收付款列表 */
            var result = GetOrdersPayInList(qModel);
            foreach (VtOrdersPayInModel item in result)
            {
                // The type lookup and jiakuan are skipped for rows without a proceeds model, so
                // those rows keep TypeValue and jiakuan unset.
                if (item.ProceedsRefundModel != null)
                {
                    item.ProceedsRefundModel.TypeValue = tools.GetDictionary("FinanceInOutMode", item.ProceedsRefundModel.Type.ToString());
                    // jiakuan is AddSum minus ReceiveRefundSum; for example, AddSum 500 and
                    // ReceiveRefundSum 300 give 200. Calling .Value throws if either amount is
                    // null.
                    item.ProceedsRefundModel.jiakuan = item.ProceedsRefundModel.AddSum.Value - item.ProceedsRefundModel.ReceiveRefundSum.Value;
                }
                if (item.VtOrdersModel != null)
                {
                    item.VtOrdersModel.OrderSourceName = tools.GetDictionary("OrderSource", item.VtOrdersModel.OrderSource.ToString());
                }
                // Looks up the employee by the order's Sellers login id and uses an empty name
                // when none is found. A found employee is fetched twice.
                item.SellersManName = empService.GetEmployeeByLoginId(item.VtOrdersModel.Sellers) == null ? "" : empService.GetEmployeeByLoginId(item.VtOrdersModel.Sellers).Name;
            }
            return result;
        }
        /// <summary>
        /// 前台转换
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PayInQModel ConvertList(PayInQModel qModel)
        {
            // Each item needs VtOrdersModel and ProceedsRefundModel filled, with OrderSourceName
            // and TypeValue already set as ConvertListGetOrdersPayInList does, or the .Value reads
            // below throw.
            decimal AllTotal = 0;
            foreach (VtOrdersPayInModel item in qModel.VtOrdersPayInList)
            {
                /* 从收付款表、订单表中拷贝数据 赋值订单收付款列表 */
                item.TeamNum = item.VtOrdersModel.TeamNum;
                item.ReceiveRefundSum = item.ProceedsRefundModel.ReceiveRefundSum;
                item.ChargerName = item.ProceedsRefundModel.ChargerName;
                // Member and distributor names fall back to each other. If MemberName is null and
                // DistributorName is "X", both fields become "X"; if both are null, both stay
                // null.
                item.MemberName = item.VtOrdersModel.MemberName == null ? item.VtOrdersModel.DistributorName : item.VtOrdersModel.MemberName;
                item.DistributorName = item.VtOrdersModel.DistributorName == null ? item.VtOrdersModel.MemberName : item.VtOrdersModel.DistributorName;
                item.strOrderSourceName = item.VtOrdersModel.OrderSourceName.Value;
                item.jiakuan = item.ProceedsRefundModel.jiakuan;
                item.TypeName = item.ProceedsRefundModel.TypeValue.Value;
                item.TradeNo = item.ProceedsRefundModel.TradeNo;
                item.AddSum = item.ProceedsRefundModel.AddSum.Value;
                item.Remark = item.Remark;
                //总计为空实为0
                AllTotal += item.ProceedsRefundModel.ReceiveRefundSum.Value;
            }
            // Total is overwritten, not added to, so calling the method again on the same model
            // gives the same total. An empty list gives 0.
            qModel.Total = AllTotal;
            return qModel;
        }
        /// <summary>
        /// 根据列表查询个人对账单（导出）  列表字段
        /// </summary>
        /// <returns></returns>
        public List<VtOrdersPayInModel> GetOrderPayInListByCode(string[] OrdersPayInCode)
        {
            // Only the link columns are projected. The nested order, detail and proceeds models
            // stay unset, so these results cannot go into the Convert methods as they are. Codes
            // that match no row are simply absent from the result.
            var query = _session.GetAll<VT_Orders_PayIn>().Where(ordersPayIn => OrdersPayInCode.Contains(ordersPayIn.OrdersPayInCode)).Select(ordersPayIn => new VtOrdersPayInModel
            {
                Id = ordersPayIn.Id,
                OrdersPayInCode = ordersPayIn.OrdersPayInCode,
                PayInCode = ordersPayIn.PayInCode,
                OrdersCode = ordersPayIn.OrdersCode,
                ProceedsRefundCode = ordersPayIn.ProceedsRefundCode,
                Remark = ordersPayIn.Remark
            });
            return query.ToList();
        }
        /// <summary>
        /// 将查询得到的数据转换（单个自己的对账单）
        /// </summary>
        public PayInQModel ConvertsingleList(PayInQModel qModel)
        {
            decimal AllTotal = 0;
            // Works like ConvertList, except that DistributorName is copied without falling back
            // to MemberName, so it stays null when the order has no distributor.
            foreach (VtOrdersPayInModel item in qModel.VtOrdersPayInList)
            {
                /* 从收付款表、订单表中拷贝数据 赋值订单收付款列表 */
                item.TeamNum = item.VtOrdersModel.TeamNum;
                item.ReceiveRefundSum = item.ProceedsRefundModel.ReceiveRefundSum;
                item.ChargerName = item.ProceedsRefundModel.ChargerName;
                item.MemberName = item.VtOrdersModel.MemberName == null ? item.VtOrdersModel.DistributorName : item.VtOrdersModel.MemberName;
                item.DistributorName = item.VtOrdersModel.DistributorName;
                item.strOrderSourceName = item.VtOrdersModel.OrderSourceName.Value;
                item.jiakuan = item.ProceedsRefundModel.jiakuan;
                item.TypeName = item.ProceedsRefundModel.TypeValue.Value;
                item.TradeNo = item.ProceedsRefundModel.TradeNo;
                item.AddSum = item.ProceedsRefundModel.AddSum.Value;
                item.Remark = item.Remark;
                //总计为空实为0
                AllTotal += item.ProceedsRefundModel.ReceiveRefundSum.Value;
            }
            qModel.Total = AllTotal;
            return qModel;
        }
        /// <summary>
        /// 将查询得到的数据转换（行业的对账单）
        /// </summary>
        public PayInQModel ConvertIndustryList(PayInQModel qModel)
        {
            decimal AllTotal = 0;
            foreach (VtOrdersPayInModel item in qModel.VtOrdersPayInList)
            {
                /* 从收付款表、订单表中拷贝数据 赋值订单收付款列表 */
                item.TeamNum = item.VtOrdersModel.TeamNum;
                // This variant also copies departure date, product, headcount and total accounts
                // from OrderDetailModel. That model and its Headcount must be non-null. MemberName
                // has no fallback here, only DistributorName does.
                item.LeaveDate = item.OrderDetailModel.LeaveDate;
                item.ProductName = item.OrderDetailModel.ProductName;
                item.Headcount = item.OrderDetailModel.Headcount.Value;
                item.TotalAccounts = item.OrderDetailModel.TotalAccounts;
                item.ReceiveRefundSum = item.ProceedsRefundModel.ReceiveRefundSum;
                item.ChargerName = item.ProceedsRefundModel.ChargerName;
                item.MemberName = item.VtOrdersModel.MemberName;
                item.DistributorName = item.VtOrdersModel.DistributorName == null ? item.VtOrdersModel.MemberName : item.VtOrdersModel.DistributorName;
                item.strOrderSourceName = item.VtOrdersModel.OrderSourceName.Value;
                item.jiakuan = item.ProceedsRefundModel.jiakuan;
                item.TypeName = item.ProceedsRefundModel.TypeValue.Value;
                item.TradeNo = item.ProceedsRefundModel.TradeNo;
                item.AddSum = item.ProceedsRefundModel.AddSum.Value;
                item.Remark = item.Remark;
                //总计为空实为0
                AllTotal += item.ProceedsRefundModel.ReceiveRefundSum.Value;
            }           
            qModel.Total = AllTotal;
            return qModel;
        }
        /// <summary>
        /// 删除订单收付款
        /// </summary>
        public void DeleteOrdersPayIn(long id)
        {
            _session.Delete(id);
        }

        /// <summary>
        /// 查询订单收付款
        /// </summary>
        public IList<VtOrdersPayInModel> GetOrderPayInList(VtOrdersPayInModel model)
        {
            List<VtOrdersPayInModel> listOrderPayIn = new List<VtOrdersPayInModel>();
            // Filters only on the PayInCode of the given model and ignores its other fields. A
            // null PayInCode matches only rows whose code is null.
            List<VT_Orders_PayIn> orders = _session.GetAll().Where(a => a.PayInCode == model.PayInCode).Select(a => a).ToList();

            // The entity rows are mapped into the view-model list. When nothing matches, the list
            // is returned empty.
            AutoMapper.ToMapList(orders, listOrderPayIn);
            return listOrderPayIn;

        }
        #region 删除稽核主表和订单收付款表
        public void DeleteForOrdersPayinCode(string[] ordersPayinCode)
        {
            // Selects every row whose OrdersPayInCode is in the array; duplicate codes in the
            // array do not change the set.
            var query = _session.GetAll().Where(a => ordersPayinCode.Contains(a.OrdersPayInCode));
            if (null != query)
            {
                // All matching rows are deleted in one batch and then committed, so deletions made
                // earlier in the session are committed as well.
                _session.DeleteBatch(query);
                _session.SubmitChanges();
            }
        }
        public void DeleteForProceedsRefundCode(string[] ProceedsRefundCode)
        {
            // Same as the delete above, but the rows are matched by ProceedsRefundCode, which
            // removes every link row for each given proceeds/refund record.
            var query = _session.GetAll().Where(a => ProceedsRefundCode.Contains(a.ProceedsRefundCode));
            if (null != query)
            {
                _session.DeleteBatch(query);
                _session.SubmitChanges();
            }
        }
        #endregion
    }
}
