/*
 * Returns products whose State is 5, narrowed by whichever of departure city, arrival city, theme
 * tag and travel days the query model supplies. Each supplied filter is added with AND. Each match
 * is then projected into a HotInformationModel, with sales, starting price and a picture taken
 * from its channels, quotas and pictures.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Tools;

namespace BELTETRA.Biz.Vacation
{
    public partial class ProductBaseInfoService : BaseService<Hot_Information>
    {
        /// <summary>
        /// 按照查询条件匹配出上线产品列表
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>产品列表</returns>
        public List<HotInformationModel> GetOnLineDestinationInfoByCondition(OnLineSearchQModel qModel)
        {
            //所有上线产品
            var query = _session.GetAll();
            // Only rows with State exactly 5 are kept, before any optional filter applies.
            query = query.Where(a=>a.State==5);
            //始发地不为空
            if (!qModel.FromCity.IsNullOrEmpty())
            {
                query = query.Where(a => a.Departcity == qModel.FromCity);
            }

            // An empty or null ToCity adds no arrival filter, so every arrival city is kept.
            if (!qModel.ToCity.IsNullOrEmpty())
            {
                query = query.Where(a => a.ArriveCity == qModel.ToCity);
            }

            // Theme is matched by exact equality against TopicsTags, not by containment.
            if (!qModel.theme.IsNullOrEmpty())
            {
                query = query.Where(a => a.TopicsTags == qModel.theme);
            }
            //可选天数存在 并且不为全部
            if (!qModel.Travelday.IsNullOrEmpty())
            {
                // A Travelday of 0 adds no filter, so products of any length are kept.
                if (qModel.Travelday.ToInt() != 0)
                {
                    // Values of 4 or more select that many days or longer: "6" keeps TravelDays >=
                    // 6, while "2" keeps TravelDays == 2 only.
                    if (qModel.Travelday.ToInt() >= 4)
                    {
                        query = query.Where(a => a.TravelDays >= (qModel.Travelday.ToInt()));
                    }
                    else
                    {
                        query = query.Where(a => a.TravelDays == (qModel.Travelday.ToInt()));
                    }
                    
                }
                
            }

            // GoodMarket sums UsedQuota over every quota of every channel. StartPrice is the
            // smallest AdultSellPrice minus SpecialsPrice across them, with 0 used when that
            // minimum is null.
            var list = query.Select(a => new HotInformationModel
            {
                AdvanceDays = a.AdvanceDays,
                InformationCode = a.InformationCode,
                InformationName = a.InformationName,
                Departcity = a.Departcity,
                CreateDate = a.CreateDate,
                ArriveCity= a.ArriveCity,
                Schedule=a.Schedule,
                TravelDays=a.TravelDays,
                IsSpecials=a.IsSpecials,
                ProductType=a.ProductType,
                IsHot=a.IsHot,
                SellingPoint=a.SellingPoint,
                Attention=a.Attention,
                Pleased=a.Pleased,
                State=a.State,
                GoodMarket=a.Hot_Channels.Select(b => b.Hot_Quota.Select(c => c.UsedQuota).Sum()).Sum(),
                StartPrice = a.Hot_Channels.Select(b => b.Hot_Quota.Select(c => c.AdultSellPrice - c.SpecialsPrice).Min()).Min()==null?0:a.Hot_Channels.Select(b => b.Hot_Quota.Select(c => c.AdultSellPrice - c.SpecialsPrice).Min()).Min(),
                PictureUrl= a.Hot_Information_Picture.Select(c => c.Hot_Picture.PircturePath).FirstOrDefault(),
            });
            return list.ToList();
        }
    }
}
