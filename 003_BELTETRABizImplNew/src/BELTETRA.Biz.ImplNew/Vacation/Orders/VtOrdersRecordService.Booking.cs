/*
 * Writes order operation log rows. Both public entry points go through the private Insert, which
 * maps the model, assigns a sequence number, fills a missing operate date and commits at once.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单操作日志(预订时记下)
    /// </summary>
    public partial class VtOrdersRecordService
    {
        /// <summary>
        /// 后台记一条订单操作日志(操作人为登录的员工)
        /// </summary>
        public void AddOrderRecord(VtOrdersRecordModel model)
        {
            Insert(model);
        }

        /// <summary>
        /// 前台网站记一条订单操作日志(没有登录的员工)
        /// </summary>
        public void AddOrderRecordOnLine(VtOrdersRecordModel model)
        {
            // Online bookings have no staff operator, so OperateId is cleared on the caller's own
            // model before it is mapped.
            model.OperateId = null;
            Insert(model);
        }

        private void Insert(VtOrdersRecordModel model)
        {
            var record = model.ToMap(new VT_Orders_Record());
            record.RecordCode = DBTools.GetSeqNo("13");
            // A date supplied by the caller is kept. Only a missing one is filled from the
            // database system date.
            if (record.OperateDate == null)
                record.OperateDate = DBTools.GetSysDate();
            _session.Add(record);
            _session.SubmitChanges();
        }
    }
}
