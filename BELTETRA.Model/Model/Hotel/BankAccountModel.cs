/*
 * A plain data holder for a bank account; it has no behaviour, and its property names are what
 * AutoMapper.ToMap matches on.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 银行账户
    /// </summary>
    public class BankAccountModel
    {
        public int BankAccountId { get; set; }
        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountTitle { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public decimal? Sum { get; set; }
        /// <summary>
        /// 户名
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string AccountNumber { get; set; }
        public string LoginName { get; set; }
        public string Password { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Being a non-nullable int, a null from a mapped source leaves its value as it is.
        /// </summary>
        public int Tobankaccountid { get; set; }
        /// <summary>
        /// Nullable, like Sum, so a missing amount can stay null.
        /// </summary>
        public decimal? TransferSum { get; set; }
        public string Website { get; set; }
    }
}
