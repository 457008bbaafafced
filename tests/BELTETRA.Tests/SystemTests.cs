/*
 * Tests the system services: staff login and password change, employee lookup, permissions from
 * roles or for admins, supplier account creation, and member login. Rows are seeded either through
 * the services or directly through repositories resolved from the Host container. Several steps
 * set GlobalContext.Current state that later service calls read, so the order of steps within a
 * test matters.
 */
using System;
using System.Linq;
using BELTETRA.Biz.System;
using BELTETRA.Core.Web;
using BELTETRA.Model.Member;
using BELTETRA.Model.System;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.System;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// Users and login, employees, roles, functions, supplier accounts, member accounts.
    /// </summary>
    public class SystemTests : Host
    {
        [Fact]
        public void LoginValidateReturnsItsCodesAndFillsTheUser()
        {
            var users = Get<IUserService>();
            Guid employeeId = Get<IEmployeeService>().AddEmployee(new EmployeeModel { Code = "E001", Name = "张三" });
            Guid loginId = users.AddLogin(new LoginModel { EmployeeId = employeeId });
            // AddLogin returns only the id, so the code is read from the stored login. The test
            // then signs in with 123456, which it expects to be the default password.
            string code = LoginCode(loginId);

            var good = new LoginModel { Logincode = code, Password = "123456" };
            // LoginValidate returns 0 on success and fills the passed model through ref; 1 means
            // an unknown login code and 2 a wrong password.
            Assert.Equal(0, users.LoginValidate(ref good));
            Assert.Equal(loginId, good.LoginId);
            Assert.Equal("张三", good.Name);
            Assert.Equal(employeeId, users.GetLoginInfoById(loginId).EmployeeId);

            var wrong = new LoginModel { Logincode = code, Password = "654321" };
            Assert.Equal(2, users.LoginValidate(ref wrong));
            var nobody = new LoginModel { Logincode = "nobody", Password = "123456" };
            Assert.Equal(1, users.LoginValidate(ref nobody));

            Assert.True(users.UpdatePassword(new LoginModel { LoginId = loginId, Password = "654321" }));
            var changed = new LoginModel { Logincode = code, Password = "654321" };
            // Fresh service instances accept only the new password, so the change is stored and
            // not held in the first instance.
            Assert.Equal(0, Get<IUserService>().LoginValidate(ref changed));
            var old = new LoginModel { Logincode = code, Password = "123456" };
            Assert.Equal(2, Get<IUserService>().LoginValidate(ref old));
        }

        [Fact]
        public void EmployeesAreFoundByIdAndName()
        {
            var employees = Get<IEmployeeService>();
            Guid id = employees.AddEmployee(new EmployeeModel { Code = "E002", Name = "李四" });
            // The test expects AddEmployee to set this fixed Remark even for an ordinary employee;
            // an unknown name gives null.
            Assert.Equal("供应商账户", employees.GetEmployeeByID(id).Remark);
            Assert.Equal(id, employees.GetEmployeeByName("李四").EmployeeId);
            Assert.Null(employees.GetEmployeeByName("王五"));
        }

        [Fact]
        public void PermissionsComeFromTheUsersRolesOrAllMenusForAnAdmin()
        {
            var user = SignIn("operator");
            var roleId = Guid.NewGuid();
            var functions = Get<IRepository<Functions>>();
            // The Functions repository also adds Role and Role_Function rows through its generic
            // Add<T>, and one SubmitChanges commits them all.
            functions.Add<Role>(new Role { RoleId = roleId });
            Guid appId = Guid.NewGuid(), granted = Guid.NewGuid(), menu = Guid.NewGuid();
            functions.Add(new Functions { FunctionId = granted, AppId = appId, Code = "Order.View", IsAuto = 1, IsMenu = 0, IsAvailable = 1, SortOrder = 2 });
            functions.Add(new Functions { FunctionId = menu, AppId = appId, Code = "Menu", Url = "/menu", IsAuto = 1, IsMenu = 1, IsAvailable = 1, SortOrder = 1 });
            functions.Add(new Functions { FunctionId = Guid.NewGuid(), AppId = appId, Code = "Hidden", Url = "/h", IsAuto = 1, IsMenu = 1, IsAvailable = 0, SortOrder = 3 });
            functions.Add<Role_Function>(new Role_Function { Role_Function_Id = Guid.NewGuid(), RoleId = roleId, FunctionId = granted });
            functions.SubmitChanges();
            Get<IEmployee_RoleService>().AddSupplierAndRole(new EmployeeRoleModel { Employee_Role_Id = Guid.NewGuid(), EmployeeId = user.EmployeeId, RoleId = roleId });

            // A non-admin gets only the functions granted through his roles. Menu exists but is
            // linked to no role, so it is left out.
            Assert.Equal(new[] { "Order.View" }, Get<IUserService>().GetPremissionByUser().Select(a => a.Code).ToArray());

            // an employee stored as administrator (IsAdmin 1) signs in as one
            var admin = SignIn("admin");
            var employees = Get<IRepository<Employee>>();
            employees.GetById(admin.EmployeeId).IsAdmin = 1;
            employees.SubmitChanges();
            admin = new LoginModel { Logincode = admin.Logincode, Password = "123456" };
            // IsAdmin is stored first and LoginValidate runs again, so the filled model carries
            // the flag into GlobalContext.Current.UserInfo.
            Get<IUserService>().LoginValidate(ref admin);
            GlobalContext.Current.UserInfo = admin;
            // The admin gets every available function but not Hidden, in the order added rather
            // than by SortOrder. GetPagedFunction lists all three, unavailable included, by
            // SortOrder 1, 2, 3.
            Assert.Equal(new[] { "Order.View", "Menu" }, Get<IUserService>().GetPremissionByUser().Select(a => a.Code).ToArray());
            Assert.Equal(new[] { "Menu", "Order.View", "Hidden" },
                Get<IFunctionsService>().GetPagedFunction(new functionQModel()).Select(a => a.Code).ToArray());
        }

        [Fact]
        public void SupplierAccountGetsEmployeeLoginAndRole()
        {
            var creator = SignIn("creator");
            var service = Get<IAuthoritySupplierService>();
            Guid loginId = service.AddAccount(new AuthoritySupplierQModel
            {
                Employee = new EmployeeModel { Name = "供应商甲" },
                Login = new LoginModel(),
                EmployeeRole = new EmployeeRoleModel { CreatedBy = creator.LoginId }
            });

            // AddAccount builds an employee, a login and a role link from the nested models and
            // returns the login id. IsSupplierAccount is false for a login whose employee was
            // added directly.
            Assert.True(service.IsSupplierAccount(loginId));
            var staff = Get<IRepository<Employee>>();
            var employee = new Employee { EmployeeId = Guid.NewGuid(), Code = "E9", Name = "员工", Sex = "M", CertifyNum = "1", Mobile = "1", Address = "1", Remark = "员工" };
            staff.Add(employee);
            staff.Add<Login>(new Login { LoginId = Guid.NewGuid(), Logincode = "staff", Password = "x", LastlyIP = "", EmployeeId = employee.EmployeeId });
            staff.SubmitChanges();
            Assert.False(service.IsSupplierAccount(staff.GetAll<Login>().Single(a => a.Logincode == "staff").LoginId));
            var login = Get<IRepository<Login>>().GetById(loginId);
            var role = Get<IRepository<Employee_Role>>().GetAll().Single(a => a.EmployeeId == login.EmployeeId);
            // The account's role link uses this fixed role id, and exactly one Organ_Employee row
            // is added for its employee.
            Assert.Equal(Guid.Parse("39D09799-3FF7-4D82-9897-DA22257B2BFD"), role.RoleId);
            Assert.Equal(1, Get<IRepository<Organ_Employee>>().GetAll().Count(a => a.EmployeeId == login.EmployeeId));
        }

        [Fact]
        public void MemberAccountLoginAndPassword()
        {
            var members = Get<IRepository<Mem_Member>>();
            var added = new Mem_Member { CnName = "王会员", Sex = 'F', CreatedBy = "web" };
            members.Add(added);
            members.SubmitChanges();
            // The member is submitted first so its generated MemberId exists. The password is
            // stored through Security.ToEncrypt, so the services are expected to compare the
            // encrypted form.
            members.Add<Mem_Account>(new Mem_Account { AccountId = "0100000001", MemberId = added.MemberId, LoginName = "wang", LoginMobile = "13800000000", LoginEmail = "wang@example.com", Password = BELTETRA.Core.Security.ToEncrypt("pw1"), IsValid = 1, CreatedBy = "web", CreatedByIp = "127.0.0.1" });
            members.SubmitChanges();
            var accounts = Get<IUserAccountService>();

            var account = new AccountModel { LoginName = "13800000000", Password = "pw1" };
            // Here LoginName holds the mobile number. A match fills AccountId through ref, returns
            // the member and stores it as GlobalContext.Current.memberOnlineInfo; a wrong password
            // gives null.
            var member = accounts.LoginValidate(ref account);
            Assert.Equal("王会员", member.CnName);
            Assert.Equal("0100000001", account.AccountId);
            Assert.Same(member, GlobalContext.Current.memberOnlineInfo);
            var bad = new AccountModel { LoginName = "wang", Password = "x" };
            Assert.Null(accounts.LoginValidate(ref bad));

            Assert.True(accounts.UpdatePassword(new AccountModel { LoginName = "wang", Password = "pw2" }));
            // UpdatePassword finds the account by LoginName and returns false when no account
            // matches.
            Assert.False(accounts.UpdatePassword(new AccountModel { LoginName = "nobody", Password = "pw2" }));
            Assert.True(accounts.CheckPasswordIsExists("pw2", "0100000001"));
            Assert.False(accounts.CheckPasswordIsExists("pw1", "0100000001"));
            // CheckCookies is true only when the account id is paired with its own MemberId.
            Assert.True(accounts.CheckCookies("0100000001", added.MemberId));
            Assert.False(accounts.CheckCookies("0100000001", added.MemberId + 1));
            Assert.Equal("13800000000", accounts.GetLoginInfoByLoginName("wang").LoginMobile);
        }
    }
}
