using System;
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Order;
namespace BELTETRA.Biz.Order
{
    /// <summary>
    /// getOrderDetailsByCondiction needs both a query and an order model. IsUpdate takes type 0 to
    /// modify a refund and 1 to add one. Per its doc, GetHotelOrderDetailByCondition expects the
    /// caller to resolve hotel name and date filters to order numbers first, through
    /// GetHotelOrderNoByDate or GetHotelOrderNoByHotelName, and to pass those in. Both begin and
    /// end dates may be null.
    /// </summary>
    public interface IHotelOrderDetailService : IBaseService<HotelOrderDetailModel, int>
    {
        /// <summary>
        /// 按条件查询HotelOrderDetail列表
        /// </summary>
        /// <param name="hotelOrderQModel">查询条件</param>
        /// <param name="ordermodel">订单模型</param>
        /// <returns>酒店订单详情信息</returns>
        IList<HotelOrderDetailModel> getOrderDetailsByCondiction(HotelOrderQmodel hotelOrderQModel, HotelOrderModel ordermodel);

        /// <summary>
        /// 修改或新增一个退款单
        /// </summary>
        /// <param name="hotelOrderNo">订单编号</param>
        /// <param name="type">0:退款修改;1:退款新增</param>
        /// <returns>返回true表示修改成功，否则为false</returns>
        bool IsUpdate(string hotelOrderNo, int type);

        /// <summary>
        /// 根据订单编号获得订单详情
        /// </summary>
        /// <param name="orderNo">订单编号</param>
        /// <returns>订单详情实体集合</returns>
        IList<HotelOrderDetailModel> GetHotelOrderDetailModelByOrderNo(string orderNo);

        /// <summary>
        /// 按条件查询HotelOrderDetail列表（进入该方法前，对状态的判断就做出调整，对酒店名称，日期采用条件查询后先得到订单Id，再将订单Id作为条件带到该方法中查询）
        /// </summary>
        /// <param name="qmodel">查询条件</param>
        /// <returns>HotelOrderDetailQModel列表</returns>
        PagedList<HotelOrderDetailQModel> GetHotelOrderDetailByCondition(HotelOrderDetailQModel qmodel);

        /// <summary>
        /// 按条件查询HotelOrderDetailQModel
        /// </summary>
        /// <param name="id">详情Id</param>
        /// <returns>HotelOrderDetailQModel</returns>
        HotelOrderDetailQModel GetOrderDetailByID(int id);

        /// <summary>
        /// 按条件查询HotelOrderDetailQModel
        /// </summary>
        /// <param name="orderNo">详情的订单编号</param>
        /// <returns>HotelOrderDetailQModel</returns>
        HotelOrderDetailQModel GetOrderDetailByOrderNo(string orderNo);
        /// <summary>
        /// 按日期查询订单编号
        /// </summary>
        /// <param name="begin">开始日期</param>
        /// <param name="end">结束日期</param>
        /// <returns></returns>
        IList<string> GetHotelOrderNoByDate(DateTime? begin, DateTime? end);

        /// <summary>
        /// Returns order numbers, not details, for use as the condition in
        /// GetHotelOrderDetailByCondition.
        /// </summary>
        IList<string> GetHotelOrderNoByHotelName(string HotelName);

        /// <summary>
        /// Takes an order number string despite the Id name, and returns a concrete List where the
        /// others return IList.
        /// </summary>
        List<HotelOrderDetailModel> GetHotelOrderDetailByHotelOrderId(string orderNo);

        /// <summary>
        /// A third lookup by order number, alongside GetHotelOrderDetailModelByOrderNo and
        /// GetHotelOrderDetailByHotelOrderId.
        /// </summary>
        IList<HotelOrderDetailModel> GetModelsByOrderNo(string orderNo);

        /// <summary>
        /// Takes an order detail number, not an order number, and returns one model.
        /// </summary>
        HotelOrderDetailModel GetHotelOrderDetailByOrderDetailNo(string hotelorderdetailno);
        /// <summary>
        /// 修改操作
        /// <param name="orderDetail">订单详情实体</param>
        /// </summary>
        void UpdateOrderDetail(HotelOrderDetailModel orderDetail);
        /// <summary>
        /// 根据订单明细Id获取该订单明细的记录
        /// </summary>
        /// <param name="detailId">订单明细的Id</param>
        /// <returns></returns>
        HotelOrderDetailModel GetModelByDetailId(int detailId);
        /// <summary>
        /// 统计订单金额和已付收款的金额
        /// </summary>
        /// <param name="model">订单编号为信息的列表（用orderNo替换成detailNo）</param>
        void UpdateTotalPaidAndTotalPocket(IList<HotelOrderDetailModel> model);
        /// <summary>
        /// 统计订单金额和已付收款的金额
        /// </summary>
        /// <param name="model">订单明细实体</param>
        void UpdateDetailTotalPocketAndTotalPaid(HotelOrderDetailModel model);
    }
}
