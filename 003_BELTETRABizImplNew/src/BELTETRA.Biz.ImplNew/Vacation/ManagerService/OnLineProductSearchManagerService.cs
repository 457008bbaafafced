/*
 * Fills a search query model with a page of online products and enriches each product for display,
 * and offers lookups for hot topics, area names and a single tour's quota. Product data comes from
 * ProductBaseInfoService, then per item from HotChannelsService, HotQuotaService and
 * VTOrdersService, so a page of N products costs up to 3N extra service calls. The same qModel
 * passed in is filled and returned.
 */
using BELTETRA.NewModels.Model.Vacation;
using System;
using System.Collections.Generic;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Core.Tools;
using BELTETRA.Core;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    public class OnLineProductSearchManagerService
    {
       public BELTETRA.NewModels.QModel.Vacation.OnLineSearchQModel GetProducts(BELTETRA.NewModels.QModel.Vacation.OnLineSearchQModel qModel)
       {
           BELTETRA.Core.PagedList<HotInformationModel> op = new Core.PagedList<HotInformationModel>();
           op = (new ProductBaseInfoService()).GetOnLineInfoByCondition(qModel);
           qModel.InformationModels = op;
           qModel.pageIndex = op.PageIndex;
           qModel.TotalCount = op.TotalCount;
           int TotalCount = op.TotalCount;
           int PageSize = op.PageSize;
           // Rounds the page count up; for example 25 items at PageSize 10 gives 25 % 10 = 5, so
           // 25 / 10 + 1 = 3 pages. PageSize must be nonzero or the modulo throws.
           qModel.PageCount = TotalCount % PageSize != 0 ? TotalCount / PageSize + 1 : TotalCount / PageSize;
           foreach (HotInformationModel item in qModel.InformationModels)
           {
               item.Tese = Convertor.NoHTML(item.SellingPoint);
               // ProductType 1 and 2 map to their own labels, and any other value, including 0,
               // falls to the third label.
               item.ProductTypeErea = item.ProductType == 1 ? "周边游" : (item.ProductType == 2 ? "国内游" : "出境游");
               HotChannelsModel hcmodel = new HotChannelsModel();
               hcmodel.InformationNum = item.InformationCode;
               hcmodel.ChannelsType = 1;
               // The lookup result replaces the request object, and null means the product has no
               // channel of type 1, so its QuotaModels stay unset.
               hcmodel = new HotChannelsService().GetChannels(hcmodel);
               if (hcmodel != null)
               {
                   HotQuotaModel quotaModel = new HotQuotaModel();
                   quotaModel.ChannelsCode = hcmodel.ChannelsCode;
                   // Quotas are asked for the current database system date, not the client's
                   // clock.
                   quotaModel.Dates = DBTools.GetSysDate();
                   item.QuotaModels = new HotQuotaService().GetInformationQuotaList(quotaModel);
               }
               item.ProductOrdersNum = new VTOrdersService().GetOrdersByProductCode(item.InformationCode);

           }
           qModel.MotifModels = new HotInformationMotifService().GetMotifModelsIsProducts();
           return qModel;
       }
       public BELTETRA.NewModels.QModel.Vacation.OnLineSearchQModel GetDestinationProducts(BELTETRA.NewModels.QModel.Vacation.OnLineSearchQModel qModel)
       {
           List<BELTETRA.NewModels.Model.Vacation.HotInformationModel> op = new List<HotInformationModel>();
           op = (new ProductBaseInfoService()).GetOnLineDestinationInfoByCondition(qModel);
           qModel.InformationModels = op;
           foreach (HotInformationModel item in qModel.InformationModels)
           {
               // Uses the same type-to-label mapping as GetProducts but skips the channel, quota
               // and order enrichment.
               item.ProductTypeErea = item.ProductType == 1 ? "周边游" : (item.ProductType == 2 ? "国内游" : "出境游");
           }
           return qModel;
       }
       public List<HotTopicsModel> GetHotTopics()
       {
           return new HotTopicsService().GetHotTopics();
       }
       public string GetAreaName(CommAreaModel commAreaModel)
       {
           return new CommAreaService().GetCommAreaByCode(commAreaModel).Value;
       }
       public HotQuotaModel GetOneTour(string date, string productCode, int channgelType)
       {
           HotQuotaModel quotaModel = new HotQuotaModel();
           HotChannelsModel hcmodel = new HotChannelsModel();
           hcmodel.InformationNum = productCode;
           hcmodel.ChannelsType = channgelType;
           hcmodel = new HotChannelsService().GetChannels(hcmodel);
           if (hcmodel != null)
           {             
               quotaModel.ChannelsCode = hcmodel.ChannelsCode;
               // Convert.ToDateTime throws FormatException on text it cannot parse, and .Date
               // drops the time so only the day is matched.
               quotaModel.Dates = Convert.ToDateTime(date).Date;
               quotaModel = new HotQuotaService().GetQuota(quotaModel);
               return quotaModel;
           }
           else
           {
               // With no channel found, the caller gets a blank HotQuotaModel rather than null.
               return quotaModel;
           }
       }
    }
}
