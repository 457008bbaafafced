/*
 * Searches sellable products (Hot_Information rows in State 5) and returns one page of list
 * models. Each condition narrows one IQueryable in turn. The first is availability through the
 * channel quotas of the requested ChannelsType, then a Travelwhat flag, then optional text, city,
 * type, days, date-range and price criteria taken from the model. The query is projected with
 * labels from the XML dictionary at path, optionally sorted and paged, and only the items on the
 * page get their arrival city name filled in.
 */
using System;
using System.Linq;

using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Core.Tools;
using BELTETRA.Core;
using BELTETRA.Model.System;

using BELTETRA.Core.Web;

namespace BELTETRA.Biz.Vacation
{
    public partial class ProductBaseInfoService : BaseService<Hot_Information>
    {


        public PagedList<HotInformationModel> GetInfoByCondition(HotInformationModel model, int pageIndex, int pageSize, string TravelSort, string Travelwhat, int ChannelsType, string path)
        {

            #region 查询产品
            XMLTools xml = new XMLTools(path);
            IQueryable<Hot_Information> query = _session.GetAll() as IQueryable<Hot_Information>;
            query = query.Where(a => a.State == 5);
            // Users holding a role whose name contains "超级预订" see products with a locked quota
            // from today on. Everyone else needs a locked quota date at least AdvanceDays ahead:
            // with AdvanceDays 3, the earliest date that counts is today plus 3 days.
            var Channels = GlobalContext.Current.LoginUserRoles.Where(a => a.RoleName.Contains("超级预订"));
            if (Channels.Count() > 0)
            {
                // A product passes when at least one of its channels of the requested type has at
                // least one matching quota row.
                query = query.Where(a => a.Hot_Channels.Count(b => b.InformationNum == a.InformationCode && b.ChannelsType == ChannelsType && b.Hot_Quota.Count(c => c.ChannelsCode == b.ChannelsCode && c.IsLock == true && c.Dates >= DateTime.Now.Date) > 0) > 0);


            }
            else
            {
                query = query.Where(a => a.Hot_Channels.Count(b => b.InformationNum == a.InformationCode && b.ChannelsType == ChannelsType && b.Hot_Quota.Count(c => c.ChannelsCode == b.ChannelsCode && c.IsLock == true && c.Dates >= DateTime.Now.AddDays((double)a.AdvanceDays).Date) > 0) > 0);
            }

            // Travelwhat 1 keeps hot products, 2 keeps specials and 3 keeps products in a topic
            // running at this moment; any other value adds no filter.
            if (Travelwhat == "1")
                query = query.Where(a => a.IsHot == true);
            if (Travelwhat == "2")
                query = query.Where(a => a.IsSpecials == true);
            if (Travelwhat == "3")
                query = query.Where(a => a.Hot_Information_Topics.Count(b => b.Hot_Topics.StartDate < DateTime.Now && b.Hot_Topics.EndDate > DateTime.Now) > 0);

            #region 查询条件

            // Code and name match as substrings; only the name filter trims its input.
            if (!model.InformationCode.IsNullOrEmpty())
            {
                query = query.Where(a => a.InformationCode.Contains(model.InformationCode));
            }
            if (!model.InformationName.IsNullOrEmpty())
            {
                query = query.Where(a => a.InformationName.Contains(model.InformationName.Trim()));
            }
            //增加出发城市的查询
            if (!model.Departcity.IsNullOrEmpty())
            {
                query = query.Where(a => a.Departcity == model.Departcity);
            }
            //关键词查询
            if (!model.KeyWords.IsNullOrEmpty())
            {
                // A keyword matches if it appears in the name, the tags or the topic tags.
                query = query.Where(a => a.InformationName.Contains(model.KeyWords) || a.Tags.Contains(model.KeyWords) || a.TopicsTags.Contains(model.KeyWords));
            }
            //增加目的地城市的查询
            if (!model.ArriveCity.IsNullOrEmpty())
            {
                query = query.Where(a => a.ArriveCity == model.ArriveCity);
            }

            //产品类型(0:跟团游，1：自助游，2：签证，3：邮轮、游艇)
            if (model.Type != 0)
            {
                // A Type or TravelDays of 0 leaves that filter off.
                query = query.Where(a => a.Type == model.Type);
            }
            //行程天数
            if (model.TravelDays != 0)
            {
                query = query.Where(a => a.TravelDays == model.TravelDays);
            }
            //产品主题
            if (!model.TopicsTags.IsNullOrEmpty())
            {
                query = query.Where(a => a.TopicsTags == model.TopicsTags);
            }
            //产品类型（国內：80051001，出境：80051002，海岛：80051003）
            if (!model.LineClass.IsNullOrEmpty())
            {
                query = query.Where(a => a.ProductType.Equals(model.LineClass));
            }
            //出发日期
            if (!model.OutStartDateStr.IsNullOrEmpty() || !model.OutEndDateStr.IsNullOrEmpty())
            {
                #region 处理出发日期
                // A missing bound defaults to today, or to today plus two years, and the default
                // is written back into the caller's model. Convert.ToDateTime throws on a string
                // it cannot parse.
                if (model.OutStartDateStr.IsNullOrEmpty())
                    model.OutStartDateStr = DateTime.Now.Date.ToString();
                if (model.OutEndDateStr.IsNullOrEmpty())
                    model.OutEndDateStr = DateTime.Now.Date.AddYears(2).ToString();
                DateTime tempOutStartDate = Convert.ToDateTime(model.OutStartDateStr);
                DateTime tempOutEndDate = Convert.ToDateTime(model.OutEndDateStr);
                // The date filter repeats the role split above but does not test IsLock. Because
                // it is a separate condition, a product may satisfy it through a different quota
                // row than the one that met the availability filter.
                if (Channels.Count() > 0)
                {
                    query = query.Where(a =>
                                          a.Hot_Channels.Count(b => b.InformationNum == a.InformationCode && b.ChannelsType == ChannelsType && b.Hot_Quota.Count(c => c.ChannelsCode == b.ChannelsCode && c.Dates >= tempOutStartDate && c.Dates <= tempOutEndDate && c.Dates >= DateTime.Now.Date) > 0) > 0);
                }

                else
                {
                    query = query.Where(a =>
                                          a.Hot_Channels.Count(b => b.InformationNum == a.InformationCode && b.ChannelsType == ChannelsType && b.Hot_Quota.Count(c => c.ChannelsCode == b.ChannelsCode && c.Dates >= tempOutStartDate && c.Dates <= tempOutEndDate && c.Dates >= DateTime.Now.Date.AddDays((double)a.AdvanceDays).Date) > 0) > 0);
                }


                #endregion
            }

            //最低价格和最高价格
            if (!model.MinSellPrice.IsNullOrEmpty() || !model.MaxSellPrice.IsNullOrEmpty())
            {
                #region 处理价格
                // Missing price bounds default to 0 and 9999999, again written into the model;
                // Convert.ToDecimal throws on non-numeric text.
                if (model.MinSellPrice.IsNullOrEmpty())
                    model.MinSellPrice = "0";
                if (model.MaxSellPrice.IsNullOrEmpty())
                    model.MaxSellPrice = "9999999";
                decimal tempMinSellPrice = Convert.ToDecimal(model.MinSellPrice);
                decimal tempMaxSellPrice = Convert.ToDecimal(model.MaxSellPrice);

                // The price range is checked on AdultSellPrice of any quota of a matching channel,
                // regardless of that quota's date.
                query = query.Where(a =>
                         a.Hot_Channels.Count(b => b.InformationNum == a.InformationCode && b.ChannelsType == ChannelsType && b.Hot_Quota.Count(c => c.ChannelsCode == b.ChannelsCode && c.AdultSellPrice >= tempMinSellPrice && c.AdultSellPrice <= tempMaxSellPrice) > 0) > 0);

                #endregion
            }

            

            #endregion

            #region 分页+显示
         

            // GoodMarket sums UsedQuota over all quotas of all the product's channels, not just
            // the requested type. StartPrice is the lowest AdultSellPrice minus SpecialsPrice, so
            // a quota at 2000 with a 300 special gives 1700. ProductTypeErea takes the dictionary
            // node's Value, while the other label fields hold the node returned by GetDictionary.
            var result = from a in query
                         select new HotInformationModel()
                         {

                             AdvanceDays = a.AdvanceDays,
                            
                             InformationCode = a.InformationCode,
                             InformationName = a.InformationName,
                             SellerQuotation = a.SellerQuotation,
                             Departcity = a.Departcity,
                             DepartcityValue = xml.GetDictionary("Departcity", a.Departcity.ToString()),
                             ProductType = a.ProductType,
                             ProductTypeErea = xml.GetDictionary("LineClass", a.ProductType.ToString()).Value,
                             ArriveCity = a.ArriveCity,
                             Schedule = a.Schedule,
                             TravelDays = a.TravelDays,
                             State = a.State,
                             Type = a.Type,
                             TypeValue = xml.GetDictionary("ProductType", a.Type.ToString()),
                             PaymentType = a.PaymentType,
                             PaymentTypeValue = xml.GetDictionary("PaymentType", a.PaymentType.ToString()),
                             GoodMarket = a.Hot_Channels.Sum(b => b.Hot_Quota.Sum(c => c.UsedQuota)),
                             StartPrice = a.Hot_Channels.Min(b => b.Hot_Quota.Min(c => c.AdultSellPrice - c.SpecialsPrice))
                         };
                         


            // Sort 1 orders by the quota sum and sort 2 by start price, both highest first; any
            // other value keeps the query's own order.
            if (TravelSort == "1")
                result = result.OrderByDescending(e => e.GoodMarket);
            else if (TravelSort == "2")
                result = result.OrderByDescending(e => e.StartPrice);


            var obj = result.ToPagedList(pageIndex, pageSize);
            // City names are resolved after paging, so the lookup runs once for each item on the
            // returned page only.
            foreach (HotInformationModel m in obj)
            {
                m.ArriveCityValue = base.GetCityName(m.ArriveCity);
            }


            return obj;


            #endregion
            #endregion 
        }
    }
}
