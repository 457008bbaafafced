/*
 * Holds one log entry's fields, a BeginDate to EndDate range, and whole objects for the operator's
 * login, the operator's employee record and a hotel order.
 */
using BELTETRA.Model.Hotel;
using BELTETRA.Model.System;
using System;

namespace BELTETRA.QModel.Order
{
    /// <summary>
    /// 订单操作日志查询
    /// </summary>
    public class OrderOperatorLogQModel : BaseQModel
    {
        public int OrderOperatorLogId { get; set; }
        public string OrderNo { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// This is a non-nullable Guid, so unlike the dates it can never be null.
        /// </summary>
        public Guid OperatorBy { get; set; }
        public string OperatorIP { get; set; }
        public DateTime? OperatorTime { get; set; }
        public string LogContent { get; set; }
        public string Reasion { get; set; }
        public string Remark { get; set; }
        public string URL { get; set; }
        /// <summary>
        /// 操作人登录信息
        /// </summary>
        public LoginModel LoginInfo { get; set; }
        /// <summary>
        /// 操作人员工信息
        /// </summary>
        public EmployeeModel EmployeeInfo { get; set; }
        /// <summary>
        /// 订单条件
        /// </summary>
        public HotelOrderModel HotelOrderInfo { get; set; }
    }
}
