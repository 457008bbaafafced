namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员积分事件
    /// </summary>
    public class MemberPointsEventModel
    {
        public long Id { get; set; }
    }
}
