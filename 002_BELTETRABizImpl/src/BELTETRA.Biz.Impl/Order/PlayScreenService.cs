/*
 * Looks up customers by mobile number or by member id, and creates a customer as three linked
 * rows: member, account and passenger. AddMember stamps audit fields on all three entities and
 * copies the view model onto them through ConvertMemberModelToEntity. AddMemberTans then inserts
 * them in a fixed order, submitting after each insert so that each key can be read back and linked
 * into the next row. All reads and writes go through the repository held by the base service.
 */
using System;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Biz;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.Core.Tools;
using BELTETRA.Model.Other;
using BELTETRA.Model.Member;
using BELTETRA.Core.Web;
using BELTETRA.Core.Aop.Attribute;
namespace BELTETRA.Biz.Order
{
    public class PlayScreenService : BaseService<MemberModel, Mem_Member, int>, IPlayScreenService
    {
        public PlayScreenService(IRepository<Mem_Member> session)
            : base(session)
        {
        }

        /// <summary>
        /// 获取大客户信息
        /// </summary>
        /// <param name="strMobile"></param>
        /// <returns></returns>
        public MemberModel GetMemberByMobile(String strMobile)
        {
            // Stays null and is returned as null when the mobile is empty or no member has it.
            MemberModel mm = null;
            if (!strMobile.IsNullOrEmpty())
            {
                // The mobile is trimmed before the comparison, so " 138 " and "138" find the same
                // member.
                var query = _session.GetAll<Mem_Member>().Where(a => a.Mobile == strMobile.ToTrim());
                if (query.ToList().Count > 0)
                {
                    Mem_Member mem = query.SingleOrDefault();
                    mm = mem.ToMap<Mem_Member, MemberModel>(mm);
                    // The account id comes from a second lookup on Mem_Account and is an empty
                    // string when the member has no account.
                    mm.AccountId = GetAccountidByMemberId(mm.MemberId);
                }
            }

            return mm;
        }

        //根据MemberId获取AccountId
        private string GetAccountidByMemberId(long memberId)
        {
            // Returned unchanged when the member id is not positive or when no account row exists.
            string accountId = "";

            if (memberId > 0)
            {
                var query = _session.GetAll<Mem_Account>().Where(a => a.MemberId == memberId);
                if (query.ToList().Count > 0)
                {
                    // SingleOrDefault expects at most one account per member.
                    accountId = query.SingleOrDefault().AccountId;

                }
            }

            return accountId;
        }

        public MemberModel GetMemberByMemberId(long memberId)
        {

            var query = _session.GetAll<Mem_Member>().Where(a => a.MemberId == memberId);
            // Returns null when no member has this id; Sex is turned into a string.
            var memberModel = query.Select(a => new MemberModel()
            {
                MemberId = a.MemberId,
                Mobile = a.Mobile,
                Tel = a.Tel,
                Birthday = a.Birthday,
                CnName = a.CnName,
                Sex = a.Sex.ToString()
            }).SingleOrDefault();

            return memberModel;
        }

        /// <summary>
        /// 增加大客户
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public MemberInfo AddMember(PlayScreenVModel member)
        {
            Mem_Member memMember = new Mem_Member();
            // The member's creator is the current login code, the time comes from the repository,
            // and the modified fields copy the created fields.
            memMember.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            memMember.CreatedDate = _session.GetSysDate();
            memMember.ModifiedBy = memMember.CreatedBy;
            memMember.ModifiedDate = memMember.CreatedDate;

            Mem_Account memAccount = new Mem_Account();
            // The account id comes from DBTools.GetSeqNo, so it is known before any insert and can
            // be given to the passenger.
            memAccount.AccountId = DBTools.GetSeqNo("01");
            memAccount.CreatedBy = memMember.CreatedBy;
            memAccount.CreatedDate = memMember.CreatedDate;
            // The client IP is read twice, once for the created IP and once for the modified IP.
            memAccount.CreatedByIp = ToolKit.GetClientIp();
            memAccount.ModifiedBy = memAccount.CreatedBy;
            memAccount.ModifiedDate = memAccount.CreatedDate;
            memAccount.ModifiedByIp = ToolKit.GetClientIp();

            Mem_Passenger memPassenger = new Mem_Passenger();
            memPassenger.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            // The passenger's date comes from DBTools.GetSysDate, not from the repository clock
            // used for the member.
            memPassenger.CreatedDate = DBTools.GetSysDate();

            // Fills the business fields before the inserts.
            ConvertMemberModelToEntity(member, memMember, memAccount, memPassenger);
            return AddMemberTans(memMember, memAccount, memPassenger);

        }
        /// <summary>
        /// Carries TransactionAttribute from the AOP namespace over the three inserts.
        /// </summary>
        [TransactionAttribute]
        private MemberInfo AddMemberTans(Mem_Member memMember, Mem_Account memAccount, Mem_Passenger memPassenger)
        {
            MemberInfo info = new MemberInfo();

            //存入客户信息
            _session.Add(memMember);
            _session.SubmitChanges();
            // MemberId is read only after this submit, since nothing sets it earlier; the account
            // needs it as its link.
            info.memberId = memMember.MemberId;
            info.CnName = memMember.CnName;
            info.Sex = Convert.ToString(memMember.Sex).Trim();

            memAccount.MemberId = memMember.MemberId;
            _session.Add<Mem_Account>(memAccount);
            _session.SubmitChanges();
            info.AccountId = memAccount.AccountId;

            // Links the passenger to the account through the sequence-generated AccountId.
            memPassenger.AccountId = memAccount.AccountId;
            _session.Add<Mem_Passenger>(memPassenger);
            _session.SubmitChanges();

            return info;

        }



        /// <summary>
        /// 参数赋值
        /// </summary>
        private void ConvertMemberModelToEntity(PlayScreenVModel memberModel, Mem_Member memMember, Mem_Account memAccount, Mem_Passenger memPassenger)
        {
            // Name, phone and mobile are trimmed, but the email is copied as it is.
            memMember.CnName = memberModel.CnName.ToTrim();
            memMember.Tel = memberModel.Tel.ToTrim();
            memMember.Mobile = memberModel.LoginMobile.ToTrim();
            memMember.Email = memberModel.LoginEmail;
            memMember.Source = memberModel.Source;

            if (memberModel.Sex != null)
            {
                // char.Parse needs exactly one character: "M" gives 'M', while "" or "MF" throws
                // FormatException.
                memMember.Sex = char.Parse(memberModel.Sex);
            }
            memMember.Type = memberModel.Type;
            memMember.IsReceviedEmail = memberModel.IsReceviedEmail;
            memMember.IsReceviedMobile = memberModel.IsReceviedMobile;
            memMember.Remark = memberModel.Remark.ToTrim();

            memAccount.LoginTimes = memberModel.LoginTimes;
            memAccount.IsValid = memberModel.IsValid;
            memAccount.IsBlack = memberModel.IsBlack;
            // The password is stored only after Security.ToEncrypt has been applied.
            memAccount.Password = Security.ToEncrypt(memberModel.Password);
            memAccount.LoginName = memberModel.LoginName.ToTrim();
            memAccount.LoginEmail = memMember.Email;
            memAccount.LoginMobile = memberModel.LoginMobile.ToTrim();
            memAccount.Remark = memberModel.Remark.ToTrim();
            memAccount.LevelId = memberModel.LevelId;

            // Passenger fields take the untrimmed name, phone and mobile, and Convert.ToChar has
            // the same one-character rule for Sex.
            memPassenger.Name = memberModel.CnName;
            if (memberModel.Sex != null)
            {
                memPassenger.Sex = Convert.ToChar(memberModel.Sex);
            }
            memPassenger.Tel = memberModel.Tel;
            memPassenger.Mobile = memberModel.LoginMobile;
            memPassenger.Email = memMember.Email;
        }
    }



}
