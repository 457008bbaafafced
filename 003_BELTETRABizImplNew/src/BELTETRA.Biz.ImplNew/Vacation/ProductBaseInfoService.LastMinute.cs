/*
 * Builds the last-minute product list for one recommendation module code and departure city.
 * Recommendation entries are kept only when their product is audit-passed and has a CCTourmyvaco
 * channel holding a locked quota dated today or later. Each match is projected into a
 * HotInformationModel carrying its lowest special prices, then the results are sorted by promotion
 * rank and passed to AutoMapper.ToMapList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.NewModels.Model.PlatformControl;
using BELTETRA.NewModels.Model.ProductBaseInfo;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;

namespace BELTETRA.Biz.Vacation
{
    public partial class ProductBaseInfoService : BaseService<Hot_Information>
    {
        /// <summary>
        /// 最低价格交易山
        /// </summary>
        /// <param name="sptype">产品类型 Portfolio:跟团 Free:自由行 Cruise:邮轮</param>
        /// <returns></returns>
        public List<HotInformationModel> GetLastMinuteProducts(string sptype, string departcity)
        {
            // Receives the mapped results; the method always returns this same instance, so a
            // search with no matches yields a list object, not null.
            var infotemp = new List<HotInformationModel>();
            // The query is not run here; it executes at the ToList call below. StartPrice is the
            // lowest AdultSellPrice over special, locked quotas dated today or later, across all
            // CCTourmyvaco channels. SpecialPrice is the lowest AdultSellPrice minus SpecialsPrice
            // over those same quotas: a quota selling at 2999 with a SpecialsPrice of 500 gives
            // 2499. Each price falls back to 0 when its minimum comes out null, so a product with
            // no qualifying special quota still appears, showing 0.
            var plist = from a in _session.GetAll<Hot_Product_RecommendModule>()
                        where a.RecommendModuleCode == sptype
                        where a.Hot_Information.Departcity == departcity
                        where a.Hot_Information.State == (int)StateEum.Auditpass && a.Hot_Information.Type != 4
                        where a.Hot_Information.Hot_Channels.Count(b => b.ChannelsType == (int)ChannelmenuEum.CCTourmyvaco && b.Hot_Quota.Count(c => c.IsLock == true && c.Dates >= DateTime.Now.Date) > 0) > 0
                        select new HotInformationModel
                        {
                            //推广排名
                            productSort = a.LocationIndex,
                            //提前天数
                            AdvanceDays = a.Hot_Information.AdvanceDays,
                            //产品编号
                            InformationCode = a.Hot_Information.InformationCode,
                            //产品名称
                            InformationName = a.Hot_Information.InformationName,
                            //出发城市
                            Departcity = a.Hot_Information.Departcity,
                            //抵达城市
                            ArriveCity = a.Hot_Information.ArriveCity,
                            //行程概括
                            Schedule = a.Hot_Information.Schedule,
                            //注意事项
                            Attention = a.Hot_Information.Attention,
                            //满意保证
                            Pleased = a.Hot_Information.Pleased,
                            //创建时间
                            CreateDate = a.CreateDate,
                            //订单总数
                            OrdersNum = a.Hot_Information.OrdersNum,
                            //行程总天数
                            TravelDays = a.Hot_Information.TravelDays,
                            //销售卖点
                            SellingPoint = a.Hot_Information.SellingPoint,
                            //产品状态
                            State = a.Hot_Information.State,
                            //报价审核状态
                            SellerQuotation = a.Hot_Information.SellerQuotation,
                            //特价成人最低售价
                            StartPrice = a.Hot_Information.Hot_Channels.Where(b => b.ChannelsType == (int)ChannelmenuEum.CCTourmyvaco).Select(b => b.Hot_Quota.Where(d => d.IsSpecials == (int)SpecialsEnum.Yes && d.IsLock == true && d.Dates.Date >= DateTime.Now.Date).Select(c => c.AdultSellPrice).Min()).Min() == null ? 0 : a.Hot_Information.Hot_Channels.Where(b => b.ChannelsType == (int)ChannelmenuEum.CCTourmyvaco).Select(b => b.Hot_Quota.Where(d => d.IsSpecials == (int)SpecialsEnum.Yes && d.IsLock == true && d.Dates.Date >= DateTime.Now.Date).Select(c => c.AdultSellPrice).Min()).Min(),
                            //特价跟团
                            SpecialPrice = a.Hot_Information.Hot_Channels.Where(b => b.ChannelsType == (int)ChannelmenuEum.CCTourmyvaco).Select(b => b.Hot_Quota.Where(d => d.IsSpecials == (int)SpecialsEnum.Yes && d.IsLock == true && d.Dates.Date >= DateTime.Now.Date).Select(c => c.AdultSellPrice - c.SpecialsPrice).Min()).Min() == null ? 0 : a.Hot_Information.Hot_Channels.Where(b => b.ChannelsType == (int)ChannelmenuEum.CCTourmyvaco).Select(b => b.Hot_Quota.Where(d => d.IsSpecials == (int)SpecialsEnum.Yes && d.IsLock == true && d.Dates.Date >= DateTime.Now.Date).Select(c => c.AdultSellPrice - c.SpecialsPrice).Min()).Min()
                        };
            // Sorts ascending by LocationIndex before mapping, so entries ranked 3, 1 and 2 come
            // out in the order 1, 2, 3.
            AutoMapper.ToMapList(plist.OrderBy(a => a.productSort).ToList(), infotemp);
            // The list holds whatever ToMapList put into it.
            return infotemp;
        }

    }
}
