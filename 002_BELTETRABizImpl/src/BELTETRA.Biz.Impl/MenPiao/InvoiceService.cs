/*
 * Manages invoice records through the repository session that BaseService exposes as _session. It
 * reads one invoice by code, lists and filters invoices page by page, lists apply records, edits
 * invoices and changes their status. Adding an invoice happens in two stages. GetInvoiceCode first
 * inserts and saves a header row under a new sequence number. AddInvoice then binds each given
 * apply record to that code, marks each apply record as printed, and writes the summed apply
 * totals back as the invoice amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;
using BELTETRA.Biz;
using BELTETRA.Core.Web;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Aop.Attribute;

namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// 发票管理实现
    /// </summary>
    public partial class InvoiceService : BaseService<InvoiceModel, Tkt_Invoice, int>, IInvoiceService
    {
        /// <summary>
        /// The repository is passed to BaseService, which exposes it as _session for every query
        /// and save in this class.
        /// </summary>
        public InvoiceService(IRepository<Tkt_Invoice> session)
            : base(session)
        {

        }
        /// <summary>
        /// 根据发票编号获取发票
        /// </summary>
        /// <param name="InvoiceCode">发票编号</param>
        /// <returns></returns>
        public Model.MenPiao.InvoiceModel GetInvoice(string InvoiceCode)
        {
            // Callers never receive null, because a miss yields an empty InvoiceModel instead.
            Model.MenPiao.InvoiceModel model = GetQueryView(InvoiceCode, 1);
            if (model == null)
            {
                model = new InvoiceModel();
            }
            return model;
        }

        /// <summary>
        /// 分页查看发票列表
        /// </summary>
        /// <returns></returns>
        public PagedList<InvoiceModel> GetPagedInvoices(InvoiceQModel qModel)
        {
            // Orders newest first by CreatedDate and projects before filtering, so the filters
            // below are added to the query before paging runs.
            var invoices = _session.GetAll<Tkt_Invoice>().OrderByDescending(a => a.CreatedDate).Select(a => new InvoiceModel
               {
                   ID=a.ID,
                   InvoiceCode=a.InvoiceCode,
                   SupplierId=a.SupplierId,
                   Title=a.Title,
                   Description=a.Description,
                   Amount=a.Amount,
                   Status=a.Status,
                   CreatedBy=a.CreatedBy,
                   CreatedDate=a.CreatedDate,
                   SupplierName=a.SupplierName
               }); 
            if (qModel != null)
            {
                //搜索条件为供应商
                if (qModel.SupplierName.IsNullOrEmpty() == false)
                {
                    // The supplier name must match exactly, while the title filter below matches
                    // any substring.
                    invoices = invoices.Where(a => a.SupplierName == qModel.SupplierName);
                }


                //搜索根据发票标题
                if (qModel.Title.IsNullOrEmpty() == false)
                {
                    invoices = invoices.Where(a => a.Title.Contains(qModel.Title));

                }
                //搜索条件为状态
                if (qModel.Status.HasValue)
                {

                    invoices = invoices.Where(a => a.Status == qModel.Status);
                }

                //搜索条件为时间段开开票时间
                if (qModel.StartDate.IsNullOrEmpty() == false && qModel.EndDate.IsNullOrEmpty() == false)
                {
                    // The date range is applied only when both ends are given, and one end alone
                    // is ignored; both bounds are inclusive.
                    invoices = invoices.Where(a => a.CreatedDate >= qModel.StartDate.ToDateTimeEx() && a.CreatedDate <= qModel.EndDate.ToDateTimeEx());
                }

            }
            // The page index and size come from qModel.PagedSetting.
            return invoices.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 新增发票
        /// </summary>
        /// <param name="invoiceModel">包含发票信息和申请单信息</param>
        /// <returns></returns>
        [TransactionAttribute()]
        public int AddInvoice(InvoiceModel invoiceModel)
        {
            // The amount is recomputed from the apply records, so totals of 100 and 250.5 give
            // 350.5, replacing the model.Amount stored on insert.
            decimal Amount = 0;
            var applies = invoiceModel.AppLyModels;
            List<Tkt_InvoiceBind> iblist = new List<Tkt_InvoiceBind>();
            //更新申请单状态
            List<Tkt_Apply> alist = new List<Tkt_Apply>();
            // This must run before the loop, because it inserts and saves the invoice so the bind
            // rows can carry its generated code.
            var invoiceCode = GetInvoiceCode(invoiceModel);
            foreach (var model in applies)
            {
                // A null TotalPrice throws InvalidOperationException here.
                Amount += model.TotalPrice.Value;
                //发票绑定申请单
                var ib = new Tkt_InvoiceBind();
                ib.InvoiceCode = invoiceCode;

                ib.ApplyCode = model.ApplyCode;

                iblist.Add(ib);

                //更新申请单状态
                var ap = _session.Get<Tkt_Apply>(a => a.ApplyCode == model.ApplyCode);
                // Marks the apply record as invoiced; the tracked entity is saved by the
                // SubmitChanges call at the end.
                ap.InvoicePrinted = 1;
                alist.Add(ap);
            }
            //批量插入 中间表
            _session.AddBatch<Tkt_InvoiceBind>(iblist);

            // Reloads the row saved by GetInvoiceCode so the summed amount can be set on it.
            var entity = _session.Get<Tkt_Invoice>(a => a.InvoiceCode == invoiceCode);
            entity.Amount = Amount;

            _session.SubmitChanges();
            // Returns 1 on every path that completes.
            return 1;
        }
        /// <summary>
        /// 查询申请单
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="id">供应商key  Tkt_C_Scenic主键</param>
        /// <returns></returns>
        public BELTETRA.Core.PagedList<ApplyModel> GetPagedApply(InvoiceQModel qModel, int[] id)
        {
            // The filtering comes from GetQueryApply, with id holding the supplier keys named in
            // the parameter doc.
            var query = GetQueryApply(qModel, id);
            return query.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        public IList<InvoiceModel> GetInvoices(InvoiceQModel qModel)
        {
             // Ignores qModel and loads every invoice into memory before mapping them.
             var invoices=_session.GetAll(); 
              return invoices.ToList().ToMapList<Tkt_Invoice, InvoiceModel>(new List<InvoiceModel>());

        }

        public int UpdateInvoice(InvoiceModel model)
        {
            var entity = new Tkt_Invoice();
            // FirstOrDefault gives null when no row has model.ID, and the assignments below then
            // throw NullReferenceException.
            entity = _session.GetAll<Tkt_Invoice>().Where(a => a.ID == model.ID).FirstOrDefault();
            entity.InvoiceCode = model.InvoiceCode;
            entity.SupplierId = model.SupplierId;
            entity.SupplierName = model.SupplierName;
            entity.Title = model.Title;
            entity.Description = model.Description;
            entity.Status = model.Status;
            // Stamps the modifier and time, leaving Amount and the creation fields as stored.
            entity.ModifiedDate = DBTools.GetSysDate();
            entity.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;

            //_session.Add(entity);
            _session.SubmitChanges();
            return 1;
        }

        private string GetInvoiceCode(InvoiceModel model)
        {
            var entity = new Tkt_Invoice();
            // Each call draws a fresh sequence number keyed by "98".
            entity.InvoiceCode = DBTools.GetSeqNo("98");
            entity.SupplierId = model.SupplierId;
            entity.SupplierName = model.SupplierName;
            entity.Title = model.Title;
            entity.Description = model.Description;
            entity.Amount = model.Amount;
            entity.Status = model.Status;
            entity.CreatedDate = DBTools.GetSysDate();
            entity.CreatedBy = GlobalContext.Current.UserInfo.Logincode;

            _session.Add(entity);
            // Saves at once so the code exists in the table before AddInvoice looks it up.
            _session.SubmitChanges();
            return entity.InvoiceCode;
        }

        /// <summary>
        /// 修改发票状态为作废
        /// </summary>
        /// <param name="id">发票主键</param>
        /// <returns></returns>
        public int ModifyInvoiceStatus(int? id)
        {
            // Returns 0 when no row has this id, and 1 after setting Status to 2 and saving.
            var entity = _session.GetById<Tkt_Invoice>(id);
            if (entity != null)
            {
                entity.Status = 2;
                _session.SubmitChanges();
                return 1;
            }
            return 0;
        }
    }
}
