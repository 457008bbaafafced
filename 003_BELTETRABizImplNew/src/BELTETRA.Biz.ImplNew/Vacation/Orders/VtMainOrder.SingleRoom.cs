/*
 * Works out the single-room supplement for an order's departure. It loads the order and its
 * detail, then finds the quota for the detail's product on the leave date, going through a channel
 * whose type depends on the order source. Finally it reads that quota's single-room resource to
 * get the cost. If any piece is missing, the amounts stay at 0 and no error is raised.
 */
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.OrderManager
{
    public partial class VtMainOrder
    {
        /// <summary>
        /// 订单出团日的单房差:TotalAccounts为每人单房差售价(团期的SingleRoom),TotalPaid为单房差资源每人成本,
        /// SupplierName为团期(配额)编号,SupplierCode为单房差资源编号;订单没有团期时金额为0
        /// </summary>
        public VtOrdersModel GetSingleRoom(string code)
        {
            var result = new VtOrdersModel { OrdersCode = code, TotalAccounts = 0, TotalPaid = 0 };
            var order = GetOrder(code);
            var detail = GetOrderDetail(code);
            if (order == null || detail == null)
                return result;
            // Order sources 3 and 4 select channel type 2, and every other source selects type 1.
            // For example, OrderSource 4 gives 2 and OrderSource 1 gives 1.
            int channelsType = new int[] { 3, 4 }.Contains(order.OrderSource) ? 2 : 1;
            // Channels are joined to quotas by channel code. If several quotas match the product,
            // channel type and leave date, the first one is taken.
            var quota = (from c in _session.GetAll<Hot_Channels>()
                         join q in _session.GetAll<Hot_Quota>() on c.ChannelsCode equals q.ChannelsCode
                         where c.InformationNum == detail.ProductCode && c.ChannelsType == channelsType && q.Dates == detail.LeaveDate
                         select q).FirstOrDefault();
            if (quota == null)
                return result;
            result.TotalAccounts = quota.SingleRoom;
            result.SupplierName = quota.QuotaCode;
            // Only the first resource of the single-room type counts. Without one, TotalPaid stays
            // 0 and SupplierCode stays unset.
            var resource = new HotQuotaResouresService().QueryVtResource(quota.QuotaCode)
                .FirstOrDefault(a => a.ResourcesType == (int)ProductTypes.SingleRoom);
            if (resource != null)
            {
                result.TotalPaid = resource.ReservePrice;
                result.SupplierCode = resource.ResourcesCode;
            }
            return result;
        }
    }
}
