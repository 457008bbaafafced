/*
 * Flattens one hotel order detail row for income and expense reporting: order and detail numbers,
 * supplier, payment state and way, amounts due and received, fees, rebate, award and profit, plus
 * guest names.
 */
using System.Collections.Generic;
using System;

namespace BELTETRA.Model.Hotel.Views
{
    /// <summary>
    /// 酒店收支视图
    /// </summary>
    public class V_Hotel_Revenue_ExpenditureModel
    {
        public decimal? Award { get; set; }
        /// <summary>
        /// CorporateRate and SellingPrice are strings while the other amounts are decimal?, so
        /// totals over them need parsing first.
        /// </summary>
        public string CorporateRate { get; set; }
        public DateTime? CreationTime { get; set; }
        public int HotelOrderDetailId { get; set; }
        public string HotelOrderDetailNo { get; set; }
        public string HotelOrderNo { get; set; }
        public int? PayState { get; set; }
        public int? PayWay { get; set; }
        public decimal? PaymentFee { get; set; }
        public decimal? Profit { get; set; }
        public decimal? RealIncome { get; set; }
        public decimal? RealPay { get; set; }
        public decimal? Rebate { get; set; }
        public string SellingPrice { get; set; }
        public decimal? ServiceCharge { get; set; }
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }
        public decimal? TotalDue { get; set; }
        public decimal? TotalReceivable { get; set; }
        /// <summary>
        /// A concrete List&lt;string&gt; that stays null until assigned.
        /// </summary>
        public List<string> Guests { get; set; }
    }
}
