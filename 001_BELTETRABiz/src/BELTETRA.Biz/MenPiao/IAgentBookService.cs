using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.QModel.MenPiao;
namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// Based on ApplyModel, but the members work on ApplyQuotaModel and TicketOrderQModel.
    /// CheckPageCountIsLarge takes both the ticket id and the quantity as strings. AddAgentBook
    /// returns a string.
    /// </summary>
    public interface IAgentBookService : IBaseService<ApplyModel, int>
    {
        /// <summary>
        /// 产品购买页面的查询
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>产品购买页面的实体</returns>
        PagedList<ApplyQuotaModel> GetPagedBookProduct(DescriptionQModel qModel);

        /// <summary>
        /// 根据查询条件获得一个订单产品的实体
        /// </summary>
        /// <param name="id">门票Id</param>
        /// <returns>订单产品实体</returns>
        TicketOrderQModel GetTicketOrderQModel(int id);

        /// <summary>
        /// 判断门票的库存是否足够订票
        /// </summary>
        /// <param name="value">门票的Id</param>
        /// <param name="appQtCode">订票的数量</param>
        /// <returns>返回bool类型true:足够，false:不足够</returns>
        bool CheckPageCountIsLarge(string value, string appQtCode);

        /// <summary>
        /// 门票代订
        /// </summary>
        /// <param name="qModel">订单产品实体 TicketOrderQModel</param>
        string AddAgentBook(TicketOrderQModel qModel);
       

    }
}
