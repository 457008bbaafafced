/*
 * Logs one action on an order: the order number, the state after the action, the operator's Guid,
 * IP, time, log text, reason, remark and URL.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 订单操作日志
    /// </summary>
    public class OrderOperatorLogModel
    {
        public string OrderNo { get; set; }
        /// <summary>
        /// 操作后的订单状态
        /// </summary>
        public int? OrderState { get; set; }
        /// <summary>
        /// 操作人(登录编号)
        /// </summary>
        public Guid OperatorBy { get; set; }
        /// <summary>
        /// OperatorIP and URL are plain strings with no format check here.
        /// </summary>
        public string OperatorIP { get; set; }
        /// <summary>
        /// OperatorTime is nullable, while OperatorBy is a plain Guid, so an unset operator reads
        /// Guid.Empty.
        /// </summary>
        public DateTime? OperatorTime { get; set; }
        public string LogContent { get; set; }
        /// <summary>
        /// 原因
        /// </summary>
        public string Reasion { get; set; }
        public string Remark { get; set; }
        public string URL { get; set; }
    }
}
