/*
 * Registers a member and checks whether a mobile number, email or login name is already in use.
 * Registration builds an unsaved member and account from the incoming model, fills in audit fields
 * and default account values, and copies the contact and login fields across. It then saves in a
 * fixed order: the member first, then a registration points event, then the account. The points
 * event and the account both read the member's MemberId, and they do so only after the member's
 * SubmitChanges. The existence check joins accounts to their members and filters on one field,
 * chosen by a type string.
 */
using System;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Core;
using BELTETRA.Model.Member;
using System.Linq.Expressions;
using BELTETRA.Core.Tools;
using BELTETRA.Model.Other;
using BELTETRA.Core.Web;

namespace BELTETRA.Biz.Member
{
    public class MemberService : BaseService<Mem_Member>
    {
        #region 会员注册
        /// <summary>
        /// 会员注册
        /// </summary>
        /// <param name="member">注册会员信息</param>
        /// <returns>会员编号</returns>
        public int RegisterMember(MemberModel member)
        {
            
            Mem_Member mem_member = new Mem_Member();
            mem_member.CreatedBy = "sys";
            mem_member.CreatedDate = _session.GetSysDate();
            mem_member.ModifiedBy = mem_member.CreatedBy;
            mem_member.ModifiedDate = mem_member.CreatedDate;
            // The login name falls back to the trimmed mobile number, so a member can log in by
            // phone when no name is given. This has to run before
            // ConvertOnlineMemberModelToEntity, which copies LoginName onto the account.
            if (member.LoginName.IsNullOrEmpty())
            {
                member.LoginName = member.Mobile.ToTrim();
            }
            Mem_Account mem_account = new Mem_Account();
            // The account id comes from a sequence generator rather than from the insert. That
            // means it is known before any save and can be stamped on the points event.
            mem_account.AccountId = DBTools.GetSeqNo("01");
            mem_account.LoginTimes = 0;
            mem_account.IsValid = 1;
            mem_account.LevelId = member.LevelId;
            mem_account.IsBlack = 0;
            mem_account.Points = member.Points;
            mem_account.TotalPoints = member.TotalPoints;
            mem_account.ActivedType = member.ActivedType;
            mem_account.ConsumePoints = member.ConsumePoints;
            //积分默认2年有效期
            mem_account.VaildDate = _session.GetSysDate().AddYears(2);
            //等级默认有效期2年
            mem_account.LevelDate = _session.GetSysDate().AddYears(2);
            mem_account.SumAmount = member.SumAmount;
            mem_account.Lowerlevel = 0;
            mem_account.LevelAmount = 0;
            mem_account.TravelCardBalance = 0;
            mem_account.TravelCardTotalAmount = 0;
            mem_account.CreatedBy = mem_member.CreatedBy;
            mem_account.CreatedDate = mem_member.CreatedDate;
            // The client IP is recorded for both creation and modification, because at
            // registration they are the same event.
            mem_account.CreatedByIp = ToolKit.GetClientIp();
            mem_account.ModifiedBy = mem_account.CreatedBy;
            mem_account.ModifiedDate = mem_account.CreatedDate;
            mem_account.ModifiedByIp = ToolKit.GetClientIp();
            //转换 MONLINE 会员实体
            ConvertOnlineMemberModelToEntity(member, mem_member, mem_account);
            //会员账户积分增加管理
            return AddMemberAccountTans(mem_member, mem_account, member.RegisterPointVaildDate);

        }

        /// <summary>
        /// 转换 ONLINE 会员模型到数据实体
        /// </summary>
        /// <param name="memberModel">原始模型</param>
        private void ConvertOnlineMemberModelToEntity(MemberModel memberModel, Mem_Member memMember, Mem_Account memAccount)
        {
            memMember.Tel = memberModel.Tel.ToTrim();
            memMember.Mobile = memberModel.Mobile.ToTrim();
            // CnName is stored trimmed, and becomes an empty string when trimming yields null.
            memMember.CnName = memberModel.CnName.ToTrim()==null?"":memberModel.CnName.ToTrim();
            memMember.Email = memberModel.Email.ToTrim() == null ? "" : memberModel.Email;
            memMember.XueLi = memberModel.XueLi;
            memMember.Type = memberModel.Type;
            memMember.Address = memberModel.Address.ToTrim();
            memMember.CertifyType = memberModel.CertifyType;
            memMember.CertifyNo = memberModel.CertifyNo;
            memMember.ImgName = memberModel.ImgName;
            memMember.ImgUrl = memberModel.ImgUrl;
            memMember.Source = memberModel.Source;
            // char.Parse needs a string of exactly one character. Any other non-null Sex value
            // throws FormatException and stops the registration before anything is saved.
            if (null != memberModel.Sex)
                memMember.Sex = char.Parse(memberModel.Sex);
            if (memberModel.Birthday.HasValue) memMember.Birthday = memberModel.Birthday;

            memAccount.Password = memberModel.Password;
            memAccount.LoginName = memberModel.LoginName.ToTrim();
            memAccount.LoginEmail = memberModel.Email.ToTrim()==null?"":memberModel.Email;
            memAccount.LoginMobile = memberModel.Mobile.ToTrim();
        }


        /// <summary>
        /// 会员账户积分增加管理
        /// </summary>
        /// <param name="memMember">会员实体</param>
        /// <param name="memAccount">会员账户实体</param>
        /// <param name="pointsVaildDate">注册积分有效天数，用于注册积分有效期计算</param>
        /// <returns>返回注册记录编号</returns>
        private int AddMemberAccountTans(Mem_Member memMember, Mem_Account memAccount, int pointsVaildDate)
        {
            // The member is submitted on its own first, because the points event and the account
            // below need its MemberId.
            _session.Add(memMember);
            _session.SubmitChanges();
            // This event records the registration grant using the account's opening points. It has
            // no monetary amount.
            His_MemberPointsEvent eve = new His_MemberPointsEvent();
            eve.AccountId = memAccount.AccountId;
            eve.Memberid = Convert.ToInt32(memMember.MemberId);
            eve.Points = memAccount.Points;
            eve.Source = 2;
            eve.IsValid = 1;
            eve.Amount = 0;
            eve.Remark = "注册送积分";
            eve.CreatedBy = "memsys";
            eve.CreatedDate = _session.GetSysDate();
            _session.Add<His_MemberPointsEvent>(eve);
            _session.SubmitChanges();
            // The new member becomes the current online member only when nobody is set yet.
            // Registering while another member is in the context leaves that member in place.
            if (GlobalContext.Current.memberOnlineInfo == null)
            {
                MemberInfo memberInfo = new MemberInfo()
                {
                    LoginName = memAccount.LoginName,
                    AccountId = memAccount.AccountId,
                    memberId = memMember.MemberId,
                    CnName = memMember.CnName,
                    Sex = memMember.Sex.ToString(),
                    LevelName = "普通会员",
                    imgUrl = memMember.ImgUrl,
                };
                GlobalContext.Current.memberOnlineInfo = memberInfo;
            }
            // The account is linked to the member and saved last, in a third SubmitChanges.
            memAccount.MemberId = memMember.MemberId;
            _session.Add<Mem_Account>(memAccount);
            _session.SubmitChanges();
            // The method always returns 1 once the three saves finish; it does not return the
            // member id.
            return 1;
        }
        #endregion

        #region 检查数据是否存在

        /// <summary>
        /// 检查数据是否存在
        /// </summary>
        /// <param name="value">检查值</param>
        /// <param name="type">检测类型</param>
        /// <returns>验证通过</returns>
        public bool CheckDataIsExists(string value, string type)
        {
            // Each account is projected together with its member, so the filters below can test
            // fields from either table.
            var result = _session.GetAll<Mem_Account>().Select(a => new { Account = a, Member = a.Mem_Member });
            switch (type)
            {
                // Mobile and email are matched against the member record, using the trimmed input
                // value.
                case "mobile":
                    result = result.Where(a => a.Member.Mobile == value.ToTrim());
                    break;
                case "email":
                    result = result.Where(a => a.Member.Email == value.ToTrim());
                    break;
                // "AccountId" is matched against the account's login name, using the input
                // untrimmed.
                case "AccountId":
                    result = result.Where(a => a.Account.LoginName == value);
                    break;
                // Any other type value, including null, is matched against the trimmed login name.
                default:
                    result = result.Where(a => a.Account.LoginName == value.ToTrim());
                    break;
            }
            // Any matching row means the value is taken.
            if (result.ToList().Count > 0)
                return true;
            return  false;
        }
        #endregion
    }
}
