/*
 * Gives a single shared object that passes member, passenger, account and login calls through to
 * the business services. Most methods forward directly. The passenger page query adds its own name
 * or mobile filter before paging. Services are looked up in the service locator on every property
 * access rather than being held in fields.
 */
using System.Collections.Generic;
using CommonServiceLocator;
using BELTETRA.Biz.Member;
using BELTETRA.Model.Member;
using BELTETRA.QModel.Member;
using BELTETRA.Core;
using System.Linq;
using System.Text.RegularExpressions;
using BELTETRA.Model.System;
using BELTETRA.Biz.System;

namespace BELTETRA.Biz.Proxy {
    public class MemberProxy : AbstractProxy {
        /// <summary>
        /// Each read of this property resolves the service again, so a call always uses whatever
        /// the locator returns at that moment.
        /// </summary>
        private IMemberService _service
            { get { return ServiceLocator.Current.GetInstance<IMemberService>(); } }
        private IPassengerService _servicePass
            { get { return ServiceLocator.Current.GetInstance<IPassengerService>(); } }
        private IUserService _serviceUserService
            { get { return ServiceLocator.Current.GetInstance<IUserService>(); } }

        /// <summary>
        /// This holds the shared instance created by Current.
        /// </summary>
        private static MemberProxy _memberProxy;

        #region Ctor
        /// <summary>
        /// The instance is created on the first read and reused on every later read.
        /// </summary>
        public static MemberProxy Current {
            get {
                if (_memberProxy == null) {
                    _memberProxy = new MemberProxy();
                }
                return _memberProxy;
            }
        }
        #endregion

        #region 旅客信息
        /// <summary>
        /// 更新旅客信息
        /// </summary>
        /// <param name="passer"></param>
        /// <returns></returns>
        public int SavePassageById(PassengerModel passer) {
            return _servicePass.UpdatePassenger(passer);
        }

        /// <summary>
        /// 根据Id获取旅客信息
        /// </summary>
        /// <param name="passageid"></param>
        /// <returns></returns>
        public PassengerModel GetPassageById(int? passageid) {
            // A missing id returns null at once, without querying.
            if (!passageid.HasValue) {
                return null;
            }
            // The int is turned into a long by formatting it and parsing the text back, so 42
            // becomes "42" and then 42L. The lookup goes through the member service, not the
            // passenger service.
            PassengerQModel qModel=new PassengerQModel
                                       {Id = long.Parse(passageid.ToString())};
            return _service.GetPassenger(qModel);
        }

        /// <summary>
        /// 根据查询条件获取旅客列表
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public IList<PassengerModel> GetPassengers(PassengerQModel qModel) {
            return _service.GetPassengers(qModel);
        }

        /// <summary> 
        /// 根据查询条件分页获取旅客列表
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PagedList<PassengerModel> GetPassengersPageList(
            PassengerQModel qModel) {
            // The base query comes from the member service. The filter below narrows it before
            // paging.
            var query = _service.GetPassengersQuery(qModel);
            if (qModel != null
                && !string.IsNullOrEmpty(qModel.NameMobile)) {
                // The search text is trimmed and then tested as digits only. For example, "138"
                // searches mobiles and "Li" searches names, while "Li 1" has a space and also
                // searches names.
                var match = Regex.Match(qModel.NameMobile.ToTrim(),
                                        "^[0-9]+$");
                //如果是数字，则按照手机号查询
                if (match.Success) {
                    query = query
                        .Where(a => a.Mobile.Contains(qModel.NameMobile.ToTrim()));
                } else {
                    //按照名字查询
                    query = query
                        .Where(a => a.Name.Contains(qModel.NameMobile.ToTrim()));
                }
            }

            // Paging reads qModel.PagedSetting, so the caller must supply paging settings along
            // with the query model.
            return query.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }
        #endregion

        #region 会员
        /// <summary>
        /// 会员注册或更新
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public int RegisterMember(MemberModel member) {
            return _service.RegisterMember(member);
        }
        /// <summary>
        /// 检测字段是否已存,如存在返回true 不存在返回 false;
        /// </summary>
        /// <param name="value"></param>
        /// <param name="type">type为类型 为Email或LoginCode</param>
        /// <returns></returns>
        public bool CheckDataIsExists(string value, string type) {
            return _service.CheckDataIsExists(value, type);
        }
        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MemberModel GetMemberByMemberId(string id) {
            return _service.GetMemberByMemberId(id);
        }

        /// <summary>
        /// 修改会员信息
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public int UpdateMember(MemberModel member) {
            return _service.UpdateMemberInfo(member);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="member"></param>
        /// <returns></returns>
        public int UpdateMemberPwd(MemberModel member) {
            return _service.UpdateAccountPwd(member);
        }

        /// <summary>
        /// 批量删除账户
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public int DeleteAccountInfo(int[] ids) {
            // Account deletion is routed to the passenger service, unlike the other account
            // methods.
            return _servicePass.DeleteAccountInfo(ids);
        }

        /// <summary>
        /// 根据账户Id获取会员信息
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public MemberModel GetMemberInfoById(string accountId) {
            // This performs the same lookup as GetMemberByMemberId, with the account id used as
            // the member id.
            return _service.GetMemberByMemberId(accountId);
        }
        #endregion

        /// <summary>
        /// 检查登录信息
        /// </summary>
        /// <param name="loginModel"></param>
        /// <returns></returns>
        public int LoginHotelValidate(ref LoginModel loginModel) {
            // The model is passed by reference, so the user service can fill in or replace it for
            // the caller.
            return _serviceUserService.LoginValidate(ref loginModel);
        }

        /// <summary>
        /// 会员积分兑换扣除
        /// </summary>
        /// <param name="accountId">会员账户</param>
        /// <param name="point">积分</param>
        /// <returns>1成功 2积分不够</returns>
        public int UpdateMemberPointsByLessen(string accountId,int point)
        {
            return this._service.UpdateMemberPointsByLessen(accountId, point);
        }

        /// <summary>
        /// 更新会员积分
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        public int UpdateMemberPointsByAdd(string accountId, int point)
        {
            // The points are passed through unchanged. Any check on the value is left to the
            // member service.
            return this._service.UpdateMemberPointsByAdd(accountId, point);
        }
    }
}
