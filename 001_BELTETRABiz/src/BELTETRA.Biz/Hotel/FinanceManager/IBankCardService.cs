using System.Linq.Expressions;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.FinanceManager;
using BELTETRA.Persistence;
using BELTETRA.Model;

namespace BELTETRA.Biz.Hotel.FinanceManager
{
    /// <summary>
    /// Contract for bank account records, keyed by int through IBaseService. SearchBankCard accepts
    /// a null query by default. DeleteBank returns the affected row count. CheckAccountSumIsBig
    /// takes the source account's int id, despite its parameter name, plus the amount to move.
    /// </summary>
    public  interface IBankCardService:IBaseService<BankAccountModel,int>
    {
        /// <summary>
        /// 分页查询返回银行账户列表
        /// </summary>
        /// <returns>集合返回</returns>
        PagedList<BankAccountModel> SearchBankCard(BankAccountQModel BankQ = null);
        /// <summary>
        /// 添加银行账号
        /// </summary>
        /// <param name="BankModel">银行账户实体</param>
        void AddBankCard(BankAccountModel BankModel);
        /// <summary>
        /// 修改银行账号
        /// </summary>
        /// <param name="bank">银行账户实体</param>
        /// <returns></returns>
        void UpdateBankCard(BankAccountModel bank);
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="ids">id数组</param>
        /// <returns>影响行数</returns>
        int DeleteBank(int[] ids);
        /// <summary>
        /// 获取银行账户信息
        /// </summary>
        /// <param name="id">银行账户Id</param>
        /// <returns></returns>
        BankAccountModel GetBankCardByid(int id);

        /// <summary>
        /// 判断银行账号是否存在
        /// </summary>
        /// <param name="value">银行账号</param>
        /// <returns></returns>
        bool CheckAccountIsExists(string value);

        /// <summary>
        /// 判断转账的银行账号是否有足够的余额转账·
        /// </summary>
        /// <param name="AccountTitle">转出账户Id</param>
        /// <param name="AccountSum">转出金额</param>
        /// <returns></returns>
        bool CheckAccountSumIsBig(int AccountTitle,decimal AccountSum);

        /// <summary>
        /// The only input is one BankAccountModel, so every detail the transfer needs must be set
        /// on that model before the call. Returns an int, like DeleteBank.
        /// </summary>
        int TransferSum(BankAccountModel bankAccount);

    }
}
