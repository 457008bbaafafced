/*
 * Query holder built on BaseQModel for distributor order searches. Distributors and Orders carry
 * the filter entities, and OrdersList carries one page of results back. The date pairs and
 * ArriveCity carry the values chosen when a deposit is applied for, and LoginId and OrganId
 * identify the person and the company. Every reference member starts as null and both Guids start
 * as Guid.Empty. No setter checks that a start date comes before its end date.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;
using System;
using BELTETRA.Core;
namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 分销商订单查询实体对象
    /// </summary>
    public  class DistributorsOrdersQModel : BaseQModel
    {
        #region 属性
        /// <summary>
        /// Distributors and Orders are never created here, so code reading their properties must
        /// first check them for null.
        /// </summary>
        private CrmDistributorsModel _distributors;
        /// <summary>
        /// 分销商实体对象
        /// </summary>
        public CrmDistributorsModel Distributors
        {
            get { return _distributors; }
            set { _distributors = value; }
        }
        private VtOrdersModel _orders;
        /// <summary>
        /// 订单实体对象
        /// </summary>
        public VtOrdersModel Orders
        {
            get { return _orders; }
            set { _orders = value; }
        }

        /// <summary>
        /// OrdersList uses PagedList, so page data stays with the results, and it is null until a
        /// query fills it.
        /// </summary>
        private PagedList<VtOrdersModel> _ordersList;
        /// <summary>
        /// 订单列表
        /// </summary>
        public PagedList<VtOrdersModel> OrdersList
        {
            get { return _ordersList; }
            set { _ordersList = value; }
        }

        //客服申请分销商交保证金时选择开始日期
        private Nullable<DateTime> _starDate;
        /// <summary>
        /// 开始时间
        /// </summary>
        public Nullable<DateTime> StarDate
        {
            // StarDate and EndDate are nullable, so null means no bound was chosen, and each is
            // set independently of the other.
            get { return _starDate; }
            set { _starDate = value; }
        }
        //客服申请分销商交保证金时选择结束日期
        private Nullable<DateTime> _endDate;
        /// <summary>
        /// 结束时间
        /// </summary>
        public Nullable<DateTime> EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        //预留
        private Nullable<DateTime> _leaveStartDate;
        /// <summary>
        /// 开始时间
        /// </summary>
        public Nullable<DateTime> LeaveStartDate
        {
            // LeaveStartDate and LeaveEndDate are separate nullable fields that read null unless
            // assigned.
            get { return _leaveStartDate; }
            set { _leaveStartDate = value; }
        }
        //预留
        private Nullable<DateTime> _leaveEndDate;
        /// <summary>
        /// 结束时间
        /// </summary>
        public Nullable<DateTime> LeaveEndDate
        {
            get { return _leaveEndDate; }
            set { _leaveEndDate = value; }
        }
        //客服操作交纳保证金的入款地址
        private string _arriveCity;
        /// <summary>
        /// 入款地址
        /// </summary>
        public string ArriveCity
        {
            get { return _arriveCity; }
            set { _arriveCity = value; }
        }


        /// <summary>
        /// LoginId and OrganId are non-nullable Guids, so an unset value reads Guid.Empty rather
        /// than null.
        /// </summary>
        private Guid _loginId;
        /// <summary>
        /// 人员ID
        /// </summary>
        public Guid LoginId
        {
            get { return _loginId; }
            set { _loginId = value; }
        }

        private Guid _organId;
        /// <summary>
        /// 公司ID
        /// </summary>
        public Guid OrganId
        {
            get { return _organId; }
            set { _organId = value; }
        }
        #endregion
    }
}
