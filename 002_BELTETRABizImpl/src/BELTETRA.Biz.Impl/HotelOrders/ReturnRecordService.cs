/*
 * Stores and reads refund records for hotel order details through the repository handed to the
 * base class. The two AddReturnRecord overloads build a ReturnRecord entity from a
 * ReturnRecordModel, stage it with Add and write it with SubmitChanges. UpdateReturnRecord
 * rewrites the amounts and times of existing rows in one batch. The query methods filter by record
 * id, by detail order number or by detail number plus PayMode. Each query projects a different
 * subset of fields into ReturnRecordModel, so fields it leaves out come back at their defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.Core;

namespace BELTETRA.Biz.Order.HotelOrders
{
    /// <summary>
    /// 退单记录业务实现类
    /// </summary>
    public class ReturnRecordService : BaseService<ReturnRecordModel, ReturnRecord, int>, IReturnRecordService
    {
        public ReturnRecordService(IRepository<ReturnRecord> session)
            : base(session)
        { }

        /// <summary>
        /// 根据付款方式，添加退订费用记录
        /// </summary>
        /// <param name="model"></param>
        public void AddReturnRecord(ReturnRecordModel model, FinancesInfo payState)
        {
            // 支付方式.添加退款记录（支付方式不取传进来的值model.PayAccount，而是根据酒店支持的支付方式）
            if (payState.NetWorkPay)
            {
                // The checks run in order, so when several flags are true network payment wins,
                // then card, then cash; if no flag is true, the caller's PayAccount is kept.
                model.PayAccount = 2;		// 网络支付
            }
            else if (payState.Credit_CardPay)
            {
                model.PayAccount = 3;		// 现付-POS机
            }
            else if (payState.CashPay)
            {
                model.PayAccount = 1;		// 现付-现金
            }
            // The model's OperatorTime is set first so the caller also sees the stored time, and
            // both OperatorTime and PayTime on the entity come from this single database time, so
            // they are equal.
            model.OperatorTime = DBTools.GetSysDate();
            ReturnRecord rr = new ReturnRecord();
            rr.OrderDetailNo = model.HotelOrderDetailNo;
            rr.PayMode = 0;		// 正常退订退款
            rr.PayAccount = Convert.ToInt32(model.PayAccount);
            rr.OperatorTime = Convert.ToDateTime(model.OperatorTime);
            rr.PayTime = Convert.ToDateTime(model.OperatorTime);
            rr.ServiceCharge = model.ServiceCharge;
            rr.Cost = model.Cost;
            rr.OriginalCharge = model.OriginalCharge;
            rr.Profit = model.Profit;
            rr.ReturnSum = model.ReturnSum;
            rr.UsedSum = model.UsedSum;

            // There is no try block here, so a failing SubmitChanges throws to the caller, unlike
            // the bool overload below.
            _session.Add(rr);
            _session.SubmitChanges();
        }

        public void UpdateReturnRecord(ReturnRecordModel model)
        {
            // Every row whose ReturnRecordId matches gets only the listed fields; OrderDetailNo,
            // PayMode and PayAccount stay untouched, while PayTime and OperatorTime are reset to
            // the database time.
            _session.UpdateBatch(_session.GetAll<ReturnRecord>().Where(a => a.ReturnRecordId == model.ReturnRecordId), a => new ReturnRecord()
            {
                OperatorMan = model.OperatorMan,
                PayTime = DBTools.GetSysDate(),
                OperatorTime = DBTools.GetSysDate(),
                OriginalCharge = model.OriginalCharge,
                ServiceCharge = model.ServiceCharge,
                UsedSum = model.UsedSum,
                Cost = model.Cost,
                ReturnSum = model.ReturnSum,
                Profit = model.Profit

            });
        }
        public ReturnRecordModel GetReturnRecordById(int id)
        {
            // Only five fields are mapped, so ServiceCharge, Cost, ReturnSum, UsedSum and Profit
            // stay at their defaults; the result is null when no row has this id.
            return _session.GetAll<ReturnRecord>().Where(a => a.ReturnRecordId == id).Select(a => new ReturnRecordModel()
            {
                HotelOrderDetailNo = a.OrderDetailNo,
                PayMode = a.PayMode,
                PayAccount = a.PayAccount,
                ReturnRecordId = a.ReturnRecordId,
                OriginalCharge = a.OriginalCharge
            }).FirstOrDefault();
        }

	    /// <summary>
	    /// 根据订单详细流水号查询
	    /// </summary>
	    /// <param name="detailOrderNo"></param>
	    /// <returns></returns>
	    public IList<ReturnRecordModel> GetReturnRecordListByDetailOrderNo(string detailOrderNo)
	    {
		    // Only OriginalCharge and PayMode are filled, and an unknown number gives an empty
		    // list rather than null.
		    var returnRecord = _session.GetAll<ReturnRecord>().Where(temp => temp.OrderDetailNo == detailOrderNo).Select(temp => new ReturnRecordModel()
		    {
				OriginalCharge = temp.OriginalCharge,
				PayMode = temp.PayMode
		    });
			return returnRecord.ToList();
	    }

        /// <summary>
        /// 添加退订费用记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddReturnRecord(ReturnRecordModel model)
        {
            // Any exception while converting PayAccount, staging or saving is swallowed and
            // reported only as false.
            try
            {
                var returnEntity = new ReturnRecord();
                returnEntity.OrderDetailNo = model.HotelOrderDetailNo;
                returnEntity.PayAccount = Convert.ToInt32(model.PayAccount);
                returnEntity.PayMode = model.PayMode;
                // Times come from the application server's clock rather than DBTools.GetSysDate,
                // and PayMode is taken from the caller instead of being fixed at 0 as in the other
                // overload.
                returnEntity.OperatorTime = DateTime.Now;
                returnEntity.PayTime = DateTime.Now;
                returnEntity.OriginalCharge = model.OriginalCharge;
                returnEntity.ServiceCharge = model.ServiceCharge;
                returnEntity.UsedSum = model.UsedSum;
                returnEntity.Cost = model.Cost;
                returnEntity.ReturnSum = model.ReturnSum;
                returnEntity.Profit = model.Profit;
                _session.Add(returnEntity);
                _session.SubmitChanges();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 根据订单详细流水号查询此详细订单的退款记录
        /// </summary>
        /// <param name="orderDetailNo"></param>
        /// <returns></returns>
        public IList<ReturnRecordModel> GetReturnRecordByOrderDetailNo(string orderDetailNo)
        {
            // Unlike GetReturnRecordListByDetailOrderNo, this also carries the id, detail number,
            // pay account and service charge, but not Cost, ReturnSum, UsedSum or Profit.
            var list = _session.GetAll<ReturnRecord>().Where(temp => temp.OrderDetailNo == orderDetailNo).Select(temp => new ReturnRecordModel()
            {
                HotelOrderDetailNo = temp.OrderDetailNo,
                PayMode = temp.PayMode,
                PayAccount = temp.PayAccount,
                ReturnRecordId = temp.ReturnRecordId,
                OriginalCharge = temp.OriginalCharge,
                ServiceCharge = temp.ServiceCharge,
            }); ;
            return list.ToList();
        }

        #region 客户拒绝
        /// <summary>
        /// 客户拒绝 根据哪个问题是客户责任查找退款记录 走哪个退款流程 获取对应的退款记录
        /// </summary>
        /// <param name="hotelOrderDetailNo"></param>
        /// <param name="returntype">退款条件，数字越小退款越多</param>
        /// <returns></returns>
        public ReturnRecordModel GetReturnRecordListByHotelOrderDetailNo(string hotelOrderDetailNo, int returntype)
        {
            // Both filters must hold, so a detail with records for PayMode 0 and 1 returns only
            // the one whose PayMode equals returntype.
            var list = _session.GetAll<ReturnRecord>()
                .Where(temp => temp.OrderDetailNo == hotelOrderDetailNo)
                .Where(temp => temp.PayMode == returntype)
                .Select(temp => new ReturnRecordModel()
                {
                    HotelOrderDetailNo = temp.OrderDetailNo,
                    PayMode = temp.PayMode,
                    PayAccount = temp.PayAccount,
                    ReturnRecordId = temp.ReturnRecordId,
                    OriginalCharge = temp.OriginalCharge,
                    ServiceCharge = temp.ServiceCharge,
                }); ;
            // With several matching rows and no ordering, which one FirstOrDefault returns is not
            // fixed; null means no record exists for this detail and mode.
            return list.FirstOrDefault();
        }

        #endregion
    }
}
