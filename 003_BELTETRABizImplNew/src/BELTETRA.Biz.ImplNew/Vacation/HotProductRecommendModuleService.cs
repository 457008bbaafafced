/*
 * Maintains the products placed in recommendation modules, with LocationIndex as each row's slot
 * number inside its module. Rows are listed, added, looked up, repositioned and deleted through
 * the shared _session. UpdateBatchHotProductRecommend calls UpdateHotProductRecommend to move many
 * rows down one slot. Each write submits its own changes.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using System.Transactions;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
namespace BELTETRA.Biz.Vacation
{
    public class HotProductRecommendModuleService : BaseService<Hot_Product_RecommendModule>
    {
        public IList<HotProductRecommendModuleModel> GetHotProductRecommend(HotProductRecommendModuleModel model)
        {
            var query = _session.GetAll();
            if (!model.RecommendModuleCode.IsNullOrEmpty())
                query = query.Where(a => a.RecommendModuleCode.Contains(model.RecommendModuleCode));
            var info = query.OrderByDescending(a => a.LocationIndex).ToList();
            return info.ToModelList(model);
        }
        public void AddHotProductRecommend(HotProductRecommendModuleModel model)
        {
            Hot_Product_RecommendModule add = new Hot_Product_RecommendModule();
            // Creator and modifier are both set to the current login, and both dates come from the
            // session's system date. The row is marked valid with the string "1".
            add.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            add.CreateDate = _session.GetSysDate();
            add.IsValid = "1";
            add.LocationIndex = model.LocationIndex;
            add.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            add.ModifiedDate = _session.GetSysDate();
            add.ProductCode = model.ProductCode;
            add.RecommendModuleCode = model.RecommendModuleCode;
            _session.Add(add);
            _session.SubmitChanges();
        }
        /// <summary>
        /// Returns true when a row already pairs this product with this module code. The add method
        /// does not run this check itself.
        /// </summary>
        public bool CheckExist(HotProductRecommendModuleModel model)
        {
            return _session.IsExists(a => a.ProductCode == model.ProductCode && a.RecommendModuleCode == model.RecommendModuleCode);
        }
        public HotProductRecommendModuleModel GetHotProductRecommendModel(int id)
        {
            return _session.GetAll().Where(a => a.Id == id).FirstOrDefault().ToMap(new HotProductRecommendModuleModel());
        }
        public HotProductRecommendModuleModel GetHotProductRecommendModel(HotProductRecommendModuleModel model)
        {
            var query = _session.GetAll();
            if (!model.RecommendModuleCode.IsNullOrEmpty())
                query = query.Where(a => a.RecommendModuleCode == model.RecommendModuleCode);
            // Each filter applies only when its field is set, so a zero LocationIndex or an empty
            // city adds no restriction. The city is read from the linked Hot_Information row.
            if (model.LocationIndex != 0)
                query = query.Where(a => a.LocationIndex == model.LocationIndex);
            if (!string.IsNullOrEmpty(model.Departcity))
                query = query.Where(a => a.Hot_Information.Departcity == model.Departcity);
            var entity = query.Select(a => a).FirstOrDefault();
            return entity != null ? entity.ToMap(new HotProductRecommendModuleModel()) : null;
        }
        public void UpdateHotProductRecommend(HotProductRecommendModuleModel model)
        {
            Hot_Product_RecommendModule update = _session.GetById(model.Id);
            update.LocationIndex = model.LocationIndex;
            _session.SubmitChanges();
        }
        public void UpdateBatchHotProductRecommend(HotProductRecommendModuleModel model)
        {
            var query = _session.GetAll();
            if (!model.RecommendModuleCode.IsNullOrEmpty())
                query = query.Where(a => a.RecommendModuleCode == model.RecommendModuleCode);
            // Selects the rows after the given slot. For example, with LocationIndex 3, rows at 4,
            // 5 and 7 become 3, 4 and 6. With LocationIndex 0, every row that passes the other
            // filters is shifted down.
            if (model.LocationIndex != 0)
                query = query.Where(a => a.LocationIndex > model.LocationIndex);
            if (!string.IsNullOrEmpty(model.Departcity))
                query = query.Where(a => a.Hot_Information.Departcity == model.Departcity);
            var entity = query.OrderByDescending(a => a.LocationIndex).ToList();
            var info = entity.ToModelList(model);
            foreach (var item in info)
            {
                item.LocationIndex = item.LocationIndex - 1;
                // Each row is reloaded by Id and submitted separately, so a failure partway
                // through leaves the earlier rows already shifted.
                UpdateHotProductRecommend(item);
            }
        }
        /// <summary>
        /// 删除推荐产品
        /// </summary>
        /// <param name="id"></param>
        public void DeleteHotProductRecommend(int id)
        {
            // Deletes by primary key only. The LocationIndex values of the remaining rows are not
            // changed.
            _session.Delete(id);
        }
    }
}
