using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 主订单
    /// </summary>
    public class OrdersModel
    {
        public int OrderId { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// 应收
        /// </summary>
        public decimal? TolRe { get; set; }
        /// <summary>
        /// 应付
        /// </summary>
        public decimal? TolDue { get; set; }
        public int? LinkMan { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkManName { get; set; }
        public int? LinkType { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string LinkNum { get; set; }
        /// <summary>
        /// 订单状态:2已确认,3已取消
        /// </summary>
        public int? State { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateTime { get; set; }
    }
}
