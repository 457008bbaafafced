/*
 * Returns the revenue and expenditure view rows for one hotel order detail number, mapped to
 * models.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.Hotel.Views;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Hotel.FinanceManager
{
    public partial class V_Hotel_Revenue_ExpenditureService
    {
        /// <summary>
        /// 按订单明细号取收支记录
        /// </summary>
        public IList<V_Hotel_Revenue_ExpenditureModel> GetModelByHotelOrderNo(string hotelOrderDetailNo)
        {
            // An exact match on the number; no match gives an empty list.
            var entities = _session.GetAll<V_Hotel_Revenue_Expenditure>().Where(a => a.HotelOrderDetailNo == hotelOrderDetailNo).ToList();
            return AutoMapper.ToMapList(entities, new List<V_Hotel_Revenue_ExpenditureModel>());
        }
    }
}
