/*
 * Reads hot-information motif records and maps them to view models. GetMotifModels returns every
 * record mapped, while GetMotifModelsIsProducts also asks the product service how many products
 * carry each motif's tag name and keeps only motifs with at least one.
 */
namespace BELTETRA.Biz.Vacation {

    using BELTETRA.NewModels.Model.Vacation;
    using BELTETRA.Persistence;
    using BELTETRA.Biz;
    using BELTETRA.Core;
    using global::System.Collections.Generic;
    using global::System.Linq;
    public class HotInformationMotifService : BaseService<Hot_Information_Motif> {
        
        /// <summary>
        /// 获取主题列表
        /// </summary>
        /// <returns>主题列表</returns>
        public List<HotInformationMotifModel> GetMotifModels()
        {
            List<HotInformationMotifModel> modelList = new List<HotInformationMotifModel>();
            List<Hot_Information_Motif> list = this._session.GetAll().ToList();
            list.ToMapList<Hot_Information_Motif, HotInformationMotifModel>(modelList);
           
            return modelList;
        }

        public List<HotInformationMotifModel> GetMotifModelsIsProducts()
        {
            List<HotInformationMotifModel> modelList = new List<HotInformationMotifModel>();
            List<Hot_Information_Motif> list = this._session.GetAll().ToList();
            list.ToMapList<Hot_Information_Motif, HotInformationMotifModel>(modelList);
            foreach (var model in modelList)
            {
                // A new product service is created for each motif, so there is one product lookup
                // per record.
                model.TagProductsNum =new ProductBaseInfoService().GetProductsByTag(model.TagName);              
            }
            // For example, motifs with counts 3, 0 and 1 give a list of the two with 3 and 1; an
            // empty table gives an empty list.
            List<HotInformationMotifModel> nelist = modelList.Where(a => a.TagProductsNum > 0).ToList();
            return nelist;

        }
    }
}
