/*
 * Stores and lists remarks on a product, such as reasons for rejection or for taking it offline.
 * SaveProductRemarks inserts one row and copies the id, code, creator and time back into the
 * model. Both reads go through Search, which filters, sorts newest first and adds each creator's
 * name.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.BIZ.Proxy;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 产品备注:审核、测试不通过和下线时给出的原因
    /// </summary>
    public class HotInformationRemarkService : BaseService<Hot_Information_Remarks>
    {
        /// <summary>
        /// 记一条产品备注:备注人为当前登录用户,时间为数据库时间;model带回备注编号
        /// </summary>
        public void SaveProductRemarks(HotInformationRemarksModels model)
        {
            // A logged-in user is required, as CreatedBy reads UserInfo.LoginId directly.
            var remarks = new Hot_Information_Remarks
            {
                RemarksCode = DBTools.GetSeqNo("56"),
                InformationCode = model.InformationCode,
                Remarks = model.Remarks,
                State = model.State,
                CreatedBy = GlobalContext.Current.UserInfo.LoginId,
                CreatedDate = _session.GetSysDate()
            };
            _session.Add(remarks);
            _session.SubmitChanges();
            model.RemarksId = remarks.RemarksId;
            model.RemarksCode = remarks.RemarksCode;
            model.CreatedBy = remarks.CreatedBy;
            model.CreatedDate = remarks.CreatedDate;
        }

        /// <summary>
        /// 产品(model.InformationCode)最近的一条备注,model.State不为0时只看该状态的;没有时为null
        /// </summary>
        public HotInformationRemarksModels GetLastProductRemarks(HotInformationRemarksModels model)
        {
            // Search sorts newest first, so the first row is the latest remark.
            return Search(model).FirstOrDefault();
        }

        /// <summary>
        /// 产品(model.InformationCode)的备注,新的在前,model.State不为0时只看该状态的
        /// </summary>
        public IList<HotInformationRemarksModels> GetProductRemarksList(HotInformationRemarksModels model)
        {
            return Search(model);
        }

        private IList<HotInformationRemarksModels> Search(HotInformationRemarksModels model)
        {
            var query = _session.GetAll().Where(a => a.InformationCode == model.InformationCode);
            // State 0 means any state: with remarks in states 2 and 3, State 3 returns only the
            // state-3 remarks and State 0 returns both.
            if (model.State != 0)
                query = query.Where(a => a.State == model.State);
            // RemarksId breaks ties between remarks with the same CreatedDate.
            var rows = query.OrderByDescending(a => a.CreatedDate).ThenByDescending(a => a.RemarksId).ToList();
            IList<HotInformationRemarksModels> models = new List<HotInformationRemarksModels>();
            rows.ToMapList(models);
            BELTETRAProxy proxy = new BELTETRAProxy();
            foreach (var item in models)
            {
                // One employee lookup is made per remark; a creator who is not found gets an empty
                // name.
                var employee = proxy.GetEmployeeByLoginId(item.CreatedBy);
                item.CreatedByName = employee != null ? employee.Value : "";
            }
            return models;
        }
    }
}
