/*
 * Manages discount tickets: paged, filtered queries over tickets and over the generation history
 * of ticket batches, bulk creation of a batch, and reading and updating a single ticket. Queries
 * project entities into models inside the query, apply optional filters, then order newest first
 * and page. Creating a batch asks DBTools for ticket numbers, stores one ticket per number with a
 * random check code, then writes one history row of type 2 spanning the first to last number.
 * Updates load the entity, stamp the modifier, copy model fields over it and save.
 */
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.Member;
using BELTETRA.Persistence;
using BELTETRA.QModel.Member;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using CommonServiceLocator;

namespace BELTETRA.Biz.Member
{
    public class TicketService :BaseService<DiscountTicketModel, Mem_DiscountTicket, int>,ITicketService
    {
        public TicketService(IRepository<Mem_DiscountTicket> session)
            : base(session)
        {
        }

        /// <summary>
        /// 查询券列表
        /// </summary>
        /// <param name="ticketQmodel">查询条件</param>
        /// <returns>券列表</returns>
        public PagedList<DiscountTicketModel> Search(TicketQmodel ticketQmodel = null)
        {
            // The projection runs before filtering, so the later Where clauses test model
            // properties; CheckCode and Remark are not carried into search results.
            var source = _session.GetAll<Mem_DiscountTicket>().Select(a => new DiscountTicketModel
            {
                Id = a.Id,
                TicketNo = a.TicketNo,
                AccountId = a.AccountId,
                IsUsed = a.IsUsed,
                Source = a.Source,
                Amount = a.Amount,
                EndDate = a.EndDate,
                StartDate = a.StartDate,
                CreatedDate = a.CreatedDate,
                CreatedBy = a.CreatedBy
            });
            // With a null query no filter is applied and every ticket is paged.
            if (ticketQmodel != null)
            {
                if (!string.IsNullOrEmpty(ticketQmodel.TicketNo))
                {
                    source = source.Where(a => a.TicketNo.Contains(ticketQmodel.TicketNo.ToTrim()));
                }
                // A value of -1 or lower means the used state is not filtered; for example IsUsed
                // 0 keeps only tickets marked 0.
                if (ticketQmodel.IsUsed > -1)
                {
                    source = source.Where(a => a.IsUsed == ticketQmodel.IsUsed);
                }
                if (ticketQmodel.Source > -1)
                {
                    source = source.Where(a => a.Source == ticketQmodel.Source);
                }
                // Keeps tickets whose end date falls on or after the given date, that is, tickets
                // still valid at that date.
                if (!ticketQmodel.EndDate.IsNullOrEmpty())
                {
                    source = source.Where(a => a.EndDate>=Convertor.ToDateTimeEx(ticketQmodel.EndDate));
                }
                if (!string.IsNullOrEmpty(ticketQmodel.AccountId))
                {
                    source = source.Where(a => a.AccountId == ticketQmodel.AccountId);
                }
            }
            // A null query is replaced here only to supply paging settings, after all filtering
            // has been skipped.
            ticketQmodel = ticketQmodel ?? new TicketQmodel();
            return source.OrderByDescending(a => a.CreatedDate).ToPagedList(ticketQmodel.PagedSetting.PagedIndex, ticketQmodel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 权限历史列表
        /// </summary>
        /// <returns></returns>
        public PagedList<GenSequenceModel> SearchTicketHistory(CardHistoryQmodel ticketHistoryQ = null)
        {
            // Type 2 marks the history rows that AddTickets writes for discount tickets.
            var source = _session.GetAll<His_GenSequence>().Where(a => a.Type == 2).Select(a => new GenSequenceModel
            {
                Id = a.Id,
                Name = a.Name,
                Type = a.Type,
                Source = a.Source,
                StartSeq = a.StartSeq,
                EndSeq = a.EndSeq,
                Count = a.Count,
                StartDate = a.StartDate,
                EndDate = a.EndDate,
                Amount = a.Amount,
                CreatedDate = a.CreatedDate,
                CreatedBy = a.CreatedBy
            });
            if (ticketHistoryQ != null)
            {
                if (!string.IsNullOrEmpty(ticketHistoryQ.Name))
                {
                    source = source.Where(a => a.Name.Contains(ticketHistoryQ.Name.ToTrim()));
                }
                if (ticketHistoryQ.Source > -1)
                {
                    source = source.Where(a => a.Source == ticketHistoryQ.Source);
                }
                // The date range applies only when both bounds are given, and keeps batches whose
                // whole validity window lies inside it.
                if (!ticketHistoryQ.StartDate.IsNullOrEmpty() && !ticketHistoryQ.EndDate.IsNullOrEmpty())
                {
                    source = source.Where(a => a.StartDate >= Convertor.ToDateTimeEx(ticketHistoryQ.StartDate) && a.EndDate <= Convertor.ToDateTimeEx(ticketHistoryQ.EndDate));
                }
            }
            ticketHistoryQ = ticketHistoryQ ?? new CardHistoryQmodel();
            return source.OrderByDescending(a => a.CreatedDate).ToPagedList(ticketHistoryQ.PagedSetting.PagedIndex, ticketHistoryQ.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 添加优惠券
        /// </summary>
        /// <param name="genSequenceModel">优惠券信息</param>
        public void AddTickets(GenSequenceModel genSequenceModel)
        {
            // The count requested in the model decides how many numbers come back; "03" and
            // "BELTETRA" are passed as they stand.
            string[] tickets = DBTools.GetCards("03", genSequenceModel.Count, "BELTETRA");
            Mem_DiscountTicket entity = null;

            for (int i = 0; i < tickets.Length; i++)
            {
                entity = new Mem_DiscountTicket();
                // Each ticket first takes the batch fields from the model, so the values set on
                // the following lines override any mapped ones.
                AutoMapper.ToMap(genSequenceModel, entity);
                entity.IsUsed = 0;
                entity.CheckCode = GetRandom().ToString();
                entity.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
                entity.CreatedDate = DBTools.GetSysDate();
                entity.TicketNo = tickets[i].ToString();
                _session.Add(entity);
                // Changes are submitted per ticket, so a failure partway through leaves the
                // earlier tickets saved and no history row written.
                _session.SubmitChanges();
            }

            //记录本批生成的历史(类型2:优惠券)
            His_GenSequence history = AutoMapper.ToMap(genSequenceModel, new His_GenSequence());
            history.Type = 2;
            // If no numbers come back, FirstOrDefault and LastOrDefault give null for both ends of
            // the range.
            history.StartSeq = tickets.FirstOrDefault();
            history.EndSeq = tickets.LastOrDefault();
            history.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            history.CreatedDate = DBTools.GetSysDate();
            _session.Add(history);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 根据ID获取优惠券信息
        /// </summary>
        /// <param name="id">优惠券ID</param>
        /// <returns>优惠券信息</returns>
        public DiscountTicketModel GetTicketById(int id)
        {

            // SingleOrDefault returns null when no ticket has this id and throws if more than one
            // matches.
            var ticket = _session.GetAll<Mem_DiscountTicket>().Where(a => a.Id == id).Select(a => new DiscountTicketModel
            {
                Id = a.Id,
                AccountId = a.AccountId,
                TicketNo = a.TicketNo,
                Amount = a.Amount,
                Source = a.Source,
                CheckCode = a.CheckCode,
                IsUsed = a.IsUsed,
                Remark = a.Remark,
                StartDate = a.StartDate,
                EndDate = a.EndDate,
                CreatedBy = a.CreatedBy,
                CreatedDate = a.CreatedDate,
                ModifiedBy = a.ModifiedBy,
                ModifiedDate = a.ModifiedDate
            }).SingleOrDefault();
            return ticket;
        }

        /// <summary>
        /// 根据ID编辑优惠卷信息
        /// </summary>
        /// <param name="ticketModel">优惠券信息</param>
        public void ModifyTicketById(DiscountTicketModel ticketModel)
        {
            var ticket = _session.GetById<Mem_DiscountTicket>(ticketModel.Id);
            // The conversion below does not assign the Modified fields, so these stamps survive
            // it.
            ticket.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            ticket.ModifiedDate = DBTools.GetSysDate();
            // Every field the conversion assigns overwrites the stored one, including CreatedBy
            // and CreatedDate, so the model must carry the original creation values; Amount is not
            // assigned and keeps its stored value.
            ConvertTicketModelToEntity(ticketModel, ticket);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 随机获取六位数
        /// </summary>
        /// <returns>六位数</returns>
        private int GetRandom()
        {
            using (var rng = new RNGCryptoServiceProvider())
            {
                // Four random bytes are read as one unsigned 32-bit value.
                byte[] bytes = new byte[4];
                rng.GetBytes(bytes);
                uint value = BitConverter.ToUInt32(bytes, 0);
                // The remainder lies between 0 and 899998, so the result lies between 100000 and
                // 999998 and always has six digits; for example a value of 1000000 leaves 100001
                // and gives 200001.
                int RandKey = 100000 + (int)(value % 899999);
                return RandKey;
            }
        }

        /// <summary>
        /// 优惠券实体转模型
        /// </summary>
        /// <param name="ticketModel">优惠券模型</param>
        /// <param name="ticket">优惠券实体</param>
        private void ConvertTicketModelToEntity(DiscountTicketModel ticketModel, Mem_DiscountTicket ticket)
        {
            // Copies the model's values onto the tracked entity without saving; the caller submits
            // the changes.
            ticket.AccountId = ticketModel.AccountId;
            ticket.TicketNo = ticketModel.TicketNo;
            ticket.CheckCode = ticketModel.CheckCode;
            ticket.IsUsed = ticketModel.IsUsed;
            ticket.StartDate = ticketModel.StartDate;
            ticket.EndDate = ticketModel.EndDate;
            ticket.Source = ticketModel.Source;
            ticket.Remark = ticketModel.Remark;
            ticket.CreatedBy = ticketModel.CreatedBy;
            ticket.CreatedDate = ticketModel.CreatedDate;
        }
    }
}
