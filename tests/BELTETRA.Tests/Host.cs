using System;
using BELTETRA.Biz;
using BELTETRA.Biz.System;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;
using CommonServiceLocator;

namespace BELTETRA.Tests
{
    /// <summary>
    /// The web host's part: the start on a new database, then a sign-in through the login job.
    /// </summary>
    public abstract class Host : NewDatabase
    {
        /// <summary>
        /// Each test gets a started host on a new database and begins with no signed-in user, so
        /// tests that need one call SignIn.
        /// </summary>
        protected Host()
        {
            Startup.Start();
            GlobalContext.Current.UserInfo = null;
        }

        protected static T Get<T>()
        {
            return ServiceLocator.Current.GetInstance<T>();
        }

        /// <summary>
        /// Adds an employee and its login (password 123456), validates it and keeps the user as signed in.
        /// </summary>
        protected static LoginModel SignIn(string name)
        {
            var users = Get<IUserService>();
            // The code is built from the name, so each name used must be unique within one test.
            Guid employeeId = Get<IEmployeeService>().AddEmployee(new EmployeeModel { Code = "E" + name, Name = name });
            Guid loginId = users.AddLogin(new LoginModel { EmployeeId = employeeId });
            // AddLogin returns only the id, so the generated login code is read back from the
            // repository to sign in with it.
            var login = new LoginModel { Logincode = LoginCode(loginId), Password = "123456" };
            // Zero means success; the validated login replaces the local one through ref and
            // becomes the current user.
            if (users.LoginValidate(ref login) != 0)
                throw new InvalidOperationException("login failed");
            GlobalContext.Current.UserInfo = login;
            return login;
        }

        protected static string LoginCode(Guid loginId)
        {
            return Get<BELTETRA.Persistence.IRepository<BELTETRA.Persistence.Login>>().GetById(loginId).Logincode;
        }
    }
}
