/*
 * Contract search filters added to the paging settings. Ids, flags and the effective-date bounds
 * are all kept as strings.
 */
namespace BELTETRA.QModel.Common
{
    /// <summary>
    /// 合同查询条件
    /// </summary>
    public class ContractQModel : BaseQModel
    {
        public string ContractId { get; set; }
        public string ContractNo { get; set; }
        public string ContractName { get; set; }
        public string SupplierId { get; set; }
        public string IsValid { get; set; }
        public string BalanceMode { get; set; }
        public string CurrencyGenus { get; set; }
        public string Presell { get; set; }
        /// <summary>
        /// StartEffectTime and EndEffectTime bound the contract effective-date range as text.
        /// </summary>
        public string StartEffectTime { get; set; }
        public string EndEffectTime { get; set; }
    }
}
