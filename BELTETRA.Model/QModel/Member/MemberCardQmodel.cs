namespace BELTETRA.QModel.Member
{
    /// <summary>
    /// 会员卡查询条件
    /// </summary>
    public class MemberCardQmodel : BaseQModel
    {
    }
}
