/*
 * Manages login accounts through the Login repository: it checks credentials, changes passwords,
 * looks up logins, creates accounts and builds the current user's permitted function list.
 * Passwords pass through Security.ToEncrypt before they are stored or compared, so stored and
 * entered values match only in encrypted form. The permission lookup reads the caller's identity
 * from GlobalContext.Current.UserInfo. It keeps its result in CacheContext under "Premission#"
 * plus the user's Code, so only the first call per user reaches the database. AddLogin creates
 * accounts with IsVailable set to 0, the only state LoginValidate accepts.
 */
using System;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Persistence;
using BELTETRA.Model.System;
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Core.Cache;
using BELTETRA.Core.Web;
using BELTETRA.Core.Tools;
using BELTETRA.Biz.System;

namespace BELTETRA.Biz.System
{
    public class UserService : BaseService<LoginModel, Login, Guid>, IUserService
    {
        public UserService(IRepository<Login> session):base(session) { }        
      
        /// <summary>
        /// LoginValidate
        /// 用户登录验证
        /// </summary>
        /// <param name="loginModel">LoginModel</param>
        /// <returns>
        /// 0-验证通过
        /// 1-用户不存在
        /// 2-密码错误
        /// </returns>
        public int LoginValidate(ref LoginModel loginModel)
        {
            int resultFlag = 0;
            // The input is encrypted before mapping because the check below compares it with
            // temp.Password after the entity values have been mapped onto temp.
            string passwordEncrypt = Security.ToEncrypt(loginModel.Password);
            // A lambda cannot capture a ref parameter, so the query uses this local copy instead.
            var temp = loginModel;
            // Only logins with IsVailable equal to 0 qualify, and FirstOrDefault takes the first
            // one if a code repeats. The login and its employee are read in one query.
            var user = _session.GetAll().Where(obj => obj.Logincode == temp.Logincode && obj.IsVailable == 0).Select(obj => new
            {
                LoginEntity = obj,
                EmployeeEntity = obj.Employee
            }).FirstOrDefault();
            if (user != null)
            {
                user.LoginEntity.ToMap(temp);
                user.EmployeeEntity.ToMap(temp);
            }
            // An unknown code leaves user null, so no mapping runs and LoginId stays Guid.Empty,
            // which gives 1.
            if (temp.LoginId == default(Guid))
            {
                resultFlag = 1;  //用户不存在
            }
            else if (passwordEncrypt != temp.Password)
            {
                resultFlag = 2;  //密码错误
            }

            if (resultFlag == 0)
            {
                // The caller's reference is replaced only when validation succeeds.
                loginModel = temp;
            }
            return resultFlag;
        }

        /// <summary>
        /// UpdatePassword
        /// 修改密码
        /// </summary>        
        /// <returns>
        /// true成功
        /// false失败
        /// </returns>
        public bool UpdatePassword(LoginModel loginModel)
        {
            // The login is fetched by id and the new password is encrypted before submitting. The
            // method returns true whenever no exception is thrown.
            Login login = _session.Get(a => a.LoginId == loginModel.LoginId);
            login.Password = Security.ToEncrypt(loginModel.Password);
            _session.SubmitChanges();
            return true;
        }

        /// <summary>
        /// 根据id查询具体的登录信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public LoginModel GetLoginInfoById(Guid id)
        {
            // A null EmployeeId on the row becomes Guid.Empty through GetValueOrDefault.
            return _session.GetAll<Login>().Where(a => a.LoginId == id).Select(a => new LoginModel {
                LoginId = a.LoginId,
                EmployeeId = a.EmployeeId.GetValueOrDefault()
            }).SingleOrDefault();
        }

        #region 登录用户的权限资源信息

        public IList<FunctionsModel> GetPremissionByUser()
        {
            //从缓存获取权限信息
            IList<FunctionsModel> items = CacheContext.Instance.Get<IList<FunctionsModel>>("Premission#" + GlobalContext.Current.UserInfo.Code);
            if (items != null)
                return items;
            IList<Functions> functionEntityList = new List<Functions>();
            // A non-admin gets every function of every role assigned to the employee. A function
            // shared by two roles is added once per role.
            if (!GlobalContext.Current.UserInfo.IsAdmin)
            {
                var userEntity = _session.Get<Employee>(a=>a.EmployeeId==GlobalContext.Current.UserInfo.EmployeeId);
                foreach (var user_role in userEntity.Employee_Role.ToList())
                {
                    foreach (var role_function in user_role.Role.Role_Function.ToList())
                    {
                        functionEntityList.Add(role_function.Functions);
                    }
                }
            }
            else
            {
                // An admin gets all functions that have no Url and IsAuto 1, or are menus with
                // IsAuto 1 and IsAvailable 1.
                functionEntityList = _session.GetAll<Functions>().Where(a => ((a.Url == null && a.IsAuto == 1) || (a.IsMenu == 1 && a.IsAuto == 1 && a.IsAvailable.Value == 1))).ToList();//菜单权限控制条件为可用和可见
            }
            //list转化
            var rt = functionEntityList.Select(a => new FunctionsModel
            {
                AppId = a.AppId,
                Code = a.Code,
                Detail = a.Detail,
                FunctionId = a.FunctionId,
                IsAuto = a.IsAuto,
                IsMenu = a.IsMenu,
                IsParent = a.IsParent,
                ParentId = a.ParentId.HasValue ? a.ParentId.Value : Guid.Empty,
                IsAvailable = a.IsAvailable,
                Url = a.Url,
                Domain = a.Domain,
                SortOrder = a.SortOrder
            }).ToList();
            // The list is saved under the same key read above, so later calls for this user return
            // it without querying.
            CacheContext.Instance.SaveObject("Premission#" + GlobalContext.Current.UserInfo.Code, rt);
            return rt;
        }

        #endregion

        #region 添加登录信息
        /// <summary>
        /// 创建登录账号及权限
        /// </summary>
        /// <param name="model"></param>
        /// <returns>返回登录Id </returns>
        public Guid AddLogin(LoginModel model)
        {
            Login _login = new Login();
            _login.EmployeeId = model.EmployeeId;
            // The login code is a generated code string with "X" appended.
            _login.Logincode = ValidateCode.CreateCodeString() + "X";
            // Every new account starts with the same default password, encrypted the way
            // LoginValidate expects.
            _login.Password = Security.ToEncrypt("123456");///默认123456
            _login.IsVailable = 0;
            _login.Times = 604;
            _login.LastlyIP = "172.16.26.250";
            _login.LastlyTime = DBTools.GetSysDate();
            _login.CreatedDate = DBTools.GetSysDate();
            _login.LastTime = DBTools.GetSysDate();
            _login.ModifiedDate = DBTools.GetSysDate();
            
            // The id is generated here and returned after SubmitChanges.
            _login.LoginId = Guid.NewGuid();
            _session.Add(_login);
            _session.SubmitChanges();
            return _login.LoginId;
        }
        #endregion
    }
}
