/*
 * Handles bank accounts through a repository of BankAccount entities: paged listing, lookup by id,
 * adding, updating, batch deletion, account-number and balance checks, and moving an amount
 * between two accounts. Reads project entities into BankAccountModel objects inside the query.
 * Add, update and transfer change entities held by the injected repository (the base class's
 * _session) and then call SubmitChanges to write them. Update and transfer first load the existing
 * entities by id.
 */
using BELTETRA.Persistence;
using BELTETRA.Biz.Hotel.FinanceManager;


using BELTETRA.Core;
using BELTETRA.QModel.FinanceManager;
using BELTETRA.Model.Hotel;
using BELTETRA.Core.Aop.Attribute;
using System;
using System.Data;
using System.Linq;

namespace BELTETRA.Biz.FinanceManager
{
    public class BankCardService : BaseService<BankAccountModel, BankAccount, int>, IBankCardService
    {
        public BankCardService(IRepository<BankAccount> session)
            : base(session)
        {
        }
        /// <summary>
        /// 根据条件查询银行账户
        /// </summary>
        /// <param name="BankQ"></param>
        /// <returns></returns>
        public PagedList<BankAccountModel> SearchBankCard(BankAccountQModel BankQ = null)
        {
            // A null query is replaced by a default one, so the paging settings below are read
            // from an object rather than a null reference.
            BankQ = BankQ ?? new BankAccountQModel();
            var AllBanks = _session.GetAll<BankAccount>().Select(p => new BankAccountModel
            {
                BankAccountId=p.BankAccountId,
                AccountTitle=p.AccountTitle,
                Sum=p.Sum,
                AccountName=p.AccountName,
                AccountNumber=p.AccountNumber,
                LoginName=p.LoginName,
                Password=p.Password,
                Website=p.Website
            }
            );

            // Only the page index and page size from the query model shape the result.
            return AllBanks.ToPagedList(BankQ.PagedSetting.PagedIndex, BankQ.PagedSetting.PagedSize);
          
        }
        /// <summary>
        /// 添加银行账户
        /// </summary>
        /// <param name="BankModel"></param>
        public void AddBankCard(BankAccountModel BankModel)
        {
            BankAccount bank = new BankAccount();
            // The model's values are mapped onto a fresh entity before it is added, and
            // SubmitChanges writes the new row.
            BankModel.ToMap(bank);      
            _session.Add(bank);
            _session.SubmitChanges();
        }
        /// <summary>
        /// 更新银行账户
        /// </summary>
        /// <param name="bank"></param>
        public void UpdateBankCard(BankAccountModel bank)
        {
            // The existing entity is loaded by id and its fields are overwritten in place, so
            // SubmitChanges updates that row.
            BankAccount banks = _session.GetById(bank.BankAccountId);
            ConvertBankModelToEntity(bank, banks);
            _session.SubmitChanges();
        }
        /// <summary>
        /// 删除银行账户
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public int DeleteBank(int[] ids)
        {
            int res = 0;
           
            var bank = _session.GetAll().Where(a => ids.Contains(a.BankAccountId));
            // The query runs here only to test for matches. The result is 1 if any id matched and
            // 0 otherwise, not the number deleted; for example, ids {3, 7} where only 7 exists
            // gives 1.
            if (bank.ToList().Count > 0)
            {        
                _session.DeleteBatch(bank);
                res = 1;
            }
            return res;
        }
        /// <summary>
        /// 判断账户名是否存在
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckAccountIsExists(string value)
        {
            // Matches the exact AccountNumber value.
            var hit = _session.GetAll().Where(a => a.AccountNumber == value);
            if (hit.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 根据Id获取银行账户
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public BankAccountModel GetBankCardByid(int id)
        {
            var hit = _session.GetAll<BankAccount>().Where(a => a.BankAccountId == id).Select(p => new BankAccountModel
            {
                BankAccountId = p.BankAccountId,
                AccountTitle = p.AccountTitle,
                Sum = p.Sum,
                AccountName = p.AccountName,
                AccountNumber = p.AccountNumber,
                LoginName = p.LoginName,
                Password = p.Password,
                Website = p.Website,
                Remark=p.Remark
            });

            // Returns null when no account has this id.
            BankAccountModel bank = hit.SingleOrDefault();

            return bank;
        }
        /// <summary>
        /// 检测账户金额是否足够
        /// </summary>
        /// <param name="AccountTitle"></param>
        /// <param name="AccountSum"></param>
        /// <returns></returns>
        public bool CheckAccountSumIsBig(int AccountTitle, decimal AccountSum)
        {
            // The AccountTitle argument is compared with BankAccountId, and the balance check is
            // inclusive. With Sum 500, a request for 500 gives true and a request for 500.01 gives
            // false.
            var hit = _session.GetAll<BankAccount>().Where(a => a.BankAccountId == AccountTitle && a.Sum >= AccountSum);
            if (hit.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 银行账户互转
        /// </summary>
        /// <param name="bankAccount"></param>
        /// <returns></returns>
        [Transaction]
        public int TransferSum(BankAccountModel bankAccount)
        {
            // A zero target id returns 0 and leaves both balances unchanged.
            if(bankAccount.Tobankaccountid == 0)
            {
                return 0;
            }
            BankAccount ba = _session.GetById<BankAccount>(bankAccount.BankAccountId);
            // The source is debited and the target credited by the same amount. With balances of
            // 1000 and 200, a transfer of 300 leaves 700 and 500. Both changes go out in the
            // single SubmitChanges below.
            ba.Sum = ba.Sum - bankAccount.TransferSum;

            BankAccount banks = _session.GetById<BankAccount>(bankAccount.Tobankaccountid);
            banks.Sum = banks.Sum + bankAccount.TransferSum;
            _session.SubmitChanges();
            return 1;

        }
        /// <summary>
        /// 转换PO
        /// </summary>
        /// <param name="bank"></param>
        /// <param name="entity"></param>
        private void ConvertBankModelToEntity(BankAccountModel bank, BankAccount entity)
        {
            // Every editable field is copied, but BankAccountId is not, so the entity keeps its
            // identity.
            entity.AccountTitle = bank.AccountTitle;
            entity.Sum = bank.Sum;
            entity.AccountName = bank.AccountName;
            entity.AccountNumber = bank.AccountNumber;
            entity.LoginName = bank.LoginName;
            entity.Password = bank.Password;
            entity.Website = bank.Website;
            entity.Remark = bank.Remark;

        }
    }
}
