/*
 * Plain data holder for an agent: supplier details, its login account, the latest contract and a
 * presale flag. It has no logic and matches SupplierModel member for member apart from IsPresell.
 */
using System;

namespace BELTETRA.Model.Common
{
    /// <summary>
    /// 代理商(供应商表中的代理商,含其登录账号)
    /// </summary>
    public class AgentModel
    {
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// Nullable like IsValid, so an unset value reads as null rather than 0.
        /// </summary>
        public int? Type { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkMan { get; set; }
        /// <summary>
        /// 联系人称谓
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 营业执照
        /// </summary>
        public string Charter { get; set; }
        /// <summary>
        /// 法人
        /// </summary>
        public string Artificialperson { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public int? IsValid { get; set; }
        public string Address { get; set; }
        public string Area { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Non-nullable, unlike CreateBy, so it always holds a Guid even when no account has been
        /// filled in.
        /// </summary>
        public Guid LoginId { get; set; }
        public string LoginCode { get; set; }
        public string LoginPassword { get; set; }
        public Guid? CreateBy { get; set; }
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 最近的合同
        /// </summary>
        public ContractModel ContractModel { get; set; }
        /// <summary>
        /// 有效合同是否预售
        /// </summary>
        public int? IsPresell { get; set; }
    }
}
