/*
 * Deletes every claim record of one order as a single batch and commits it. An order with no
 * records just commits no changes.
 */
using System.Linq;

namespace BELTETRA.Biz.Vacation
{
    public partial class VtOrdersGetService
    {
        /// <summary>
        /// 订单处理完毕:清除该订单的全部领取记录
        /// </summary>
        public void ClearOrderAllGet(string ordersCode)
        {
            _session.DeleteBatch(_session.GetAll().Where(a => a.OrdersCode == ordersCode));
            _session.SubmitChanges();
        }
    }
}
