/*
 * Pass-through layer over the marketing rule, marketing and seckill services: each call creates a
 * new inner service and forwards its arguments. Early booking results are enriched before they are
 * returned: each information item gets a product type label, a picture path and its list of early
 * booking dates.
 */
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation.ActivitiesManager
{
    public class OnLineMarketingManagerService
    {
         /// <summary>
        /// 返回最早预订信息
        /// </summary>
        public IList<HotInformationModel> GetEarlyBookingMarketInformations(string productType)
        {
            var informations = new MarketingRuleService().GetEarlyBookingMarketInformations(productType);
            foreach (HotInformationModel info in informations)
            {
                // ProductType 1 and 2 get their own labels; any other value, including 0, falls to
                // the third label.
                info.ProductTypeErea = info.ProductType == 1 ? "周边游" : (info.ProductType == 2 ? "国内游" : "出境游");
                // One picture lookup per item, taking PircturePath from the returned picture.
                info.PictureUrl = new ProductPictureService().SearchProductPicture(info.InformationCode).PircturePath;
                // Goes through the method below, so these dates also have their person count
                // zeroed.
                info.MarketModels = GetEarlyBookingDatesByInformationCode(info.InformationCode);
            }
            return informations;
        }
        /// <summary>
        /// 返回全部最早预订日期
        /// </summary>
        public IList<HotInformationMarketingModel> GetEarlyBookingDatesByInformationCode(string informationCode)
        {
            var models = new MarketingRuleService().GetEarlyBookingDatesByInformationCode(informationCode);
            foreach (var model in models)
            {
                // Every returned date has BookingPersonNum set to 0, overwriting whatever the rule
                // service filled in.
                model.BookingPersonNum = 0;
            }
            return models;
        }
        /// <summary>
        /// 最早预定活动
        /// </summary>
        public HotInformationMarketingModel GetEarlyBookingDatesById(int id)
        {
            return new MarketingRuleService().GetEarlyBookingDatesById(id);
        }
        /// <summary>
        /// 查询激活活动
        /// </summary>
        public VtMarketingModel GetMarketing(int type, string outCity)
        {
            return new VtMarketingService().GetMarketing(type, outCity);
        }
        /// <summary>
        /// 获取秒杀列表
        /// </summary>
        public IList<VtSeckillQuotaModel> GetSeckillQuotaModels(string scode, string marketCode, int? state)
        {
            var list = new VtSeckillQuotaService().GetSeckillQuotaModels(scode, marketCode, state);
            return list;
        }
        /// <summary>
        /// 判断改品牌日期是否是秒杀产品
        /// </summary>
        public int IsHaveSeckill(string informationCode)
        {
            var value = new VtSeckillQuotaService().IsHaveSeckill(informationCode);
            return value;
        }
    }
}
