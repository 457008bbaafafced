using System;
using System.Configuration;
using System.Data.Common;
using System.Data.Linq;
using System.Linq;

namespace BELTETRA.Core
{
    /// <summary>
    /// 数据库工具
    /// </summary>
    public static class DBTools
    {
        /// <summary>
        /// 按App.config中的连接字符串名称创建数据库连接(由providerName指定的ADO.NET提供程序)
        /// </summary>
        /// <param name="name">连接字符串名称,如CCTDB</param>
        public static DbConnection CreateConnection(string name)
        {
            var setting = ConfigurationManager.ConnectionStrings[name];
            if (setting == null)
                throw new ConfigurationErrorsException("没有配置连接字符串:" + name);
            var factory = DbProviderFactories.GetFactory(string.IsNullOrEmpty(setting.ProviderName) ? "System.Data.SqlClient" : setting.ProviderName);
            var connection = factory.CreateConnection();
            connection.ConnectionString = setting.ConnectionString;
            return connection;
        }

        /// <summary>
        /// 取数据库(CCTDB)的系统时间
        /// </summary>
        public static DateTime GetSysDate()
        {
            using (var context = new DataContext(CreateConnection("CCTDB")))
            {
                return context.ExecuteQuery<DateTime>("SELECT GETDATE()").Single();
            }
        }
    }
}
