namespace BELTETRA.QModel.Member
{
    /// <summary>
    /// 常旅客查询条件
    /// </summary>
    public class PassengerQModel : BaseQModel
    {
        /// <summary>
        /// 常旅客Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 会员账户编号
        /// </summary>
        public string AccountId { get; set; }
        /// <summary>
        /// 姓名或手机号
        /// </summary>
        public string NameMobile { get; set; }
    }
}
