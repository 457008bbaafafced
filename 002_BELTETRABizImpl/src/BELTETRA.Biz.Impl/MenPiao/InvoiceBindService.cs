/*
 * Serves invoice bind records through the repository passed to the constructor, mapping
 * Tkt_InvoiceBind entities to InvoiceBindModel for callers. A single lookup uses the query model's
 * Id. The paged query reads all rows and slices them by the paged settings. The list query returns
 * the base service's GetAll. The validity mark loads a record by id and submits pending changes on
 * the shared session.
 */
using System.Collections.Generic;
using BELTETRA.Persistence;
using BELTETRA.QModel.MenPiao;
using BELTETRA.Model.MenPiao;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Persistence.Ticket;
using System.Linq.Expressions;

namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// 发票绑定服务
    /// </summary>
    public class InvoiceBindService : BaseService<InvoiceBindModel, Tkt_InvoiceBind, int>, IInvoiceBindService
    {
        public InvoiceBindService(IRepository<Tkt_InvoiceBind> session) : base(session) { }

        /// <summary>
        /// 查询发票绑定
        /// </summary>
        /// <param name="qModel">发票绑定查询条件</param>
        /// <returns></returns>
        public InvoiceBindModel GetInvoiceBind(InvoiceBindQModel qModel)
        {
            // The entity found by qModel.Id is mapped into a fresh InvoiceBindModel.
            return _session.GetById(qModel.Id).ToMap<Tkt_InvoiceBind, InvoiceBindModel>(new InvoiceBindModel());
        }

        /// <summary>
        /// 发票绑定分页查询
        /// </summary>
        /// <param name="qModel">发票绑定查询条件</param>
        /// <returns></returns>
        public PagedList<InvoiceBindModel> GetPagedInvoiceBinds(InvoiceBindQModel qModel)
        {
            var msg = new PagedList<InvoiceBindModel>();
            // Page index and size come only from qModel.PagedSetting, and the paged entity list is
            // then mapped into msg.
            return _session.GetAll().ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize).ToMapList(msg);
        }

        /// <summary>
        /// 发票绑定列表查询
        /// </summary>
        /// <param name="qModel">发票绑定查询条件</param>
        /// <returns></returns>
        public IList<InvoiceBindModel> GetInvoiceBinds(InvoiceBindQModel qModel)
        {
            return GetAll();
        }

        /// <summary>
        /// 标记有效性
        /// </summary>
        /// <param name="id">发票批次号</param>
        /// <param name="isValid">标记</param>
        /// <returns></returns>
        public int MarkInvoiceBindIsValid(int id, int isValid)
        {
            // Returns 1 when a row with this id exists and changes were submitted, and 0 when the
            // lookup yields null.
            var model = _session.GetById(id);
            if (model != null)
            {
                _session.SubmitChanges();
                return 1;
            }

            return 0;
        }
    }
}
