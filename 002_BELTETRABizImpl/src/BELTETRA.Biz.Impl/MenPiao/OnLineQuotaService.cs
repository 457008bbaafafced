/*
 * Exposes Tkt_Quota records as QuotaModel through the base service over the injected repository,
 * and adds no members of its own.
 */
using BELTETRA.Biz.Hotel.MenPiao;
using BELTETRA.Core;
using BELTETRA.Core.Cache;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;

namespace BELTETRA.Biz.MenPiao
{
    public class OnLineQuotaService : BaseService<QuotaModel, Tkt_Quota, int>, IOnLineQuotaService
    {
        public OnLineQuotaService(IRepository<Tkt_Quota> session) : base(session)
        {
        }
    }
}
