namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员账户
    /// </summary>
    public class AccountModel
    {
        public string AccountId { get; set; }
    }
}
