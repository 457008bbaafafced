namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员
    /// </summary>
    public class MemberModel
    {
        public long MemberId { get; set; }
    }
}
