using BELTETRA.Core;
using BELTETRA.Model.Member;
using BELTETRA.QModel.Member;

namespace BELTETRA.Biz.Member
{
    /// <summary>
    /// Discount tickets keyed by int. Ticket history reuses the card history query and
    /// GenSequenceModel rows from IMemberCardService. AddTickets generates as many tickets as the
    /// GenSequenceModel asks for.
    /// </summary>
    public interface ITicketService : IBaseService<DiscountTicketModel, int>
    {
        /// <summary>
        /// 获取分页折扣券数据集
        /// </summary>
        /// <param name="ticketQmodel">折扣券查询条件</param>
        /// <returns>折扣券数据集</returns>
        PagedList<DiscountTicketModel> Search(TicketQmodel ticketQmodel = null);

        /// <summary>
        /// 分页折扣券历史
        /// </summary>
        /// <param name="ticketHistoryQ">查询条件</param>
        /// <returns>折扣券历史</returns>
        PagedList<GenSequenceModel> SearchTicketHistory(CardHistoryQmodel ticketHistoryQ = null);

        /// <summary>
        /// 根据输入的数量生成多张折扣券
        /// </summary>
        /// <param name="genSequenceModel"></param>
        void AddTickets(GenSequenceModel genSequenceModel);

        /// <summary>
        /// 根据Id查询折扣券
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>折扣券实体</returns>
        DiscountTicketModel GetTicketById(int id);

        /// <summary>
        /// 保存折扣券
        /// </summary>
        /// <param name="ticketModel">折扣券</param>
        void ModifyTicketById(DiscountTicketModel ticketModel);
    }
}
