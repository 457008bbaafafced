/*
 * Represents one refund request, adding to the order fields inherited from VtOrdersModel. It holds
 * the request code, order and order-detail codes, requested amount, refund state, applicant and
 * time, type, validity, handling fee and reason, plus display names for the creator, handler and
 * state, and a refund date. All members are plain get/set properties and nothing computes one from
 * another, so the caller sets states and their names together.
 */
using BELTETRA.Core.Tools;
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 退款申请model
    /// </summary>
    public class VtRequestRefundModel : VtOrdersModel
    {
        #region Model

        private long _id;
        private string _requestrefundcode;
        private string _orderscode;
        private string _orderdetailcode;
        /// <summary>
        /// _payout starts at 0 rather than null, so a new request reports Payout as 0 while every
        /// other nullable field here reads null until set. A null test on Payout therefore cannot
        /// detect an amount that was never assigned.
        /// </summary>
        private decimal? _payout = 0;
        private int? _payoutstate;
        private Guid _createby;
        private DateTime? _createtime;
        private int? _type;
        private int? _isAvlid;
        /// <summary>
        /// Payout and ProcedureFee are independent, and nothing subtracts the fee: a request of 100
        /// with a fee of 5 still reports Payout as 100.
        /// </summary>
        private decimal? _procedurefee;
        private string _remark;

        /// <summary>
        /// The empty constructor makes no assignments of its own; among this class's fields, only
        /// the _payout initializer gives a non-default value.
        /// </summary>
        public VtRequestRefundModel() { }

        /// <summary>
        /// id
        /// </summary>
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 退款编码
        /// </summary>
        public string RequestRefundCode
        {
            set { _requestrefundcode = value; }
            get { return _requestrefundcode; }
        }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrdersCode
        {
            set { _orderscode = value; }
            get { return _orderscode; }
        }
        /// <summary>
        /// 订单明细编码
        /// </summary>
        public string OrderDetailCode
        {
            set { _orderdetailcode = value; }
            get { return _orderdetailcode; }
        }
        /// <summary>
        /// 申请退款金额
        /// </summary>
        public decimal? Payout
        {
            set { _payout = value; }
            get { return _payout; }
        }
        /// <summary>
        /// 退款状态
        /// </summary>
        public int? PayoutState
        {
            set { _payoutstate = value; }
            get { return _payoutstate; }
        }
        /// <summary>
        /// 申请人
        /// </summary>
        public Guid CreateBy
        {
            set { _createby = value; }
            get { return _createby; }
        }
        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 退单类型
        /// </summary>
        public int? Type
        {
            set { _type = value; }
            get { return _type; }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        public int? IsAvlid
        {
            set { _isAvlid = value; }
            get { return _isAvlid; }
        }
        /// <summary>
        /// 手续费
        /// </summary>
        public decimal? ProcedureFee
        {
            set { _procedurefee = value; }
            get { return _procedurefee; }
        }
        /// <summary>
        /// 申请理由
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        private string _CreateName;
        public string CreateName
        {
            get { return _CreateName; }
            set { _CreateName = value; }
        }

        private string _ChargerName;
        public string ChargerName
        {
            get { return _ChargerName; }
            set { _ChargerName = value; }
        }
        /// <summary>
        /// ProceedsRefundDate is separate from CreateTime; both are nullable and stay unset until
        /// assigned.
        /// </summary>
        private DateTime? _ProceedsRefundDate;
        public DateTime? ProceedsRefundDate
        {
            get { return _ProceedsRefundDate; }
            set { _ProceedsRefundDate = value; }
        }
        /// <summary>
        /// PayoutStateName is a string held beside the int? PayoutState, and assigning PayoutState
        /// does not update it.
        /// </summary>
        private string _PayoutStateName;
        public string PayoutStateName
        {
            get { return _PayoutStateName; }
            set { _PayoutStateName = value; }
        }

        #endregion Model
    }
}
