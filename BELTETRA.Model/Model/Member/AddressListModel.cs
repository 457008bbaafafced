/*
 * Stores one address saved for a member account, with a source type code and created and modified
 * audit fields.
 */
using System;

namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员地址
    /// </summary>
    public class AddressListModel
    {
        public int Id { get; set; }
        /// <summary>
        /// 会员账户编号
        /// </summary>
        public string AccountId { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 地址来源类型
        /// </summary>
        public int Type { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// CreatedDate is a non-nullable DateTime and reads DateTime.MinValue if never set, while
        /// ModifiedDate can be null.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
    }
}
