using System;

namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 折扣券
    /// </summary>
    public class DiscountTicketModel
    {
        public int Id { get; set; }
        /// <summary>
        /// 券号
        /// </summary>
        public string TicketNo { get; set; }
        /// <summary>
        /// 所属会员账户
        /// </summary>
        public string AccountId { get; set; }
        /// <summary>
        /// 验证码
        /// </summary>
        public string CheckCode { get; set; }
        /// <summary>
        /// 是否已使用:0否 1是
        /// </summary>
        public int IsUsed { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public int Source { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Amount { get; set; }
        public string Remark { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
    }
}
