using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using System.Collections;
namespace BELTETRA.Biz.Order
{
    /// <summary>
    /// Same EarningAnddefray and GetModelById signatures as
    /// IV_Hotel_Revenue_ExpenditureManagerService.
    /// </summary>
    public interface IBankAccountService : IBaseService<BankAccountModel, int>
    {
        /// <summary>
        /// Untyped Hashtable; callers must cast keys and values.
        /// </summary>
        Hashtable GetSelectListItems();
        /// <summary>
        /// 结算酒店时,扣除相应账户的余额
        /// </summary>
        /// <param name="bankAccountId">银行账户编号</param>
        /// <param name="sum">扣款金额</param>
        void EarningAnddefray(int bankAccountId, decimal sum);
        /// <summary>
        /// 根据Id得到一个银行账号实体
        /// </summary>
        /// <param name="bankId">银行账号的Id</param>
        /// <returns></returns>
        BankAccountModel GetModelById(int bankId);
    }
}
