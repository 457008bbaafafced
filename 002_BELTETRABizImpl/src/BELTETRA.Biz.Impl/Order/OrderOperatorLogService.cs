/*
 * Records order operator log entries and reads them back, filtered, paged or by order number,
 * through the repository session passed to the constructor. AddLog and AddOrderOperatorLog both
 * build a new log entity from a model and submit it straight away. The query methods narrow the
 * session's log set, project each row into a model, and then either page the results or return
 * them as a list.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Order;
using System;
using System.Linq;

namespace BELTETRA.Biz.Order
{
    /// <summary>
    /// OrderOperatorLog_Service
    /// </summary>
    public class OrderOperatorLogService : BaseService<OrderOperatorLogModel, OrderOperatorLog, int>, IOrderOperatorLogService
    {
        /// <summary>
        /// The repository is handed to the base class, which supplies the _session field used by
        /// every method below.
        /// </summary>
        public OrderOperatorLogService(IRepository<OrderOperatorLog> session)
            : base(session)
        {
        }


        /// <summary>
        /// Copies the descriptive fields from the model, including its own OperatorTime, but not
        /// OrderState. It saves through Add, so the entry is submitted at once.
        /// </summary>
        public void AddLog(BELTETRA.Model.Hotel.OrderOperatorLogModel model)
        {
            BELTETRA.Persistence.OrderOperatorLog orderOperatorLog = new BELTETRA.Persistence.OrderOperatorLog();
            orderOperatorLog.LogContent = model.LogContent;
            orderOperatorLog.OperatorBy = model.OperatorBy;
            orderOperatorLog.OperatorIP = model.OperatorIP;
            orderOperatorLog.OperatorTime = model.OperatorTime;
            orderOperatorLog.OrderNo = model.OrderNo;
            orderOperatorLog.Reasion = model.Reasion;
            orderOperatorLog.Remark = model.Remark;
            orderOperatorLog.URL = model.URL;
            this.Add(orderOperatorLog);
        }

        /// <summary>
        /// Unlike AddLog, this stores only the order number, state and operator, and takes the time
        /// from DBTools.GetSysDate rather than from the model.
        /// </summary>
        public int AddOrderOperatorLog(OrderOperatorLogModel opModel)
        {
            OrderOperatorLog orderOperatorLog = new OrderOperatorLog();

            orderOperatorLog.OrderNo = opModel.OrderNo;

            orderOperatorLog.OrderState = opModel.OrderState;
            orderOperatorLog.OperatorBy = opModel.OperatorBy;
            orderOperatorLog.OperatorTime = DBTools.GetSysDate();
            _session.Add(orderOperatorLog);
            _session.SubmitChanges();
            // The id is read only after SubmitChanges, so it reflects the state of the entity once
            // it has been saved.
            return orderOperatorLog.OrderOperatorLogId;
        }


        #region IBaseService<OrderOperatorLog,int> 成员

        /// <summary>
        /// Each call submits on its own, so logs added one after another are saved in separate
        /// submits.
        /// </summary>
        public void Add(OrderOperatorLog model)
        {
            _session.Add(model);
            _session.SubmitChanges();
        }

        #region By 条件

        /// <summary>
        /// 根据条件查询所有订单日志
        /// </summary>
        /// <param name="qmodel">条件实体</param>
        /// <returns></returns>
        public PagedList<OrderOperatorLogQModel> GetAllByCondition(OrderOperatorLogQModel qmodel)
        {
            var query = _session.GetAll<OrderOperatorLog>();
            // The date filter applies only when both bounds are set, and both ends are inclusive.
            // If just one bound is given, no date filter is applied.
            if (qmodel.BeginDate != null && qmodel.EndDate != null)
            {
                query = query.Where(a => a.OperatorTime >= qmodel.BeginDate && a.OperatorTime <= qmodel.EndDate);
            }
            // Guid.Empty means any operator.
            if (qmodel.OperatorBy != Guid.Empty)
            {
                query = query.Where(a => a.OperatorBy == qmodel.OperatorBy);
            }
            if (!string.IsNullOrEmpty(qmodel.Reasion))
            {
                query = query.Where(a => a.Reasion == qmodel.Reasion);
            }
            // An empty order number still filters, because only null skips this step.
            if (qmodel.HotelOrderInfo.OrderNo != null)
            {
                query = query.Where(a => a.OrderNo == qmodel.HotelOrderInfo.OrderNo);
            }

            var orderList = query.Select(temp => new OrderOperatorLogQModel()
            {

                LogContent = temp.LogContent,
                OperatorBy = new Guid(temp.OperatorBy.ToString()),
                OperatorIP = temp.OperatorIP,
                OperatorTime = temp.OperatorTime,
                OrderOperatorLogId = temp.OrderOperatorLogId,
                OrderNo = temp.OrderNo,
                URL = temp.URL,
                Reasion = temp.Reasion,
                Remark = temp.Remark
            });

            // The page index and size come from PagedSetting.
            return orderList.ToPagedList<OrderOperatorLogQModel>(qmodel.PagedSetting.PagedIndex, qmodel.PagedSetting.PagedSize);
        }
        /// <summary>
        /// 根据编号 查询
        /// </summary>
        /// <param name="qmodel"></param>
        /// <returns></returns>
        public PagedList<OrderOperatorLogQModel> GetByID(OrderOperatorLogQModel qmodel)
        {
            // Any row whose id matches is kept, and the result is paged like the general query.
            var OrderList = _session.GetAll<OrderOperatorLog>().Where(temp => temp.OrderOperatorLogId == qmodel.OrderOperatorLogId);

            var orderList = OrderList.Select(temp => new OrderOperatorLogQModel()
            {

                LogContent = temp.LogContent,
                OperatorBy = new Guid(temp.OperatorBy.ToString()),
                OperatorIP = temp.OperatorIP,
                OperatorTime = temp.OperatorTime,
                OrderOperatorLogId = temp.OrderOperatorLogId,
                OrderNo = temp.OrderNo,
                URL = temp.URL,
                Reasion = temp.Reasion,
                Remark = temp.Remark
            });


            return orderList.ToPagedList<OrderOperatorLogQModel>(qmodel.PagedSetting.PagedIndex, qmodel.PagedSetting.PagedSize);
        }



        #endregion


        public global::System.Collections.Generic.IList<OrderOperatorLogModel> GetOPLogByHotelOrderNo(string hotelOrderNo)
        {


            // Rows for the order are sorted by OrderState, highest first, with no paging.
            var OrderList = _session.GetAll<OrderOperatorLog>().Where(temp => temp.OrderNo == hotelOrderNo).OrderByDescending(temp => temp.OrderState);

            // Only five fields are filled, so the log content, IP, reason, remark and URL are left
            // unset.
            var orderList = OrderList.Select(temp => new OrderOperatorLogModel()
            {
                OrderNo = temp.OrderNo,
                OrderState = temp.OrderState,
                OperatorBy = new Guid(temp.OperatorBy.ToString()),
                OperatorTime = temp.OperatorTime,
            });

            return orderList.ToList();
        }
        #endregion



    }
}
