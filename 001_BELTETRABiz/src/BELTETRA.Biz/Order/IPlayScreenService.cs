/*
 * Declares a contract over MemberModel keyed by int with lookups by mobile string or long id, and
 * an add that returns MemberInfo.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.Member;
using BELTETRA.Model.Other;
namespace BELTETRA.Biz.Order
{
    public interface IPlayScreenService : IBaseService<MemberModel, int>
    {
        MemberModel GetMemberByMobile(string strMobile);

        MemberModel GetMemberByMemberId(long MemberId);

        MemberInfo AddMember(PlayScreenVModel member);
    }
}
