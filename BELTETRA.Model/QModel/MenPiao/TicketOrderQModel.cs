using System;

namespace BELTETRA.QModel.MenPiao
{
    /// <summary>
    /// 门票订单查询
    /// </summary>
    public class TicketOrderQModel : BaseQModel
    {
        public string AccountId { get; set; }
        /// <summary>
        /// 门票名称
        /// </summary>
        public string Name { get; set; }
        public string OrderNo { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 订单状态(1与10为全部)
        /// </summary>
        public int? OrderState { get; set; }
    }
}
