/*
 * Manages contract records through the shared `_session` repository for `Comm_Contract`. Each
 * contract is identified by its contract code and linked to a distributor code. State 0 marks a
 * distributor's contract in effect, and `AddContract` stores a new contract with state 1 when such
 * a contract already exists. Lookups map entities into `CommContractModel`, either with the
 * `ToMap` helper or by projection, and list queries return `PagedList` pages. Updates change the
 * tracked entity found by contract code and then call `SubmitChanges`.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System;
using System.Data;
using System.Linq;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 合同业务类
    /// </summary>
    public class CommContractService : BaseService<Comm_Contract>
    {
        /// <summary>
        /// Supplies the contract code for every insert in `AddContract`, taken from the
        /// `DBTools.GetSeqNo` sequence with the argument passed exactly as written.
        /// </summary>
        private string GetCode()
        {

            string result = DBTools.GetSeqNo("12");
            return result;
        }
        public bool IsAvlidContract(string code)
        {
            // True when the distributor has at least one contract in state 0.
            return _session.IsExists(a => a.DistributorsCode == code && a.State == 0);
        }
        public CommContractModel GetAvlidContractByDistributorsCode(string code)
        {
            // Returns null rather than an empty model when no contract in state 0 matches.
            var result = _session.Get(a => a.DistributorsCode == code && a.State == 0);
            if (result != null)
            {
                return result.ToMap<Comm_Contract, CommContractModel>(new CommContractModel());
            }
            return null;
        }

        public PagedList<CommContractModel> GetContractByDistributorsCode(string code, int pageIndex, int pageSize)
        {
            // The projection copies only the listing fields, so the distributor code, settlement
            // and receiver fields stay at their defaults in each page item.
            var pageList = _session.GetAll().Where(a => a.DistributorsCode == code).Select(temp => new CommContractModel()
            {
                ContractCode = temp.ContractCode,
                ContractName = temp.ContractName,
                StartDate = temp.StartDate,
                EndDate = temp.EndDate,
                SettledType = temp.SettledType,
                RecDate = temp.RecDate,
                State = temp.State,
                ContractPath = temp.ContractPath,

            }).ToPagedList(pageIndex, pageSize);
            return pageList;
        }
        public DateTime GetSysDate()
        {
            return _session.GetSysDate();
        }
        public void AddContract(CommContractModel model)
        {
            // Only the existence of a state-0 contract matters here, since the selected code is
            // just compared with null. Otherwise the state already on the model is kept.
            var state = _session.GetAll(a => a.DistributorsCode == model.DistributorsCode && a.State == 0).Select(a => a.DistributorsCode).FirstOrDefault();
            if (state != null)
            {
                model.State = 1;
            }
            var entity = new Comm_Contract();
            model.ToMap(entity);
            // The code is assigned after mapping, so any `ContractCode` already on the model is
            // replaced.
            entity.ContractCode = GetCode();
            _session.Add(entity);
            _session.SubmitChanges();
        }
        public CommContractModel SetState(CommContractModel model)
        {
            // The new state is saved, and then the entity is mapped back onto the same model
            // instance, which is returned.
            var entity = _session.GetAll<Comm_Contract>().Where(a => a.ContractCode == model.ContractCode).FirstOrDefault();
            entity.State = model.State;
            _session.SubmitChanges();
            return entity.ToMap(model);
        }


        public PagedList<CommContractModel> GetContractByCondition(CommContractModel model, int index, int pagesize)
        {
            var query = _session.GetAll();
            if (!model.DistributorsCode.IsNullOrEmpty())
            {
                query = query.Where(a => a.DistributorsCode == model.DistributorsCode);
            }
            // State 2 means any state, so no state filter is added. For example, State 0 returns
            // only contracts in state 0, while State 2 returns every state.
            if (model.State != 2)
            {
                query = query.Where(a => a.State == model.State);
            }
            // A default date or a zero code means the field is not filtered. Dates and codes must
            // match exactly, while names, `RecDate` and `SettledAccount` match by substring.
            if (model.EndDate != default(DateTime))
            {
                query = query.Where(a => a.EndDate == model.EndDate);
            }
            if (!model.ContractName.IsNullOrEmpty())
            {
                query = query.Where(a => a.ContractName.Contains(model.ContractName));
            }
            if (model.StartDate != default(DateTime))
            {
                query = query.Where(a => a.StartDate == model.StartDate);
            }
            if (!model.RecDate.IsNullOrEmpty())
            {
                query = query.Where(a => a.RecDate.Contains(model.RecDate));
            }
            if (model.RecType != 0)
            {
                query = query.Where(a => a.RecType == model.RecType);
            }
            if (!model.RecName.IsNullOrEmpty())
            {
                query = query.Where(a => a.RecName.Contains(model.RecName));
            }
            if (model.SettledType != 0)
            {
                query = query.Where(a => a.SettledType == model.SettledType);
            }
            if (model.Currency != 0)
            {
                query = query.Where(a => a.Currency == model.Currency);
            }
            if (!model.SettledAccount.IsNullOrEmpty())
            {
                query = query.Where(a => a.SettledAccount.Contains(model.SettledAccount));
            }
            if (model.ContractType != 0)
            {
                query = query.Where(a => a.ContractType == model.ContractType);
            }
            // This is an inner join of `DistributorsCode` to `SupplierCode`, so a contract whose
            // distributor has no supplier row is left out. Paging applies to the joined rows.
            var result = query.Join(_session.GetAll<Crm_Supplier>(), a => a.DistributorsCode, b => b.SupplierCode, (a, b) => new CommContractModel()
            {
                ContractCode = a.ContractCode,
                ContractName = a.ContractName,
                StartDate = a.StartDate,
                EndDate = a.EndDate,
                SettledType = a.SettledType,
                RecDate = a.RecDate,
                State = a.State,
                ContractPath = a.ContractPath,
                SupplierName = b.SupplierName,
                DistributorsCode = a.DistributorsCode
            }).ToPagedList(index, pagesize);
            return result;
        }

        public string UpdateContract(CommContractModel model)
        {
            var result = _session.GetAll<Comm_Contract>().Where(a => a.ContractCode == model.ContractCode).FirstOrDefault();
            // Dates and text fields change only when they are supplied. `RecType`, the settlement
            // fields and `BankAccount` are always overwritten, even with 0 or null.
            if (model.EndDate != default(DateTime))
            {
                result.EndDate = model.EndDate;
            }
            if (!model.ContractName.IsNullOrEmpty())
            {
                result.ContractName = model.ContractName;
            }
            if (model.StartDate != default(DateTime))
            {
                result.StartDate = model.StartDate;
            }
            if (!model.RecDate.IsNullOrEmpty())
            {
                result.RecDate = model.RecDate;
            }
            result.RecType = model.RecType;
            if (!model.RecName.IsNullOrEmpty())
            {
                result.RecName = model.RecName;
            }
            result.SettledType = model.SettledType;
            result.Currency = model.Currency;
            result.BankAccount = model.BankAccount;
            result.SettledAccount = model.SettledAccount;
            result.SettledNum = model.SettledNum;
            _session.SubmitChanges();
            // Returns the stored distributor code, which this method never changes.
            return result.DistributorsCode;
        }
        public void DeleteContract(CommContractModel model)
        {
            // Deletes by `ContractId` boxed as object, whereas the other methods find contracts by
            // `ContractCode`.
            _session.Delete((object)model.ContractId);
        }

        public void UpdateStateByCode(CommContractModel model)
        {
            var result = _session.GetAll<Comm_Contract>().Where(a => a.ContractCode == model.ContractCode).FirstOrDefault();
            // A code with no match is ignored and nothing is submitted.
            if (result != null)
            {
                result.State = model.State;
                _session.SubmitChanges();
            }
        }
        public CommContractModel GetModelByCode(CommContractModel model)
        {
            // Copies the found entity onto the model passed in and returns it.
            return _session.GetAll<Comm_Contract>().Where(a => a.ContractCode == model.ContractCode).FirstOrDefault().ToMap(model);
        }

        public int GetPageCount()
        {
            // Counts every contract in the table, with no filter.
            return _session.GetAll().Count();
        }


        public bool IsRepeat(CommContractModel model)
        {
            // A name counts as repeated if any contract uses it, whatever its distributor or
            // state.
            return _session.IsExists(a => a.ContractName == model.ContractName);
        }
        public CommContractModel GetCommContractbyDCode(string code)
        {
            // Takes the first contract for the distributor in any state, unlike the state-0
            // lookups above.
            return _session.GetAll().Where(a => a.DistributorsCode == code).FirstOrDefault().ToMap(new CommContractModel());
        }

        public string GetPathByDistributorsCode(string code)
        {
            // Null when the distributor has no contract in state 0.
            var result = _session.GetAll().Where(a => a.DistributorsCode == code && a.State == 0).Select(a => a.ContractPath).FirstOrDefault();
            return result;
        }
    }
}
