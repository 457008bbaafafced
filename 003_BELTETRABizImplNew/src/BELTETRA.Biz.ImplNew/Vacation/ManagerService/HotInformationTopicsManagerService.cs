/*
 * Links hot-information products to a topic and reads them back. The topic's link rows give a list
 * of information codes. QueryProduct hands those codes with a filter and paging to the product
 * service. GetProductByCode loads each linked product one at a time. Both then add display text
 * from an XML dictionary file.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;


namespace BELTETRA.Biz.Vacation.ManagerService
{
    public class HotInformationTopicsManagerService
    {
        public void AddInformationTopics(HotInformationTopicsQModel model) {
            HotInformationTopicsService service = new HotInformationTopicsService();
            // Only the PtModel part of the query model is saved.
            service.AddInformationTopics(model.PtModel);
        }

        public PagedList<HotInformationModel> QueryProduct(HotInformationTopicsQModel model,string code ,int pageIndex, int pageSize, string xmlPath)
        {
            ProductBaseInfoService productService = new ProductBaseInfoService();
            HotInformationTopicsService ptservice = new HotInformationTopicsService();
            // These are the link rows for topic code; each row's InformationCode names one linked
            // product.
            PagedList<HotInformationTopicsModel> ptList = ptservice.GetListByInformationCode(new HotInformationTopicsModel { TopicsCode = code });
            string[] str = new string[ptList.Count];
            for (var i = 0; i < ptList.Count; i++)
            {
                str[i] = ptList[i].InformationCode;
            }
            // The linked codes are passed with the filter and page settings. How the product
            // service applies the code array is decided there.
            PagedList<HotInformationModel> list = productService.GetProductByCondition(model.ProductModel, str, pageIndex, pageSize);
            XMLTools tools = new XMLTools(xmlPath);
            foreach (var item in list)
            {
                item.StateValue = tools.GetDictionary("HotInfoState", item.State.ToString());
                item.ScheduleValue = tools.GetDictionary("Schedule", item.Schedule);
                item.DepartcityValue = tools.GetDictionary("Departcity", item.Departcity);
            }
            return list;

        }

        public PagedList<HotInformationModel> GetProductByCode(string code,string xmlPath)
        {
            HotInformationTopicsService ptservice = new HotInformationTopicsService();
            PagedList<HotInformationTopicsModel> ptList = ptservice.GetListByInformationCode(new HotInformationTopicsModel { TopicsCode = code });
            string[] str = new string[ptList.Count];
            for (var i = 0; i < ptList.Count; i++)
            {
                str[i] = ptList[i].InformationCode;
            }
            ProductBaseInfoService productService = new ProductBaseInfoService();
            PagedList<HotInformationModel> list = new PagedList<HotInformationModel>();
            // One product lookup runs per link row, in link-row order, and nothing is paged. A
            // topic with no links gives an empty list.
            list.AddRange(ptList.Select(temp => productService.GetProductBaseInfoByCode(new HotInformationModel { InformationCode = temp.InformationCode })));
            XMLTools tools = new XMLTools(xmlPath);
            foreach (var item in list)
            {
                item.DepartcityValue = tools.GetDictionary("Departcity", item.Departcity);
                item.ScheduleValue = tools.GetDictionary("Schedule", item.Schedule);
            }
            return list;
        }

        public HotTopicsModel GetModelByCode(string code)
        {
            HotTopicsService service = new HotTopicsService();
            return service.GetModelByCode(new HotTopicsModel { TopicCode = code });
        }
    }
}
