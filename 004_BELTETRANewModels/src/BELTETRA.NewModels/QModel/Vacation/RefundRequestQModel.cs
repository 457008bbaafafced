/*
 * Carries both the filters and the result pages for refund requests. Callers supply a request
 * code, an order code, an optional request date range and a refund state. They get back the
 * checking, refunding, refunded and general query lists plus one selected request. The class
 * extends BaseQModel and sets a page size of 10 on construction.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;
using System;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 申请退款的条件模型
    /// </summary>
    public class RefundRequestQModel : BaseQModel
    {
        private string _refundManage_requestcode;
        /// <summary>
        /// 申请退款编码
        /// </summary>
        public string RequestRefundCode
        {
            get { return _refundManage_requestcode; }
            set { _refundManage_requestcode = value; }
        }

        private string _refundManage_ordercode;
        /// <summary>
        /// 产品订单号
        /// </summary>
        public string OrderCode
        {
            get { return _refundManage_ordercode; }
            set { _refundManage_ordercode = value; }
        }

        /// <summary>
        /// DateStart and DateEnd are DateTime? and null until set. Nothing here checks that
        /// DateStart is on or before DateEnd, or fills in a missing bound.
        /// </summary>
        private DateTime? _refundmanage_datestart;
        /// <summary>
        /// 申请退款时间
        /// </summary>
        public DateTime? DateStart
        {
            get { return _refundmanage_datestart; }
            set { _refundmanage_datestart = value; }
        }

        private DateTime? _refundmanage_dateEnd;
        /// <summary>
        /// 申请退款时间查询结束
        /// </summary>
        public DateTime? DateEnd
        {
            get { return _refundmanage_dateEnd; }
            set { _refundmanage_dateEnd = value; }
        }

        /// <summary>
        /// 退款状态
        /// </summary>
        private int _refundManage_processstate = 0;
        /// <summary>
        /// QueryPayoutState is backed by the field named _refundManage_processstate and starts at 0
        /// from its initializer.
        /// </summary>
        public int QueryPayoutState
        {
            get { return _refundManage_processstate; }
            set { _refundManage_processstate = value; }
        }

        /// <summary>
        /// 申请退款信息
        /// </summary>
        private VtRequestRefundModel _requestmodel;
        public VtRequestRefundModel requestModel
        {
            get { return _requestmodel; }
            set { _requestmodel = value; }
        }

        /// <summary>
        /// 待审核列表
        /// </summary>
        private PagedList<VtRequestRefundModel> _checkingList;
        /// <summary>
        /// The four paged lists are separate references that start null. This class does not split
        /// one result set into the others; each is filled by the code that runs the query.
        /// </summary>
        public PagedList<VtRequestRefundModel> CheckingList
        {
            get { return _checkingList; }
            set { _checkingList = value; }
        }

        /// <summary>
        /// 退款中列表
        /// </summary>
        private PagedList<VtRequestRefundModel> _refundingList;
        public PagedList<VtRequestRefundModel> RefundingList
        {
            get { return _refundingList; }
            set { _refundingList = value; }
        }

        /// <summary>
        /// 已退款列表
        /// </summary>
        private PagedList<VtRequestRefundModel> _refundedList;
        public PagedList<VtRequestRefundModel> RefundedList
        {
            get { return _refundedList; }
            set { _refundedList = value; }
        }

        /// <summary>
        /// 查询退款列表
        /// </summary>
        private PagedList<VtRequestRefundModel> _queryList;
        public PagedList<VtRequestRefundModel> QueryList
        {
            get { return _queryList; }
            set { _queryList = value; }
        }

        /// <summary>
        /// PagedSize is set after BaseQModel's constructor has run, which must supply PagedSetting
        /// for this assignment not to throw. No filter is preset here, so QueryPayoutState keeps
        /// its initial value of 0.
        /// </summary>
        public RefundRequestQModel()
        {
            PagedSetting.PagedSize = 10;
        }
    }
}
