/*
 * Manages members and their accounts: it searches, exports, creates and updates
 * Mem_Member/Mem_Account pairs, and handles charges, points, addresses and passengers. Queries
 * start from Mem_Account and reach the member profile and level rule through the navigation
 * properties Mem_Member and Mem_LevelRule. Every write changes entities tracked by the inherited
 * _session and then calls SubmitChanges. Back-office methods stamp audit fields with
 * GlobalContext.Current.UserInfo.Logincode, while the online self-service methods
 * (UpdateMemberInfo, UpdateAccountPwd) use memberOnlineInfo.LoginName. On creation the Mem_Member
 * row must be added and submitted before the Mem_Account row, so that its generated MemberId can
 * be copied into the account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.Member;
using BELTETRA.Persistence;
using BELTETRA.QModel.Member;
using BELTETRA.Core.Aop;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Model.Other;
using BELTETRA.Core.Web;
using BELTETRA.Core.Tools;

namespace BELTETRA.Biz.Member
{
    /// <summary>
    /// The base type is keyed by long for Mem_Member, so the untyped _session.GetById loads members
    /// by MemberId. Accounts, addresses and passengers are loaded through the typed
    /// GetById&lt;T&gt; overloads with their own ids.
    /// </summary>
    public class MemberService : BaseService<MemberModel, Mem_Member, long>, IMemberService
    {
        /// <summary>
        /// The repository goes to BaseService, and every method here reads and writes through the
        /// inherited _session.
        /// </summary>
        public MemberService(IRepository<Mem_Member> session)
            : base(session)
        {
        }
        #region 会员查询
        /// <summary>
        /// 根据条件查询会员信息
        /// </summary>
        /// <param name="memberQ">会员信息查询对象</param>
        /// <returns>分页会员信息列表</returns>
        public PagedList<MemberModel> GetPagedMembers(MemberQModel memberQ = null)
        {
            // The query stays an IQueryable ordered newest first, so the optional Where filters
            // below join the same query, and paging runs after the ordering. The filters test the
            // projected MemberModel properties, so each must be one the query provider can
            // translate.
            var modelList = _session.GetAll<Mem_Account>()
                        .OrderByDescending(a => a.CreatedDate)
                        .Select(a => new MemberModel
                        {
                            MemberId = a.Mem_Member.MemberId,
                            AccountId = a.AccountId,
                            CardId = a.LoginCardId,
                            CnName = a.Mem_Member.CnName,
                            Email = a.Mem_Member.Email,
                            LevelName = a.Mem_LevelRule.LevelName,
                            Mobile = a.Mem_Member.Mobile,
                            ActivedState = a.ActivedState,
                            IsValid = a.IsValid,
                            CreatedBy = a.CreatedBy,
                            CreatedDate = a.CreatedDate
                        });
            // Each criterion is added only when it is set, and several criteria combine with AND.
            // For example, UserName "Li" with IsValid 1 keeps only rows whose CnName contains "Li"
            // and whose IsValid equals 1.
            if (memberQ != null)
            {
                if (!string.IsNullOrEmpty(memberQ.UserName))
                    modelList = modelList.Where(a => a.CnName.Contains(memberQ.UserName.ToTrim()));
                if (!string.IsNullOrEmpty(memberQ.Mobile))
                    modelList = modelList.Where(a => a.Mobile.StartsWith(memberQ.Mobile.ToTrim()));
                if (!string.IsNullOrEmpty(memberQ.Email))
                    modelList = modelList.Where(a => a.Email.StartsWith(memberQ.Email.ToTrim()));
                // -1 means no filter for IsValid and ActivedState. Any value of 0 or above must
                // match exactly, and values below -1 also skip the filter.
                if (memberQ.IsValid > -1)
                    modelList = modelList.Where(a => a.IsValid == memberQ.IsValid);
                if (memberQ.ActivedState > -1)
                    modelList = modelList.Where(a => a.ActivedState == memberQ.ActivedState);
                // The card number must match exactly, while mobile and email match by prefix and
                // the name by substring.
                if (!string.IsNullOrEmpty(memberQ.CardNo))
                {
                    modelList = modelList.Where(a => a.CardId == memberQ.CardNo.ToTrim());
                }
            }
            // With no query object, a fresh MemberQModel supplies the default PagedSetting. The
            // filters above were already skipped in that case.
            if (memberQ == null)
                memberQ = new MemberQModel();
            return modelList.ToPagedList(memberQ.PagedSetting.PagedIndex, memberQ.PagedSetting.PagedSize);
        }
        #endregion
        /// <summary>
        /// UpdateMember is the back-office edit: it loads both rows, stamps them, copies the model
        /// over them and saves them together in one SubmitChanges.
        /// </summary>
        [TransactionAttribute]
        public int UpdateMember(MemberModel member)
        {
            // The method exits with 0 only when both ids are missing. If either id is present,
            // both lookups below run.
            if (member.MemberId == 0 && member.AccountId.IsNullOrEmpty())
            {
                return 0;
            }
            // The member and the account receive the same user and the same timestamp, so their
            // Modified fields match.
            var memMember = _session.GetById(member.MemberId);
            memMember.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            memMember.ModifiedDate = _session.GetSysDate();

            var memAccount = _session.GetById<Mem_Account>(member.AccountId);
            memAccount.ModifiedBy = memMember.ModifiedBy;
            memAccount.ModifiedDate = memMember.ModifiedDate;
            memAccount.ModifiedByIp = ToolKit.GetClientIp();
            // IsValid and IsBlack are copied from the model only on this back-office path.
            // ConvertMemberModelToEntity then overwrites the remaining profile and login fields,
            // including Password, which it encrypts again from member.Password.
            memAccount.IsValid = member.IsValid;
            memAccount.IsBlack = member.IsBlack;
            ConvertMemberModelToEntity(member, memMember, memAccount);
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// The online counterpart of UpdateMember takes the actor from memberOnlineInfo and leaves
        /// IsValid and IsBlack untouched. It uses the narrower converter, so EnName, certificate
        /// fields, Remark, LevelId and TuijianRen keep their stored values.
        /// </summary>
        [TransactionAttribute]
        public int UpdateMemberInfo(MemberModel member)
        {
            if (member.MemberId == 0 && member.AccountId.IsNullOrEmpty())
            {
                return 0;
            }
            var memMember = _session.GetById(member.MemberId);
            memMember.ModifiedBy = GlobalContext.Current.memberOnlineInfo.LoginName;
            memMember.ModifiedDate = _session.GetSysDate();

            var memAccount = _session.GetById<Mem_Account>(member.AccountId);
            memAccount.ModifiedBy = memMember.ModifiedBy;
            memAccount.ModifiedDate = memMember.ModifiedDate;
            memAccount.ModifiedByIp = ToolKit.GetClientIp();
            ConvertOnlineMemberModelToEntity(member, memMember, memAccount);
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// 修改账号密码
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public int UpdateAccountPwd(MemberModel member)
        {
            // Without an account id there is nothing to verify, and the method returns 0.
            if (member.AccountId.IsNullOrEmpty())
            {
                return 0;
            }
            // The current password is checked inside the query by comparing the ToEncrypt result
            // of the supplied value with the stored column. The check needs ToEncrypt to give the
            // same output as when the password was stored. The supplied current password is not
            // passed through ToTrim, while the new one is.
            var memAccountS = _session.GetAll<Mem_Account>().Where(a => a.AccountId == member.AccountId.ToTrim() && a.Password == Security.ToEncrypt(member.Password));
            // The matches are loaded and counted, and any match counts as a successful check.
            if (memAccountS.ToList().Count > 0)
            {
                // The account is loaded again by id to get the tracked entity that gets modified
                // and submitted.
                var memAccount = _session.GetById<Mem_Account>(member.AccountId);
                memAccount.ModifiedBy = GlobalContext.Current.memberOnlineInfo.LoginName;
                memAccount.ModifiedDate = _session.GetSysDate();
                memAccount.ModifiedByIp = ToolKit.GetClientIp();
                // The new password is passed through ToTrim before encryption, so a user must
                // later type it the same way for the check above to pass.
                memAccount.Password = Security.ToEncrypt(member.NewPassword.ToTrim());
                _session.SubmitChanges();
                return 1;
            }
            else
            {
                // 0 is returned both for a wrong current password and, earlier, for a missing id,
                // so a caller cannot tell the two apart.
                return 0;
            }
        }

        /// <summary>
        /// 注册会员
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public int RegisterMember(BELTETRA.Model.Member.MemberModel member)
        {
            // Self-registration has no logged-in operator, so CreatedBy is a single space and
            // ModifiedBy copies it.
            Mem_Member memMember = new Mem_Member();
            memMember.CreatedBy = " ";
            memMember.CreatedDate = _session.GetSysDate();
            memMember.ModifiedBy = memMember.CreatedBy;
            memMember.ModifiedDate = memMember.CreatedDate;
            // When no login name is given, the result of ToTrim on Mobile becomes the login name.
            // It is written to the model so that the converter below copies it into
            // memAccount.LoginName.
            if(member.LoginName.IsNullOrEmpty())
                member.LoginName = member.Mobile.ToTrim();
            Mem_Account memAccount = new Mem_Account();
            // The account id comes from DBTools.GetSeqNo, not from the insert, so it is known
            // before anything is saved and can be put into the online session.
            memAccount.AccountId = DBTools.GetSeqNo("01");
            memAccount.LoginTimes = 0;
            memAccount.IsValid = 1;
            // ConvertOnlineMemberModelToEntity does not set LevelId, so this line is the only
            // place a registered account gets its level.
            memAccount.LevelId = member.LevelId;
            memAccount.IsBlack = 0;
            memAccount.CreatedBy = memMember.CreatedBy;
            memAccount.CreatedDate = memMember.CreatedDate;
            // ToolKit.GetClientIp is called separately for the Created and the Modified IP.
            memAccount.CreatedByIp = ToolKit.GetClientIp();
            memAccount.ModifiedBy = memAccount.CreatedBy;
            memAccount.ModifiedDate = memAccount.CreatedDate;
            memAccount.ModifiedByIp = ToolKit.GetClientIp();

            // The converter fills the profile, encrypts the password and sets the login name,
            // mobile and email. When the email's ToTrim result is null, the login email is built
            // from LoginName.
            ConvertOnlineMemberModelToEntity(member, memMember, memAccount);

            return AddMemberAccountTans(memMember, memAccount);
        }

        /// <summary>
        /// The member is inserted and submitted first so that its generated MemberId exists. That
        /// id is then copied into the account, which gets its own submit.
        /// </summary>
        [TransactionAttribute]
        private int AddMemberAccountTans(Mem_Member memMember, Mem_Account memAccount)
        {
            _session.Add(memMember);
            _session.SubmitChanges();

            // When no member is online yet, the newly registered member becomes the online member,
            // so later calls that read memberOnlineInfo see this account. The MemberInfo is built
            // after the first SubmitChanges, so memberId holds the saved id.
            if (GlobalContext.Current.memberOnlineInfo == null)
            {
                MemberInfo member = new MemberInfo()
                {
                    LoginName = memAccount.LoginName,
                    AccountId = memAccount.AccountId,
                    memberId = memMember.MemberId,
                    CnName = memMember.CnName,
                    Sex = memMember.Sex.ToString()
                };
                GlobalContext.Current.memberOnlineInfo = member;
            }
            // The foreign key can only be set now, after the member insert has produced MemberId.
            memAccount.MemberId = memMember.MemberId;


            _session.Add(memAccount);
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// 添加会员
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public int AddMember(BELTETRA.Model.Member.MemberModel member)
        {
            // Back-office creation records the operator's login code in CreatedBy. Unlike
            // registration, LevelId and the full profile come from ConvertMemberModelToEntity.
            Mem_Member memMember = new Mem_Member();
            memMember.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            memMember.CreatedDate = _session.GetSysDate();
            memMember.ModifiedBy = memMember.CreatedBy;
            memMember.ModifiedDate = memMember.CreatedDate;

            Mem_Account memAccount = new Mem_Account();
            memAccount.AccountId = DBTools.GetSeqNo("01");
            memAccount.LoginTimes = 0;
            memAccount.IsValid = 1;
            memAccount.IsBlack = 0;
            memAccount.CreatedBy = memMember.CreatedBy;
            memAccount.CreatedDate = memMember.CreatedDate;
            memAccount.CreatedByIp = ToolKit.GetClientIp();
            memAccount.ModifiedBy = memAccount.CreatedBy;
            memAccount.ModifiedDate = memAccount.CreatedDate;
            memAccount.ModifiedByIp = ToolKit.GetClientIp();
            ConvertMemberModelToEntity(member, memMember, memAccount);

            // The save order matches registration (member first, then account), but the online
            // session is left unchanged.
            return AddMemberTans(memMember, memAccount);
        }

        /// <summary>
        /// 根据会员编号/账号Id查询会员详细
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MemberModel GetMemberByMemberId(string id)
        {
            // Despite the method name, the lookup compares id with Mem_Account.AccountId after
            // ToTrim. SingleOrDefault expects at most one account with that id.
            MemberModel model = new MemberModel();
            var data = _session.GetAll<Mem_Account>()
                .Where(a => a.AccountId == id.ToTrim())
                .Select(a => new { MemberModel = a.Mem_Member, LevelId = a.Mem_LevelRule.Id, LevelName = a.Mem_LevelRule.LevelName, model = a })
                .SingleOrDefault();
            // The account is mapped first and the member second onto the same model. LevelName and
            // Password are then set explicitly, so they replace whatever the mappings left in
            // those properties.
            data.model.ToMap(model);
            data.MemberModel.ToMap(model);
            model.LevelName = data.LevelName;
            // The stored password is returned decrypted in the model.
            model.Password = Security.ToDecrypt(data.model.Password);
            return model;
        }

        /// <summary>
        /// 导出会员数据
        /// </summary>
        /// <param name="memberQ"></param>
        /// <returns></returns>
        public IList<MemberModel> ExportMemberData(MemberQModel memberQ = null)
        {
            // This uses the same projection and filters as GetPagedMembers but with no ordering
            // and no paging, and it returns the whole filtered set. Changes to the filters should
            // be made in both places.
            var modelList = _session.GetAll<Mem_Account>()
                        .Select(a => new MemberModel
                        {
                            MemberId = a.Mem_Member.MemberId,
                            AccountId = a.AccountId,
                            CardId = a.LoginCardId,
                            CnName = a.Mem_Member.CnName,
                            Email = a.Mem_Member.Email,
                            LevelName = a.Mem_LevelRule.LevelName,
                            Mobile = a.Mem_Member.Mobile,
                            ActivedState = a.ActivedState,
                            IsValid = a.IsValid,
                            CreatedBy = a.CreatedBy,
                            CreatedDate = a.CreatedDate
                        });
            if (memberQ != null)
            {
                if (!string.IsNullOrEmpty(memberQ.UserName))
                    modelList = modelList.Where(a => a.CnName.Contains(memberQ.UserName.ToTrim()));
                if (!string.IsNullOrEmpty(memberQ.Mobile))
                    modelList = modelList.Where(a => a.Mobile.StartsWith(memberQ.Mobile.ToTrim()));
                if (!string.IsNullOrEmpty(memberQ.Email))
                    modelList = modelList.Where(a => a.Email.StartsWith(memberQ.Email.ToTrim()));
                if (memberQ.IsValid > -1)
                    modelList = modelList.Where(a => a.IsValid == memberQ.IsValid);
                if (memberQ.ActivedState > -1)
                    modelList = modelList.Where(a => a.ActivedState == memberQ.ActivedState);
                if (!string.IsNullOrEmpty(memberQ.CardNo))
                {
                    modelList = modelList.Where(a => a.CardId == memberQ.CardNo.ToTrim());
                }
            }
            return modelList.ToList();
        }

        /// <summary>
        /// 根据会员账号查询会员
        /// </summary>
        /// <returns></returns>
        public MemberModel SearchMemberCharge(MemberQModel memberQ = null)
        {
            // With no query object or with all four criteria empty, null is returned, so an empty
            // search never picks an account at random.
            if (memberQ == null || (memberQ.UserName.IsNullOrEmpty() && memberQ.CardNo.IsNullOrEmpty() && memberQ.Mobile.IsNullOrEmpty() && memberQ.Email.IsNullOrEmpty()))
            {
                return null;
            }
            MemberModel model = new MemberModel();
            // Unlike the list search, every criterion here is an exact match on the account's
            // login fields (LoginName, LoginCardId, LoginMobile, LoginEmail), not on the profile
            // fields.
            var modelList = _session.GetAll<Mem_Account>()
                .Select(a => new { MemberModel = a.Mem_Member, LevelModel = a.Mem_LevelRule, Model = a });
            if (!memberQ.UserName.IsNullOrEmpty())
            {
                modelList = modelList.Where(a => a.Model.LoginName == memberQ.UserName.ToTrim());
            }
            if (!memberQ.CardNo.IsNullOrEmpty())
            {
                modelList = modelList.Where(a => a.Model.LoginCardId == memberQ.CardNo.ToTrim());
            }
            if (!memberQ.Mobile.IsNullOrEmpty())
            {
                modelList = modelList.Where(a => a.Model.LoginMobile == memberQ.Mobile.ToTrim());
            }
            if (!memberQ.Email.IsNullOrEmpty())
            {
                modelList = modelList.Where(a => a.Model.LoginEmail == memberQ.Email.ToTrim());
            }
            // All matches are loaded and the first one is used. No ordering is applied, so with
            // several matches the chosen account is not fixed. With no match, an empty MemberModel
            // is returned, which differs from the null returned for missing criteria.
            var lModelList = modelList.ToList();
            if (lModelList != null && lModelList.Count > 0)
            {
                var ml = lModelList.First();
                // The account fields are mapped first, then the level name, then the member
                // fields, all onto the same model.
                ml.Model.ToMap(model);
                model.LevelName = ml.LevelModel.LevelName;
                ml.MemberModel.ToMap(model);
            }
            return model;
        }

        /// <summary>
        /// 会员账户充值
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public int MemberCharge(MemberModel member)
        {
            // The charge raises TotalAmount and records a His_MemberCashEvent with the same
            // amount. A single SubmitChanges saves both changes.
            var memAccount = _session.GetById<Mem_Account>(member.AccountId);
            memAccount.TotalAmount += member.CurrentChargeAmount;
            His_MemberCashEvent cashEvent = new His_MemberCashEvent();
            cashEvent.AccountId = memAccount.AccountId;
            cashEvent.Amount = member.CurrentChargeAmount;
            cashEvent.IsValid = 1;
            cashEvent.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            // This timestamp comes from DBTools.GetSysDate, while the member and account stamps
            // above use _session.GetSysDate.
            cashEvent.CreatedDate = DBTools.GetSysDate();
            _session.Add(cashEvent);
            _session.SubmitChanges();
            return 1;
        }
        /// <summary>
        /// 检查该数据是否已经存在
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckDataIsExists(string value, string type)
        {
            // type selects which column is checked. "mobile" and "email" check the member profile,
            // "AccountId" and every other value check the account's LoginName. The switch is
            // case-sensitive, so "Mobile" falls through to the default case.
            var dataList = _session.GetAll<Mem_Account>()
                .Select(a => new { Account = a, Member = a.Mem_Member });
            switch (type)
            {
                case "mobile":
                    //查询手机号是否已存在
                    dataList = dataList.Where(a => a.Member.Mobile == value.ToTrim());
                    break;
                case "email":
                    //查询邮箱号是否已存在
                    dataList = dataList.Where(a => a.Member.Email == value.ToTrim());
                    break;
                case "AccountId":
                    //查询账号是否已存在
                    dataList = dataList.Where(a => a.Account.LoginName == value);
                    break;
                default:
                    //查询账号是否已存在
                    dataList = dataList.Where(a => a.Account.LoginName == value.ToTrim());
                    break;
            }
            // The matches are loaded, and true means at least one account has that value.
            if (dataList.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 取得地址列表
        /// </summary>
        /// <param name="accoundId"></param>
        /// <returns></returns>
        public IList<AddressListModel> GetAddressList(string accoundId)
        {
            // The filter runs before ToList, so only this account's addresses are loaded. The
            // mapping to AddressListModel then runs in memory.
            return _session.GetAll<Mem_AddressList>()
                            .Where(a=>a.AccountId==accoundId)
                            .ToList()
                            .ToMapList<Mem_AddressList, AddressListModel>(new List<AddressListModel>());
        }

        /// <summary>
        /// 添加地址列表
        /// </summary>
        /// <param name="model"></param>
        public void AddAddress(AddressListModel model)
        {
            Mem_AddressList entity = new Mem_AddressList();
            // ToMap's return value is assigned back to entity, which is then stamped and added.
            entity = model.ToMap(entity);
            entity.Type = 1;
            entity.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            entity.CreatedDate = DBTools.GetSysDate();
            _session.Add(entity);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 修改地址列表
        /// </summary>
        /// <param name="model"></param>
        public void UpdateAddress(AddressListModel model)
        {
            // The tracked entity is loaded by model.Id and the model is mapped over it. Update
            // stamps only the Modified fields, while AddAddress stamps only the Created fields.
            Mem_AddressList entity = _session.GetById<Mem_AddressList>(model.Id);
            entity = model.ToMap(entity);
            entity.Type = 1; //暂时没有实际意义，记录地址来源类型
            entity.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            entity.ModifiedDate = DBTools.GetSysDate();
            _session.SubmitChanges();
        }

        /// <summary>
        /// 获取旅客
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PassengerModel GetPassenger(PassengerQModel qModel)
        {
            // The passenger is looked up by qModel.Id alone, with no check of AccountId.
            var pModel = _session.Get<Mem_Passenger>(a => a.Id == qModel.Id)
            .ToMap(new PassengerModel());
            return pModel;
        }

        /// <summary>
        /// 获取旅客列表查询语句
        /// </summary>
        /// <param name="qModel"></param>
        public IQueryable<PassengerModel> GetPassengersQuery(PassengerQModel qModel)
        {
            // The query is returned unexecuted and unordered, so GetPassengers can list it and
            // GetPagedPassengers can page it. Sex is stored as a char and projected as a string
            // here, and ToEntity and UpdatePassenger convert it back.
            var list = _session.GetAll<Mem_Passenger>()
            .Where(a => a.AccountId == qModel.AccountId)
            .Select(a => new PassengerModel
            {
                AccountId = a.AccountId,
                Id = a.Id,
                Name = a.Name,
                Sex = a.Sex.ToString(),
                PinYinName = a.PinYinName,
                Birthday = a.Birthday,
                Address = a.Address,
                Mobile = a.Mobile,
                Tel = a.Tel,
                Email = a.Email,
                CertifyType = a.CertifyType,
                CertifyNo = a.CertifyNo
            });
            return list;
        }

        /// <summary>
        /// 获取旅客列表
        /// </summary>
        /// <param name="qModel"></param>
        public IList<PassengerModel> GetPassengers(PassengerQModel qModel)
        {
            var list = GetPassengersQuery(qModel);
            return list.ToList();
        }

        /// <summary>
        /// 分页获取旅客列表
        /// </summary>
        public PagedList<PassengerModel> GetPagedPassengers(PassengerQModel qModel)
        {
            var list = GetPassengersQuery(qModel);
            // Paging runs on an unordered query, so the rows on each page depend on the provider's
            // default order.
            return list.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 新增旅客
        /// </summary>
        /// <param name="model"></param>
        public int AddPassenger(PassengerModel model)
        {
            // ToEntity does not set PinYinName, and UpdatePassenger does not set it either, so
            // neither write fills that field.
            var entity = ToEntity(model);
            entity.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            entity.CreatedDate = DBTools.GetSysDate();
            _session.Add(entity);
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// 修改旅客
        /// </summary>
        /// <param name="model"></param>
        public int UpdatePassenger(PassengerModel model)
        {
            var entity = _session.GetById<Mem_Passenger>(model.Id);
            entity.AccountId = model.AccountId;
            entity.Name = model.Name;
            // Convert.ToChar(string) needs a string of exactly one character and throws for null
            // or any other length.
            entity.Sex = Convert.ToChar(model.Sex);
            entity.Address = model.Address;
            entity.Birthday = model.Birthday;
            entity.Tel = model.Tel;
            entity.Mobile = model.Mobile;
            entity.Email = model.Email;
            entity.CertifyType = model.CertifyType;
            entity.CertifyNo = model.CertifyNo;
            entity.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            entity.ModifiedDate = DBTools.GetSysDate();
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// model转实体
        /// </summary>
        private Mem_Passenger ToEntity(PassengerModel model)
        {
            var entity = new Mem_Passenger()
            {
                AccountId = model.AccountId,
                Name = model.Name,
                Sex = Convert.ToChar(model.Sex),
                Address = model.Address,
                Birthday = model.Birthday,
                Tel = model.Tel,
                Mobile = model.Mobile,
                Email = model.Email,
                CertifyType = model.CertifyType,
                CertifyNo = model.CertifyNo
            };
            return entity;
        }

        /// <summary>
        /// 分页获取会员积分列表
        /// </summary>
        /// <param name="pointQModel"></param>
        /// <returns></returns>
        public PagedList<MemberPointsEventModel> GetPointsByAccount(BELTETRA.QModel.Member.UseRuleQModel pointQModel)
        {
            // Events are listed newest first, and IsValid 0 becomes false while any other value
            // becomes true.
            var list = _session.GetAll<His_MemberPointsEvent>()
            .Where(a=>a.AccountId == pointQModel.AccountId)
            .OrderByDescending(a => a.CreatedDate)
            .Select(a=>new MemberPointsEventModel()
            {
                Id = a.Id,
                AccountId = a.AccountId,
                Points = a.Points,
                Source = a.Source,
                IsValid = a.IsValid == 0 ? false : true,
                Remark  = a.Remark,
                CreatedBy = a.CreatedBy,
                CreatedDate = a.CreatedDate
            });

            return list.ToPagedList(pointQModel.PagedSetting.PagedIndex, pointQModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 开通会员等级
        /// </summary>
        public int SaveBuyMemberLevel(int levelId, string accountId)
        {
            // The method returns 0 when the account is not found and 1 after saving. Only LevelId
            // changes, and no audit fields are stamped.
            var model = _session.GetById<Mem_Account>(accountId);
            if (model != null)
            {
                model.LevelId = levelId;
                _session.SubmitChanges();
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// 赠送会员积分
        /// </summary>
        public int SaveGiveMemberPoint(MemberPointsEventModel memberPointsModel)
        {
            var model = _session.GetById<Mem_Account>(memberPointsModel.AccountId);
            if (model != null)
            {
                // Both balances grow by the gift. For example, Points 100, TotalPoints 500 and a
                // gift of 20 give 120 and 520. A His_MemberPointsEvent with Source 2 records the
                // gift, and the same SubmitChanges saves it.
                model.Points += memberPointsModel.Points;
                model.TotalPoints += memberPointsModel.Points;
                His_MemberPointsEvent entity = new His_MemberPointsEvent();
                entity.AccountId = memberPointsModel.AccountId;
                entity.Points = memberPointsModel.Points;
                entity.Source = 2;
                entity.Remark = memberPointsModel.Remark.ToTrim();
                entity.IsValid = 1;
                entity.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
                entity.CreatedDate = DBTools.GetSysDate();
                _session.Add(entity);
                _session.SubmitChanges();
                return 1;
            }
            return 0;

        }
        #region 私用方法
        /// <summary>
        /// AddMemberTans saves in the same two steps as AddMemberAccountTans but leaves the online
        /// session alone: the member is submitted first, then the account with the new MemberId.
        /// </summary>
        [TransactionAttribute]
        private int AddMemberTans(Mem_Member memMember, Mem_Account memAccount)
        {
            _session.Add(memMember);
            _session.SubmitChanges();
            memAccount.MemberId = memMember.MemberId;
            _session.Add(memAccount);
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// ConvertMemberModelToEntity is the back-office converter, used by AddMember and
        /// UpdateMember, and it copies the full profile and login field set. Nearly every field is
        /// overwritten even when the model value is null; Sex is the exception.
        /// </summary>
        private void ConvertMemberModelToEntity(MemberModel memberModel, Mem_Member memMember, Mem_Account memAccount)
        {
            // When ToTrim gives null for CnName, a single space is stored in its place.
            memMember.CnName = memberModel.CnName.ToTrim() == null ? " " : memberModel.CnName.ToTrim();
            memMember.EnName = memberModel.EnName.ToTrim();
            memMember.Tel = memberModel.Tel.ToTrim();
            memMember.Mobile = memberModel.Mobile.ToTrim();
            memMember.Email = memberModel.Email.ToTrim();
            memMember.Address = memberModel.Address.ToTrim();
            memMember.CertifyType = memberModel.CertifyType;
            memMember.CertifyNo = memberModel.CertifyNo.ToTrim();
            memMember.XueLi = memberModel.XueLi;
            memMember.Source = memberModel.Source;
            // Sex is overwritten only when given. char.Parse throws unless the string is exactly
            // one character.
            if (memberModel.Sex != null)
            {
                memMember.Sex = char.Parse(memberModel.Sex);
            }
            memMember.Birthday = memberModel.Birthday;
            memMember.Type = memberModel.Type;
            memMember.IsReceviedEmail = memberModel.IsReceviedEmail;
            memMember.IsReceviedMobile = memberModel.IsReceviedMobile;
            memMember.Remark = memberModel.Remark.ToTrim();

            // The password is always encrypted again from the model. LoginEmail and LoginMobile
            // copy the profile email and mobile, so the login identifiers follow the contact
            // details.
            memAccount.Password = Security.ToEncrypt(memberModel.Password);
            memAccount.LoginName = memberModel.LoginName.ToTrim();
            memAccount.LoginEmail = memberModel.Email.ToTrim();
            memAccount.LoginMobile = memberModel.Mobile.ToTrim();
            memAccount.Remark = memberModel.Remark.ToTrim();
            memAccount.LevelId = memberModel.LevelId;
            memAccount.TuijianRen = memberModel.TuijianRen.ToTrim();
        }

        /// <summary>
        /// ConvertOnlineMemberModelToEntity is the online converter, used by RegisterMember and
        /// UpdateMemberInfo, and it copies only a subset of fields. It leaves EnName, certificate
        /// fields, Source, Remark, notification flags, LevelId and TuijianRen as they were.
        /// </summary>
        private void ConvertOnlineMemberModelToEntity(MemberModel memberModel, Mem_Member memMember, Mem_Account memAccount)
        {
            memMember.CnName = memberModel.CnName.ToTrim() == null ? " " : memberModel.CnName.ToTrim();
            memMember.Tel = memberModel.Tel.ToTrim();
            memMember.Mobile = memberModel.Mobile.ToTrim();
            memMember.Email = memberModel.Email.ToTrim();
            memMember.XueLi = memberModel.XueLi;
            memMember.Type = memberModel.Type;
            memMember.Address = memberModel.Address.ToTrim();
            if (memberModel.Sex != null)
            {
                memMember.Sex = char.Parse(memberModel.Sex);
            }
            memMember.Birthday = memberModel.Birthday;

            memAccount.Password = Security.ToEncrypt(memberModel.Password);
            memAccount.LoginName = memberModel.LoginName.ToTrim();
            // When the email's ToTrim result is null, LoginEmail is built from LoginName plus a
            // fixed suffix. Otherwise the raw Email value is stored, not its ToTrim result.
            memAccount.LoginEmail = memberModel.Email.ToTrim() == null ? memberModel.LoginName + "@members.example" : memberModel.Email;
            memAccount.LoginMobile = memberModel.Mobile.ToTrim();
        }
        #endregion

        /// <summary>
        /// 修改会员礼金
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="point"></param>
        public int UpdateMemberPointsByLessen(string accountId, int point)
        {
            // Only Points is reduced, and TotalPoints stays the same. In this code TotalPoints
            // only ever grows, so Points 120 less 30 gives 90 while TotalPoints stays at 520.
            var account = _session.Get<Mem_Account>(a => a.AccountId == accountId);
            account.Points = account.Points - point;
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// 修改会员礼金
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="point"></param>
        public int UpdateMemberPointsByAdd(string accountId, int point)
        {
            // Adding points raises both Points and TotalPoints, as SaveGiveMemberPoint does, but
            // it writes no history event and no audit fields.
            var account = _session.Get<Mem_Account>(a => a.AccountId == accountId);
            account.Points = account.Points + point;
            account.TotalPoints = account.TotalPoints + point;
            _session.SubmitChanges();
            return 1;
        }
    }
}
