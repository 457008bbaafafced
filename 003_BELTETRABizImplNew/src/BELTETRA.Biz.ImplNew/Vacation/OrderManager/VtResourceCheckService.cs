/*
 * Reads resource-check records for vacation orders and maps them onto the VtResourceCheckModel
 * view model.
 */
using System.Linq.Expressions;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Enum;

namespace BELTETRA.Biz.Vacation.OrderManager
{
    public class VtResourceCheckService : BaseService<VT_ResourceCheck>
    {
        /// <summary>
        /// 根据订单号查找外采对象。
        /// </summary>
        /// <param name="code">订单编号</param>
        public VtResourceCheckModel GetOutsourcingModelByOrderCode(string code)
        {
            // Only a record with the given order code and a resource type equal to the 外采资源 enum
            // value qualifies; the result is mapped onto a fresh VtResourceCheckModel through
            // ToMap.
            return this._session.Get(a => a.OrdersCode == code && a.ResourcesType == (int)VtOrderEnums.ResourcesType.外采资源).ToMap<VT_ResourceCheck, VtResourceCheckModel>(new VtResourceCheckModel());
        }
        
        
    }
}
