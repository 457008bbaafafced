/*
 * Links products to topics through Hot_Information_Topics rows. Each new link gets a random code
 * from GetCode that is not yet in the table, and its id, code, creator and time are copied back to
 * the model. The listing filters by topic and product and returns all matches as a single page.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 资讯专题关系:专题(Hot_Topics)里的产品
    /// </summary>
    public class HotInformationTopicsService : BaseService<Hot_Information_Topics>
    {
        /// <summary>
        /// Draws codes from ValidateCode.CreateCodeStringSix until one is not used by an existing
        /// link; when there is no collision, only one draw is made.
        /// </summary>
        private string GetCode()
        {
            string code = ValidateCode.CreateCodeStringSix();
            while (_session.IsExists(a => a.Information_TopicsCode == code))
            {
                code = ValidateCode.CreateCodeStringSix();
            }
            return code;
        }

        /// <summary>
        /// 把产品(model.InformationCode)放进专题(model.TopicsCode):建立人为当前登录用户,时间为数据库时间;model带回关系编号
        /// </summary>
        public void AddInformationTopics(HotInformationTopicsModel model)
        {
            // A logged-in user is required, as Creadeby reads UserInfo.LoginId directly.
            var relation = new Hot_Information_Topics
            {
                Information_TopicsCode = GetCode(),
                InformationCode = model.InformationCode,
                TopicsCode = model.TopicsCode,
                Creadeby = GlobalContext.Current.UserInfo.LoginId,
                CreadeDate = _session.GetSysDate()
            };
            _session.Add(relation);
            _session.SubmitChanges();
            model.InformationTopicsId = relation.Information_TopicsId;
            model.InformationTopicsCode = relation.Information_TopicsCode;
            model.Creadeby = relation.Creadeby;
            model.CreadeDate = relation.CreadeDate;
        }

        /// <summary>
        /// 专题(model.TopicsCode)与产品(model.InformationCode)的关系,给出的条件都要符合,按加入的先后;一页列出全部
        /// </summary>
        public PagedList<HotInformationTopicsModel> GetListByInformationCode(HotInformationTopicsModel model)
        {
            var query = _session.GetAll();
            // Each filter is optional, and the filters combine with AND; with both empty, every
            // link is returned.
            if (!model.TopicsCode.IsNullOrEmpty())
                query = query.Where(a => a.TopicsCode == model.TopicsCode);
            if (!model.InformationCode.IsNullOrEmpty())
                query = query.Where(a => a.InformationCode == model.InformationCode);
            // Sorted by ascending Information_TopicsId and mapped to the model inside the query.
            var models = query.OrderBy(a => a.Information_TopicsId).Select(a => new HotInformationTopicsModel
            {
                InformationTopicsId = a.Information_TopicsId,
                InformationTopicsCode = a.Information_TopicsCode,
                InformationCode = a.InformationCode,
                TopicsCode = a.TopicsCode,
                Creadeby = a.Creadeby,
                CreadeDate = a.CreadeDate
            }).ToList();
            // The whole list is wrapped as one page, using its count for the page figures; ten
            // matches give one page holding ten.
            return new PagedList<HotInformationTopicsModel>(models, 1, models.Count, models.Count);
        }
    }
}
