/*
 * Plain data record of a frequent traveller saved under a member account, with name forms, contact
 * details, identity documents and create/modify audit fields. Every property is a settable
 * auto-property with no checks.
 */
using System;

namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员常旅客
    /// </summary>
    public class PassengerModel
    {
        public int Id { get; set; }
        /// <summary>
        /// 会员账户编号
        /// </summary>
        public string AccountId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 姓名拼音
        /// </summary>
        public string PinYinName { get; set; }
        /// <summary>
        /// 性别:M/F
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// Nullable, so a traveller can be stored without a birth date.
        /// </summary>
        public DateTime? Birthday { get; set; }
        public string Address { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        public int? CertifyType { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string CertifyNo { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCard { get; set; }
        /// <summary>
        /// 护照号
        /// </summary>
        public string HuZhaoCard { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        /// <summary>
        /// ModifiedDate is nullable, while CreatedDate is not nullable and holds DateTime.MinValue
        /// if it is never assigned.
        /// </summary>
        public DateTime? ModifiedDate { get; set; }
    }
}
