/*
 * Lists early-booking offers that can still be taken and the products that carry them. One private
 * query joins valid marketing rules to on-sale quotas and to published, valid products, and keeps
 * only rules whose booking deadline has not passed. It also works out the remaining early-booking
 * seats and the discounted price for each rule. The two public methods filter that shared query:
 * one reduces it to the distinct product codes of a given product type, and the other keeps one
 * product's departure dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 营销规则(线上的最早预订:提前购)
    /// </summary>
    public partial class MarketingRuleService
    {
        /// <summary>
        /// 仍可早订的规则:规则有效,配额在售(IsLock),产品已发布且有效,早订截止(出团日前StartDay天)不早于今天
        /// </summary>
        private IQueryable<HotInformationMarketingModel> OpenEarlyBookings()
        {
            // Takes only the date part of the database clock, so a deadline that falls today still
            // counts as open.
            DateTime today = DBTools.GetSysDate().Date;
            // The deadline is OutDate minus StartDay days. For example, a departure on day 20 with
            // StartDay 10 has its deadline on day 10, and the rule stays in the list while today
            // is day 10 or earlier.
            return from a in _session.GetAll().Where(a => a.IsValid == 1)
                   join c in _session.GetAll<Hot_Quota>().Where(c => c.IsLock == true) on a.QuotaCode equals c.QuotaCode
                   join p in _session.GetAll<Hot_Information>().Where(p => p.IsValid == 1 && p.State == 5) on a.InformationCode equals p.InformationCode
                   where a.OutDate.AddDays(-a.StartDay) >= today
                   orderby a.OutDate
                   select new HotInformationMarketingModel
                   {
                       // SurplusNum is QuotaPercent percent of the basic plus floating quota, for
                       // example 20 × (30 + 10) / 100 = 8 seats. EarlyBookingPrice takes
                       // DiscountPrice percent off the adult price, for example 1000 − 1000 × 15 /
                       // 100 = 850. EndTime repeats the deadline worked out in the filter.
                       Id = a.Id,
                       InformationCode = a.InformationCode,
                       QuotaCode = a.QuotaCode,
                       MarketingCode = a.MarketingCode,
                       StartDay = a.StartDay,
                       DiscountPrice = a.DiscountPrice,
                       QuotaPercent = a.QuotaPercent,
                       IsValid = 1,
                       SurplusNum = Convert.ToInt32((a.QuotaPercent * (c.BasicQuota + c.FloatingQuota)) / 100),//早订余位
                       AdultPrice = c.AdultSellPrice,
                       EarlyBookingPrice = Convert.ToInt32(c.AdultSellPrice - (c.AdultSellPrice * a.DiscountPrice) / 100),
                       OutDate = a.OutDate,
                       EndTime = a.OutDate.AddDays(-a.StartDay)
                   };
        }

        /// <summary>
        /// 有仍可早订的规则的产品,产品类型(1周边游,2国内游,3出境游)为productType,按产品编号
        /// </summary>
        public IList<HotInformationModel> GetEarlyBookingMarketInformations(string productType)
        {
            // productType arrives as text and is turned into a number so it can be compared with
            // ProductType.
            int type = Convertor.ToInt(productType);
            // The distinct product codes of open offers are loaded into a list first, so the
            // product query below can filter on that list with Contains.
            var codes = OpenEarlyBookings().Select(a => a.InformationCode).Distinct().ToList();
            // Products with no open offer, or with a different product type, are left out, and the
            // rest are sorted by product code.
            var products = _session.GetAll<Hot_Information>().Where(a => codes.Contains(a.InformationCode) && a.ProductType == type)
                .OrderBy(a => a.InformationCode).ToList();
            IList<HotInformationModel> models = new List<HotInformationModel>();
            products.ToMapList(models);
            return models;
        }

        /// <summary>
        /// 产品仍可早订的全部团期(规则),按出团日期
        /// </summary>
        public IList<HotInformationMarketingModel> GetEarlyBookingDatesByInformationCode(string informationCode)
        {
            // The result keeps the shared query's departure-date order, so the list starts at the
            // earliest open date.
            return OpenEarlyBookings().Where(a => a.InformationCode == informationCode).ToList();
        }
    }
}
