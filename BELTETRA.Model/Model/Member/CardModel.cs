namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员卡
    /// </summary>
    public class CardModel
    {
    }
}
