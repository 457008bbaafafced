/*
 * Manages hot-recommendation modules and the products placed in them. Module create, update, read
 * and delete go to HotRecommendModuleService. Product placements go to
 * HotProductRecommendModuleService, and product details come from ProductBaseInfoService. Deleting
 * a module first deletes every placement under its code. The listing method fills each placement
 * with product name, state, today's start price, type, line class, departure city and arrival
 * city. It can then drop placements whose departure city differs from the requested one.
 */
using System;
using System.Collections.Generic;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    public class HotRecommendManagerService
    {
        public IList<HotRecommendModuleModel> GetHotRecommendModuleList()
        {
            HotRecommendModuleService service = new HotRecommendModuleService();
            return service.GetHotRecommendModuleList();
        }

        public void AddHotRecommendModule(HotRecommendModuleModel model)
        {
            HotRecommendModuleService service = new HotRecommendModuleService();
            service.AddHotRecommendModule(model);
        }

        public void UpdateHotREcommendModule(HotRecommendModuleModel model)
        {
            HotRecommendModuleService service = new HotRecommendModuleService();
            service.UpdateHotRecommendModule(model);
        }

        public void DeteleHotRecommendModule(int id, string hotCode)
        {
            HotRecommendModuleService service = new HotRecommendModuleService();
            HotProductRecommendModuleService hotService = new HotProductRecommendModuleService();
            // The module's placements are found by its code and deleted one by one before the
            // module row, so no placement is left pointing at a missing module.
            var list = hotService.GetHotProductRecommend(new HotProductRecommendModuleModel { RecommendModuleCode = hotCode });
            foreach (var item in list)
            {
                hotService.DeleteHotProductRecommend(item.Id);
            }
            service.DeleteHotRecommend(id);
        }

        public IList<HotProductRecommendModuleModel> GetHotProductRecommend(HotProductRecommendModuleModel model, string xmlPath)
        {
            HotProductRecommendModuleService service = new HotProductRecommendModuleService();
            IList<HotProductRecommendModuleModel> list = service.GetHotProductRecommend(model);
            ProductBaseInfoService productService = new ProductBaseInfoService();
            HotChannelsService channelsService = new HotChannelsService();
            HotQuotaService quotaService = new HotQuotaService();
            XMLTools tools = new XMLTools(xmlPath);
            foreach (var item in list)
            {
                // Placements whose product code matches no product keep their stored fields and
                // get none of the display values below.
                HotInformationModel tempModel = productService.GetProductBaseInfoByCode(new HotInformationModel { InformationCode = item.ProductCode });
                if (tempModel != null)
                {
                    item.ProductName = tempModel.InformationName;
                    item.ProductState = tempModel.State;
                    item.ProductStateValue = tools.GetDictionary("HotInfoState", tempModel.State.ToString());
                    // A price is looked up only through the product's channel of type 1. It is the
                    // start price for today's date, so the same placement can show a different
                    // price on another day.
                    HotChannelsModel channelsModel = channelsService.GetChannels(new HotChannelsModel { InformationNum = tempModel.InformationCode, ChannelsType = 1 });
                    if (channelsModel != null)
                        item.ProductPrice = quotaService.GetInformationStartPrice(new HotQuotaModel { ChannelsCode = channelsModel.ChannelsCode ,Dates=DateTime.Now.Date}).ToString();
                    // GetDictionary returns a key/value entry. Only its Value text is stored for
                    // product type and line class, while DepartcityValue keeps the whole entry so
                    // its Key can be compared below.
                    item.ProductType = tools.GetDictionary("ProductType", tempModel.Type.ToString()).Value;
                    item.LineType = tools.GetDictionary("LineClass", tempModel.ProductType.ToString()).Value;
                    item.DepartcityValue = tools.GetDictionary("Departcity", tempModel.Departcity);
                    item.ArriveCity = productService.GetCityName(tempModel.ArriveCity);

                }
            }
            // Departure-city filtering happens in memory after every placement has been enriched.
            if (!model.Departcity.IsNullOrEmpty())
            {
                for (int i = 0; i < list.Count; i++)
                {
                    var modelTemp = list[i];
                    if (modelTemp.DepartcityValue.Key != model.Departcity)
                    {
                        // After a removal the next item moves into slot i, so i is stepped back to
                        // examine that slot again. For example, removing item 2 of 5 makes the old
                        // item 3 the new item 2.
                        list.Remove(modelTemp);
                        i--;
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// 获取产品
        /// </summary>
        /// <param name="model"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="xmlPath">获取枚举的Xml</param>
        /// <returns></returns>
        public HotRecommendQModel GetInfoByCondition(HotRecommendQModel model, int pageIndex, int pageSize, string xmlPath)
        {
            ProductBaseInfoService service = new ProductBaseInfoService();
            // The product page is stored on the incoming model, which is also the return value.
            model.InfoList = service.GetInfoByCondition(model.Info, pageIndex, pageSize);
            XMLTools tools = new XMLTools(xmlPath);
            foreach (var item in model.InfoList)
            {
                item.StateValue = tools.GetDictionary("HotInfoState", item.State.ToString());
                item.ScheduleValue = tools.GetDictionary("Schedule", item.Schedule);
                item.DepartcityValue = tools.GetDictionary("Departcity", item.Departcity);
            }
            return model;
        }

        public HotRecommendModuleModel GetHotRecommendModule(HotRecommendModuleModel model)
        {

            HotRecommendModuleService service = new HotRecommendModuleService();
            return service.GetHotRecommendModule(model);
        }

        public void AddHotProductRecommend(HotProductRecommendModuleModel model)
        {

            HotProductRecommendModuleService service = new HotProductRecommendModuleService();
            service.AddHotProductRecommend(model);
        }

        public bool CheckExist(HotProductRecommendModuleModel model)
        {
            HotProductRecommendModuleService service = new HotProductRecommendModuleService();
            return service.CheckExist(model);
        }

        public void GetHotProductRecommend(HotProductRecommendModuleModel model)
        {
            HotProductRecommendModuleService service = new HotProductRecommendModuleService();
            HotProductRecommendModuleModel Model = service.GetHotProductRecommendModel(model);
            // The stored placement is loaded, and only its LocationIndex is replaced with the
            // caller's LocationIndexhelp before it is saved. This void overload moves a placement;
            // the other overload with the same name lists placements.
            Model.LocationIndex = model.LocationIndexhelp;
            UpdateMoveHotProductRecommend(Model);

        }

        public void UpdateMoveHotProductRecommend(HotProductRecommendModuleModel model)
        {
            HotProductRecommendModuleService service = new HotProductRecommendModuleService();
            service.UpdateHotProductRecommend(model);
        }

        public void DeleteHotProductRecommend(int id, string recommendModuleCode, int locationIndex, string departcityValue)
        {
            HotProductRecommendModuleService service = new HotProductRecommendModuleService();
            // The removed placement's module code, id, position and departure city go to a batch
            // update before the row is deleted.
            service.UpdateBatchHotProductRecommend(new HotProductRecommendModuleModel { RecommendModuleCode = recommendModuleCode, Id = id, LocationIndex = locationIndex, Departcity = departcityValue });
            service.DeleteHotProductRecommend(id);
        }

        public int GetHotProductRecommendCountByCount(HotProductRecommendModuleModel model)
        {
            HotProductRecommendModuleService service = new HotProductRecommendModuleService();
            IList<HotProductRecommendModuleModel> list = service.GetHotProductRecommend(model);
            // A null list from the service counts as 0 placements.
            if (list != null)
                return list.Count;
            else return 0;
        }
    }
}
