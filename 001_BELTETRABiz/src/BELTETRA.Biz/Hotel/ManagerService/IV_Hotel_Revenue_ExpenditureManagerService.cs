using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.Model.Hotel.Views;
using System.Collections;
using BELTETRA.QModel.FinanceManager;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.ManagerService
{
    /// <summary>
    /// 酒店收支 业务操作逻辑的 接口定义
    /// </summary>
    public interface IV_Hotel_Revenue_ExpenditureManagerService : IBaseService<V_Hotel_Revenue_ExpenditureModel, int>
    {
        /// <summary>
        /// 按条件获取数据列表
        /// </summary>
        /// <param name="qmodel"></param>
        /// <returns></returns>
        IList<V_Hotel_Revenue_ExpenditureModel> GetListByCondition(V_Hotel_Revenue_ExpenditureQModel qmodel);

        /// <summary>
        /// 根据主键查询获取单个实体
        /// </summary>        
        /// <param name="hotelOrderDetailId"></param>        
        /// <param name="returnRecordId"></param>        
        /// <returns></returns>
        V_Hotel_Revenue_ExpenditureModel GetModelByID(int hotelOrderDetailId, int returnRecordId);

        /// <summary>
        /// Same signature as in IV_Hotel_Revenue_ExpenditureService. The two interfaces are
        /// separate types, so a change to one does not reach the other. The result is a list
        /// because one order number can yield several rows.
        /// </summary>
        IList<V_Hotel_Revenue_ExpenditureModel> GetModelByHotelOrderNo(string hotelOrderDetailNo);

        /// <summary>
        /// Hashtable of object keys and values that callers cast themselves. It has no parameters,
        /// so the result does not depend on any query. This interface also carries bank balance,
        /// pay state, return record and operator log members that the finance view interface lacks.
        /// </summary>
        Hashtable GetSelectListItems();

        /// <summary>
        /// 结算酒店时,扣除相应账户的余额
        /// </summary>
        /// <param name="bankAccountId">银行账户编号</param>
        /// <param name="sum">扣款金额</param>
        void EarningAnddefray(int bankAccountId, decimal sum);
        /// <summary>
        /// 根据Id得到一个银行账号实体
        /// </summary>
        /// <param name="bankId">银行账号的Id</param>
        /// <returns></returns>
        BankAccountModel GetModelById(int bankId);

        /// <summary>
        /// 修改付款状态（用于采购统计中统计单笔订单时，需要修改订单付款状态）
        /// </summary>
        /// <param name="hotelOrderNo">订单明细表的订单编号</param>
        void UpdatePayState(string hotelOrderNo,int state);

        /// <summary>
        /// 新增时修改ReturnRecord
        /// </summary>
        /// <param name="model">退款单实体</param>
        void UpdateReturnRecord(ReturnRecordModel model);

        /// <summary>
        /// 根据订单编号得到退款单记录的集合
        /// </summary>
        /// <param name="orderDetailNo">订单表的订单编号</param>
        IList<ReturnRecordModel> GetReturnRecordById(string orderDetailNo);

        /// <summary>
        /// 根据订单明细Id获取该订单明细的记录
        /// </summary>
        /// <param name="detailId">订单明细的Id</param>
        /// <returns></returns>
        HotelOrderDetailModel GetModelByDetailId(int detailId);
        /// <summary>
        /// 根据订单编号得到退款单记录的集合
        /// </summary>
        /// <param name="detailOrderNo">订单明细的订单编号</param>
        /// <returns></returns>
        IList<ReturnRecordModel> GetReturnRecordListByDetailOrderNo(string detailOrderNo);

        /// <summary>
        /// 统计订单金额和已付收款的金额
        /// </summary>
        /// <param name="model">订单明细实体</param>
        void UpdateDetailTotalPocketAndTotalPaid(HotelOrderDetailModel model);

        /// <summary>
        /// 新增或者修改一个订单操作记录
        /// </summary>
        /// <param name="opModel">订单操作记录实体</param>
        int AddOrderOperatorLog(BELTETRA.Model.Hotel.OrderOperatorLogModel opModel);
    }
}
