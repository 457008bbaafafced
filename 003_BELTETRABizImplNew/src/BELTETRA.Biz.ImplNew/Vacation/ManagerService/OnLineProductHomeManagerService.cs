/*
 * Builds the online vacation home page data: last-minute offers with their special-price quotas,
 * product lists by type, destination areas with product counts, and activity themes. Each method
 * creates fresh ProductBaseInfoService, HotChannelsService, HotQuotaService or
 * HotInformationMotifService instances per call and shares no state of its own. The
 * destination-area list and the theme list are kept in DataCache under fixed keys for
 * Configs.cacheDateTime minutes, so repeat calls within that window skip the database work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Core.Tools;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    public class OnLineProductHomeManagerService
    {

        public List<HotInformationModel> GetLastMinuteProducts(string sptype,string departcity)
        {
            List<HotInformationModel> list = new List<HotInformationModel>();
            // The list starts as whatever the product service returns for this type and departure
            // city; the loop below decides which items survive.
            list = new ProductBaseInfoService().GetLastMinuteProducts(sptype,departcity);


            List<HotInformationModel> reslit = new List<HotInformationModel>();
            
            foreach (var item in list)
            {
                // The selling point is stripped of HTML before it reaches the page.
                item.SellingPoint = Convertor.NoHTML(item.SellingPoint);
                HotChannelsModel channelModel = new HotChannelsModel();
                channelModel.InformationNum = item.InformationCode;
                // Channel type 1 is the channel this page looks up for each product; the channel
                // code found here keys the quota lookup.
                channelModel.ChannelsType = 1;
                //根据产品ID获取渠道编号
                channelModel = new HotChannelsService().GetChannels(channelModel);
                if (channelModel != null)
                {
                    HotQuotaModel Quotamodel = new HotQuotaModel();
                    Quotamodel.ChannelsCode = channelModel.ChannelsCode;
                    Quotamodel.Dates = DBTools.GetSysDate();
                    //获取该产品的价格体系(只针对特价产品)
                    item.QuotaModels = new HotQuotaService().GetInformationQuotaList(Quotamodel).Where(a => a.IsSpecials == 1).ToList();
                }
                // An item is returned only when QuotaModels is non-empty at this point; when no
                // channel was found, QuotaModels keeps whatever the product service set on it.
                if (item.QuotaModels != null && item.QuotaModels.Count > 0)
                {
                    // The latest booking date is fetched only for items that are kept, which saves
                    // a query per dropped product.
                    item.ZuiXinDate = new VTAdvanceOrderService().GetProductNewOrderDate(item.InformationCode);
                    reslit.Add(item);
                }

            }
            return reslit;
        }

        public List<HotInformationModel> GetProductsByType(string type,string deparcity)
        {
            //产品列表
            List<HotInformationModel> productmodel = new List<HotInformationModel>();
            productmodel = new ProductBaseInfoService().GetProductsByType(type, deparcity);
            return productmodel;
        }

        #region 获取产品目的地子页面
        public IList<CommAreaModel> GetProductAreas(string departCity, int areaType, int type)
        {

            // The key combines departCity, type and areaType, so each combination of the three is
            // cached separately.
            string key = "CacheKey=index|ProductAreas:" + departCity + ",deparcity:" + type + ",areatype:" + areaType;
            object obj = DataCache.GetCache(key);

            if (obj == null)
            {

                // On a cache miss, parent areas are loaded first and each parent's child areas are
                // loaded with its ParentCode.
                IList<CommAreaModel> models = new ProductBaseInfoService().GetProductParentAreas(departCity, areaType, type);
                List<CommAreaModel> data_list = new List<CommAreaModel>();
                foreach (var model in models)
                {
                    model.AreaModels = new ProductBaseInfoService().GetProductAreas(departCity, areaType, type, model.ParentCode);
                    foreach (CommAreaModel childmodel in model.AreaModels)
                    {
                        // Each child area gets its own product count query, so a miss costs one
                        // query per parent plus one per child.
                        childmodel.ProductNum = new ProductBaseInfoService().GetProductsByArea(childmodel.Code);
                        // Only child areas go into the flattened result; the parent models are not
                        // included, although each child still appears under its parent's
                        // AreaModels.
                        data_list.Add(childmodel);
                    }
                }


                // Both branches store the same list for Configs.cacheDateTime minutes with no
                // sliding expiry.
                if (data_list == null) DataCache.SetCache(key, data_list, DateTime.Now.AddMinutes(Configs.cacheDateTime), TimeSpan.Zero);
                else DataCache.SetCache(key, data_list, DateTime.Now.AddMinutes(Configs.cacheDateTime), TimeSpan.Zero);
                // The result is read back from the cache and cast to List, the type that was
                // stored.
                return (List<CommAreaModel>)DataCache.GetCache(key);
            }
            else
            {
                return (List<CommAreaModel>)obj;
            }
        }
        #endregion

        #region 获取产品目的地子页面
        /// <summary>
        /// Uncached variant that returns the parent areas themselves, each with its child areas
        /// attached, and does not load product counts.
        /// </summary>
        public IList<CommAreaModel> GetProductAreas1(string departCity, int areaType, int type)
        {
            IList<CommAreaModel> models = new ProductBaseInfoService().GetProductParentAreas(departCity, areaType, type);
            foreach (var model in models)
            {
                model.AreaModels = new ProductBaseInfoService().GetProductAreas(departCity, areaType, type, model.ParentCode);             
            }
            return models;
            
        }
        #endregion

        #region 获取活动主题
        public List<HotInformationMotifModel> GetMotifModels()
        {
            return new HotInformationMotifService().GetMotifModels();
        }

        #endregion

        #region 获取活动主题栏目
        public List<HotInformationMotifModel> GetMotifModelsIndex()
        {
            // The key is fixed, so every caller shares one cached theme list regardless of city or
            // type.
            string key = "CacheKey=index|ProductTags:15236";
            object obj = DataCache.GetCache(key);

            if (obj == null)
            {
                List<HotInformationMotifModel> models = new List<HotInformationMotifModel>();
                models = new HotInformationMotifService().GetMotifModels();
                foreach (var model in models)
                {
                    // One product count query runs per theme, using its TagName.
                    model.TagProductsNum = new ProductBaseInfoService().GetProductsByTag(model.TagName);
                }

                // Both branches cache only the themes whose TagProductsNum is greater than zero,
                // so themes without products never reach the index page.
                if (models.Where(a => a.TagProductsNum > 0).ToList() == null)
                    DataCache.SetCache(key, models.Where(a => a.TagProductsNum > 0).ToList(), DateTime.Now.AddMinutes(Configs.cacheDateTime), TimeSpan.Zero);
                else
                    DataCache.SetCache(key, models.Where(a => a.TagProductsNum > 0).ToList(), DateTime.Now.AddMinutes(Configs.cacheDateTime), TimeSpan.Zero);
                return (List<HotInformationMotifModel>)DataCache.GetCache(key);
            }
            else
            {
                return (List<HotInformationMotifModel>)obj;
            }

        }
        #endregion

    }
}
