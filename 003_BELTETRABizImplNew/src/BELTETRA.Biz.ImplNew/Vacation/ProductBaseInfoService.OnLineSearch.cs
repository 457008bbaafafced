/*
 * Builds a paged list of products on sale. It starts from every Hot_Information record and keeps
 * those with a qualifying channel and quota, then narrows them with the optional filters in the
 * query model. Each match is turned into a HotInformationModel with its used-quota total, a start
 * price and one picture. The results are then ordered by price or days when requested and paged.
 * Each filter is added onto the same query object, so the order of the Where steps does not change
 * which rows match.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Persistence;
using BELTETRA.Biz.Vacation;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
namespace BELTETRA.Biz.Vacation
{
    public partial class ProductBaseInfoService:BaseService<Hot_Information>
    {

        /// <summary>
        /// 获取在售中产品信息
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PagedList<HotInformationModel> GetOnLineInfoByCondition(OnLineSearchQModel qModel)
        {
            decimal lowprice = 0;
            decimal highprice = 0;
            var q = _session.GetAll();
            // Keeps only records with State 5 and Type other than 4. Each record also needs a
            // channel with ChannelsType 1 that has at least one locked quota entry dated today or
            // later.
            q = q.Where(a => a.State == 5 && a.Type != 4 && a.Hot_Channels.Where(b => b.InformationNum == a.InformationCode && b.ChannelsType == 1 && b.Hot_Quota.Where(c => c.ChannelsCode == b.ChannelsCode && c.IsLock == true && c.Dates >= DateTime.Now.Date).Count() > 0).Count() > 0);

            if (!string.IsNullOrEmpty(qModel.keyword))
            {
                // The keyword may match the product name, the topic tags or the tags.
                q = q.Where(a => a.InformationName.Contains(qModel.keyword.Trim()) || a.TopicsTags.Contains(qModel.keyword.Trim()) || a.Tags.Contains(qModel.keyword));
            }

            if (!string.IsNullOrEmpty(qModel.FromCity))
                q = q.Where(a => a.Departcity == qModel.FromCity);
            if (!string.IsNullOrEmpty(qModel.ToCity))
                q = q.Where(a => a.ArriveCity == qModel.ToCity);

            // ProductType arrives as a string and is converted to a number before the comparison.
            if (!string.IsNullOrEmpty(qModel.ProductType))
                q = q.Where(a => a.ProductType == Convertor.ToInt(qModel.ProductType));
            
            // The theme matches on topic tags or on the product name.
            if (!string.IsNullOrEmpty(qModel.theme))
                q = q.Where(a => a.TopicsTags.Contains(qModel.theme) || a.InformationName.Contains(qModel.theme));
            if (!string.IsNullOrEmpty(qModel.Travelday))
            {
                // A travel-day value that converts to 0 adds no filter. From 8 upward it acts as a
                // minimum, so 10 keeps products with TravelDays of 10 or more. Below 8 it must
                // match exactly, so 3 keeps only 3-day products.
                if (Convertor.ToInt(qModel.Travelday) != 0)
                {
                    if (Convertor.ToInt(qModel.Travelday) >= 8)
                        q = q.Where(a => a.TravelDays >= Convertor.ToInt(qModel.Travelday));
                    else
                        q = q.Where(a => a.TravelDays == Convertor.ToInt(qModel.Travelday));
                }
            }
            
            if (!string.IsNullOrEmpty(qModel.SellPrice))
            {
                // SellPrice is read as "low,high". For example, "500,2000" keeps products whose
                // lowest AdultSellPrice is between 500 and 2000, inclusive. This minimum is taken
                // over every channel and every quota entry, with no type, lock or date filter.
                var prices = qModel.SellPrice.Split(',');
                lowprice = Convertor.ToDecimal(prices[0], 0);
                highprice = Convertor.ToDecimal(prices[1], 0);

                // A high bound of 0, as in "500,0", leaves the price range open at the top.
                if (highprice > 0)
                {
                    q = q.Where(a => a.Hot_Channels.Min(c => c.Hot_Quota.Min(d => d.AdultSellPrice)) >= lowprice && a.Hot_Channels.Min(c => c.Hot_Quota.Min(d => d.AdultSellPrice)) <= highprice);

                }
                else
                {
                    q = q.Where(a => a.Hot_Channels.Min(c => c.Hot_Quota.Min(d => d.AdultSellPrice)) >= lowprice);

                }
            }

            // GoodMarket sums UsedQuota over all quota of all channels. StartPrice is the lowest
            // AdultSellPrice minus SpecialsPrice among locked quota dated today or later on
            // ChannelsType 1 channels. For example, 1200 and 200 give 1000, and the price is 0
            // when no such quota exists. PictureUrl takes the first linked picture path.
            var query = from p in q
                        select new HotInformationModel
                        {
                            AdvanceDays = p.AdvanceDays,
                            InformationCode = p.InformationCode,
                            InformationName = p.InformationName,
                            Departcity = p.Departcity,
                            CreateDate = p.CreateDate,
                            ArriveCity = p.ArriveCity,
                            Schedule = p.Schedule,
                            TravelDays = p.TravelDays,
                            IsSpecials = p.IsSpecials,
                            ProductType = p.ProductType,
                            IsHot = p.IsHot,
                            SellingPoint = p.SellingPoint,
                            Attention = p.Attention,
                            SellerQuotation = p.SellerQuotation,
                            Pleased = p.Pleased,
                            State = p.State,
                            GoodMarket = p.Hot_Channels.Sum(b => b.Hot_Quota.Sum(c=>c.UsedQuota)),
                            StartPrice = (
                                p.Hot_Channels.Where(d => d.ChannelsType == 1).Min(b => b.Hot_Quota.Where(d=>d.IsLock==true && d.Dates.Date >= DateTime.Now.Date).Min(c => c.AdultSellPrice - c.SpecialsPrice)) == null
                                    ? 0
                                    : p.Hot_Channels.Where(d => d.ChannelsType == 1).Min(b => b.Hot_Quota.Where(d=>d.IsLock==true && d.Dates.Date >= DateTime.Now.Date).Min(c => c.AdultSellPrice - c.SpecialsPrice))
                                ),
                            PictureUrl = p.Hot_Information_Picture.Select(c => c.Hot_Picture.PircturePath).FirstOrDefault()

                        };
            //分价格排序
            if (qModel.PriceSort.Equals("1")) //降序
                query = query.OrderByDescending(e => e.StartPrice);
            else if (qModel.PriceSort.Equals("0"))
                query = query.OrderBy(e => e.StartPrice);
            // The day sort is applied after any price sort, and this later OrderBy becomes the
            // primary ordering key.
            if (qModel.daySort.Equals("1"))
                query = query.OrderByDescending(e => e.TravelDays);
            else if (qModel.daySort.Equals("0"))
                query = query.OrderBy(e => e.TravelDays);

            return query.ToPagedList(qModel.pageIndex, qModel.PageSize);

        }
    }
}
