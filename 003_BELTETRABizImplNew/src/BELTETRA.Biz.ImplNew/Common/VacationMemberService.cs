/*
 * Reads and updates member data for vacation bookings through the `_session` inherited from
 * `BaseService`. It lists an account's passengers, upserts a traveller as a passenger and loads
 * account models by account id, member id or login mobile. It also moves points and travel card
 * balance up or down. Each write loads one entity with a predicate, changes fields in memory and
 * then calls `_session.SubmitChanges`. Debits keyed by account id pair with credits keyed by
 * member id that add the same amounts back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using System.Linq.Expressions;
using BELTETRA.Core.Aop;
using BELTETRA.Core.Web;
using BELTETRA.Persistence;
using BELTETRA.Model.Member;
using BELTETRA.Model;
using System.Transactions;
using BELTETRA.Model.Common;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Common
{
    /// <summary>
    /// Passenger queries go through `_session.GetAll()`, while accounts and members are fetched
    /// with the generic `Get&lt;T&gt;` taking a predicate.
    /// </summary>
    public class VacationMemberService : BaseService<Mem_Passenger>
    {
        /// <summary>
        /// type:Dal
        ///功能：获取会员的所有联系人
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<PassengerModel> GetMemberPassengers(PassengerModel model)
        {
            // Filters on exact `AccountId` and projects each row to `PassengerModel`; `Sex`, a
            // nullable char, becomes its string form, so 'F' becomes "F". Nothing runs until
            // `ToList`.
            var query = _session.GetAll().Where(a => a.AccountId == model.AccountId).Select(a => new PassengerModel()
            {
                Name = a.Name,
                Birthday = a.Birthday,
                HuZhaoCard = a.HuZhaoCard,
                IDCard = a.IDCard,
                CertifyNo=a.CertifyNo,
                CertifyType=a.CertifyType,
                Mobile=a.Mobile,
                Sex=a.Sex.Value.ToString(),
                PinYinName=a.PinYinName,
                Id = a.Id
            });
            return query.ToList();
        }

        /// <summary>
        /// Despite the name this is an upsert keyed on account id plus traveller name. It
        /// overwrites a match or inserts a new row, then returns the saved passenger's `Id`. Two
        /// travellers sharing a name on one account resolve to whichever row `FirstOrDefault`
        /// returns first.
        /// </summary>
        public Int32 IsPassengerExist(VtTravellerModel Travellermodel, string accountId)
        {
            Mem_Passenger passenger;
            Int32 PasID = 0;
            try
            {
                passenger = _session.GetAll().Where(a =>
                    a.AccountId == accountId &&
                    a.Name == Travellermodel.TravellerName).FirstOrDefault();

                if (passenger != null)
                {
                    passenger.AccountId = accountId;
                    passenger.Name = Travellermodel.TravellerName;
                    // `TravellerSex` 1 maps to 'F'; every other value, 0 included, maps to 'M'.
                    passenger.Sex = Travellermodel.TravellerSex == 1 ? 'F' : 'M';
                    passenger.CertifyType = Travellermodel.CardType;
                    passenger.CertifyNo = Travellermodel.CardNum;
                    passenger.Mobile = Travellermodel.TravellerMobile;
                    passenger.Birthday = Travellermodel.TravellerBirthday;
                    _session.SubmitChanges();
                    // Read after `SubmitChanges` so the returned id is that of the persisted row.
                    PasID = passenger.Id;
                }
                else  //如果没有
                {
                    //创建联系人实体类
                    Mem_Passenger newPassenger = new Mem_Passenger();
                    newPassenger.AccountId = accountId;
                    newPassenger.Name = Travellermodel.TravellerName;
                    newPassenger.Sex = Travellermodel.TravellerSex == 1 ? 'F' : 'M';
                    newPassenger.CertifyType = Travellermodel.CardType;
                    newPassenger.CertifyNo = Travellermodel.CardNum;
                    newPassenger.Mobile = Travellermodel.TravellerMobile;
                    newPassenger.Birthday = Travellermodel.TravellerBirthday;
                    // Only inserted rows get created and modified stamps; the update branch leaves
                    // them unchanged.
                    newPassenger.CreatedDate = BELTETRA.Core.DBTools.GetSysDate();
                    newPassenger.ModifiedDate = BELTETRA.Core.DBTools.GetSysDate();
                    newPassenger.CreatedBy = "sysuser";
                    newPassenger.ModifiedBy = "sysuser";
                    _session.Add(newPassenger);

                    _session.SubmitChanges();
                    // Read only after submit, so the id reflects the saved row rather than the
                    // unsaved entity.
                    PasID = newPassenger.Id;
                }

            }
            catch (Exception ex)
            {
                // The caller receives a plain `Exception` whose message is the original text
                // followed by a fixed suffix; the original exception is not attached as inner.
                throw new Exception(ex.Message + "插入会员表错误");
            }
            return PasID;
        }


        /// <summary>
        /// 根据用户Id获取会员信息
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public AccountModel GetAccount(string accountId)
        {
            AccountModel model = new AccountModel();
            // The matched `Mem_Account` is copied onto a new `AccountModel` through `ToMap`.
            var account = _session.Get<Mem_Account>(a => a.AccountId == accountId);
            account.ToMap(model);
            return model;
        }

        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <param name="memberid"></param>
        /// <returns></returns>
        public AccountModel GetMemberAccount(long memberid)
        {
            AccountModel model = new AccountModel();
            // Same mapping as `GetAccount`, but the lookup is by numeric `MemberId`.
            var account = _session.Get<Mem_Account>(a => a.MemberId == memberid);
            account.ToMap(model);
            return model;
        }
        /// <summary>
        /// 根据手机号获取会员信息
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <returns></returns>
        public AccountModel GetMemberAccountByPhoneNumber(string phoneNumber)
        {
            AccountModel model = new AccountModel();
            // Looks up by `LoginMobile`, so the phone must match that stored value exactly.
            var account = _session.Get<Mem_Account>(a => a.LoginMobile == phoneNumber);
            account.ToMap(model);

            return model;
        }
        /// <summary>
        /// 更新会员积分
        /// </summary>
        /// <param name="accountid">会员账号</param>
        /// <param name="Integral">会员积分</param>
        public void UpdateAccountIntegral(string accountid, int Integral)
        {

            Mem_Account account = _session.Get<Mem_Account>(a => a.AccountId == accountid);
            // Debit: with `Points` 500 and `Integral` 100, `Points` becomes 400.
            account.Points = account.Points - Integral;
            // A null `ConsumePoints` counts as 0, so it becomes 100 in that example.
            account.ConsumePoints = (account.ConsumePoints ?? 0) + Integral;
            _session.SubmitChanges();
           
           
        }

        /// <summary>
        /// 更新会员邮轮卡余额
        /// </summary>
        /// <param name="accountid">会员帐号</param>
        /// <param name="useTravelCardBalance">会员邮轮卡扣款金额</param>
        public void UpdateAccountTravelCardBalance(string accountid, decimal useTravelCardBalance)
        {
            Mem_Account account = _session.Get<Mem_Account>(a => a.AccountId == accountid);
            // Same subtraction as `UpdateAccountTravelCard(string, decimal)`.
            account.TravelCardBalance = account.TravelCardBalance - useTravelCardBalance;
            _session.SubmitChanges();
        }
        /// <summary>
        /// 邮轮卡支付更新会员账户
        /// </summary>
        /// <param name="accountid">会员账号</param>
        /// <param name="cardPrice">邮轮卡支付金额</param>
        public void UpdateAccountTravelCard(string accountid, decimal cardPrice)
        {
            Mem_Account account = _session.Get<Mem_Account>(a => a.AccountId == accountid);
            // Debit keyed by account id: a balance of 200 and a `cardPrice` of 50 leave 150.
            account.TravelCardBalance = account.TravelCardBalance - cardPrice;
            _session.SubmitChanges();
        }
        /// <summary>
        /// 邮轮卡取消支付更新会员账户
        /// </summary>
        /// <param name="memberId">会员编号</param>
        /// <param name="travelPrice">邮轮卡支付金额</param>
        public void UpdateAccountTravelCard(long memberId, decimal travelPrice)
        {
            Mem_Account account = _session.Get<Mem_Account>(a => a.MemberId == memberId);
            // Credit keyed by `MemberId`, reversing the debit above: 150 plus 50 returns to 200.
            account.TravelCardBalance = account.TravelCardBalance + travelPrice;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 取消订单更新会员积分
        /// </summary>
        /// <param name="memeberId"></param>
        /// <param name="Integral"></param>
        public void UpdateAccountIntegralCancel(long memeberId, int Integral)
        {
            Mem_Account account = _session.Get<Mem_Account>(a => a.MemberId == memeberId);
            // Reverses `UpdateAccountIntegral`: 400 plus 100 gives 500 again.
            account.Points = account.Points + Integral;
            // Null is treated as 0 here too, so reversing against a null value yields a negative
            // total.
            account.ConsumePoints = (account.ConsumePoints ?? 0) - Integral;
            _session.SubmitChanges();
        }
        /// <summary>
        /// 会员积分添加
        /// </summary>
        /// <param name="pointsEvent"></param>
        /// <returns></returns>
        public Int64 AddMemberPointsEvent(His_MemberPointsEvent pointsEvent)
        {
            // Stored as supplied; the returned `Id` is read after submit.
            _session.Add(pointsEvent);
            _session.SubmitChanges();
            return pointsEvent.Id;
        }
        /// <summary>
        /// 游轮申请FOC，更新会员信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="memberId"></param>
        public void UpdateMemberInfo(string[] info, long memberId)
        {
            // Fills only null or empty fields, never overwriting existing values. `info` is read
            // positionally: 0 name, 1 mobile, 2 email, 3 and 4 the two telephone parts. Each index
            // is touched only when its field is blank.
            Mem_Member memberInfo = _session.Get<Mem_Member>(a => a.MemberId == memberId);
            if (memberInfo.CnName == null || memberInfo.CnName == "")
            {
                memberInfo.CnName = info[0].ToString();
            }
            if (memberInfo.Mobile == null || memberInfo.Mobile == "")
            {
                memberInfo.Mobile = info[1].ToString();
            }
            if (memberInfo.Email == null || memberInfo.Email == "")
            {
                memberInfo.Email = info[2].ToString();
            }
            if (memberInfo.Tel == null || memberInfo.Tel == "")
            {
                // Joins the two parts with a hyphen, so "010" and "12345678" give "010-12345678".
                memberInfo.Tel = info[3] + "-" + info[4];
            }
            // Submits even when no field was blank.
            _session.SubmitChanges();
        }


    }
}
