using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using System;
using System.Collections.Generic;

namespace BELTETRA.Biz.Order.HotelOrders
{
    /// <summary>
    /// Refund records for hotel order details. There are two AddReturnRecord overloads, and this
    /// one takes a payment state and returns nothing.
    /// </summary>
    public interface IReturnRecordService : IBaseService<ReturnRecordModel, int>
    {
        /// <summary>
        /// 添加返款记录
        /// </summary>
        /// <param name="model"></param>
        void AddReturnRecord(ReturnRecordModel model, BELTETRA.Core.FinancesInfo payState);

        /// <summary>
        /// 修改记录表 
        /// </summary>
        /// <param name="model"></param>
        void UpdateReturnRecord(ReturnRecordModel model);
        /// <summary>
        /// 根据id查询返款记录表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ReturnRecordModel GetReturnRecordById(int id);

        /// <summary>
        /// 根据酒店订单子号查询返款记录
        /// </summary>
        /// <param name="orderDetailNo"></param>
        /// <returns></returns>
        IList<ReturnRecordModel> GetReturnRecordByOrderDetailNo(String orderDetailNo);

        /// <summary>
        /// 根据url 历史参考号 查询返款记录
        /// </summary>
        /// <param name="detailOrderNo"></param>
        /// <returns></returns>
        IList<ReturnRecordModel> GetReturnRecordListByDetailOrderNo(String detailOrderNo);

        /// <summary>
        /// This overload takes no payment state and reports its result as a bool.
        /// </summary>
        bool AddReturnRecord(ReturnRecordModel model);

        /// <summary>
        /// Returns one record, not a list, for a detail number and return type.
        /// </summary>
        ReturnRecordModel GetReturnRecordListByHotelOrderDetailNo(string hotelOrderDetailNo, int returntype);
    }
}
