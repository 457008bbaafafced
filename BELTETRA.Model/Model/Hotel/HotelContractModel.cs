/*
 * Carries one hotel supplier contract as settable properties: number and name, effective, finish
 * and sign dates, settlement and invoice details, and review contact settings, tied to a supplier
 * by SupplierId.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店合同
    /// </summary>
    public class HotelContractModel
    {
        public string Accessory { get; set; }
        public string BalanceAccount { get; set; }
        /// <summary>
        /// BalanceMode, CurrencyGenus and ReviewMode are nullable int codes with no enum in this
        /// type, so null stands for unset and any other meaning comes from the code that reads
        /// them.
        /// </summary>
        public int? BalanceMode { get; set; }
        public int ContractId { get; set; }
        public string ContractName { get; set; }
        public string ContractNo { get; set; }
        public int? CurrencyGenus { get; set; }
        /// <summary>
        /// Both ends of the contract period are nullable, so readers must handle either date being
        /// null.
        /// </summary>
        public DateTime? EffectTime { get; set; }
        public DateTime? FinishTime { get; set; }
        public string InvoiceContent { get; set; }
        public string InvoiceTitle { get; set; }
        public string Remark { get; set; }
        public string ReviewAccountDate { get; set; }
        public string ReviewEmail { get; set; }
        public string ReviewFax { get; set; }
        public int? ReviewMode { get; set; }
        public DateTime? SignTime { get; set; }
        public int SupplierId { get; set; }
    }
}
