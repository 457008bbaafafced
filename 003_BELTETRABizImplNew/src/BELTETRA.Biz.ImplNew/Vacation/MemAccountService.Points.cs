/*
 * Takes points back from a member's account: the first account found for model.MemberId loses the
 * given points from both available and total points, and if no account exists nothing changes.
 */
using System.Linq;
using BELTETRA.NewModels.Model.Member;

namespace BELTETRA.Biz.Vacation
{
    public partial class MemAccountService
    {
        /// <summary>
        /// 从会员账户扣回已发放的积分(可用积分与累计积分)
        /// </summary>
        public void CancelMemAccountPoint(MemAccountModel model, int points)
        {
            var account = _session.GetAll().Where(a => a.MemberId == model.MemberId).FirstOrDefault();
            if (account == null)
                return;
            account.Points -= points;
            account.TotalPoints -= points;
            _session.SubmitChanges();
        }
    }
}
