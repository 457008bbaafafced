namespace BELTETRA.QModel.FinanceManager
{
    /// <summary>
    /// 银行账户查询条件
    /// </summary>
    public class BankAccountQModel : BaseQModel
    {
    }
}
