// 财务管理-收支记录数据业务服务

using BELTETRA.Biz.Hotel.FinanceManager;
using BELTETRA.Model.Hotel.Views;
using BELTETRA.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;

using BELTETRA.QModel.FinanceManager;


using System.Linq.Expressions;
using BELTETRA.Core;


using System.Collections;

namespace BELTETRA.Biz.Hotel.FinanceManager
{
    public partial class V_Hotel_Revenue_ExpenditureService :  BaseService<V_Hotel_Revenue_ExpenditureModel, V_Hotel_Revenue_Expenditure, int>, IV_Hotel_Revenue_ExpenditureService
    {
        /// <summary>
        /// Reads hotel revenue and expenditure view rows through the repository session and turns
        /// them into view models for the finance screens. GetListByCondition applies optional date,
        /// supplier and pay-state filters, then a fixed three-month window, and takes the first
        /// page of 100 rows. It then fills each row's Guests with check-in names from
        /// HOrder_LinkMan matched by HotelOrderNo. GetModelByID returns one projected row for an
        /// order detail, and GetSelectListItems maps bank account ids to account titles for
        /// dropdowns.
        /// </summary>
        public V_Hotel_Revenue_ExpenditureService(IRepository<V_Hotel_Revenue_Expenditure> session)
            : base(session)
        {

        }

        /// <summary>
        /// 根据条件获取数据列表
        /// </summary>
        /// <param name="qmodel"></param>
        /// <returns></returns>
        public IList<BELTETRA.Model.Hotel.Views.V_Hotel_Revenue_ExpenditureModel> GetListByCondition(V_Hotel_Revenue_ExpenditureQModel qmodel)
        {
            var query = _session.GetAll<V_Hotel_Revenue_Expenditure>();
            // The date range is used only when both bounds are set, and both ends are inclusive; a
            // single bound on its own is ignored.
            if (qmodel.BeginDate != null && qmodel.EndDate != null)
            {
                query = query.Where(a => a.CreationTime >= qmodel.BeginDate && a.CreationTime <= qmodel.EndDate);
            }
            if (qmodel.SupplierName != null)
            {
                query = query.Where(a => a.SupplierName.Contains(qmodel.SupplierName.Trim()));
            }
            if (qmodel.State != null)
            {
                // "-1" turns off the pay-state filter, and a null State falls back to PayState 1.
                // Because Convert.ToInt32 sits inside the query expression, a non-numeric State
                // fails when the query runs, not at this line.
                if (qmodel.State != "-1")
                {
                    query = query.Where(a => a.PayState == Convert.ToInt32(qmodel.State.Trim()));
                }
            }
            else
            {
                query = query.Where(a => a.PayState == 1);
            }
            // This window always narrows the user's dates. For example, a range covering the past
            // year returns only its last three months. DateTime.Now is read when the query
            // executes, and no ordering is applied before paging.
            var query2 = query.Where(temp => temp.CreationTime >= DateTime.Now.AddMonths(-3) && temp.CreationTime <= DateTime.Now).Select(temp => new V_Hotel_Revenue_ExpenditureModel()
            {
                HotelOrderDetailId=temp.HotelOrderDetailId,
                SupplierId=temp.SupplierId,
                PayWay=temp.PayWay,
                CreationTime=temp.CreationTime,
                PayState=temp.PayState,
                HotelOrderDetailNo=temp.HotelOrderDetailNo,
                SellingPrice=temp.SellingPrice,
                TotalReceivable=temp.TotalReceivable,
                RealIncome=temp.RealIncome,
                TotalDue=temp.TotalDue,
                RealPay=temp.RealPay,
                Rebate=temp.Rebate,
                ServiceCharge=temp.ServiceCharge,
                Award=temp.Award,
                PaymentFee=temp.PaymentFee,
                SupplierName=temp.SupplierName,
                Profit=temp.Profit,
                HotelOrderNo = temp.HotelOrderNo,
                CorporateRate=temp.CorporateRate,
            });
            // Only the first page of 100 rows is requested, so matching rows beyond it are never
            // returned to callers.
            var result = query2.ToPagedList(1, 100);
            foreach (var model in result)
            {
                // Runs a separate guest query for each row on the page, so a full page costs up to
                // 100 extra queries.
                model.Guests = _session.GetAll<HOrder_LinkMan>().Where(a => a.HotelOrderNo == model.HotelOrderNo).Select(a => a.CheckInName).ToList();
            }
            return result;
        }

        /// <summary>
        /// 根据id查找实体
        /// </summary>
        /// <param name="hotelOrderDetailId"></param>
        /// <param name="returnRecordId"></param>
        /// <returns></returns>
        public V_Hotel_Revenue_ExpenditureModel GetModelByID(int hotelOrderDetailId, int returnRecordId)
        {
            // HotelOrderNo, CorporateRate and Guests are not copied here, so they keep their
            // default values in the returned model.
            var query = _session.GetAll<V_Hotel_Revenue_Expenditure>().Where(temp => temp.HotelOrderDetailId == hotelOrderDetailId).Select(temp => new V_Hotel_Revenue_ExpenditureModel()
            {
                HotelOrderDetailId = temp.HotelOrderDetailId,
                SupplierId = temp.SupplierId,
                PayWay = temp.PayWay,
                CreationTime = temp.CreationTime,
                PayState = temp.PayState,
                HotelOrderDetailNo = temp.HotelOrderDetailNo,
                SellingPrice = temp.SellingPrice,
                TotalReceivable = temp.TotalReceivable,
                RealIncome = temp.RealIncome,
                TotalDue = temp.TotalDue,
                RealPay = temp.RealPay,
                Rebate = temp.Rebate,
                ServiceCharge = temp.ServiceCharge,
                Award = temp.Award,
                PaymentFee = temp.PaymentFee,
                SupplierName = temp.SupplierName,
                Profit = temp.Profit
            });
            // Returns null when no row has this HotelOrderDetailId.
            var result = query.FirstOrDefault();
            return result;
        }

        public Hashtable GetSelectListItems()
        {
            var dt = _session.GetAll<BankAccount>().Select(temp => temp);
            //转换成HashTable 做为下拉列表的数据
            Hashtable table = new Hashtable();
            foreach (var temp in dt)
            {
                // Hashtable.Add throws if two accounts share a BankAccountId.
                table.Add(temp.BankAccountId, temp.AccountTitle);
            }
            return table;
        }
    }
}
