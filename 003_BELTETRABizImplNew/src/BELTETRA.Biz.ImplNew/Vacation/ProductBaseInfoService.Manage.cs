/*
 * Builds paged product lists for back-office screens. Each public search starts from
 * FilterProducts, which keeps valid products and narrows them by whichever criteria fields are
 * set. The search then adds its own condition and hands the query to ToProductPage, which sorts,
 * projects and pages it. Queries stay deferred until ToProductPage pages them. UpdateIshandle
 * stands apart and writes the handled flag of a single product.
 */
using System;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 产品管理的列表:按当前状态、按权限、专题选产品;产品的处理标记
    /// </summary>
    public partial class ProductBaseInfoService
    {
        /// <summary>
        /// 某一状态(qModel.CurrentProductState)的有效产品,按查询条件(qModel.Info)过滤,新建的在前
        /// </summary>
        public PagedList<HotInformationModel> SearchProductListByCurrentProductState(HotInformationQModel qModel, int pageIndex, int pageSize)
        {
            int state = qModel.CurrentProductState;
            // This state condition is added after FilterProducts. If qModel.Info.State is also
            // nonzero, both states must match, so two different values give an empty page.
            var query = FilterProducts(qModel.Info).Where(a => a.State == state);
            return ToProductPage(query, pageIndex, pageSize);
        }

        /// <summary>
        /// 当前用户有权看的有效产品:超级管理员看全部,其他人看自己建的、自己审核的和自己测试的;按查询条件(qModel.Info)过滤,新建的在前
        /// </summary>
        public PagedList<HotInformationModel> SearchProductListByFilterAuthority(HotInformationQModel qModel, int pageIndex, int pageSize)
        {
            var query = FilterProducts(qModel.Info);
            var roles = GlobalContext.Current.LoginUserRoles;
            // A null role list counts as not super admin. The role name must match the string
            // exactly.
            bool isSuperAdmin = roles != null && roles.Any(a => a.RoleName == "超级管理员");
            if (!isSuperAdmin)
            {
                Guid loginId = GlobalContext.Current.UserInfo.LoginId;
                // A product is kept if the logged-in user is its creator (CreateBy), its
                // PManageUser or its TestUser.
                query = query.Where(a => a.CreateBy == loginId || a.PManageUser == loginId || a.TestUser == loginId);
            }
            return ToProductPage(query, pageIndex, pageSize);
        }

        /// <summary>
        /// 专题可选的产品:按条件(model)过滤的有效产品中不在专题里的(codes为专题已有的产品编号)
        /// </summary>
        public PagedList<HotInformationModel> GetProductByCondition(HotInformationModel model, string[] codes, int pageIndex, int pageSize)
        {
            var query = FilterProducts(model);
            // A null or empty codes array skips the exclusion, so every filtered product is
            // offered.
            if (codes != null && codes.Length > 0)
                query = query.Where(a => !codes.Contains(a.InformationCode));
            return ToProductPage(query, pageIndex, pageSize);
        }

        /// <summary>
        /// 设置产品的处理标记(IsHandled)
        /// </summary>
        public void UpdateIshandle(HotInformationModel model)
        {
            // The code expects the product to exist. FirstOrDefault gives null when no product has
            // the code.
            Hot_Information product = _session.GetAll().Where(a => a.InformationCode == model.InformationCode).FirstOrDefault();
            product.IsHandled = model.IsHandled;
            _session.SubmitChanges();
        }

        private IQueryable<Hot_Information> FilterProducts(HotInformationModel model)
        {
            // IsValid == 1 is the base condition, so invalid products never appear in any list
            // built here.
            var list = _session.GetAll().Where(a => a.IsValid == 1);
            // A null criteria model returns all valid products without further filtering.
            if (model == null)
                return list;
            // The code is matched exactly after trimming, and the name is matched as a substring
            // after trimming. The two city fields match exactly without trimming, and Schedule is
            // matched as an untrimmed substring.
            if (!model.InformationCode.IsNullOrEmpty())
                list = list.Where(a => a.InformationCode == model.InformationCode.ToTrim());
            if (!model.InformationName.IsNullOrEmpty())
                list = list.Where(a => a.InformationName.Contains(model.InformationName.ToTrim()));
            if (!model.Departcity.IsNullOrEmpty())
                list = list.Where(a => a.Departcity == model.Departcity);
            if (!model.ArriveCity.IsNullOrEmpty())
                list = list.Where(a => a.ArriveCity == model.ArriveCity);
            if (!model.Schedule.IsNullOrEmpty())
                list = list.Where(a => a.Schedule.Contains(model.Schedule));
            // Zero means "not set" for these numeric fields. As a result, no search can ask for
            // rows whose Type, ProductType, TravelDays or State is 0.
            if (model.Type != 0)
                list = list.Where(a => a.Type == model.Type);
            if (model.ProductType != 0)
                list = list.Where(a => a.ProductType == model.ProductType);
            if (model.TravelDays != 0)
                list = list.Where(a => a.TravelDays == model.TravelDays);
            if (model.State != 0)
                list = list.Where(a => a.State == model.State);
            // The date range applies only when both ends are set, and then both bounds are
            // inclusive. A single bound on its own is ignored.
            if (model.CreateDate != DateTime.MinValue && model.CreateEndDate != DateTime.MinValue)
                list = list.Where(a => a.CreateDate >= model.CreateDate && a.CreateDate <= model.CreateEndDate);
            return list;
        }

        private static PagedList<HotInformationModel> ToProductPage(IQueryable<Hot_Information> query, int pageIndex, int pageSize)
        {
            // Sorts newest first, with InformationId breaking ties so pages stay stable. Only the
            // listed columns are projected, so other model fields keep their defaults.
            return query.OrderByDescending(a => a.CreateDate).ThenByDescending(a => a.InformationId).Select(a => new HotInformationModel
            {
                InformationId = a.InformationId,
                InformationCode = a.InformationCode,
                InformationName = a.InformationName,
                Departcity = a.Departcity,
                ArriveCity = a.ArriveCity,
                Schedule = a.Schedule,
                TravelDays = a.TravelDays,
                AdvanceDays = a.AdvanceDays,
                Type = a.Type,
                ProductType = a.ProductType,
                State = a.State,
                IsHandled = a.IsHandled,
                CreateBy = a.CreateBy,
                CreateDate = a.CreateDate
            }).ToPagedList(pageIndex, pageSize);
        }
    }
}
