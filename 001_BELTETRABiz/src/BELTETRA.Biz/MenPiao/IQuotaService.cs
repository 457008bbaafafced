using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.QModel.MenPiao;
namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// AddBatchPriceTs takes a QuotaQModel, so batch prices are built from query conditions, not
    /// passed as prices. GetQuotaPriceList selects the prices that UpdateSelectedPrice edits one
    /// model at a time and DeleteSelectedPrice removes by id.
    /// </summary>
    public interface IQuotaService : IBaseService<QuotaModel, int>
    {
        /// <summary>
        /// 配额Model
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns></returns>
        QuotaModel GetQuota(QuotaQModel qModel);

        /// <summary>
        /// 配额分页
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns></returns>
        PagedList<QuotaModel> GetPagedQuotas(QuotaQModel qModel);

        /// <summary>
        /// 配额列表集合
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns></returns>
        IList<QuotaModel> GetQuotas(QuotaQModel qModel);

        /// <summary>
        /// 配额-批量售价维护
        /// </summary>
        /// <param name="qModels">查询条件</param>
        /// <returns></returns>
        int AddBatchPriceTs(QuotaQModel qModels);

        /// <summary>
        /// 配额-批量修改勾选的资源信息
        /// </summary>
        /// <param name="model">价格实体</param>
        /// <returns></returns>
        int UpdateSelectedPrice(PriceModel model);

        /// <summary>
        /// 配额-批量修改查询条件
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns></returns>
        IList<PriceModel> GetQuotaPriceList(QuotaQModel qModel);

        /// <summary>
        /// 配额-批量修改删除
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns></returns>
        int DeleteSelectedPrice(int id);
    }
}
