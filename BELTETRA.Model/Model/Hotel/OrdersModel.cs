using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 订单(总单)
    /// </summary>
    public class OrdersModel
    {
        public int OrderId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 应收总额
        /// </summary>
        public decimal? TolRe { get; set; }
        /// <summary>
        /// 应付总额
        /// </summary>
        public decimal? TolDue { get; set; }
        /// <summary>
        /// 联系人(常用旅客编号)
        /// </summary>
        public int? LinkMan { get; set; }
        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string LinkManName { get; set; }
        /// <summary>
        /// 联系方式类型
        /// </summary>
        public int? LinkType { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string LinkNum { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public int? State { get; set; }
        public int? CreateBy { get; set; }
        public DateTime? CreateTime { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyTime { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// 订单状态(同State)
        /// </summary>
        public int? OrderState { get; set; }
        /// <summary>
        /// 商品名称(门票订单)
        /// </summary>
        public string Name { get; set; }
    }
}
