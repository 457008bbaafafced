/*
 * Creates, edits and reads product base records (Hot_Information) through the shared _session. It
 * also sets their workflow state, checks name uniqueness and resolves display names. Writes copy a
 * HotInformationModel onto a tracked entity with ToMap, stamp audit fields from the current login
 * and _session.GetSysDate, then call SubmitChanges. Lookups find a record by InformationCode or
 * InformationId and copy it back into a model. The PManageUser and TestUser fields stamped by
 * SetState later drive the permission flags computed in GetProductBaseInfoByCode.
 */
using System;
using System.Linq;
using System.Web;
using BELTETRA.NewModels.Model.Vacation;
using static BELTETRA.Core.AutoMapper;
using BELTETRA.Core.Web;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Dest;
using BELTETRA.Core.Aop;
using BELTETRA.BIZ.Proxy;
using BELTETRA.Core;
using BELTETRA.Model.System;

namespace BELTETRA.Biz.Vacation
{
    public partial class ProductBaseInfoService : BaseService<Hot_Information>
    {
        #region 添加产品基础信息
        /// <summary>
        /// Maps the model onto a new entity, fills generated and default fields, saves it, then
        /// copies the saved entity back so the caller's model carries the new InformationCode and
        /// defaults.
        /// </summary>
        public void AddProductBaseInfo(HotInformationModel productModel)
        {
            Hot_Information productInfo = new Hot_Information();
            productModel.ToMap(productInfo);

            //PaymentType=2 时保存定金，否则定金为0
            productInfo.Deposit = productModel.PaymentType == 2 ? productModel.Deposit : 0;
            //自动生成产品编码：出发城市 + 类型 + 产品类型（两位）+ 序号
            productInfo.InformationCode = productModel.Departcity + productModel.Type.ToString().Trim() + productModel.ProductType.ToString().Trim().PadLeft(2, '0') + DBTools.GetProductSeqNo();
            // New records start at State 1; SetState later moves them, stamping the manager at
            // state 2 and the tester at state 3.
            productInfo.State = 1;
            productInfo.IsValid = 1;
            // Creator and modifier are both the current login, and each timestamp comes from
            // _session.GetSysDate rather than the local clock.
            productInfo.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            productInfo.CreateDate = _session.GetSysDate();
            productInfo.LatestTime = _session.GetSysDate();
            productInfo.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            productInfo.ModifiedDate = _session.GetSysDate();
            productInfo.IsHandled = 1;
            productInfo.IsSpecials = false;
            _session.Add(productInfo);
            // Must run before the reverse mapping so the model reflects the persisted record.
            _session.SubmitChanges();
            productInfo.ToMap(productModel);
        }
        #endregion

        #region 修改产品基础信息
        /// <summary>
        /// Loads by InformationId and overlays the model; unlike the add path, State, IsValid,
        /// InformationCode and the creator fields are not forced here.
        /// </summary>
        public void UpdateProductBaseInfo(HotInformationModel productModel)
        {
            Hot_Information productInfo = _session.GetById(productModel.InformationId);
            productModel.ToMap(productInfo);
            // Same deposit rule as on add: PaymentType 1 with Deposit 500 stores 0, while
            // PaymentType 2 with Deposit 500 stores 500.
            productInfo.Deposit = productModel.PaymentType == 2 ? productModel.Deposit : 0;
            productInfo.LatestTime = _session.GetSysDate();
            productInfo.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            productInfo.ModifiedDate = _session.GetSysDate();
            _session.SubmitChanges();
        }
        #endregion
        #region 保存邮件预警

        /// <summary>
        /// Changes only WarningEmail. If no product has the given InformationCode, nothing is
        /// written.
        /// </summary>
        public void SaveProductWarningEmail(HotInformationModel model)
        {
            #region
            Hot_Information product = _session.GetAll<Hot_Information>().Where(a => a.InformationCode == model.InformationCode).FirstOrDefault();
            if (product != null)
            {
                product.WarningEmail = model.WarningEmail;
                _session.SubmitChanges();
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// Sets IsSpecials only when it is currently false, so no submit happens for an
        /// already-special product.
        /// </summary>
        public void updateProductSpecials(string InformationCode)
        {
            #region
            Hot_Information product = _session.GetAll<Hot_Information>().Where(a => a.InformationCode == InformationCode).FirstOrDefault();
            if (product.IsSpecials == false)
            {
                product.IsSpecials = true;
                _session.SubmitChanges();
            }
            #endregion
        }
        /// <summary>
        /// Mirror of updateProductSpecials: clears IsSpecials and submits only when it was true.
        /// </summary>
        public void updateProductNoSpecials(string InformationCode)
        {
            #region
            Hot_Information product = _session.GetAll<Hot_Information>().Where(a => a.InformationCode == InformationCode).FirstOrDefault();
            if (product.IsSpecials == true)
            {
                product.IsSpecials = false;
                _session.SubmitChanges();
            }
            #endregion
        }

        #region 通过Id查询产品基础信息
        /// <summary>
        /// Fills and returns the caller's own model instance rather than a new one.
        /// </summary>
        public HotInformationModel GetProductBaseInfoById(HotInformationModel productModel)
        {
            Hot_Information product = _session.GetById(productModel.InformationId);
            return product.ToMap(productModel);
        }
        #endregion

        #region 通过InformationCode查询产品概要相关信息
        /// <summary>
        /// Returns a fresh model built from the first product whose InformationCode matches.
        /// </summary>
        public HotInformationModel GetInformationByCode(string InformationNum)
        {
            Hot_Information product = _session.GetAll<Hot_Information>().Where(a => a.InformationCode == InformationNum).FirstOrDefault();
            HotInformationModel InformationModel = new HotInformationModel();
            return product.ToMap(InformationModel);
        }
        #endregion

        #region 通过InformationCode查询产品相关信息
        /// <summary>
        /// Fills the caller's model from the matching record, adds creator and department display
        /// names, and sets ownership and role flags for the current user.
        /// </summary>
        public HotInformationModel GetProductBaseInfoByCode(HotInformationModel productModel)
        {
            var tempproductmodel = from temp in _session.GetAll()
                                   where temp.InformationCode.Equals(productModel.InformationCode)
                                   select temp;
            tempproductmodel.FirstOrDefault().ToMap(productModel);

            BELTETRAProxy proxy = new BELTETRAProxy();
            // Each proxy lookup runs twice when it finds a match, once for the null test and once
            // for Value; a miss yields an empty string.
            productModel.CreateByName = proxy.GetEmployeeByLoginId(productModel.CreateBy) != null ? proxy.GetEmployeeByLoginId(productModel.CreateBy).Value : "";
            productModel.DepartmentName = proxy.GetOrganByOrganNum(productModel.Department) != null ? proxy.GetOrganByOrganNum(productModel.Department).Value : "";

            // True when any role of the current user has this exact name; such a user gets all
            // three flags below.
            bool isSuperAdmin = GlobalContext.Current.LoginUserRoles.ToList().Where(a => a.RoleName.Equals("超级管理员")).Count() > 0 ? true : false;
            // Compared case-insensitively: CreateBy "Abc" and login "abc" make the user the owner.
            productModel.IsProductOwner = isSuperAdmin || (productModel.CreateBy.ToString().ToLower().Equals(GlobalContext.Current.UserInfo.LoginId.ToString().ToLower()));
            // PManageUser and TestUser stay null until SetState stamps them, so without
            // super-admin rights these flags are false before that step.
            productModel.IsPManager = (isSuperAdmin || (productModel.PManageUser != null && productModel.PManageUser.Value.ToString().ToLower().Equals(GlobalContext.Current.UserInfo.LoginId.ToString().ToLower()))) ? true : false;
            productModel.IsTestUser = (isSuperAdmin || (productModel.TestUser != null && productModel.TestUser.Value.ToString().ToLower().Equals(GlobalContext.Current.UserInfo.LoginId.ToString().ToLower()))) ? true : false;
            return productModel;
        }
        #endregion

        #region 通过InformationCode查询产品相关信息（跳转审批页面时候使用）
        /// <summary>
        /// Like GetProductBaseInfoByCode but without permission flags; ArriveCity is replaced with
        /// the area's Value from CommAreaService.
        /// </summary>
        public HotInformationModel GetInfoByCode(HotInformationModel productModel)
        {
            var tempproductmodel = from temp in _session.GetAll()
                                   where temp.InformationCode.Equals(productModel.InformationCode)
                                   select temp;
            tempproductmodel.FirstOrDefault().ToMap(productModel);
            productModel.ArriveCity = new CommAreaService().GetCommAreaByCode(new CommAreaModel { Code = productModel.ArriveCity }).Value;

            return productModel;
        }
        #endregion
        #region 检查是否唯一

        /// <summary>
        /// Only valid records (IsValid 1) outside State 6 count. An empty code means a new product,
        /// so any same-name match is a clash; otherwise the product with that code is excluded.
        /// </summary>
        public bool CheckProductNameIsExists(string InformationName, string InformationCode)
        {
            if (StringExtensions.IsNullOrEmpty(InformationCode))
            {
               // Only the incoming name is trimmed; stored names are compared as they are.
               return _session.IsExists(a=>a.InformationName == InformationName.Trim() && a.IsValid==1 &&a.State!=6);//新增
            }
            else
            {
                return _session.IsExists(a => a.InformationName == InformationName.Trim() && !a.InformationCode.Equals(InformationCode) && a.IsValid == 1 && a.State != 6);//修改
            }
        }

        #endregion

        #region 设置状态
        /// <summary>
        /// Copies State and IsHandled from the model. State 2 also records the current user as
        /// manager and state 3 as tester; other states leave those stamps unchanged.
        /// </summary>
        public void SetState(HotInformationModel model)
        {
            Hot_Information product = _session.GetAll().Where(a => a.InformationCode == model.InformationCode).FirstOrDefault();
            product.State = model.State;
            product.IsHandled = model.IsHandled;
            if (model.State == 2)
            {
                product.PManageUser = GlobalContext.Current.UserInfo.LoginId;
                product.PManageDate = _session.GetSysDate();
            }
            else if (model.State == 3)
            {
                product.TestUser = GlobalContext.Current.UserInfo.LoginId;
                product.TestDate = _session.GetSysDate();
            }
            _session.SubmitChanges();
        }
        #endregion

        #region 获取城市名称
        /// <summary>
        /// Returns an empty string when no area has the given code.
        /// </summary>
        public string GetCityName(string code)
        {
            var item = (from temp in _session.GetAll<Comm_Area>()
                        where temp.Code == code
                        select temp).FirstOrDefault();
            return item != null ? item.ToMap(new CommAreaModel()).AreaName : "";
        }

        #endregion
    }
}
