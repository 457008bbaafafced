/*
 * Lists one order's operation log entries as a page, newest first.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单操作日志
    /// </summary>
    public partial class VtOrdersRecordService : BaseService<VT_Orders_Record>
    {
        /// <summary>
        /// 订单的操作日志,最近的在前,每页10条
        /// </summary>
        public PagedList<VtOrdersRecordModel> GetListByOrderCode(string ordersCode, int pageIndex)
        {
            // RecordId breaks ties between entries that share an operate date. Only pageIndex is
            // passed, so the page size is ToPagedList's own default.
            return _session.GetAll().Where(a => a.OrdersCode == ordersCode)
                .OrderByDescending(a => a.OperateDate).ThenByDescending(a => a.RecordId)
                .ToPagedList(pageIndex).ToMapList(new PagedList<VtOrdersRecordModel>());
        }
    }
}
