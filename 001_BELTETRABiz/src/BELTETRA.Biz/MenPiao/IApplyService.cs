using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.QModel.MenPiao;

namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// Both GetPagedApplys and GetPagedApply take an ApplyQModel and differ by one letter, the
    /// first for apply lists and the second for product management. MarkApplyIsValid takes 1 for
    /// valid and 0 for invalid. ConfirmPay updates two records per its doc: the apply status
    /// becomes paid and the Description status becomes applied.
    /// </summary>
    public interface IApplyService : IBaseService<ApplyModel, int>
    {
        /// <summary>
        /// 根据申请编号获得一个申请单实体
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns></returns>
        ApplyModel GetApply(ApplyQModel qModel);

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns></returns>
        PagedList<ApplyModel> GetPagedApplys(ApplyQModel qModel);

        /// <summary>
        /// 得到ApplyModel集合
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns></returns>
        IList<ApplyModel> GetApplys(ApplyQModel qModel);

        /// <summary>
        /// 获得一个额度申请单，并修改其状态
        /// </summary>
        /// <param name="id">申请Id</param>
        /// <param name="isValid">1正常，0无效</param>
        /// <returns></returns>
        int MarkApplyIsValid(int id, int isValid);
        /// <summary>
        /// 根据申请单Id得到ApplyItem集合
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>ApplyItemModel集合</returns>
        IList<ApplyItemModel> GetApplyItemList(ApplyQModel qModel);

        /// <summary>
        /// 采购额度变名称为额度申请
        /// </summary>
        /// <param name="applyModel">申请单Model</param>
        /// <returns></returns>
        int AddApplyQuota(ApplyModel applyModel);

        /// <summary>
        /// 判断申请单名称是否存在
        /// </summary>
        /// <param name="value">申请单名称</param>
        /// <returns></returns>
        bool CheckNameIsExists(string value);

        /// <summary>
        /// 采购产品变名称为产品申请
        /// </summary>
        /// <param name="applyModel">申请单Model</param>
        /// <returns></returns>
        int AddProductsApply(ApplyModel applyModel);

        /// <summary>
        /// 采购产品变名称为产品管理
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns></returns>
        PagedList<ApplyModel> GetPagedApply(ApplyQModel qModel);
        /// <summary>
        /// 确认付款 申请单的状态转成已付款，Description表中的状态转成已申请
        /// </summary>
        /// <param name="id">申请Id</param>
        /// <returns></returns>
        int ConfirmPay(int id);
    }
}
