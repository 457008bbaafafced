/*
 * Handles ticket purchase applications: listing and filtering them, creating one with its
 * requested product lines, auditing those lines into quota records, and confirming payment. All
 * list reads start from GetQuery, which narrows the application table by whichever filter fields
 * are filled in. AddProductsApply writes the application header through AddApply before it adds
 * the item rows, because the items are linked by the generated application code. AddApplyQuota
 * then works on those items by their IDs: it creates quota rows, moves stock out of the matching
 * channel-2 quota and sets the application's audit and pay status.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CommonServiceLocator;

using BELTETRA.Persistence;
using BELTETRA.Model.MenPiao;
using BELTETRA.QModel.MenPiao;
using BELTETRA.Core;
using BELTETRA.Persistence.Ticket;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Core.Cache;
using BELTETRA.Model.System;
using BELTETRA.Core.Web;
using BELTETRA.Core.Tools;
namespace BELTETRA.Biz.MenPiao
{
    public class ApplyService : BaseService<ApplyModel, Tkt_Apply, int>, IApplyService
    {
        public ApplyService(IRepository<Tkt_Apply> session)
            : base(session)
		{
		}

        /// <summary>
        /// Looks the record up by the numeric form of qModel.Id (a null Id converts to 0) and
        /// copies it into the view model. Null created or modified dates become empty strings
        /// rather than null.
        /// </summary>
        public ApplyModel GetApply(ApplyQModel qModel)
        {
            var data = _session.GetById(Convert.ToInt32(qModel.Id));
            return new ApplyModel
            {
                ID = data.ID,
                ApplyCode = data.ApplyCode,
                Name = data.Name,
                SupplierId = data.SupplierId,
                SupplierName = data.Supplier.SupplierName,
                Status = data.Status,
                PayStatus = data.PayStatus,
                TotalPrice = data.TotalPrice,
                Description = data.Description,
                InvoicePrinted=data.InvoicePrinted,
                CreatedBy = data.CreatedBy,
                CreatedDate = data.CreatedDate == null ? "" : data.CreatedDate.Value.ToString(),
                ModifiedBy = data.ModifiedBy,
                ModifiedDate = data.ModifiedDate == null ? "" : data.ModifiedDate.Value.ToString()
            };
        }

        /// <summary>
        /// Orders newest first before paging, so page 1 holds the most recently created
        /// applications; PagedIndex and PagedSize from the query model go straight to ToPagedList.
        /// </summary>
        public Core.PagedList<ApplyModel> GetPagedApplys(ApplyQModel qModel)
        {
            return GetQuery(qModel).OrderByDescending(a => a.CreatedDate).Select(a => new ApplyModel
            {
                ID = a.ID,
                ApplyCode = a.ApplyCode,
                Name = a.Name,
                SupplierId = a.SupplierId,
                SupplierName = a.Supplier.SupplierName,
                Status = a.Status,
                PayStatus = a.PayStatus,
                TotalPrice = a.TotalPrice,
                Description = a.Description,
                InvoicePrinted=a.InvoicePrinted,
                CreatedBy = a.CreatedBy,
                CreatedDate = a.CreatedDate == null ? "" : a.CreatedDate.Value.ToString(),
                ModifiedBy = a.ModifiedBy,
                ModifiedDate = a.ModifiedDate == null ? "" : a.ModifiedDate.Value.ToString()
            }).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// Unlike the paged reads, this returns every match in store order and maps entities
        /// through AutoMapper rather than a hand-written projection.
        /// </summary>
        public IList<ApplyModel> GetApplys(ApplyQModel qModel)
        {
            var query = GetQuery(qModel);
            return AutoMapper.ToMapList(query.ToList(), new List<ApplyModel>());
        }

        public int MarkApplyIsValid(int id, int isValid)
        {
            // Returns 1 when a record with this id exists and pending changes are submitted,
            // otherwise 0.
            var model = _session.GetById(id);
            if (model != null)
            {
                 _session.SubmitChanges();
                return 1;
            }
            return 0;
        }

        public IList<ApplyItemModel> GetApplyItemList(ApplyQModel qModel)
        {
            // Only channel-2 quotas are projected per item, so Inventory below reflects that
            // channel alone.
            var query =_session.GetAll<Tkt_ApplyItem>().Where(a => a.ApplyCode.Equals(qModel.ApplyCode)).Select(applyItem => new
                {
                    ApplyItemModel = applyItem,
                    ProductModel = applyItem.Tkt_Description,
                    QuotaModels = applyItem.Tkt_Description.Tkt_Quota.Where(a=>a.Chanel.Value==2)
                }).ToList();

            var models = new List<ApplyItemModel>();
            foreach (var model in query)
            {
                var applyItemModel=new ApplyItemModel();
                AutoMapper.ToMap(model.ApplyItemModel,applyItemModel);
                if (model.ProductModel != null)
                {
                    applyItemModel.ProductModel = new DescriptionModel();
                    applyItemModel.ProductModel.ID = model.ProductModel.ID;
                    applyItemModel.ProductModel.TicketCode = model.ProductModel.TicketCode;
                    applyItemModel.ProductModel.Name = model.ProductModel.Name;
                    applyItemModel.ProductModel.Area = model.ProductModel.Area;
                    applyItemModel.ProductModel.IsSuit = model.ProductModel.IsSuit;
                    applyItemModel.ProductModel.TicketType = model.ProductModel.TicketType.Value;
                    applyItemModel.ProductModel.SupplierId = model.ProductModel.SupplierId;
                    applyItemModel.ProductModel.SupplierName = model.ProductModel.SupplierName;
                }

                // Inventory comes from the first channel-2 quota found; an item with no such quota
                // reports 0.
                if (model.QuotaModels != null)
                {
                    var i=model.QuotaModels.FirstOrDefault();
                    if (i != null)
                    {
                        applyItemModel.Inventory = i.Amount;
                    }
                    else
                    {
                        applyItemModel.Inventory = 0;
                    }

                 
                }
                models.Add(applyItemModel);
            }
            return models;
        }

        /// <summary>
        /// Runs under a transaction attribute, so the quota inserts, the stock changes and the
        /// status update are meant to commit together in the final SubmitChanges.
        /// </summary>
        [TransactionAttribute]
        public int AddApplyQuota(ApplyModel applyModel)
        {
            // With no items submitted the whole application is rejected: status AuditNoPass,
            // NotPay and a zero total.
            if (applyModel.ApplyItemModes == null || applyModel.ApplyItemModes.Count <= 0)
            {
                var aModel = _session.GetById(applyModel.ID);
                aModel.Status = (int)ApplyStatusEnum.AuditNoPass;
                aModel.PayStatus = (int)ApplyPayStatusEnum.NotPay;
                aModel.TotalPrice = 0;
                _session.SubmitChanges();
                return 1;
            }
            decimal total = 0;
            int i = 0;
            var quotas = new List<Tkt_ApplyQuota>();
            var applyItemList=new List<Tkt_ApplyItem>();
            foreach (var model in applyModel.ApplyItemModes)
            {
                if (model.IsPass)
                {
                    // Only items that are marked as passed and have an amount above zero count
                    // toward the total and toward i; any other item adds nothing.
                    if (model.Amount.Value > 0)
                    {
                        // Example: passed items at ToBPrice 10 × 5 and 20 × 2 give a total of 90.
                        total += (model.ToBPrice.Value * model.Amount.Value);
                        i++;
                        var quota = new Tkt_ApplyQuota
                        {
                            ApplyQtCode = DBTools.GetSeqNo("98"),
                            TicketCode = model.TicketCode,
                            ApplyCode = model.ApplyCode,
                            SupplierId = applyModel.SupplierId.Value,
                            TotalAmount = model.Amount,
                            UsedAmount = 0,
                            AgentPrice=model.ToBPrice,
                            Price=model.Price
                        };
                        // A new quota starts unused, so Amount equals TotalAmount.
                        quota.Amount = (quota.TotalAmount - quota.UsedAmount);
                        quotas.Add(quota);

                        // Takes stock from the existing channel-2 quota for the same ticket.
                        // UsedAmount grows by the approved amount and Amount is recomputed as
                        // TotalAmount minus UsedAmount. If no such quota exists, no stock is
                        // moved.
                        var oldQuota = _session.GetAll<Tkt_Quota>()
                            .Where(a => a.TicketCode.Equals(model.TicketCode)&&a.Chanel == 2)
                            .FirstOrDefault();
                        if (oldQuota != null)
                        {
                            oldQuota.UsedAmount += model.Amount;
                            oldQuota.Amount = (oldQuota.TotalAmount - oldQuota.UsedAmount);
                        }
                        var applyItemModel = _session.GetById<Tkt_ApplyItem>(model.ID);
                        applyItemModel.Amount = model.Amount.Value;
                        applyItemModel.IsPass = 1;
                        applyItemList.Add(applyItemModel);
                    }
                }
            }

            var apply=_session.GetById(applyModel.ID);
            // i counts approved lines. Example: 3 lines with 3 approved gives AuditPass, 0
            // approved gives AuditNoPass, and 2 approved gives BackOrder.
            apply.Status = i == applyModel.ApplyItemModes.Count ? (int) ApplyStatusEnum.AuditPass
                               : i == 0 ? (int) ApplyStatusEnum.AuditNoPass
                               : (int) ApplyStatusEnum.BackOrder;
            // The pay status follows the supplier's first contract whose State is 1. Advance-sale
            // contracts leave the application NotPay, and other contracts mark it Pay. With no
            // such contract the pay status is left unchanged.
            var ct = apply.Supplier.Contract.Where(a => a.State.Value == 1).FirstOrDefault();
            if(ct!=null)
            if (ct.Presell.Value == (int) SellTypeEnum.Advence)
            {
                apply.PayStatus = ((int)ApplyPayStatusEnum.NotPay);
            }
            else
            {
                apply.PayStatus = ((int)ApplyPayStatusEnum.Pay);
            }
            apply.TotalPrice = total;
            // The new quotas are queued, then a single SubmitChanges saves them together with the
            // stock, item and application changes.
            _session.AddBatch<Tkt_ApplyQuota>(quotas);
            _session.SubmitChanges();
            return 1;
        }

        public PagedList<ApplyModel> GetPagedApply(ApplyQModel qModel)
        {
            // Overwrites the caller's SupplierId with the logged-in employee's SrcCode, so this
            // list only ever shows the current user's own applications.
            qModel.SupplierId = BELTETRA.Core.Tools.Convertor.ToInt(((EmployeeModel)GlobalContext.Current.UserInfo).SrcCode);
            return GetQuery(qModel).Where(a=>a.SupplierId==qModel.SupplierId).OrderByDescending(a => a.CreatedDate).Select(a => new ApplyModel
            {
                ID = a.ID,
                ApplyCode = a.ApplyCode,
                Name = a.Name,
                SupplierId = a.SupplierId,
                SupplierName = a.Supplier.SupplierName,
                Status = a.Status,
                PayStatus = a.PayStatus,
                TotalPrice = a.TotalPrice,
                Description = a.Description,
                InvoicePrinted=a.InvoicePrinted,
                CreatedBy = a.CreatedBy,
                CreatedDate = a.CreatedDate == null ? "" : a.CreatedDate.Value.ToString(),
                ModifiedBy = a.ModifiedBy,
                ModifiedDate = a.ModifiedDate == null ? "" : a.ModifiedDate.Value.ToString()
            }).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        [TransactionAttribute]
        public int AddProductsApply(ApplyModel applyModel)
        {
            decimal total = 0;
            var applyItems = new List<Tkt_ApplyItem>();
            // The header must be saved first, because AddApply submits it and returns the
            // generated code that every item row references.
            string applyCode = this.AddApply(applyModel);
            foreach (var product in applyModel.Products)
            {
                // The total is built from the audit price. Example: 4 tickets at an AuditPrice of
                // 12.5 add 50. New items start with IsPass 0, so none counts as approved until
                // AddApplyQuota.
                total+=(product.Amount.Value * (decimal)product.price.AuditPrice.Value);
                var applyItem = new Tkt_ApplyItem();
                applyItem.ApplyCode = applyCode;
                applyItem.TicketCode = product.TicketCode;
                applyItem.Amount = product.Amount;
                applyItem.IsPass = 0;
                applyItem.Price = product.Price2B;
                applyItem.ToBPrice = product.price.AuditPrice;
                applyItem.MarketPrice = product.price.MktPrice;
                applyItems.Add(applyItem);
            }
            _session.AddBatch<Tkt_ApplyItem>(applyItems);
            // Re-reads the saved header by its code so that TotalPrice can be set on the stored
            // entity before the final submit.
            var apply=_session.Get<Tkt_Apply>(a=>a.ApplyCode==applyCode);
            apply.TotalPrice = total;
            _session.SubmitChanges();
            return 1;
        }

      
        /// <summary>
        /// Submits immediately so the caller receives a persisted ApplyCode. The supplier and
        /// creator come from the current user, not from applyModel, and Status and PayStatus must
        /// be set on applyModel because their values are read directly.
        /// </summary>
        [TransactionAttribute]
        private string AddApply(ApplyModel applyModel)
        {
            var apply = new Tkt_Apply();
            apply.ApplyCode = DBTools.GetSeqNo("98");
            apply.Name = applyModel.Name;
            apply.SupplierId = Convertor.ToInt(((EmployeeModel)GlobalContext.Current.UserInfo).SrcCode);
            apply.Status = applyModel.Status.Value;
            apply.PayStatus = applyModel.PayStatus.Value;
            apply.Description = applyModel.Description;
            apply.InvoicePrinted = applyModel.InvoicePrinted;
            apply.CreatedDate = DBTools.GetSysDate();
            apply.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            _session.Add(apply);
            _session.SubmitChanges();
            return apply.ApplyCode;
           
        }

        /// <summary>
        /// Compares the trimmed value for exact equality with stored application names; any match
        /// returns true.
        /// </summary>
        public bool CheckNameIsExists(string value)
        {
            var products = _session.GetAll<Tkt_Apply>()
                .Select(a => new {Apply= a}).Where(a=>a.Apply.Name == value.ToTrim());
            if (products.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Marks the application as paid. Returns 1 if it exists and 0 if no record has that id.
        /// </summary>
        public int ConfirmPay(int id)
        {
            var model = _session.GetById(id);
            if (model != null)
            {
                model.PayStatus = (int)ApplyPayStatusEnum.Pay;
                _session.SubmitChanges();
                return 1;
            }
            return 0;
            
        }

        /// <summary>
        /// Each filled-in field adds one more condition, so the filters combine with AND. Empty
        /// fields leave the query unfiltered.
        /// </summary>
        private IQueryable<Tkt_Apply> GetQuery(ApplyQModel qModel)
        {
            var query=_session.GetAll();
            if (!StringExtensions.IsNullOrEmpty(qModel.ApplyCode))
            {
                query=query.Where(a => a.ApplyCode.Equals(qModel.ApplyCode));
            }
            if (!StringExtensions.IsNullOrEmpty(qModel.ApplyName))
            {
                // The name matches by substring, while AgentName below must equal the supplier
                // name exactly.
                query=query.Where(a => a.Name.Contains(qModel.ApplyName));
            }
            if (!StringExtensions.IsNullOrEmpty(qModel.AgentName))
            {
                query = query.Where(a => a.Supplier.SupplierName.Equals(qModel.AgentName));
            }
            if (!StringExtensions.IsNullOrEmpty(qModel.StartDate))
            {
                // A start date is widened to the first second of that day, and an end date to its
                // last second, so both days are included in full.
                query = query.Where(a => a.CreatedDate >= Convert.ToDateTime(qModel.StartDate+" 00:00:00"));
            }
            if (!StringExtensions.IsNullOrEmpty(qModel.EndDate))
            {
                query = query.Where(a => a.CreatedDate <= Convert.ToDateTime(qModel.EndDate + " 23:59:59"));
            }
            if (!StringExtensions.IsNullOrEmpty(qModel.Id))
            {
                // ID is compared as text with the Id string.
                query = query.Where(a => a.ID.ToString().Equals(qModel.Id));
            }
            return query;
        }
    }
}
