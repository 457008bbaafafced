/*
 * Gives a finance screen for hotel revenue and expenditure one entry point onto several narrower
 * services: the revenue and expenditure view, bank accounts, hotel orders, return records, order
 * details and operator logs. The constructor fetches all six from the service locator, and every
 * method then hands its arguments to one of them and returns that result unchanged. No method here
 * checks input, combines results or spans a transaction. When a payment is recorded, the caller
 * must itself order and pair the steps, such as changing the pay state, adjusting the bank balance
 * and writing the log.
 */
using System.Collections.Generic;
using System.Collections;
using CommonServiceLocator;
using BELTETRA.Biz.Hotel.FinanceManager;
using BELTETRA.Biz.Order;
using BELTETRA.Biz.Order.HotelOrders;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.Hotel.Views;
using BELTETRA.QModel.FinanceManager;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.ManagerService
{
    public class V_Hotel_Revenue_ExpenditureManagerService : BaseService<V_Hotel_Revenue_ExpenditureModel, V_Hotel_Revenue_Expenditure, int>,  IV_Hotel_Revenue_ExpenditureManagerService
    {
        #region 私有变量
        /// <summary>
        /// The view service backs the three query methods. The repository passed to the constructor
        /// only goes to the base class.
        /// </summary>
        private  IV_Hotel_Revenue_ExpenditureService view_service;

        private  IBankAccountService bank_service;

        private  IHotelOrderService hotelOrder_service;

        private  IReturnRecordService return_service;

        private  IHotelOrderDetailService orderDetail_service;

        private IOrderOperatorLogService log_service;
        #endregion
        #region 构造
        /// <summary>
        /// Each dependency is resolved once, when the object is built, so the locator provider must
        /// already be configured. The resolved instances are kept for the life of this object.
        /// </summary>
        public V_Hotel_Revenue_ExpenditureManagerService(IRepository<V_Hotel_Revenue_Expenditure> session)  : base(session)
        {
            view_service = ServiceLocator.Current.GetInstance<IV_Hotel_Revenue_ExpenditureService>();
            bank_service = ServiceLocator.Current.GetInstance<IBankAccountService>();
            hotelOrder_service = ServiceLocator.Current.GetInstance<IHotelOrderService>();
            return_service = ServiceLocator.Current.GetInstance<IReturnRecordService>();
            orderDetail_service = ServiceLocator.Current.GetInstance<IHotelOrderDetailService>();
            log_service = ServiceLocator.Current.GetInstance<IOrderOperatorLogService>();
        }
        #endregion
        #region 新方法

        /// <summary>
        /// The query model is passed on untouched, so all filtering is decided by the view service.
        /// </summary>
        public IList<BELTETRA.Model.Hotel.Views.V_Hotel_Revenue_ExpenditureModel> GetListByCondition(BELTETRA.QModel.FinanceManager.V_Hotel_Revenue_ExpenditureQModel qmodel)
        {
            return view_service.GetListByCondition(qmodel);
        }

        /// <summary>
        /// A view row is found by the pair of order detail id and return record id, not by one key.
        /// </summary>
        public BELTETRA.Model.Hotel.Views.V_Hotel_Revenue_ExpenditureModel GetModelByID(int hotelOrderDetailId,int returnRecordId)
        {
            return view_service.GetModelByID(hotelOrderDetailId,returnRecordId);
        }

        public IList<BELTETRA.Model.Hotel.Views.V_Hotel_Revenue_ExpenditureModel> GetModelByHotelOrderNo(string hotelOrderDetailNo)
        {
            return view_service.GetModelByHotelOrderNo(hotelOrderDetailNo);
        }

        /// <summary>
        /// The Hashtable is exactly what the bank service builds.
        /// </summary>
        public Hashtable GetSelectListItems()
        {
            return bank_service.GetSelectListItems();
        }

        /// <summary>
        /// The balance change, including how a negative sum is handled, is left wholly to the bank
        /// service.
        /// </summary>
        public void EarningAnddefray(int bankAccountId, decimal sum)
        {
            bank_service.EarningAnddefray(bankAccountId, sum);
        }

        public BELTETRA.Model.Hotel.BankAccountModel GetModelById(int bankId)
        {
            return bank_service.GetModelById(bankId);
        }
        public void UpdatePayState(string hotelOrderNo, int state)
        {
            hotelOrder_service.UpdatePayState(hotelOrderNo, state);
        }
        public void UpdateReturnRecord(BELTETRA.Model.Hotel.ReturnRecordModel model)
        {
            return_service.UpdateReturnRecord(model);
        }

        /// <summary>
        /// Despite its name, this takes an order detail number and forwards to the lookup by detail
        /// number.
        /// </summary>
        public IList<BELTETRA.Model.Hotel.ReturnRecordModel> GetReturnRecordById(string orderDetailNo)
        {
            return return_service.GetReturnRecordByOrderDetailNo(orderDetailNo);
        }

        public BELTETRA.Model.Hotel.HotelOrderDetailModel GetModelByDetailId(int detailId)
        {
            return orderDetail_service.GetModelByDetailId(detailId);
        }

        /// <summary>
        /// This reaches a different return-service method from the one above, though both are keyed
        /// by a detail order number.
        /// </summary>
        public IList<BELTETRA.Model.Hotel.ReturnRecordModel> GetReturnRecordListByDetailOrderNo(string detailOrderNo)
        {
            return return_service.GetReturnRecordListByDetailOrderNo(detailOrderNo);
        }

        public void UpdateDetailTotalPocketAndTotalPaid(BELTETRA.Model.Hotel.HotelOrderDetailModel model)
        {
            orderDetail_service.UpdateDetailTotalPocketAndTotalPaid(model);
        }

        /// <summary>
        /// The returned int comes straight from the log service.
        /// </summary>
        public int AddOrderOperatorLog(BELTETRA.Model.Hotel.OrderOperatorLogModel opModel)
        {
            return log_service.AddOrderOperatorLog(opModel);
        }

        #endregion
    }
}
