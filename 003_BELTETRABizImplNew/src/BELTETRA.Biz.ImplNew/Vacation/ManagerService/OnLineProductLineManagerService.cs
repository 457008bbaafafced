/*
 * Assembles the online product detail page and its price calendar: base product info, channel,
 * start prices, order counts, itinerary, related products, pictures, and per-quota or per-day
 * prices that include early-booking discounts. The channel found for a product supplies the
 * ChannelsCode that every quota and price lookup depends on. Each early-booking decision comes
 * from MarketingRuleService: a non-zero rule id makes its marketing price replace the normal price
 * fields. Attention and browse tracking and the plan and reservation queries are thin
 * pass-throughs.
 */
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.NewModels.Model;
using BELTETRA.Persistence;
using BELTETRA.Core.Tools;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.Model.Comm;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    public class OnLineProductLineManagerService
    {
        #region 获取定制产品信息

        //获取定制产品信息
        public OnLineLineQModel GetHotInformationByCode(OnLineLineQModel qmodel)
        {

            //根据产品ID获取产品基本信息
            HotInformationModel HotInformationModel = new HotInformationModel();
            // The requested code is copied into a lookup model, which is reused below for the
            // channel, itinerary and related-product queries.
            HotInformationModel.InformationCode = qmodel.HotInformationCode;
            qmodel.HotInformationModel = new ProductBaseInfoService().GetOnLineProductBaseInfoByCode(HotInformationModel);


            //获取渠道信息
            HotChannelsModel channelModel = new HotChannelsModel();
            // The detail page reads channel type 1.
            channelModel.ChannelsType = 1;
            channelModel.InformationNum = HotInformationModel.InformationCode;
            channelModel = new HotChannelsService().GetChannels(channelModel);
            if (channelModel == null)
            {
                // A missing channel is replaced with an empty model, so the price queries below
                // still run with a default ChannelsCode instead of failing on null.
                channelModel = new HotChannelsModel();
            }


            //根据产品ID获取最低价
            HotQuotaModel Quotamodel = new HotQuotaModel();
            Quotamodel.ChannelsCode = channelModel.ChannelsCode;
            // The same quota query model, keyed by channel code and the current system date, feeds
            // the start price, the second start price and the full quota list.
            Quotamodel.Dates = DBTools.GetSysDate();
            qmodel.HotInformationModel.StartPrice=new HotQuotaService().GetInformationStartPrice(Quotamodel);
            qmodel.HotInformationModel.WStartPrice = new HotQuotaService().GetInformationWStartPrice(Quotamodel);
            

            //根据产品ID获取本月订单数
            qmodel.HotInformationModel.ProductOrdersNum = new VTOrdersService().GetOrdersByProductCode(qmodel.HotInformationCode);

            //获取产品的最新预订信息
            qmodel.HotInformationModel.ZuiXinDate = new VTAdvanceOrderService().GetProductNewOrderDate(qmodel.HotInformationCode);
            //获取行程安排
            qmodel.TravelModels = (List<HotTravelModel>)new ProductTravelService().SearchTravels(new HotTravelModel { InformationNum = HotInformationModel.InformationCode });

            //获取相关产品名称
            qmodel.RelevantProducts = new ProductBaseInfoService().GetRelatedProducts(HotInformationModel);

            //获取当前产品价格列表
            qmodel.QuotaModels = new HotQuotaService().GetInformationQuotaList(Quotamodel);

            //获取特殊情况的价格体系
            foreach (HotQuotaModel hotQuotaModel in qmodel.QuotaModels)
            {
                //是否使用提前购优惠
                long MarketingRuleId = new MarketingRuleService().GetInformationMarketId(hotQuotaModel.QuotaCode);

                // A non-zero rule id means the quota has an early-booking rule; the id itself is
                // stored in IsEarlySale as the flag, and the quota is passed to the marketing
                // service together with the product code.
                if (MarketingRuleId != 0)
                {
                    //设置提前购标记
                    hotQuotaModel.IsEarlySale = MarketingRuleId;
                    new MarketingRuleService().GetInformationMarketPriceAndPercent(hotQuotaModel, HotInformationModel.InformationCode);
                }
                else
                {
                    // Without a rule, both early-booking fields are reset to zero, so the page
                    // shows no discount for that quota.
                    hotQuotaModel.EarlySaleNum = 0;
                    hotQuotaModel.EarlySalePrice = 0;
                }
            }
            //获取产品图片
            qmodel.HotPictureModes = new ProductPictureService().SearchProductPictures(qmodel.HotInformationCode);
            return qmodel;

        }
        #endregion

        #region 获取产品日历价格

        /// <summary>
        /// 获取产品日历价格
        /// </summary>
        /// <param name="dateList">列表页传过来的列有日期</param>
        /// <param name="channelsType">渠道</param>
        /// <returns></returns>
        public List<NewDateCollection> GetPriceByDate(List<NewDateCollection> dateList, int channelsType, string informationCode)
        {
            //获取当前产品信息
            HotInformationModel hotInformation = new BELTETRA.NewModels.Model.Vacation.HotInformationModel();
            hotInformation.InformationCode = informationCode;
            hotInformation = new ProductBaseInfoService().GetOnLineProductBaseInfoByCode(hotInformation);

            //获取渠道信息
            HotChannelsModel channelModel = new HotChannelsModel();
            channelModel.InformationNum = hotInformation.InformationCode;
            channelModel.ChannelsType = channelsType;
            channelModel = new HotChannelsService().GetChannels(channelModel);

            // The system date is cut to its date part by converting it to a short date string and
            // parsing it back, so any day from today onward passes the check below.
            string dates=DBTools.GetSysDate().ToShortDateString();
            foreach (NewDateCollection item in dateList)
            {
                foreach (OneDayInformation dayInfo in item.list)
                {
                    // A day is filled only when a channel exists and the day is not in the past;
                    // skipped days keep the values the caller sent.
                    if (channelModel != null && dayInfo.date >= Convertor.ToDateTime(dates).Date)
                    {
                        //查询每一天的价格与库存
                        HotQuotaModel quotaModle = new HotQuotaModel();
                        // Price and stock are queried one day at a time, so a month view costs
                        // about 30 quota queries plus one rule query per day.
                        quotaModle = new HotQuotaService().GetPriceAndQuotaByDate(dayInfo.date, channelModel.ChannelsCode);

                        //是否使用提前购优惠
                        long MarketingRuleId = new MarketingRuleService().GetInformationMarketId(quotaModle.QuotaCode);
                        if (MarketingRuleId == 0)//没有提前购标记
                        {
                            dayInfo.Amount = quotaModle.AvailableQuota;
                            // For a special, the special amount is subtracted from the adult
                            // price: an AdultSellPrice of 1000 with a SpecialsPrice of 200 gives
                            // 800; otherwise the adult price is shown unchanged.
                            dayInfo.Price = quotaModle.IsSpecials == 0 ? quotaModle.AdultSellPrice : quotaModle.AdultSellPrice - quotaModle.SpecialsPrice;
                            dayInfo.IsSpecials = quotaModle.IsSpecials;
                            dayInfo.IsEarlySale = 0;
                            dayInfo.EarlySaleNum = 0;
                            dayInfo.EarlySalePrice = 0;
                        }
                        else
                        {
                            quotaModle.IsEarlySale = MarketingRuleId;
                            // The marketing service is given the quota with its rule id so that it
                            // can set EarlySalePrice and EarlySaleNum, which are copied to the day
                            // below.
                            new MarketingRuleService().GetInformationMarketPriceAndPercent(quotaModle, informationCode);

                            //设置提前购标记
                            dayInfo.IsEarlySale = MarketingRuleId;
                            dayInfo.EarlySalePrice = quotaModle.EarlySalePrice;
                            dayInfo.EarlySaleNum = quotaModle.EarlySaleNum;
                            // With an early-booking rule, the day's price is the early-sale price
                            // rather than the adult or special price.
                            dayInfo.Price = quotaModle.EarlySalePrice;
                            dayInfo.Amount = quotaModle.AvailableQuota;
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
                // Every collection gets the product code, even when none of its days were filled.
                item.Code = informationCode;
            }
            // The caller's list is changed in place and returned as the same object.
            return dateList;
        }

        #endregion


        /// <summary>
        /// 获取年月日获取价格库存体系
        /// </summary>
        /// <param name="plan_date"></param>
        /// <param name="routeid"></param>
        /// <param name="channelstype"></param>
        /// <returns></returns>
        public HotQuotaModel GetPlanNum(string plan_date, string routeid, int channelstype)
        { 
            // Delegates directly to the quota service's GetPlayNum with the same three arguments.
            return new HotQuotaService().GetPlayNum(plan_date, routeid, channelstype);
        }

        #region 详细页关注该产品

        //详细页关注该产品
        public void updateProductAttention(string productCode,string ip, string arriveCity)
        {
            // The product's attention counter is updated first, then a browse record is added or
            // updated for this ip and arrival city.
            new ProductBaseInfoService().updateProductAttention(productCode);
            new HotInformationBrowseService().AddOrUpdateProductBrowse(productCode, ip, arriveCity);
        }

        #endregion

        #region 获取最新预约记录

        //最新预约记录
        public IList<VTAdvanceOrderModel> SearchAdvanceOrders(string productCode)
        {
            return new VTAdvanceOrderService().SearchAdvanceOrders(productCode);
        }
        #endregion
    }
}
