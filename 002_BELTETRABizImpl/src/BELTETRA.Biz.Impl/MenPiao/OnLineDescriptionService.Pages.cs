/*
 * Serves the public site's ticket pages from one shared base query. GetOnSale narrows tickets to
 * those listed with status 3 and the optional name and area, and ToModels projects them into
 * DescriptionModel. The paged list, hot list and area recommendations add their own ordering and
 * limits on top. The detail lookups turn an id into a ticket code and hand off to
 * GetDescriptionModelByCode.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;

namespace BELTETRA.Biz.MenPiao
{
    public partial class OnLineDescriptionService
    {
        /// <summary>
        /// 网站上可售的门票(上架、状态3),可按名称、区域查询
        /// </summary>
        private IQueryable<Tkt_Description> GetOnSale(OnLineDescriptionQModel qModel)
        {
            // Empty name or area criteria add no filter.
            var query = _session.GetAll().Where(a => a.IsLow == 1 && a.Status == 3);
            if (!qModel.Name.IsNullOrEmpty())
            {
                query = query.Where(a => a.Name.Contains(qModel.Name));
            }
            if (!qModel.AreaCode.IsNullOrEmpty())
            {
                query = query.Where(a => a.Area == qModel.AreaCode);
            }
            return query;
        }

        /// <summary>
        /// Projection shared by the list methods. Null start or market prices become 0.
        /// </summary>
        private static IQueryable<DescriptionModel> ToModels(IQueryable<Tkt_Description> query)
        {
            return query.Select(a => new DescriptionModel { ID = a.ID, TicketCode = a.TicketCode, Name = a.Name, Area = a.Area, IsLow = a.IsLow, IsHot = a.IsHot, RecommendLvl = a.RecommendLvl, StartPrice = a.StartPrice == null ? 0 : a.StartPrice.Value, MarketPrice = a.MarketPrice == null ? 0 : a.MarketPrice.Value });
        }

        public PagedList<DescriptionModel> GetPagedDescriptions(OnLineDescriptionQModel qModel)
        {
            // Highest recommend level first, with ties broken by ascending id so pages keep a
            // stable order.
            return ToModels(GetOnSale(qModel).OrderByDescending(a => a.RecommendLvl).ThenBy(a => a.ID))
                .ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 热销门票(前10条)
        /// </summary>
        public IList<DescriptionModel> GetHotTicket(OnLineDescriptionQModel qModel)
        {
            // Only tickets flagged IsHot are kept, capped at ten after ordering by recommend
            // level.
            return ToModels(GetOnSale(qModel).Where(a => a.IsHot == 1).OrderByDescending(a => a.RecommendLvl)).Take(10).ToList();
        }

        /// <summary>
        /// 某地区按推荐等级的门票(前10条)
        /// </summary>
        public IList<DescriptionModel> GetRecommendTicketByArea(OnLineDescriptionQModel qModel)
        {
            // Works like the hot list without the IsHot filter. The area comes from
            // qModel.AreaCode through GetOnSale.
            return ToModels(GetOnSale(qModel).OrderByDescending(a => a.RecommendLvl)).Take(10).ToList();
        }

        public DescriptionModel GetDescriptionModelById(OnLineDescriptionQModel qModel)
        {
            // The id lookup does not apply the on-sale filters. It only fetches the ticket code
            // that the code-based lookup then uses.
            qModel.TicketCode = _session.GetAll().Where(a => a.ID == qModel.Id).Select(a => a.TicketCode).FirstOrDefault();
            return GetDescriptionModelByCode(qModel);
        }

        /// <summary>
        /// 下单所需的门票数据:门票及其游玩日的价格
        /// </summary>
        public DescriptionModel GetDescriptionModelInformationById(TicketOrderQModel qModel)
        {
            // Only the ticket id is passed on, plus the order's use date when there is one. The
            // date is formatted with the current culture's short date pattern.
            var q = new OnLineDescriptionQModel { Id = qModel.descriptionModel.ID };
            if (qModel.tkt_orderModel != null && qModel.tkt_orderModel.UseDate.HasValue)
            {
                q.PlayDate = qModel.tkt_orderModel.UseDate.Value.ToShortDateString();
            }
            return GetDescriptionModelById(q);
        }
    }
}
