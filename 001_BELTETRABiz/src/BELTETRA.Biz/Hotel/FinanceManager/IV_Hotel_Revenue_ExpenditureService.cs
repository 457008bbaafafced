/*
 * Declares the query contract for hotel revenue and expenditure view records, adding lookups by
 * condition, by detail and return-record ids, and by order number to the base service.
 */
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.Model.Hotel.Views;
using BELTETRA.QModel.FinanceManager;
using System.Collections;

namespace BELTETRA.Biz.Hotel.FinanceManager
{
    /// <summary>
    /// Rows of this view are looked up by two ids in GetModelByID, alongside the single int key of
    /// the base service.
    /// </summary>
    public interface IV_Hotel_Revenue_ExpenditureService : IBaseService<V_Hotel_Revenue_ExpenditureModel, int>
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
        /// Returns a list even though the name says Model, so one order number can match several
        /// rows.
        /// </summary>
        IList<V_Hotel_Revenue_ExpenditureModel> GetModelByHotelOrderNo(string hotelOrderDetailNo);

        /// <summary>
        /// Hashtable is non-generic, so callers must cast the keys and values they read.
        /// </summary>
        Hashtable GetSelectListItems();
    }
}
