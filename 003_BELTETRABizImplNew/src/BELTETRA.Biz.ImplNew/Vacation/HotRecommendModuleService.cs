/*
 * Reads, adds, updates and deletes home-page recommend modules through the session, mapping
 * between Hot_RecommendModule entities and HotRecommendModuleModel in both directions. Each write
 * ends with SubmitChanges.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 推荐模块(首页的产品推荐栏目)
    /// </summary>
    public class HotRecommendModuleService : BaseService<Hot_RecommendModule>
    {
        /// <summary>
        /// 所有推荐模块
        /// </summary>
        public IList<HotRecommendModuleModel> GetHotRecommendModuleList()
        {
            // All modules in ascending id order.
            return _session.GetAll().OrderBy(a => a.RecommendModuleId).ToList().ToModelList(new HotRecommendModuleModel());
        }

        /// <summary>
        /// 按Id取推荐模块,没有时为null
        /// </summary>
        public HotRecommendModuleModel GetHotRecommendModule(HotRecommendModuleModel model)
        {
            // Only model.RecommendModuleId is used for the lookup; other fields of the passed
            // model are ignored.
            return _session.GetById(model.RecommendModuleId).ToMap(new HotRecommendModuleModel());
        }

        public void AddHotRecommendModule(HotRecommendModuleModel model)
        {
            var module = new Hot_RecommendModule();
            model.ToMap(module);
            _session.Add(module);
            _session.SubmitChanges();
            // After saving, the entity is mapped back into the model, so any values set on it
            // during the save reach the caller.
            module.ToMap(model);
        }

        public void UpdateHotRecommendModule(HotRecommendModuleModel model)
        {
            // Fields are copied onto the loaded entity and then saved with SubmitChanges.
            var module = _session.GetById(model.RecommendModuleId);
            model.ToMap(module);
            _session.SubmitChanges();
        }

        public void DeleteHotRecommend(int id)
        {
            // Removal is persisted by the following SubmitChanges, as in the add and update
            // methods.
            _session.Delete(id);
            _session.SubmitChanges();
        }
    }
}
