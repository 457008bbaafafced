/*
 * Declares a contract over OrderOperatorLogModel keyed by int with two add members plus paged and
 * list queries. GetByID matches the signature in IOrderOperatorLogServiceManager.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Order;
using System.Collections.Generic;
namespace BELTETRA.Biz.Order
{
    public interface IOrderOperatorLogService : IBaseService<OrderOperatorLogModel, int>
    {
        void AddLog(OrderOperatorLogModel model);//添加验证是否更正记录表
        PagedList<OrderOperatorLogQModel> GetAllByCondition(OrderOperatorLogQModel qmodel);
        PagedList<OrderOperatorLogQModel> GetByID(OrderOperatorLogQModel qmodel);
        /// <summary>
        /// Unlike AddLog, which is void, this add returns an int.
        /// </summary>
        int AddOrderOperatorLog(OrderOperatorLogModel opModel);
        IList<OrderOperatorLogModel> GetOPLogByHotelOrderNo(string hotelOrderNo);
    }
}
