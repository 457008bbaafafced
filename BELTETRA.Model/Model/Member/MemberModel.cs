using System;

namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员(会员资料与会员账户)
    /// </summary>
    public class MemberModel
    {
        public long MemberId { get; set; }
        /// <summary>
        /// 账户编号
        /// </summary>
        public string AccountId { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public string LoginName { get; set; }
        /// <summary>
        /// 登录密码(明文)
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 新密码(修改密码时)
        /// </summary>
        public string NewPassword { get; set; }
        /// <summary>
        /// 登录用手机号
        /// </summary>
        public string LoginMobile { get; set; }
        /// <summary>
        /// 登录用邮箱
        /// </summary>
        public string LoginEmail { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardId { get; set; }
        /// <summary>
        /// 中文名
        /// </summary>
        public string CnName { get; set; }
        /// <summary>
        /// 英文名
        /// </summary>
        public string EnName { get; set; }
        public string Tel { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        public int? CertifyType { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string CertifyNo { get; set; }
        /// <summary>
        /// 学历
        /// </summary>
        public int? XueLi { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public int Source { get; set; }
        /// <summary>
        /// 性别:M/F
        /// </summary>
        public string Sex { get; set; }
        public DateTime? Birthday { get; set; }
        /// <summary>
        /// 会员类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 是否接收邮件
        /// </summary>
        public bool IsReceviedEmail { get; set; }
        /// <summary>
        /// 是否接收短信
        /// </summary>
        public bool IsReceviedMobile { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// 推荐人
        /// </summary>
        public string TuijianRen { get; set; }
        /// <summary>
        /// 会员等级Id
        /// </summary>
        public int LevelId { get; set; }
        /// <summary>
        /// 会员等级名称
        /// </summary>
        public string LevelName { get; set; }
        /// <summary>
        /// 激活状态
        /// </summary>
        public int ActivedState { get; set; }
        /// <summary>
        /// 是否有效:0无效 1有效
        /// </summary>
        public int IsValid { get; set; }
        /// <summary>
        /// 是否黑名单:0否 1是
        /// </summary>
        public int IsBlack { get; set; }
        /// <summary>
        /// 账户余额
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 本次充值金额
        /// </summary>
        public decimal CurrentChargeAmount { get; set; }
        /// <summary>
        /// 可用积分
        /// </summary>
        public int Points { get; set; }
        /// <summary>
        /// 累计积分
        /// </summary>
        public int TotalPoints { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
