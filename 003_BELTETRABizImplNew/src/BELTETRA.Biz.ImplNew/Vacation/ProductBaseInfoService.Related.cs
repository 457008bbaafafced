/*
 * Finds up to six products sharing a given product's departure and arrival city, limited to state
 * 5, type other than 4, and a channel of type 1 holding a locked quota dated today or later, and
 * gives each a starting price.
 */
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Core;

using System.Linq;
using System;

namespace BELTETRA.Biz.Vacation
{
    //产品基本信息服务类

    public partial class ProductBaseInfoService : BaseService<Hot_Information>
    {
        /// <summary>
        /// Only Departcity and ArriveCity of model are read, and the given product is not excluded,
        /// so it can appear in the result.
        /// </summary>
        public List<HotInformationModel> GetRelatedProducts(HotInformationModel model)
        {
            List<HotInformationModel> list = new List<HotInformationModel>();
            // StartPrice is the lowest AdultSellPrice minus SpecialsPrice over locked, current
            // quotas of type-1 channels, or 0 if there are none; for example, quotas of 500−50 and
            // 400−20 give 380. No ordering is applied, so Take(6) keeps whichever six rows come
            // first.
            var result = _session.GetAll()
                                  .Where(a => a.State == 5 && a.Type != 4 && a.Hot_Channels.Where(b => b.ChannelsType == 1 && b.Hot_Quota.Where(c => c.IsLock == true && c.Dates >= DateTime.Now.Date).Count()>0).Count() > 0)
                                  .Where(a => a.Departcity == model.Departcity && a.ArriveCity == model.ArriveCity)//目的地要求一样
                                  .Select(c=>new HotInformationModel(){AdvanceDays=c.AdvanceDays,InformationCode=c.InformationCode,InformationName=c.InformationName,Departcity=c.Departcity,ArriveCity=c.ArriveCity,Schedule=c.Schedule,TravelDays=c.TravelDays,Attention=c.Attention,Pleased=c.Pleased,SellingPoint=c.SellingPoint,State=c.State,
                                  StartPrice=(decimal?)
                                   (
                                  (c.Hot_Channels.Where(d => d.ChannelsType == 1).Select(b => b.Hot_Quota.Where(t => t.IsLock == true && t.Dates.Date >= DateTime.Now.Date).Select(t => t.AdultSellPrice - t.SpecialsPrice).Min()).Min())==null
                                  ?0:
                                  c.Hot_Channels.Where(d => d.ChannelsType == 1).Select(b => b.Hot_Quota.Where(t => t.IsLock == true && t.Dates.Date >= DateTime.Now.Date).Select(t => t.AdultSellPrice - t.SpecialsPrice).Min()).Min())
                                  }).Take(6).ToList();

            // The caller gets list as filled by AutoMapper.ToMapList, not result itself.
            AutoMapper.ToMapList(result, list);
            return list;

        }


    }

}
