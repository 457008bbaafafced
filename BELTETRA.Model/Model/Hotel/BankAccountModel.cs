namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 银行账户
    /// </summary>
    public class BankAccountModel
    {
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
        public string AccountTitle { get; set; }
        public int BankAccountId { get; set; }
        public string LoginName { get; set; }
        public string Password { get; set; }
        public string Remark { get; set; }
        public decimal? Sum { get; set; }
        public int Tobankaccountid { get; set; }
        public decimal? TransferSum { get; set; }
        public string Website { get; set; }
    }
}
