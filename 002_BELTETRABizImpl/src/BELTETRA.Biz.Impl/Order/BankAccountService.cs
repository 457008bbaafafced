/*
 * Reads and writes bank accounts through the inherited repository: it lists them as id-to-title
 * pairs, sets an account's balance, and loads one account as a model.
 */
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Persistence;
using BELTETRA.Model.Hotel;
using System.Collections;
using BELTETRA.Core.Cache;
using BELTETRA.Core.Aop;
namespace BELTETRA.Biz.Order
{
    public class BankAccountService : BaseService<BankAccountModel, BankAccount, int>, IBankAccountService
    {
        public BankAccountService(IRepository<BankAccount> session) : base(session)
        {
        }
        public Hashtable GetSelectListItems()
        {
            IQueryable<BankAccount> banklist = _session.GetAll<BankAccount>();
            var model = from temp in banklist select temp;
            // Keyed by BankAccountId. Hashtable.Add throws ArgumentException if an id repeats, and
            // the table comes back empty when there are no accounts.
            Hashtable hs = new Hashtable();
            foreach (BankAccount item in model)
            {
                hs.Add(item.BankAccountId, item.AccountTitle);
            }
            return hs;
        }
        public void EarningAnddefray(int bankAccountId, decimal sum)
        {
            var bankList = _session.GetAll<BankAccount>().Where(a => a.BankAccountId == bankAccountId);

            // The balance is replaced by sum rather than added to it, so callers must pass the new
            // total: passing 500 for an account holding 200 leaves 500, not 700.
            _session.UpdateBatch(bankList, a => new BankAccount()
            {
                Sum = (decimal?)sum
            });
        }
        public BankAccountModel GetModelById(int bankId)
        {
            var banklist =
                from temp in _session.GetAll<BankAccount>()
                where temp.BankAccountId == bankId
                select new BankAccountModel
                {
                    BankAccountId = temp.BankAccountId,
                    Sum = temp.Sum,
                    AccountName = temp.AccountName,
                    AccountNumber = temp.AccountNumber,
                    AccountTitle = temp.AccountTitle                    
                };
            return banklist.FirstOrDefault();

        }
    }
}
