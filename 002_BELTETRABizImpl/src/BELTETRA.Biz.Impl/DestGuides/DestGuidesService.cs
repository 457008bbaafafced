/*
 * Reports which guide sections have no data for one destination. Each section service (food,
 * overview, history, holidays, lodging, shopping, local products, tips, traffic, entertainment) is
 * asked whether the area in the query model has data. Every section without data adds one keyed
 * message naming the area. The section services are resolved from the service locator when the
 * object is created and are then held for its lifetime.
 */
using System.Collections.Generic;
using CommonServiceLocator;
using BELTETRA.QModel.DestGuides;
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.Core.Cache;

namespace BELTETRA.Biz.DestGuides {
    /// <summary>
    /// 目的地业务接口实现
    /// </summary>
    public class DestGuidesService : IDestGuidesService, IOnLineDestGuidesService {

        /// <summary>
        /// Each field is filled from the global service locator during construction, so every one
        /// of these services must be registered before this class is created.
        /// </summary>
        private ICateService _cateService = ServiceLocator.Current.GetInstance<ICateService>();
        private IDescriptionService _descService = ServiceLocator.Current.GetInstance<IDescriptionService>();
        private IHistoryService _historyService = ServiceLocator.Current.GetInstance<IHistoryService>();
        private IHolidayService _holidayService = ServiceLocator.Current.GetInstance<IHolidayService>();
        private IHotelService _hotelService = ServiceLocator.Current.GetInstance<IHotelService>();
        private IShoppingService _shoppingService = ServiceLocator.Current.GetInstance<IShoppingService>();
        private ISightService _sightService = ServiceLocator.Current.GetInstance<ISightService>();
        private ITeChanService _techanService = ServiceLocator.Current.GetInstance<ITeChanService>();
        private ITipsService _tipsService = ServiceLocator.Current.GetInstance<ITipsService>();
        private ITrafficService _trafficService = ServiceLocator.Current.GetInstance<ITrafficService>();
        private IYuLeService _yuleService = ServiceLocator.Current.GetInstance<IYuLeService>();

        /// <summary>
        /// 目的地查询
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public IDictionary<string, string> InCompleteTips(DestQModel qModel) {
            // An empty dictionary comes back when every section has data, so callers can treat "no
            // entries" as "complete".
            IDictionary<string, string> dic = new Dictionary<string, string>();
            // InCompleteTip returns true when the section has a row for the area (see
            // HistoryService). The negation therefore adds an entry only when data is missing.
            if (!_cateService.InCompleteTip(qModel)) {
                // The keys are fixed and distinct, so Add never throws for a duplicate. For
                // example, if only history and hotel are empty, the result holds exactly "history"
                // and "hotel".
                dic.Add("cate", "{0}【美食】没有数据！".With(qModel.AreaName));
            }
            if (!_descService.InCompleteTip(qModel)) {
                dic.Add("desc", "{0}【概述】没有数据！".With(qModel.AreaName));
            }
            if (!_historyService.InCompleteTip(qModel)) {
                dic.Add("history", "{0}【历史文化】没有数据！".With(qModel.AreaName));
            }
            if (!_holidayService.InCompleteTip(qModel)) {
                dic.Add("holiday", "{0}【节日】没有数据！".With(qModel.AreaName));
            }
            if (!_hotelService.InCompleteTip(qModel)) {
                dic.Add("hotel", "{0}【住宿】没有数据！".With(qModel.AreaName));
            }
            if (!_shoppingService.InCompleteTip(qModel)) {
                dic.Add("shopping", "{0}【购物】没有数据！".With(qModel.AreaName));
            }
            if (!_techanService.InCompleteTip(qModel)) {
                dic.Add("techan", "{0}【特产】没有数据！".With(qModel.AreaName));
            }
            if (!_tipsService.InCompleteTip(qModel)) {
                dic.Add("tips", "{0}【小贴士】没有数据！".With(qModel.AreaName));
            }
            if (!_trafficService.InCompleteTip(qModel)) {
                dic.Add("traffic", "{0}【交通】没有数据！".With(qModel.AreaName));
            }
            if (!_yuleService.InCompleteTip(qModel)) {
                dic.Add("yule", "{0}【娱乐】没有数据！".With(qModel.AreaName));
            }
            return dic;
        }
    }
}
