/*
 * Provides online ticket price operations through the generic base service, pairing PriceModel
 * with Tkt_Price records keyed by int.
 */
using BELTETRA.Persistence.Ticket;
using BELTETRA.Persistence;
using BELTETRA.Model.MenPiao;

namespace BELTETRA.Biz.MenPiao
{
    public class OnLineTicketPrice : BaseService<PriceModel, Tkt_Price, int>, IOnLineTicketPrice
    {
        /// <summary>
        /// Passes the Tkt_Price repository straight to the base service; this class adds no members
        /// of its own.
        /// </summary>
        public OnLineTicketPrice(IRepository<Tkt_Price> session)
            : base(session)
        {

        }
    }
}
