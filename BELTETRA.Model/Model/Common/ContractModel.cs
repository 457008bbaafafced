/*
 * Describes a supplier contract with its dates, settlement settings and audit fields, plus the
 * ContractState enum whose values match the codes stored in State.
 */
using System;

namespace BELTETRA.Model.Common
{
    /// <summary>
    /// 供应商合同
    /// </summary>
    public class ContractModel
    {
        public int ContractId { get; set; }
        public string ContractNo { get; set; }
        public string ContractName { get; set; }
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// 状态:1生效 0失效
        /// </summary>
        public int? State { get; set; }
        /// <summary>
        /// All three dates are nullable and may each be left unset.
        /// </summary>
        public DateTime? SignTime { get; set; }
        public DateTime? EffectTime { get; set; }
        public DateTime? FinishTime { get; set; }
        public string Accessory { get; set; }
        /// <summary>
        /// 结算模式
        /// </summary>
        public int? BalanceMode { get; set; }
        /// <summary>
        /// 是否预售
        /// </summary>
        public int? Presell { get; set; }
        /// <summary>
        /// 结算币种
        /// </summary>
        public int? CurrencyGenus { get; set; }
        public string ReturnNote { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Audit fields; each is nullable and stays null until set.
        /// </summary>
        public Guid? CreateBy { get; set; }
        public DateTime? CreateTime { get; set; }
        public Guid? ModifyBy { get; set; }
        public DateTime? ModifyTime { get; set; }
    }

    /// <summary>
    /// 合同状态
    /// </summary>
    public enum ContractState
    {
        /// <summary>
        /// State is an int?, not this enum, so compare it with (int)ContractState.生效, or cast State
        /// after checking that it has a value.
        /// </summary>
        失效 = 0,
        生效 = 1
    }
}
