/*
 * Stores and reads hotel contracts through the injected repository, mapping between
 * HotelContractModel and the HotelContract entity. Adding and modifying both stamp audit fields
 * with the current login id and database date, then call Conver to copy the editable fields onto
 * the entity before SubmitChanges. Conver never writes State; it changes only through UpdateState.
 * The date queries select contracts by State and by effect or finish time, returning models that
 * carry only ContractId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Model.Hotel;
using BELTETRA.Core;
using BELTETRA.Core.Web;

namespace BELTETRA.Biz.Hotel
{
    public partial class HotelContractService : BaseService<HotelContractModel, HotelContract, int>, IHotelContractService
    {
        public HotelContractService(IRepository<HotelContract> session)
            : base(session)
        {
        }

        /// <summary>
        /// Sets creator and modifier to the same login and date before mapping, and returns the
        /// constant 1 rather than any key of the new row.
        /// </summary>
        public int AddContract(HotelContractModel contract)
        {
            var enity = new HotelContract();
            enity.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            enity.CreateTime = DBTools.GetSysDate();
            enity.ModifyBy = GlobalContext.Current.UserInfo.LoginId;
            enity.ModifyTime = DBTools.GetSysDate();
            // ContractId is copied from the model too, so whatever the caller put there is written
            // to the new entity.
            Conver(contract, enity);
            _session.Add(enity);
            _session.SubmitChanges();
            return 1;
        }
        /// <summary>
        /// Loads the stored entity and overwrites every mapped field, so fields left empty in the
        /// model are cleared; CreateBy, CreateTime and State keep their stored values.
        /// </summary>
        public void ModifyContract(HotelContractModel contract)
        {
            var enity = _session.GetById<HotelContract>(contract.ContractId);
            enity.ModifyBy =GlobalContext.Current.UserInfo.LoginId;
            enity.ModifyTime = DBTools.GetSysDate();
            Conver(contract, enity);
            _session.SubmitChanges();
        }
        public HotelContractModel GetContractByContractId(int Contract)
        {
            var list = _session.GetAll<HotelContract>().Where(a => a.ContractId == Contract);
            var access = from a in list
                         select new HotelContractModel
                         {
                             // State and the audit fields are not projected, so the returned model
                             // leaves them unset.
                             ContractId = a.ContractId,
                             Accessory = a.Accessory,//附件
                             BalanceAccount = a.BalanceAccount,//结算账户
                             BalanceMode = a.BalanceMode,//结算方式
                             ContractName = a.ContractName,//合同名称
                             ContractNo = a.ContractNo,//合同编码
                             CurrencyGenus = a.CurrencyGenus,//结算币种
                             EffectTime = a.EffectTime,//生效时间
                             FinishTime = a.FinishTime,//结束时间
                             InvoiceContent = a.InvoiceContent,//发票内容
                             InvoiceTitle = a.InvoiceTitle,//发票抬头
                             ReviewAccountDate = a.ReviewAccountDate,//对账日
                             ReviewEmail = a.ReviewEmail,//对账邮箱
                             ReviewFax = a.ReviewFax,//对账传真
                             ReviewMode = a.ReviewMode,//对账方式
                             SignTime = a.SignTime,//签约时间
                             SupplierId = a.SupplierId,//供应商ID
                             Remark = a.Remark
                         };
            // SingleOrDefault gives null when no contract has this id and throws if more than one
            // matches.
            var arr = access.SingleOrDefault();
            return arr;    
        }

        /// <summary>
        /// Copies the contract fields one by one, leaving out audit fields and State, so a field
        /// added to both types must also be added here.
        /// </summary>
        void Conver(HotelContractModel Contract, HotelContract HotContract)
        {
            HotContract.Accessory = Contract.Accessory;
            HotContract.BalanceAccount = Contract.BalanceAccount;
            HotContract.BalanceMode = Contract.BalanceMode;
            HotContract.ContractName = Contract.ContractName;
            HotContract.ContractNo = Contract.ContractNo;
            HotContract.CurrencyGenus = Contract.CurrencyGenus;
            HotContract.EffectTime = Contract.EffectTime;
            HotContract.FinishTime = Contract.FinishTime;
            HotContract.InvoiceContent = Contract.InvoiceContent;
            HotContract.InvoiceTitle = Contract.InvoiceTitle;
            HotContract.ReviewAccountDate = Contract.ReviewAccountDate;
            HotContract.ReviewEmail = Contract.ReviewEmail;
            HotContract.ReviewFax = Contract.ReviewFax;
            HotContract.ReviewMode = Contract.ReviewMode;
            HotContract.SignTime = Contract.SignTime;
            HotContract.SupplierId = Contract.SupplierId;
            HotContract.ContractId = Contract.ContractId;
            HotContract.Remark = Contract.Remark;
        }

        public IList<HotelContractModel> GetContractByEffectTime()
        {
            // Picks contracts whose effect time has arrived but whose State is still null.
            var list = _session.GetAll<HotelContract>().Where(temp => temp.EffectTime <= DateTime.Now && temp.State == null);
            var model = from temp in list
                        select new HotelContractModel
                        {
                            ContractId = temp.ContractId
                        };
            return model.ToList();
        }
        /// <summary>
        /// 更改合同状态
        /// </summary>
        /// <param name="ContractId"></param>
        public void UpdateState(int ContractId, int value)
        {
            // Only State changes; no modifier or modify time is stamped here.
            var model = _session.GetById<HotelContract>(ContractId);
            model.State = value;

            _session.SubmitChanges();

        }

        public IList<HotelContractModel> GetContractByFinishTime()
        {
            // TimeSpan.Days truncates: a finish time 14 days 23 hours away gives 14 and is picked,
            // while 15 days 1 hour gives 15 and is not; finish times already past give negative
            // days and are picked too.
            var list = _session.GetAll<HotelContract>().Where(temp => (Convert.ToDateTime(temp.FinishTime) - DateTime.Now).Days < 15 && temp.State == 1);
            var model = from temp in list
                        select new HotelContractModel
                        {
                            ContractId = temp.ContractId
                        };
            return model.ToList();
        }

        /// <summary>
        /// 获取结束日期为当天的数据
        /// </summary>
        /// <returns></returns>
        public IList<HotelContractModel> GetContractByDate()
        {
            // Compares calendar dates only, so any finish time on today's date matches, whether
            // earlier or later than now.
            var list = _session.GetAll<HotelContract>().Where(temp => Convert.ToDateTime(temp.FinishTime).Date == DateTime.Now.Date && temp.State == 1);
            var model = from temp in list
                        select new HotelContractModel
                        {
                            ContractId = temp.ContractId
                        };
            return model.ToList();
        }
        public IList<HotelContractModel> GetContract()
        {
            // Finish time strictly before the current moment; a State 1 contract finishing earlier
            // today appears both here and in GetContractByDate.
            var list = _session.GetAll<HotelContract>().Where(temp => Convert.ToDateTime(temp.FinishTime) < DateTime.Now && temp.State == 1);
            var model = from temp in list
                        select new HotelContractModel
                        {
                            ContractId = temp.ContractId
                        };
            return model.ToList();
        }
    }
}
