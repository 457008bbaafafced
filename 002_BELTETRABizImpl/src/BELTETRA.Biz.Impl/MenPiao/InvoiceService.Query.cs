/*
 * Holds two private query helpers for ticket invoices. One loads an invoice by code and, on
 * request, the applications bound to it through Tkt_InvoiceBind. The other builds an unexecuted
 * query of paid applications not yet invoiced, optionally limited to a set of suppliers, so
 * callers can page or filter it further before it runs.
 */
using System.Linq;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;

namespace BELTETRA.Biz.MenPiao
{
    public partial class InvoiceService
    {
        /// <summary>
        /// 按发票编号得到发票;withApplies为1时带上绑定的申请单。没有时为null
        /// </summary>
        private InvoiceModel GetQueryView(string invoiceCode, int withApplies)
        {
            // The projection runs in the query, and FirstOrDefault leaves model null when no
            // invoice has the code.
            var model = _session.GetAll().Where(a => a.InvoiceCode == invoiceCode).Select(a => new InvoiceModel
            {
                ID = a.ID,
                InvoiceCode = a.InvoiceCode,
                SupplierId = a.SupplierId,
                SupplierName = a.SupplierName,
                Title = a.Title,
                Description = a.Description,
                Amount = a.Amount,
                Status = a.Status,
                CreatedBy = a.CreatedBy,
                CreatedDate = a.CreatedDate
            }).FirstOrDefault();
            // Bound applications are loaded by a second query only when an invoice was found and
            // withApplies is exactly 1. Any other value leaves AppLyModels unset.
            if (model != null && withApplies == 1)
            {
                model.AppLyModels = _session.GetAll<Tkt_InvoiceBind>().Where(b => b.InvoiceCode == invoiceCode).Select(b => new ApplyModel
                {
                    ID = b.Tkt_Apply.ID,
                    ApplyCode = b.ApplyCode,
                    Name = b.Tkt_Apply.Name,
                    SupplierId = b.Tkt_Apply.SupplierId,
                    Status = b.Tkt_Apply.Status,
                    PayStatus = b.Tkt_Apply.PayStatus,
                    TotalPrice = b.Tkt_Apply.TotalPrice,
                    InvoicePrinted = b.Tkt_Apply.InvoicePrinted
                }).ToList();
            }
            return model;
        }

        /// <summary>
        /// 可开发票的申请单:所给供应商的、已付款、未开发票的申请单
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <param name="id">供应商Id,为null时不限</param>
        private IQueryable<ApplyModel> GetQueryApply(InvoiceQModel qModel, int[] id)
        {
            // InvoicePrinted is nullable, so an application counts as not invoiced when it is null
            // or any value other than 1.
            var query = _session.GetAll<Tkt_Apply>().Where(a => a.PayStatus == (int)ApplyPayStatusEnum.Pay && (a.InvoicePrinted == null || a.InvoicePrinted != 1));
            // A null id array means every supplier. An empty array matches no application, since
            // Contains is then false for all rows.
            if (id != null)
            {
                query = query.Where(a => id.Contains(a.SupplierId));
            }
            // Newest application first. The supplier name comes through the Supplier navigation.
            return query.OrderByDescending(a => a.CreatedDate).Select(a => new ApplyModel
            {
                ID = a.ID,
                ApplyCode = a.ApplyCode,
                Name = a.Name,
                SupplierId = a.SupplierId,
                SupplierName = a.Supplier.SupplierName,
                Status = a.Status,
                PayStatus = a.PayStatus,
                TotalPrice = a.TotalPrice,
                InvoicePrinted = a.InvoicePrinted
            });
        }
    }
}
