/*
 * Manages ticket quotas and their per-date price rows through a single repository session. Reads
 * map entities to models with AutoMapper.ToMap or ToMapList. The price list can be narrowed by
 * quota code and by a month tag. A batch price update replaces a quota's prices in two steps. It
 * first deletes the rows between StartDate and EndDate, then inserts one row per enabled date, all
 * carrying the same prices. New quota and price rows are stamped with the current user's login
 * code and the system date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;

namespace BELTETRA.Biz.MenPiao
{
    public class QuotaService: BaseService<QuotaModel, Tkt_Quota, int>, IQuotaService
    {
        public QuotaService(IRepository<Tkt_Quota> session) 
            : base(session)
        {
        }

        public QuotaModel GetQuota(QuotaQModel qModel)
        {
            Tkt_Quota quota = this._session.GetById(qModel.Id);
            
            // The entity is mapped onto a fresh QuotaModel instance.
            return AutoMapper.ToMap<Tkt_Quota, QuotaModel>(quota,new QuotaModel());
        }

        public PagedList<QuotaModel> GetPagedQuotas(QuotaQModel qModel)
        {
            var quotas = this._session.GetAll();
            // No filter from qModel is applied here, and only its paging settings are used. Paging
            // runs on the entity query, so only the requested page is mapped.
            return AutoMapper.ToMapList<Tkt_Quota, QuotaModel>(quotas.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize), new PagedList<QuotaModel>());
        }

        public IList<QuotaModel> GetQuotas(QuotaQModel qModel)
        {
            var quotas = this._session.GetAll();
            // qModel is unused here, so every quota is loaded and mapped.
            return AutoMapper.ToMapList<Tkt_Quota, QuotaModel>(quotas.ToList(), new List<QuotaModel>());
        }

        public int AddQuota(QuotaModel model)
        {
            Tkt_Quota quota = new Tkt_Quota();
            quota.Amount = model.Amount;
            quota.Chanel = model.Chanel;
            quota.QuotaCode = model.QuotaCode;
            quota.TicketCode = model.TicketCode;
            quota.TotalAmount = model.TotalAmount;
            // UsedAmount is copied from the model rather than starting at zero.
            quota.UsedAmount = model.UsedAmount;
            quota.CreatedDate = DBTools.GetSysDate();
            quota.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            this._session.Add(quota);
            this._session.SubmitChanges();

            return (int)ResultCode.Succeece;
        }

        public IList<PriceModel> GetQuotaPriceList(QuotaQModel qModel)
        {
            var pricelist = _session.GetAll<Tkt_Price>();
            
            // Each filter is optional, and an empty quota code or date tag leaves that condition
            // off.
            if (!qModel.QuotaCode.IsNullOrEmpty())
            {
                pricelist = pricelist.Where(a => a.QuotaCode == qModel.QuotaCode);
            }

            if (!qModel.DateTag.IsNullOrEmpty())
            {
                // Appending "-1" as the day turns the year-month tag into the first day of that
                // month. The window ends at the first day of the next month, exclusive, so it
                // covers exactly that month.
                DateTime dtstart = Convertor.ToDateTimeEx(qModel.DateTag + "-1");
                DateTime dtend = dtstart.AddMonths(1);
                pricelist = pricelist.Where(a => a.Date >= dtstart && a.Date < dtend);
            }
            return AutoMapper.ToMapList<Tkt_Price, PriceModel>(pricelist.ToList(), new List<PriceModel>());
        }

        public int UpdateSelectedPrice(PriceModel model)
        {
            // Only the five price fields are changed on the fetched entity, and SubmitChanges
            // saves them.
            Tkt_Price price = _session.GetById<Tkt_Price>(model.ID);

            price.MktPrice = model.MktPrice;
            price.AuditPrice = model.AuditPrice;
            price.ChildMktPrice = model.ChildMktPrice;
            price.ChildPrice = model.ChildPrice;
            price.Cost = model.Cost;

            _session.SubmitChanges();

            return (int)ResultCode.Succeece;
        }

        public int DeleteSelectedPrice(int id)
        {
            Tkt_Price price = _session.GetById<Tkt_Price>(id);

            // DeleteBy marks the row, and the following SubmitChanges carries the delete out.
            _session.DeleteBy(price);

            _session.SubmitChanges();

            return (int)ResultCode.Succeece;
        }

        public int AddBatchPriceTs(QuotaQModel qModel)
        {
            // The delete must run before the add. Re-running the batch for the same range then
            // replaces the rows for dates inside StartDate..EndDate instead of adding a second
            // set.
            DeleteBatchPrice(qModel);
            AddBatchPrice(qModel);

            return (int)ResultCode.Succeece;
        }

        private int DeleteBatchPrice(QuotaQModel qModel)
        {
            // Both ends of the date range are inclusive, and the quota code must match exactly.
            var prices = _session.GetAll<Tkt_Price>()
                .Where(a => a.Date >= Convertor.ToDateTimeOrNull(qModel.StartDate) && a.Date <= Convertor.ToDateTimeOrNull(qModel.EndDate)
                && a.QuotaCode == qModel.QuotaCode);

            // There is no SubmitChanges here. When AddBatchPriceTs calls this method, the
            // SubmitChanges at the end of AddBatchPrice comes next.
            _session.DeleteBatch(prices);

            return (int)ResultCode.Succeece;
        }

        private int AddBatchPrice(QuotaQModel qModel)
        {
            List<Tkt_Price> prices = new List<Tkt_Price>();
            // One price row is built for each entry in EnabledDateRange, and an empty list builds
            // none.
            for (int i = 0; i < qModel.EnabledDateRange.Count; i++)
            {
                Tkt_Price price = new Tkt_Price();
                // Each row gets its own code from DBTools.GetSeqNo with the argument "97".
                price.PriceCode = DBTools.GetSeqNo("97");
                price.QuotaCode = qModel.QuotaCode;
                price.Date = qModel.EnabledDateRange[i];
                // The price fields arrive as values that Convertor turns into decimals, with 0
                // passed as its second argument.
                price.MktPrice = Convertor.ToDecimal(qModel.MktPrice, 0);
                price.AuditPrice = Convertor.ToDecimal(qModel.AuditPrice, 0);
                price.ChildMktPrice = Convertor.ToDecimal(qModel.ChildMktPrice, 0);
                price.ChildPrice = Convertor.ToDecimal(qModel.ChildPrice, 0);
                price.Cost = Convertor.ToDecimal(qModel.Cost, 0);
                price.CreatedDate = DBTools.GetSysDate();
                price.CreatedBy = GlobalContext.Current.UserInfo.Logincode;

                prices.Add(price);
            }
            // All rows are queued together and saved by a single SubmitChanges.
            _session.AddBatch(prices);
            _session.SubmitChanges();

            return (int)ResultCode.Succeece;
        }

    }
}
