/*
 * Reads ticket descriptions, themes, per-date prices and quotas through the repository given to
 * the constructor and maps them into view models. GetDescriptionModelByCode loads one ticket by
 * code, settles a play date, picks one channel-1 price row for it, then gathers pictures either
 * for the ticket itself or for the child tickets of a combined ticket. GetPriceByDate walks a
 * calendar of dates and calls GetPriceAndQuotaByDate for each date on or after today plus the
 * advance days. Both GetSpecialTicket and GetDescriptionModelByCode write values back into the
 * query model they receive, so callers see the defaulted or chosen values afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Text;
using BELTETRA.Biz;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.Core.Tools;
using BELTETRA.QModel.MenPiao;
using BELTETRA.Model.DestGuides;
using DescriptionModel = BELTETRA.Model.MenPiao.DescriptionModel;
using BELTETRA.Persistence.Dest;
using BELTETRA.Core.Web;
using BELTETRA.Core;
using BELTETRA.Model.Common;

namespace BELTETRA.Biz.MenPiao{
    public partial class OnLineDescriptionService:BaseService<DescriptionModel,Tkt_Description,int>,IOnLineDescriptionService
    {
        /// <summary>
        /// The repository goes to the base class; every query in this class runs through _session.
        /// </summary>
        public OnLineDescriptionService(IRepository<Tkt_Description> session) : base(session)
        { 
        
        }

        #region IOnLineDescriptionService 成员

        /// <summary>
        /// Returns up to ten tickets with Status 3 and the requested IsLow flag; with no ordering,
        /// which ten come back depends on the store.
        /// </summary>
        public IList<DescriptionModel> GetSpecialTicket(OnLineDescriptionQModel qModel)
        {
            if (string.IsNullOrEmpty(qModel.IsLow))
            {
                // An empty IsLow defaults to "1", and this default is written into the caller's
                // query model.
                qModel.IsLow = "1";
            }
            // Null advance days and rewards become "0" and null prices become 0, so callers never
            // get nulls for these fields.
            var query = from a in _session.GetAll<Tkt_Description>()
                        where a.IsLow == Convertor.ToInt(qModel.IsLow) && a.Status == 3
                        select new DescriptionModel { ID = a.ID, Name = a.Name, Area = a.Area, IsLow = a.IsLow, TiQianDays = a.TiQianDays == null ? "0" : a.TiQianDays.Value.ToString(), ReturnReward = a.ReturnReward == null ? "0" : a.ReturnReward.ToString(), StartPrice = a.StartPrice == null ? 0 : a.StartPrice.Value, MarketPrice = a.MarketPrice == null ? 0 : a.MarketPrice.Value };

            return query.Take(10).ToList(); ;
        }

        /// <summary>
        /// Returns at most six themes with IsValid equal to 1, with no ordering applied.
        /// </summary>
        public IList<ThemeModel> GetCommTheme()
        {
            var query = from a in _session.GetAll<Comm_Theme>()
                        where a.IsValid == 1
                        select new ThemeModel
                        {
                            Id = a.Id,
                            ThemeId = a.ThemeId,
                            Name = a.Name,
                            Description = a.Description,
                            Type = a.Type,
                            IsValid = a.IsValid
                        };

            return query.Take(6).ToList();
        }

        public BELTETRA.Model.MenPiao.DescriptionModel GetDescriptionModelByCode(OnLineDescriptionQModel qModel)
        {
            // If several tickets share the code, only the first match is used.
            var list = _session.GetAll<Tkt_Description>().Where(a => a.TicketCode == qModel.TicketCode).FirstOrDefault();
            if (list == null)
            {
                // An unknown ticket code yields null, and qModel.PlayDate is left untouched.
                return null;
            }
            DescriptionModel descriptionModel = new DescriptionModel();
            descriptionModel.ID = list.ID;
            descriptionModel.TiQianDays = list.TiQianDays == null ? "0" : list.TiQianDays.Value.ToString();
            descriptionModel.ReturnReward = list.ReturnReward == null ? "0" : list.ReturnReward.ToString();
            descriptionModel.TicketCode = list.TicketCode;
            descriptionModel.Name = list.Name;
            descriptionModel.SupplierId = list.SupplierId;
            descriptionModel.SupplierName = list.SupplierName;
            descriptionModel.TicketType = list.TicketType;
            descriptionModel.PaymentType = list.PaymentType;
            descriptionModel.Recommend = list.Recommend;
            descriptionModel.Feature = list.Feature;
            descriptionModel.FeeIncludes = list.FeeIncludes;
            descriptionModel.Annunciate = list.Annunciate;
            descriptionModel.Service = list.Service;
            descriptionModel.BookingTips = list.BookingTips;
            descriptionModel.Tags = list.Tags;
            descriptionModel.Status = list.Status;
            descriptionModel.StartPrice = list.StartPrice == null ? 0 : list.StartPrice.Value;
            descriptionModel.MarketPrice = list.MarketPrice == null ? 0 : list.MarketPrice.Value;
            descriptionModel.RecommendLvl = list.RecommendLvl;
            descriptionModel.IsHot = list.IsHot;
            descriptionModel.IsLow = list.IsLow;
            descriptionModel.IsSuit = list.IsSuit;
            descriptionModel.Area = list.Area;
            descriptionModel.Description = list.Description;

            // With no play date given, the earliest priced date on or after today plus the advance
            // days is chosen; otherwise only the exact given date is looked up.
            if (qModel.PlayDate.IsNullOrEmpty())
            {
                // For example, a system date of the 10th with TiQianDays "3" gives the 13th. Going
                // through a short date string drops the time of day, so the comparison starts at
                // midnight.
                qModel.PlayDate = DBTools.GetSysDate().AddDays(Convert.ToDouble(descriptionModel.TiQianDays)).ToShortDateString();
                // Only quota channel 1 is read. Ordering by PlayDate before FirstOrDefault picks
                // the earliest matching date. Missing prices map to "" while a missing amount or
                // cost maps to "0".
                descriptionModel.OnLinePiaoQModel = _session.GetAll<Tkt_Price>().Where(b => b.Tkt_Quota.Tkt_Description.ID == descriptionModel.ID && b.Date >= Convertor.ToDateTime(qModel.PlayDate) && b.Tkt_Quota.Chanel == 1).Select(b => new OnLinePiaoQModel()
                    {
                        Name = b.Tkt_Quota.Tkt_Description.Name,
                        TicketCode = b.Tkt_Quota.Tkt_Description.TicketCode,
                        Id = b.Tkt_Quota.Tkt_Description.ID,
                        Amount = b.Tkt_Quota.Amount == null ? "0" : b.Tkt_Quota.Amount.Value.ToString(),
                        Cost = b.Cost == null ? "0" : b.Cost.Value.ToString(),
                        PlayDate = b.Date.Value,
                        AreaCode = b.Tkt_Quota.Tkt_Description.Area,
                        AuditPrice = b.AuditPrice == null ? "" : b.AuditPrice.Value.ToString(),
                        ChildPrice = b.ChildPrice == null ? "" : b.ChildPrice.Value.ToString(),
                        OtherPrice = b.OtherPrice == null ? "" : b.OtherPrice.Value.ToString(),
                        OtherName = b.OtherName == null ? string.Empty : b.OtherName,
                        MktPrice = b.MktPrice == null ? "" : b.MktPrice.Value.ToString(),
                        MktChildPrice = b.ChildMktPrice == null ? "" : b.ChildMktPrice.Value.ToString(),
                        MktOtherPrice = b.OtherMktPrice == null ? "" : b.OtherMktPrice.Value.ToString(),
                        ReturnReward = b.Tkt_Quota.Tkt_Description.ReturnReward == null ? "0" : b.Tkt_Quota.Tkt_Description.ReturnReward.Value.ToString(),
                    }).OrderBy(b => b.PlayDate).FirstOrDefault();
                if (descriptionModel.OnLinePiaoQModel != null)
                {
                    // The play date is replaced with the date actually found, so the caller sees
                    // the date that was priced. If nothing was found it stays at today plus the
                    // advance days.
                    qModel.PlayDate = descriptionModel.OnLinePiaoQModel.PlayDate.ToShortDateString();
                }
            }
            else
            {
                // No ordering is applied here, so if several channel-1 rows share this date, which
                // one is returned is not fixed.
                descriptionModel.OnLinePiaoQModel = _session.GetAll<Tkt_Price>().Where(b => b.Tkt_Quota.Tkt_Description.ID == descriptionModel.ID && b.Date == Convertor.ToDateTime(qModel.PlayDate) && b.Tkt_Quota.Chanel == 1).Select(b => new OnLinePiaoQModel()
                {
                    Name = b.Tkt_Quota.Tkt_Description.Name,
                    TicketCode = b.Tkt_Quota.Tkt_Description.TicketCode,
                    Id = b.Tkt_Quota.Tkt_Description.ID,
                    Amount = b.Tkt_Quota.Amount == null ? "0" : b.Tkt_Quota.Amount.Value.ToString(),
                    Cost = b.Cost == null ? "0" : b.Cost.Value.ToString(),
                    PlayDate = b.Date.Value,
                    AreaCode = b.Tkt_Quota.Tkt_Description.Area,
                    AuditPrice = b.AuditPrice == null ? "" : b.AuditPrice.Value.ToString(),
                    ChildPrice = b.ChildPrice == null ? "" : b.ChildPrice.Value.ToString(),
                    OtherPrice = b.OtherPrice == null ? "" : b.OtherPrice.Value.ToString(),
                    OtherName = b.OtherName == null ? string.Empty : b.OtherName,
                    MktPrice = b.MktPrice == null ? "" : b.MktPrice.Value.ToString(),
                    MktChildPrice = b.ChildMktPrice == null ? "" : b.ChildMktPrice.Value.ToString(),
                    MktOtherPrice = b.OtherMktPrice == null ? "" : b.OtherMktPrice.Value.ToString(),
                    ReturnReward = b.Tkt_Quota.Tkt_Description.ReturnReward == null ? "0" : b.Tkt_Quota.Tkt_Description.ReturnReward.Value.ToString(),
                }).FirstOrDefault();
            }
            // IsSuit 0 marks a single ticket whose pictures are mapped by its own code.
            if (descriptionModel.IsSuit == 0)
            {
                descriptionModel.PictureModels = _session.GetAll<Map_TicketPicture>().Where(c => c.TicketCode == descriptionModel.TicketCode).Select(c => new PictureModel { PictureVideoFile = c.Picture.PictureVideoFile, PictureVideoFileName = c.Picture.PictureVideoFileName }).ToList();
            }
            else//组合票门票组合   目的取得组合票的门票图片
            {
                StringBuilder sql = new StringBuilder();
                // The predicate starts false so each child can be appended with an OR. With no
                // child rows nothing matches and the picture list is empty.
                sql.Append(" 1 != 1 ");
                List<object> args = new List<object>();
                List<SuitQuotaModel> quotaList = new List<SuitQuotaModel>();
                quotaList = _session.GetAll<Tkt_SuitQuota>().Where(e => e.TicketCode == descriptionModel.TicketCode).Select(e => new SuitQuotaModel() { ChildCode = e.ChildCode }).ToList();
                foreach (SuitQuotaModel m in quotaList)
                {
                    // The placeholder index is taken from args.Count before the value is added, so
                    // @n always points at the n-th argument. For children A and B the text is " 1
                    // != 1  || TicketCode == @0  || TicketCode == @1 " with args [A, B].
                    sql.Append(string.Format(" || TicketCode == @{0} ", args.Count));
                    // A null child code is passed as an empty string.
                    args.Add(m.ChildCode ?? string.Empty);
                }
                // Dynamic LINQ parses the built text and binds args by position to the @
                // placeholders.
                descriptionModel.PictureModels = _session.GetAll<Map_TicketPicture>().Where(sql.ToString(), args.ToArray()).Select(c => new PictureModel { PictureVideoFile = c.Picture.PictureVideoFile, PictureVideoFileName = c.Picture.PictureVideoFileName }).ToList();
            }
            return descriptionModel;
        }

        /// <summary>
        /// Fills Amount and Price in place on the entries of dateList and returns the same list.
        /// Dates before the cutoff keep whatever values they already had. Each date on or after the
        /// cutoff costs one repository query.
        /// </summary>
        public List<DateCollection> GetPriceByDate(List<DateCollection> dateList, int PiaoId, int TiQianDays)
        {
            // The round trip through a short date string drops the time, so the cutoff is midnight
            // of today plus TiQianDays.
            string TiQianDate = DBTools.GetSysDate().AddDays(TiQianDays).ToShortDateString();

            foreach (var group in dateList)
            {
                foreach (var d in group.list)
                {
                    if (d.date >= Convertor.ToDateTime(TiQianDate))
                    {
                        QuotaModel quota = GetPriceAndQuotaByDate(d.date, PiaoId);
                        d.Amount = quota.Amount;
                        d.Price = quota.Price;
                    }
                }
            }
            return dateList;
        }

        /// <summary>
        /// Looks up the channel-1 price row for exactly this date and ticket ID. The price returned
        /// is the AuditPrice.
        /// </summary>
        public QuotaModel GetPriceAndQuotaByDate(DateTime date, int PiaoId)
        {
            QuotaModel quota = new QuotaModel();
            // These defaults, Amount 0 and Price null, are returned when no row matches.
            quota.Amount = 0;
            quota.Price = null;
            var list = _session.GetAll<Tkt_Price>().Where(a => a.Tkt_Quota.Tkt_Description.ID == PiaoId && a.Date == date && a.Tkt_Quota.Chanel == 1).Select(a => new QuotaModel()
            {
                Amount = (a.Tkt_Quota.Amount == null ? 0 : (int?)a.Tkt_Quota.Amount.Value),
                Price = a.AuditPrice
            }).FirstOrDefault();
            if (list != null)
            {
                quota.Amount = list.Amount;
                quota.Price = list.Price;
            }

            return quota;
        }

        #endregion

    }
}
