using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 热门订单查询模型
    /// </summary>
    public class HotOrderQModel : BaseQModel
    {
        /// <summary>
        /// OrderState, PayState and PayType are non-nullable ints, so an unset value reads as 0,
        /// which is none of the documented codes (order state 1–3, pay type 1–2). StartDate and
        /// EndDate are strings, so this model does no date parsing or range checking.
        /// </summary>
        public HotOrderQModel()
        {
            // Runs after the base constructor, so PagedSetting must already be created there. Page
            // size 10 overrides the base default for this query.
            this.PagedSetting.PagedSize = 10;
        }
        /// <summary>
        /// 订单编号
        /// </summary>
        private string orderCode;
        /// <summary>
        /// 订单状态1正常，2取消，3待确认
        /// </summary>
        private int orderState;
        /// <summary>
        /// 订单支付状态
        /// </summary>
        private int payState;
        /// <summary>
        /// 付款类型1付款2定金
        /// </summary>
        private int payType;
        /// <summary>
        /// 订单产品编号
        /// </summary>
        private string informationCode;
        /// <summary>
        /// 订单产品名称
        /// </summary>
        private string informationName;
        /// <summary>
        /// 开始时间
        /// </summary>
        private string startDate;
        /// <summary>
        /// 联系人
        /// </summary>
        private string linkManName;
        /// <summary>
        /// 结束时间
        /// </summary>
        private string endDate;
        /// <summary>
        /// 订单列表
        /// </summary>
        private PagedList<VtOrdersModel> orderList;
        /// <summary>
        /// 订单子表列表
        /// </summary>
        private PagedList<VtOrdersDetailModel> pagedListordersDetail;
        /// <summary>
        /// 订单子表实体
        /// </summary>
        private VtOrdersDetailModel ordersDetailModel;

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderCode { get => orderCode; set => orderCode = value; }
        /// <summary>
        /// 订单状态1正常，2取消，3待确认
        /// </summary>
        public int OrderState { get => orderState; set => orderState = value; }
        /// <summary>
        /// 订单支付状态
        /// </summary>
        public int PayState { get => payState; set => payState = value; }
        /// <summary>
        /// 付款类型1付款2定金
        /// </summary>
        public int PayType { get => payType; set => payType = value; }
        /// <summary>
        /// 订单产品编号
        /// </summary>
        public string InformationCode { get => informationCode; set => informationCode = value; }

        /// <summary>
        /// 订单产品名称
        /// </summary>
        public string InformationName { get => informationName; set => informationName = value; }
        /// <summary>
        /// 订单开始时间
        /// </summary>
        public string StartDate { get => startDate; set => startDate = value; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkManName { get => linkManName; set => linkManName = value; }
        /// <summary>
        /// 订单结束时间
        /// </summary>
        public string EndDate { get => endDate; set => endDate = value; }
        /// <summary>
        /// 订单列表
        /// </summary>
        public PagedList<VtOrdersModel> OrderList { get => orderList; set => orderList = value; }
        /// <summary>
        /// 订单子表列表
        /// </summary>
        public PagedList<VtOrdersDetailModel> OrdersDetailModelList { get => pagedListordersDetail; set => pagedListordersDetail = value; }
        /// <summary>
        /// 订单子表实体
        /// </summary>
        public VtOrdersDetailModel OrdersDetailModel { get => ordersDetailModel; set => ordersDetailModel = value; }
        /// <summary>
        /// 联系人电话
        /// </summary>
        private string linkManNumber;
        /// <summary>
        /// 联系人电话
        /// </summary>
        public string LinkManNumber { get => linkManNumber; set => linkManNumber = value; }
    }
}
