/*
 * Declares a service contract over HotelOrderModel keyed by int that covers order lists and
 * searches, detail lookups, state changes, comments, and honour, return and operator log records.
 * Most members key on an order number string, and several return HotelOrderDetailQModel.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;
using BELTETRA.QModel.Order;
using System.Collections.Generic;

namespace BELTETRA.Biz.Order.HotelOrderManager
{
    public interface IHotelOrderManagerService : IBaseService<HotelOrderModel, int>
    {
        #region 订单列表
        /// <summary>
        /// Takes and returns a HotelOrderQmodel, so the filter input and the result travel in one
        /// object type.
        /// </summary>
        HotelOrderQmodel HotelOrderList(HotelOrderQmodel qmodel);
        #endregion
        #region 订单查询
        HotelOrderQmodel HotelOrderSearch(HotelOrderQmodel searchCondiction);
        /// <summary>
        /// Both the parameter and the result are HotelOrderDetailQModel, unlike HotelOrderSearch,
        /// which works on HotelOrderQmodel.
        /// </summary>
        HotelOrderDetailQModel SearchHotelOrder(HotelOrderDetailQModel qmodel);
        #endregion

        #region 订单详情
        /// <summary>
        /// Takes a string despite its name, and has the same signature as GetOrderDetailByOrderNo
        /// below.
        /// </summary>
        HotelOrderDetailQModel GetOrderDetailByID(string orderNo);
        HotelOrderDetailQModel GetOrderDetailByOrderNo(string orderNo);
        #endregion
        int GetOrderCount(string accountId, int state);
        HotelModel GetHotelByID(int hotelID);
        void AddComment(HotelCommentQModel qmodel);
        /// <summary>
        /// CancelOrder, UpdateHotelOrderState and UpdateOrderState all take an order number string
        /// and an int state and return nothing; this interface does not fix the state values.
        /// </summary>
        void CancelOrder(string orderNo, int state);

        bool HotelOrderCancel(HotelOrderModel hotelOrder);



        bool IsComment(string orderNo, int hotelId, string accountId);
        void UpdateHotelOrderState(string orderNo, int state);
        void AddRecord(TraingRecordModel model);
        /// <summary>
        /// 添加返款记录
        /// </summary>
        /// <param name="model"></param>
        void AddReturnRecode(ReturnRecordModel model, BELTETRA.Core.FinancesInfo payState);
        /// <summary>
        /// Takes the order number together with a list of detail models from BELTETRA.Model.Hotel,
        /// whose type name is written out in full.
        /// </summary>
        void UpdateHotelOrder(string orderNo, IList<BELTETRA.Model.Hotel.HotelOrderDetailModel> model);
        /// <summary>
        /// 根据订单号和账户ID获取支付需要的信息
        /// </summary>
        /// <param name="orderNo"></param>
        /// <param name="AccountId"></param>
        /// <returns></returns>
        HotelOrderDetailQModel GetPayInfoByOrderNo(string orderNo, string AccountId);

        void UpdateOrderState(string orderNo,int state);
        /// <summary>
        /// 根据酒店订单号获取订单信息
        /// </summary>
        /// <param name="hotelOrderNo"></param>
        /// <returns></returns>
        HotelOrderModel GetHotelOrderByOrderNo(string hotelOrderNo);
        /// <summary>
        /// 根据订单号来获取关联表中的值
        /// </summary>
        /// <param name="hotelOrderNo"></param>
        /// <returns></returns>
        HotelOrderVModel GetHotelOrdersByOrderNo(string hotelOrderNo);
        /// <summary>
        /// 修改酒店荣誉信息
        /// </summary>
        /// <param name="model"></param>
        void UpdateHotelHonour(HotelHonourModel model);

        /// <summary>
        /// 获取酒店荣誉信息
        /// </summary>
        /// <param name="hotelId"></param>
        HotelHonourModel GetHotelHonourModelByHotelId(int hotelId);

        /// <summary>
        /// 根据订单号查询酒店订单信息
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        OrdersModel GetModelByOrderNo(string orderNo);

        /// <summary>
        /// 根据酒店订单号查询住客信息
        /// </summary>
        /// <param name="hotelorderno"></param>
        /// <returns></returns>
        HotelOrderModel GetHotelOrderListByOrderNo(string hotelorderno );

        /// <summary>
        /// 根据酒店子订单内接编号获取所属酒店订单信息
        /// </summary>
        /// <param name="hotelOrderDetailNo"></param>
        /// <returns></returns>
        HotelOrderModel GetHotelOrderDetailByDetailNo(string hotelOrderDetailNo);


        /// <summary>
        /// Takes an OrderOperatorLogModel, the same entity that IOrderOperatorLogService and
        /// IOrderOperatorLogServiceManager are keyed on.
        /// </summary>
        void AddOrderOperatorLog(OrderOperatorLogModel model);

        /// <summary>
        /// Looks up by an int room id, unlike most members here, which key on order number strings.
        /// </summary>
        RenegeItemModel GetRenegeItemModelByRoomId(int roomId);

    }
}
