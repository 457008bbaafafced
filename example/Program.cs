/*
 * Shares state through three places: the AppDomain's DataDirectory value, the service locator and
 * GlobalContext.Current. The folder value is set before startup opens anything, and the validated
 * login becomes the current user before the dictionary is written.
 */
using System;
using System.IO;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Biz.Common;
using BELTETRA.Biz.System;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;
using BELTETRA.Persistence;
using CommonServiceLocator;

namespace BELTETRA.Example
{
    /// <summary>
    /// Does the web host's part: starts the business layer on a new database file, signs a
    /// user in through the login job, writes a dictionary and reads it back.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // A new GUID-named folder on each run means the database file does not exist yet when
            // it is first opened.
            string folder = Path.Combine(Path.GetTempPath(), "beltetra-example-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            Console.WriteLine("Database: " + Path.Combine(folder, "CCTDB.db"));

            Startup.Start();

            var users = ServiceLocator.Current.GetInstance<IUserService>();
            Guid employeeId = ServiceLocator.Current.GetInstance<IEmployeeService>().AddEmployee(new EmployeeModel { Code = "E001", Name = "Operator" });
            Guid loginId = users.AddLogin(new LoginModel { EmployeeId = employeeId });
            // The LoginModel passed to AddLogin sets no Logincode, so the code is read back from
            // the stored Login entity using the returned id.
            string logincode = ServiceLocator.Current.GetInstance<IRepository<Login>>().GetById(loginId).Logincode;
            var login = new LoginModel { Logincode = logincode, Password = "123456" };
            // login is passed by ref, so the object stored as the current user on the next line is
            // whatever LoginValidate leaves in the variable.
            Console.WriteLine("Login " + logincode + " with the default password: " + users.LoginValidate(ref login) + " (0 = valid)");
            GlobalContext.Current.UserInfo = login;

            var dic = ServiceLocator.Current.GetInstance<IDicService>();
            dic.AddRootDictionary(new SysDictionaryModel { FieldName = "Sex" });
            // Single throws unless exactly one root named Sex comes back.
            int root = dic.GetPagedRootDictionaries(new BELTETRA.QModel.System.DictionaryQModel { FieldName = "Sex" }).Single().Id;
            dic.AddNodesDictionary(new SysDictionaryModel { ParentId = root, Key = 1, Value = "男" });
            dic.AddNodesDictionary(new SysDictionaryModel { ParentId = root, Key = 2, Value = "女" });

            BizBuilder.Build();
            Console.WriteLine("Dictionary Sex, written by " + dic.GetById(root).CreatedBy + ":");
            foreach (var item in DictionaryTools.Current.GetDictionaryCache("Sex"))
                Console.WriteLine("  " + item.Key + " = " + item.Value);
        }
    }
}
