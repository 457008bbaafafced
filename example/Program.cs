using System;
using System.IO;
using BELTETRA.Biz;
using BELTETRA.Biz.Common;
using BELTETRA.Persistence;
using CommonServiceLocator;

namespace BELTETRA.Example
{
    /// <summary>
    /// Does the web host's part: starts the business layer on a new database file,
    /// writes a dictionary and reads it back through the dictionary job.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            string folder = Path.Combine(Path.GetTempPath(), "beltetra-example-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            Console.WriteLine("Database: " + Path.Combine(folder, "CCTDB.db"));

            Startup.Start();

            var dictionaries = ServiceLocator.Current.GetInstance<IRepository<Sys_Dictionary>>();
            var root = new Sys_Dictionary { FieldName = "Sex", IsRoot = 1, IsValid = 1, CreatedDate = DateTime.Now };
            dictionaries.Add(root);
            dictionaries.SubmitChanges();
            dictionaries.Add(new Sys_Dictionary { ParentId = root.Id, Key = 1, Value = "男", IsRoot = 0, IsValid = 1 });
            dictionaries.Add(new Sys_Dictionary { ParentId = root.Id, Key = 2, Value = "女", IsRoot = 0, IsValid = 1 });
            dictionaries.SubmitChanges();

            BizBuilder.Build();
            Console.WriteLine("Dictionary Sex:");
            foreach (var item in DictionaryTools.Current.GetDictionaryCache("Sex"))
                Console.WriteLine("  " + item.Key + " = " + item.Value);
        }
    }
}
