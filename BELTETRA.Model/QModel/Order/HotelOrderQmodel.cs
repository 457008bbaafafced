using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using System;

namespace BELTETRA.QModel.Order
{
    /// <summary>
    /// 酒店订单查询
    /// </summary>
    public class HotelOrderQmodel : BaseQModel
    {
        /// <summary>
        /// 会员账户
        /// </summary>
        public string AccountId { get; set; }
        public string HotelOrderNo { get; set; }
        public int? HotelOrderState { get; set; }
        /// <summary>
        /// 供应商
        /// </summary>
        public int supplierid { get; set; }
        /// <summary>
        /// 结果
        /// </summary>
        public PagedList<HotelOrderModel> orderList { get; set; }
    }
}
