using BELTETRA.NewModels.Model.Vacation;
using System;
using BELTETRA.Core;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation.OrderQModel
{
    /// <summary>
    /// Query model for the B2C order pages. Action names the page being shown. Each PagedList holds
    /// one status tab. CompleteOrderList covers both out-group and settled orders, so its rows can
    /// overlap OutGroupOrderList and SettlementOrderList.
    /// </summary>
    public class B2CQueryOrder : BaseQModel
    {
        /// <summary>
        /// 控制器页面
        /// </summary>
        public string Action { get; set; }

        /// <summary>
        /// 订单
        /// </summary>
        public VtOrdersModel OrderModel { get; set; }

        /// <summary>
        /// 退款订单
        /// </summary>
        public VtRequestRefundModel RequestRefundModel { get; set; }

        /// <summary>
        /// 订单附表
        /// </summary>
        public VtOrdersDetailModel OrdersDetailModel { get; set; }

        /// <summary>
        /// '全部订单'订单列表
        /// </summary>
        public PagedList<VtOrdersModel> OrderList { get; set; }
        /// <summary>
        /// 待处理订单
        /// </summary>
        public PagedList<VtOrdersModel> DisposalOrderList { get; set; }
        /// <summary>
        /// '保留中：'订单列表
        /// </summary>
        public PagedList<VtOrdersModel> QueryOrderList { get; set; }
        /// <summary>
        /// 已完成：已出团+已结算
        /// </summary>
        public PagedList<VtOrdersModel> CompleteOrderList { get; set; }
        /// <summary>
        /// '已出团'订单列表
        /// </summary>
        public PagedList<VtOrdersModel> OutGroupOrderList { get; set; }
        /// <summary>
        /// 已结算
        /// </summary>
        public PagedList<VtOrdersModel> SettlementOrderList { get; set; }
        /// <summary>
        /// 已清订单
        /// </summary>
        public PagedList<VtOrdersModel> ClearOrderList { get; set; }
    }
}
