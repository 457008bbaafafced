namespace BELTETRA.QModel.Member
{
    /// <summary>
    /// 会员查询条件
    /// </summary>
    public class MemberQModel : BaseQModel
    {
        /// <summary>
        /// 会员姓名(充值查询时为登录名)
        /// </summary>
        public string UserName { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 是否有效:-1全部
        /// </summary>
        public int IsValid { get; set; } = -1;
        /// <summary>
        /// 激活状态:-1全部
        /// </summary>
        public int ActivedState { get; set; } = -1;
    }
}
