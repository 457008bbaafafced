/*
 * Computes statistics for products tagged with a topic, loads one product's base info, fills in a
 * copied product, and checks the current user's roles. The statistics methods query the shared
 * _session, keep published products whose TopicsTags contain the tag, then count them, sum their
 * orders, average their Pleased value, or total the new orders from VTAdvanceOrderService. The
 * copy helper fills a target entity from a source entity, resetting audit and review fields and
 * numbering the copy's name. The role helpers read GlobalContext.Current.UserInfo.RoleList on each
 * call and return false when a matching role is present.
 */
using BELTETRA.BIZ.Proxy;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model;
using BELTETRA.Model.Common;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Web;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 产品管理
    /// </summary>
    public partial class ProductBaseInfoService : BaseService<Hot_Information>
    {
        #region 机票签转需求,新增无关条件过滤计算

        /// <summary>
        /// 获取当前专题下产品数量
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public int GetProductsByTag(string tag)
        {
            // Tag matches TopicsTags or, in this method only, InformationName as a substring. A
            // product counts only if it is published, is not of type Jipiao, and has a channel of
            // type 1 whose quota has a locked date of today or later. The date test compares whole
            // dates, so a quota dated today still counts late in the day. The nested Count() > 0
            // calls act as existence checks.
            int count = _session.GetAll().Where(a => (a.TopicsTags.Contains(tag) || a.InformationName.Contains(tag)) && a.State == (int)ProductState.PublishOver
                && a.Type != (int)ProductType.Jipiao && a.Hot_Channels.Where(b => b.InformationNum == a.InformationCode && b.ChannelsType == 1
                    && b.Hot_Quota.Where(c => c.ChannelsCode == b.ChannelsCode && c.Dates.Date >= DateTime.Now.Date && c.IsLock == true).Count() > 0).Count() > 0).Count();
            return count;
        }

        /// <summary>
        /// 获取当前专题下已售人数
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public int GetProductOrdersNumByTag(string tag)
        {
            //已售人数
            List<Hot_Information> orderList = _session.GetAll().Where(a => a.TopicsTags.Contains(tag) && a.State == (int)ProductState.PublishOver).ToList();
            // Returns 0 when no published product carries the tag.
            int totalOrderNum = 0;
            if (orderList.Count > 0)
            {
                foreach (var item in orderList)
                {
                    // Null OrdersNum values are set to 0 on the loaded entities before summing, so
                    // a product with no orders adds nothing to the total.
                    if (!item.OrdersNum.HasValue)
                        item.OrdersNum = 0;
                }
                // The sum runs in memory over the materialized list, not in the database.
                totalOrderNum = orderList.Sum(a => Convert.ToInt32(a.OrdersNum)).ToInt();
            }
            return totalOrderNum;
        }

        /// <summary>
        /// 获取当前专题下产品平均满意度
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public decimal GetPleasedByTag(string tag)
        {
            List<Hot_Information> orderList = _session.GetAll().Where(a => a.TopicsTags.Contains(tag) && a.State == (int)ProductState.PublishOver).ToList();
            // Stays 0 when no product matches, and the Count guard keeps Average from running on
            // an empty sequence.
            decimal total = 0.00M;
            if (orderList.Count > 0)
            {
                foreach (var item in orderList)
                {
                    if (!item.OrdersNum.HasValue)
                        item.OrdersNum = 0;
                }
                // Each Pleased value is converted to double, averaged, and turned back into
                // decimal, so every matching product weighs the same whatever its order count.
                total = orderList.Average(a => Convert.ToDouble(a.Pleased)).ToDecimal();
            }
            return total;
        }

        /// <summary>
        /// 获取当前专题下近一个月已售人数
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        public int GetOneDayOrdersNumByTag(string tag)
        {
            List<HotInformationModel> modelList = new List<HotInformationModel>();
            int totalOrderNum = 0;
            // Uses the same tag and published-state filter as the sold-count methods above.
            List<Hot_Information> productList = _session.GetAll().Where(a => a.TopicsTags.Contains(tag) && a.State == (int)ProductState.PublishOver).ToList();
            if (productList.Count() > 0)
            {
                // Maps entities to models only to read each InformationCode for the per-product
                // lookup below.
                AutoMapper.ToMapList(productList, modelList);
                foreach (var model in modelList)
                {
                    // Creates a new VTAdvanceOrderService for each product and issues one lookup
                    // per product code, so cost grows with the number of tagged products.
                    totalOrderNum += new VTAdvanceOrderService().GetProductNewOrdersNum(model.InformationCode);
                }
                return totalOrderNum;
            }
            // Both return paths give the running total, which stays 0 for an empty list.
            return totalOrderNum;
        }
        #endregion

        #region 产品审核3级,产品基本信息相关代码段

        /// <summary>
        /// 获得产品代码[同代码不同版本]
        /// </summary>
        /// <param name="productModel"></param>
        /// <returns></returns>
        public HotInformationModel GetProductBaseInfoByCodeWhere(HotInformationModel productModel)
        {
            //同代码不同月份Start,否则获取操作日志回为null
            var serviceQuery = _session.GetAll().Where(temp => temp.InformationCode.Equals(productModel.InformationCode));
            // The query above already reads productModel.InformationCode, so this check only
            // guards the name filter that follows.
            if (productModel != null)
            {
                // The optional name filter is a substring match that narrows records sharing the
                // same code.
                if (!productModel.InformationName.IsNullOrEmpty())
                {
                    serviceQuery = serviceQuery.Where(a => a.InformationName.Contains(productModel.InformationName));
                }
            }
            // Writes the first match onto the caller's productModel in place, and the same
            // instance is returned.
            AutoMapper.ToMap(serviceQuery.FirstOrDefault(), productModel);
            var proxy = new BELTETRAProxy();
            // Each proxy lookup runs twice when it finds a result, and an empty string is stored
            // when the creator or department is not found.
            productModel.CreateByName = proxy.GetEmployeeByLoginId(productModel.CreateBy) != null ? proxy.GetEmployeeByLoginId(productModel.CreateBy).Value : "";
            productModel.DepartmentName = proxy.GetOrganByOrganNum(productModel.Department) != null ? proxy.GetOrganByOrganNum(productModel.Department).Value : "";
            return productModel;
        }
        #endregion

        #region 复制管理
        /// <summary>
        /// 替换
        /// </summary>
        /// <param name="newObj"></param>
        /// <param name="copyObj"></param>
        private void SetNewCopyProduct(Hot_Information newObj, Hot_Information copyObj)
        {
            // The copy starts over in Release state with valid and handled flags of 1, stamped
            // with the current login and the database time from GetSysDate.
            newObj.State = (int)ProductState.Release;
            newObj.IsValid = 1;
            newObj.IsHandled = 1;
            newObj.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            newObj.CreateDate = _session.GetSysDate();
            newObj.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            newObj.ModifiedDate = _session.GetSysDate();

            // Tester and product-manager review stamps are cleared so the copy must pass review
            // again.
            newObj.TestUser = default(Guid?);
            newObj.TestDate = default(DateTime?);
            newObj.PManageUser = default(Guid?);
            newObj.PManageDate = default(DateTime?);
            // The number is one more than the count of existing names that start with the copy
            // prefix and contain the closing bracket, a space and the source name. If two such
            // copies exist, the new one is numbered 3. Two copies made at the same moment could
            // read the same count.
            newObj.InformationName = string.Concat("复件（",
               (_session.GetAll().Where(a => a.InformationName.StartsWith("复件（") && a.InformationName.Contains("） " + copyObj.InformationName)).Count() + 1), "） ", copyObj.InformationName);
            newObj.TravelDays = copyObj.TravelDays;
            newObj.AdvanceDays = copyObj.AdvanceDays;
            newObj.LatestTime = copyObj.LatestTime;
            newObj.Departcity = copyObj.Departcity;
            newObj.ArriveCity = copyObj.ArriveCity;
            newObj.Begintime = copyObj.Begintime;
            newObj.Endtime = copyObj.Endtime;
            newObj.Schedule = copyObj.Schedule;
            newObj.Type = copyObj.Type;
            newObj.SellingContain = copyObj.SellingContain;
            newObj.NoSellingContain = copyObj.NoSellingContain;
            newObj.BookingNodes = copyObj.BookingNodes;
            newObj.Nodes = copyObj.Nodes;
            newObj.WarmTips = copyObj.WarmTips;
            newObj.OperatorInstructions = copyObj.OperatorInstructions;
            newObj.Visa = copyObj.Visa;
            newObj.Department = copyObj.Department;
            newObj.Insurance = copyObj.Insurance;
            newObj.ExitPort = copyObj.ExitPort;
            newObj.EntryPort = copyObj.EntryPort;
            newObj.Video = copyObj.Video;
            newObj.VideoPath = copyObj.VideoPath;
            newObj.PaymentType = copyObj.PaymentType;
            newObj.Deposit = copyObj.Deposit;
            //特色专题标签
            newObj.TopicsTags = copyObj.TopicsTags;
            newObj.SellingPoint = copyObj.SellingPoint;
            newObj.IsHot = copyObj.IsHot;
            // Special-offer status is always off on a copy rather than taken from the source.
            newObj.IsSpecials = false;
            //新增字段
            newObj.ProductType = copyObj.ProductType;
            newObj.RecommendLevel = copyObj.RecommendLevel;
            newObj.Pleased = copyObj.Pleased;
            newObj.ToCitys = copyObj.ToCitys;
            newObj.SellerQuotation = copyObj.SellerQuotation;
            newObj.Tags = copyObj.Tags;
            newObj.WarningEmail = copyObj.WarningEmail;
            newObj.Urgency = copyObj.Urgency;
        }
        #endregion

        #region 产品审核查询条件
        /// <summary>
        /// Returns false when the user holds a role whose name exactly equals the literal, and true
        /// otherwise. IsSeller, IsSuperRL, IsSupperAdministrator and IsSupperConOrderAdministrator
        /// test the same literal the same way.
        /// </summary>
        private bool IsSuperSeller()
        {
            //超级管理员
            if (GlobalContext.Current.UserInfo.RoleList.Where(a => a.RoleName.Equals("超级管理员")).Count() > 0)
            {
                return false;
            }
            return true;
        }
        private bool IsSeller()
        {
            //超级管理员
            if (GlobalContext.Current.UserInfo.RoleList.Where(a => a.RoleName.Equals("超级管理员")).Count() > 0)
            {
                return false;
            }
            return true;
        }
        private bool IsSuperRL()
        {
            //超级管理员
            if (GlobalContext.Current.UserInfo.RoleList.Where(a => a.RoleName.Equals("超级管理员")).Count() > 0)
            {
                return false;
            }
            return true;
        }
        private bool IsProductLogin()
        {
            //产品录入员
            if (GlobalContext.Current.UserInfo.RoleList.Where(a => a.RoleName.Equals("度假系统_产品录入员")).Count() > 0)
            {
                return false;
            }
            return true;
        }
        private bool IsProductOP()
        {
            //运营QC
            if (GlobalContext.Current.UserInfo.RoleList.Where(a => a.RoleName.Equals("度假系统_运营QC")).Count() > 0)
            {
                return false;
            }
            return true;
        }

        private bool IsProductMg()
        {
            //产品经理
            if (GlobalContext.Current.UserInfo.RoleList.Where(a => a.RoleName.Equals("度假系统_产品经理")).Count() > 0)
            {
                return false;
            }
            return true;
        }
        #region 超级管理员(暂时无权限)
        /// <summary>
        ///  是否有产品操作日志权限
        /// </summary>
        /// <returns></returns>
        private bool IsSupperAdministrator()
        {
            //超级管理员
            if (GlobalContext.Current.UserInfo.RoleList.Where(a => a.RoleName.Equals("超级管理员")).Count() > 0)
            {
                // The role check uses exact equality, so a role whose name merely contains the
                // literal does not match.
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion
        /// <summary>
        /// 是否有产品动态权限
        /// </summary>
        /// <returns></returns>
        private bool IsSupperBookingAdministrator()
        {
            //超级管理员
            if (GlobalContext.Current.UserInfo.RoleList.Where(a => a.RoleName.Contains("超级预订")).Count() > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 是否有暂存代码权限
        /// </summary>
        /// <returns></returns>
        private bool IsTempCodeAdministrator()
        {
            //超级管理员
            if (GlobalContext.Current.UserInfo.RoleList.Where(a => a.RoleName.Contains("超级预订")).Count() > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 是否有电子旅游合同权限
        /// </summary>
        /// <returns></returns>
        private bool IsSupperConOrderAdministrator()
        {
            //超级管理员
            if (GlobalContext.Current.UserInfo.RoleList.Where(a => a.RoleName.Equals("超级管理员")).Count() > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion
    }
}
