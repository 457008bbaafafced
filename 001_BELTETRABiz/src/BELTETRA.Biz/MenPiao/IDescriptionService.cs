using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.QModel.MenPiao;
using BELTETRA.Model.Common;

namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// Tickets are addressed by a string ticketCode across the Description, Res, Quota, price,
    /// sight, picture and SuitQuota members. Quota and price are further split by an int chanel.
    /// Each Add has a matching IsExists check on the same keys, for example
    /// IsExistsQuota(ticketCode, chanel) with AddQuota or UpdateQuota. The four UpdateResFor
    /// members take quotaUsedAmount as the change in used quota, not a new total, and per the docs
    /// touch only the used quota in Res. For example, 5 means five more used, not five used in
    /// total. The two variants that update quota also take chanel, and the two that add quota do
    /// not. AddTicketSight and AddTicketPicture take string ids. UpdateSuitQuota updates a whole
    /// list in one call. UpdateState stores a combined ticket's enabled state as an int.
    /// GetProductsAddApply looks up products by an array of string ids. Most int results are
    /// documented as affected row counts.
    /// </summary>
    public interface IDescriptionService : IBaseService<DescriptionModel, int>
    {
        /// <summary>
        /// 根据传入条件返回一个门票的实体
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>DescriptionModel</returns>
        DescriptionModel GetDescription(DescriptionQModel qModel);

        /// <summary>
        /// 根据传入条件分页查询门票
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>PagedList<DescriptionModel></returns>
        PagedList<DescriptionModel> GetPagedDescriptions(DescriptionQModel qModel);

        /// <summary>
        /// 根据传入条件分页查询门票
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>PagedList<DescriptionModel></returns>
        PagedList<DescriptionModel> GetPageProducts(DescriptionQModel qModel);

        /// <summary>
        /// 创建订单时，通过产品Id集合查到相应数据
        /// </summary>
        /// <param name="priceCode">产品Id集合</param>
        /// <returns></returns>
        IList<DescriptionModel> GetProductsAddApply(string[] priceCode);

        /// <summary>
        /// 根据传入条件查询门票
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>DescriptionModel</returns>
        IList<DescriptionModel> GetDescriptions(DescriptionQModel qModel);

        /// <summary>
        /// 维护Description表
        /// </summary>
        /// <param name="model">Description表model</param>
        /// <param name="type">类型</param>
        /// <returns>影响行数</returns>
        int AddDescription(DescriptionModel model, int type);

        /// <summary>
        /// 维护TicketSight表
        /// </summary>
        /// <param name="sightId">景点id</param>
        /// <param name="ticketCode">票类编号</param>
        /// <returns>影响行数</returns>
        int AddTicketSight(string sightId, string ticketCode);

        /// <summary>
        /// 维护TicketPicture表
        /// </summary>
        /// <param name="pictureCode">图片id</param>
        /// <param name="ticketCode">票类编号</param>
        /// <returns>影响行数</returns>
        int AddTicketPicture(string pictureCode, string ticketCode);

        /// <summary>
        /// 维护SuitQuota表
        /// </summary>
        /// <param name="model">SuitQuota表model</param>
        /// <returns>影响行数</returns>
        int AddSuitQuota(SuitQuotaModel model);

        /// <summary>
        /// 修改Description表
        /// </summary>
        /// <param name="model">Description表model</param>
        /// <returns>影响行数</returns>
        int UpdateDescription(DescriptionModel model);
        
        /// <summary>
        /// 判断资源点是否存在
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <returns></returns>
        bool IsExistsRes(string ticketCode);

        /// <summary>
        /// 判断配额是否存在
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <param name="chanel">渠道</param>
        /// <returns></returns>
        bool IsExistsQuota(string ticketCode, int chanel);

        /// <summary>
        /// 添加资源点
        /// </summary>
        /// <param name="model">res实体</param>
        /// <returns></returns>
        int AddRes(ResModel model);

        /// <summary>
        /// 添加配额
        /// </summary>
        /// <param name="model">quota实体</param>
        /// <returns></returns>
        int AddQuota(QuotaModel model);

        /// <summary>
        /// 修改配额
        /// </summary>
        /// <param name="model">quota实体</param>
        /// <returns></returns>
        int UpdateQuota(QuotaModel model);

        /// <summary>
        /// 修改子票配额
        /// </summary>
        /// <param name="model">SuitQuota实体</param>
        /// <returns></returns>
        int UpdateSuitQuota(IList<SuitQuotaModel> model);

        /// <summary>
        /// 判断是否存在对应景点
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <returns></returns>
        bool IsExistsSight(string ticketCode);

        /// <summary>
        /// 判断是否存在对应图片
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <returns></returns>
        bool IsExistsPicture(string ticketCode);

        /// <summary>
        /// 判断是否存在销售价
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <param name="chanel">渠道</param>
        /// <returns></returns>
        bool IsExistsPrice(string ticketCode, int chanel);

        /// <summary>
        /// 判断是否存在对应子票配额
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <returns></returns>
        bool IsExistsSuitQuota(string ticketCode);

        /// <summary>
        /// 停用启用组合票的时候把状态保存到Description中
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <param name="IsSuit">有效性</param>
        /// <returns></returns>
        int UpdateState(string ticketCode, int IsSuit);

        /// <summary>
        /// 修改资源点时修改已售数量
        /// </summary>
        /// <param name="model">res实体</param>
        /// <returns></returns>
        int UpdateRes(ResModel model);

        /// <summary>
        /// 判断库存中是否有产品
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <returns></returns>
        bool IsCheckProducts(string ticketCode);
        /// <summary>
        /// 判断产品名称是否存在
        /// </summary>
        /// <param name="value">要判断的值</param>
        /// <returns></returns>
        bool CheckNameIsExists(string value);

        /// <summary>
        /// 判断产品是否存在
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <returns></returns>
        bool CheckProduct(string ticketCode);

        /// <summary>
        /// 采购额度，只修改Res中的已用配额
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <param name="quotaUsedAmount">已使用配额变化的数量</param>
        /// <returns></returns>
        int UpdateResForAddQuota(string ticketCode, int quotaUsedAmount);

        /// <summary>
        /// 修改产品价格，只修改Res中的已用配额
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <param name="quotaUsedAmount">已使用配额变化的数量</param>
        /// <param name="chanel">渠道</param>
        /// <returns></returns>
        int UpdateResForUpdateQuota(string ticketCode, int quotaUsedAmount, int chanel);

        /// <summary>
        /// 采购产品，只修改Res中的已用配额
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <param name="quotaUsedAmount">已使用配额变化的数量</param>
        /// <returns></returns>
        int UpdateResForAddTicketQuota(string ticketCode, int quotaUsedAmount);

        /// <summary>
        /// 修改产品配额，只修改Res中的已用配额
        /// </summary>
        /// <param name="ticketCode">票类编号</param>
        /// <param name="quotaUsedAmount">已使用配额变化的数量</param>
        /// <param name="chanel">渠道</param>
        /// <returns></returns>
        int UpdateResForUpdateTicketQuota(string ticketCode, int quotaUsedAmount, int chanel);
    }
}
