/*
 * Supplier contract lookups and edits over the Contract repository, keeping each contract's
 * Supplier and that supplier's Login in step with the contract state. Every read goes through
 * GetQuery, which narrows all contracts by whichever query-model fields are filled. The read
 * methods then project, page or map the result to ContractModel. The write methods load entities
 * through _session, change flags on the contract, supplier and login, and persist all of them with
 * one SubmitChanges call at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Core;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.Common;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel;
using BELTETRA.QModel.Common;

namespace BELTETRA.Biz.Common
{
    #region 供应商合同服务实现IContractService

    public class ContractService : BaseService<ContractModel, Contract, int>, IContractService
    {
        /// <summary>
        ///     构造器
        /// </summary>
        /// <param name="session"> </param>
        public ContractService(IRepository<Contract> session) : base(session) { }

        /// <summary>
        /// 获取合同信息
        /// </summary>
        /// <returns></returns>
        public ContractModel GetContract(ContractQModel qModel)
        {
            var query = GetQuery(qModel);
            // The supplier name is projected next to the entity because it lives on the related
            // Supplier, not on Contract. Only the first match is taken.
            var temp =
                query.Select(a => new {a, a.Supplier.SupplierName}).FirstOrDefault();
            // No contract matched the filters, so the caller gets null rather than an empty model.
            if (temp == null)
            {
                return null;
            }

            // The mapped model has no supplier name of its own, so it is filled from the
            // projection on the next line.
            var model = temp.a.ToMap<Contract, ContractModel>(new ContractModel());
            model.SupplierName = temp.SupplierName;

            return model;
        }

        /// <summary>
        /// 获取合同列表
        /// </summary>
        public PagedList<ContractModel> GetPagedContracts(ContractQModel qModel)
        {
            var query = GetQuery(qModel);

            // Projecting before paging reads only the listed columns, with SupplierId and
            // SupplierName taken through the Supplier navigation.
            var temp = query.
                       Select(a => new ContractModel
                           {
                               ContractId = a.ContractId,
                               ContractNo = a.ContractNo,
                               ContractName = a.ContractName,
                               State = a.State,
                               BalanceMode = a.BalanceMode,
                               CurrencyGenus = a.CurrencyGenus,
                               EffectTime = a.EffectTime,
                               FinishTime = a.FinishTime,
                               SupplierId = a.Supplier.SupplierId,
                               SupplierName = a.Supplier.SupplierName,
                           });

            return temp.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize)
                         .ToMapList<ContractModel, ContractModel>(new PagedList<ContractModel>());
        }

        /// <summary>
        /// 获取合同信息列表
        /// </summary>
        public IList<ContractModel> GetContracts(ContractQModel qModel)
        {
            var query = GetQuery(qModel);
            return query.ToList<Contract>().ToMapList(new List<ContractModel>());
        }

        /// <summary>
        /// 添加供应商合同服务
        /// </summary>
        /// <param name="model">供应商合同服务实例</param>
        /// <returns> 全局统一<see cref="GlobalConst.OperationCodes">返回码</see></returns>
        [TransactionAttribute]
        public int AddContract(ContractModel model)
        {
            // BalanceMode and Presell are read with .Value, so both must be set on the model or
            // the nullable read throws. A new contract always starts with State 1.
            var entity = new Contract
                {
                    ContractName = model.ContractName,
                    ContractNo = model.ContractNo,
                    SupplierId = model.SupplierId,
                    SignTime = model.SignTime,
                    EffectTime = model.EffectTime,
                    FinishTime = model.FinishTime,
                    ReturnNote = model.ReturnNote,
                    Remark = model.Remark,
                    BalanceMode = model.BalanceMode.Value,
                    CurrencyGenus = model.CurrencyGenus,
                    Presell = model.Presell.Value,
                    State = 1,
                    Accessory = model.Accessory,
                    CreateBy = GlobalContext.Current.UserInfo.LoginId,
                    CreateTime = DBTools.GetSysDate(),
                };

            _session.Add(entity);
            // Adding a contract marks its supplier valid and sets that supplier's login IsVailable
            // to 0. Both changes are skipped when the supplier or login is not found.
            Supplier supplier = _session.GetById<Supplier>(entity.SupplierId);
            if (supplier != null)
            {
                supplier.IsValid = 1;   //签订合同后设置供应商为有效
                Login login = _session.GetById<Login>(supplier.LoginId);
                if (login != null)
                {
                    login.IsVailable = 0;
                }
            }
            // One SubmitChanges persists the new contract together with the supplier and login
            // changes. The method returns 1 whenever it gets this far.
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// 修改供应商合同服务
        /// </summary>
        /// <param name="model">供应商合同服务实例</param>
        /// <returns> 全局统一<see cref="GlobalConst.OperationCodes">返回码</see></returns>
        [TransactionAttribute]
        public int UpdateContract(ContractModel model)
        {
            var entity = _session.GetById(model.ContractId);
            if (entity != null)
            {
                entity.BalanceMode = model.BalanceMode;
                entity.CurrencyGenus = model.CurrencyGenus;
                entity.Presell = model.Presell;
                entity.ReturnNote = model.ReturnNote;
                entity.Remark = model.Remark;
                // FinishTime is read with .Value and must be set. Only an already expired contract
                // changes state here: it gets State 0, its supplier IsValid 0 and its login
                // IsVailable 1. An unexpired contract keeps its current State.
                if (entity.FinishTime.Value < _session.GetSysDate())
                {
                    entity.State = 0;
                    Supplier supplier = _session.GetById<Supplier>(entity.SupplierId);
                    if (supplier != null)
                    {
                        supplier.IsValid = 0;   //合同到期后设置供应商为无效
                        Login login = _session.GetById<Login>(supplier.LoginId);
                        if (login != null)
                        {
                            login.IsVailable = 1;
                        }
                    }
                }
                _session.SubmitChanges();
                return 1;
            }
            // 0 means no contract has the given ContractId, and nothing is saved.
            return 0;
        }

        /// <summary>
        /// 标识合同信息是否有效
        /// </summary>
        /// <param name="id">合同ID</param>
        /// <param name="isValid">状态</param>
        /// <returns>是否成功</returns>
        public int MarkContractIsValid(int id, int isValid)
        {
            var entity = _session.GetById(id);
            if (entity != null)
            {
                // The flag is inverted: isValid 1 gives State 0, and any other value gives State
                // 1.
                entity.State = isValid == 1 ? 0 : 1;
                //如果当前时间超过合同失效时间，强行将对应的供应商失效(登录信息状态也需经行相应的设置)
                if (entity.FinishTime < _session.GetSysDate())
                {
                    entity.State = 0;
                }
                Supplier supplier = entity.Supplier;
                if (supplier != null)
                {
                    // Supplier validity copies the final State. The login flag is its opposite, so
                    // State 1 gives IsVailable 0 and State 0 gives IsVailable 1.
                    supplier.IsValid = entity.State;    //合同失效或合同生效的同时同步供应商的是否有效的状态
                    supplier.ModifyBy = GlobalContext.Current.UserInfo.LoginId;
                    supplier.ModifyTime = _session.GetSysDate();
                    Login login = _session.GetById<Login>(supplier.LoginId);
                    if (login != null)
                    {
                        login.IsVailable = entity.State == 1 ? 0 : 1;       //供应商的登录信息设置
                        login.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
                        login.ModifiedDate = _session.GetSysDate();
                    }
                }
                entity.ModifyBy = GlobalContext.Current.UserInfo.LoginId;
                entity.ModifyTime = _session.GetSysDate();
                _session.SubmitChanges();
                return 1;
            }
            return 0;
        }

        /// <summary>
        ///     获取最近填写的合同信息
        /// </summary>
        /// <returns></returns>
        public ContractModel GetRecentContract(ContractQModel qModel)
        {
            var query = GetQuery(qModel);
            // The newest contract by CreateTime wins among those matching the filters.
            var temp = query.OrderByDescending(a => a.CreateTime).FirstOrDefault();
            if (temp != null)
            {
                // A contract stored as active but past its FinishTime is set to State 0 before
                // mapping, so the returned model shows it as inactive.
                if (temp.State.Value == 1 && temp.FinishTime.Value < _session.GetSysDate())
                {
                    temp.State = 0;
                }
                return temp.ToMap(new ContractModel());
            }
            return default(ContractModel);
        }

        /// <summary>
        ///     构造查询
        /// </summary>
        /// <returns></returns>
        private IQueryable<Contract> GetQuery(ContractQModel qModel)
        {
            var query = _session.GetAll();
            //是否有效
            if (!qModel.IsValid.IsNullOrEmpty())
            {
                query = query.Where(a => a.State == qModel.IsValid.ToInt());
            }
            //合同名搜索
            if (!qModel.ContractName.IsNullOrEmpty())
            {
                // Name search is a substring match, while ContractNo further down must match
                // exactly.
                query = query.Where(a => a.ContractName.Contains(qModel.ContractName));
            }
            //结算模式
            if (!qModel.BalanceMode.IsNullOrEmpty())
            {
                query = query.Where(a => a.BalanceMode == qModel.BalanceMode.ToInt());
            }
            //结算币种
            if (!qModel.CurrencyGenus.IsNullOrEmpty())
            {
                query = query.Where(a => a.CurrencyGenus == qModel.CurrencyGenus.ToInt());
            }
            if (!qModel.Presell.IsNullOrEmpty())
            {
                query = query.Where(a => a.Presell == qModel.Presell.ToInt());
            }
            if (!qModel.StartEffectTime.IsNullOrEmpty())
            {
                // A contract passes only if it took effect on or before StartEffectTime.
                query = query.Where(a => a.EffectTime <= qModel.StartEffectTime.ToDateTimeEx());
            }
            if (!qModel.EndEffectTime.IsNullOrEmpty())
            {
                // A contract passes only if it finishes on or after EndEffectTime.
                query = query.Where(a => a.FinishTime >= qModel.EndEffectTime.ToDateTimeEx());
            }
            if (!qModel.SupplierId.IsNullOrEmpty())
            {
                // The ids are compared as text, so SupplierId "12" matches 12 but "012" does not.
                // ContractId below works the same way.
                query = query.Where(a => a.SupplierId.ToString().Equals(qModel.SupplierId));
            }
            if (!qModel.ContractId.IsNullOrEmpty())
            {
                query = query.Where(a => a.ContractId.ToString().Equals(qModel.ContractId));
            }
            if (!qModel.ContractNo.IsNullOrEmpty())
            {
                query = query.Where(a => a.ContractNo.Equals(qModel.ContractNo));
            }
            return query;
        }
    }

    #endregion
}
