/*
 * Opens database connections from named configuration entries and hands out numbers from the
 * Sys_Sequence table of CCTDB. NextNumber is the shared counter: each call raises the row for a
 * key by one, or creates it at 1, and returns the new value within one transaction. Every
 * numbering method formats that value with its own padding and marks. Keys are shared, so GetSeqNo
 * and GetCards with the same prefix draw from one sequence.
 */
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
            // A missing name raises ConfigurationErrorsException rather than returning null.
            var setting = ConfigurationManager.ConnectionStrings[name];
            if (setting == null)
                throw new ConfigurationErrorsException("没有配置连接字符串:" + name);
            // An entry without providerName falls back to the SQL Server client factory.
            var factory = DbProviderFactories.GetFactory(string.IsNullOrEmpty(setting.ProviderName) ? "System.Data.SqlClient" : setting.ProviderName);
            // The connection is returned unopened; callers open it and dispose it.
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
                // GETDATE runs on the server, so this is the database server's clock, not the
                // local one.
                return context.ExecuteQuery<DateTime>("SELECT GETDATE()").Single();
            }
        }

        /// <summary>
        /// 取流水号:前缀 + 7位序号,每个前缀各自从1起递增(表Sys_Sequence)
        /// </summary>
        /// <param name="prefix">前缀,如"01"会员账号</param>
        public static string GetSeqNo(string prefix)
        {
            // Example: prefix "01" whose counter reaches 42 gives "010000042"; past 9999999 the
            // format simply shows more digits.
            return prefix + NextNumber(prefix).ToString("0000000");
        }

        private static long NextNumber(string prefix)
        {
            using (var connection = CreateConnection("CCTDB"))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                using (var command = connection.CreateCommand())
                {
                    command.Transaction = transaction;
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "@Prefix";
                    parameter.Value = prefix;
                    command.Parameters.Add(parameter);
                    command.CommandText = "UPDATE [dbo].[Sys_Sequence] SET [SeqNo] = [SeqNo] + 1 WHERE [Prefix] = @Prefix";
                    // No row changed means the key is new, so its row is created with 1 as the
                    // first number.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        command.CommandText = "INSERT INTO [dbo].[Sys_Sequence] ([Prefix], [SeqNo]) VALUES (@Prefix, 1)";
                        command.ExecuteNonQuery();
                    }
                    // Read within the same transaction, so it sees this call's own increment.
                    command.CommandText = "SELECT [SeqNo] FROM [dbo].[Sys_Sequence] WHERE [Prefix] = @Prefix";
                    long seqNo = Convert.ToInt64(command.ExecuteScalar());
                    // Committed only after the read; if anything throws earlier, disposing the
                    // uncommitted transaction rolls the increment back.
                    transaction.Commit();
                    return seqNo;
                }
            }
        }

        /// <summary>
        /// 生成一批卡号(会员卡、折扣券):前缀 + 7位序号,与GetSeqNo共用每个前缀的序号
        /// </summary>
        /// <param name="prefix">前缀,如"03"折扣券</param>
        /// <param name="count">张数</param>
        /// <param name="company">发行单位(号码中不体现)</param>
        public static string[] GetCards(string prefix, int count, string company)
        {
            // Each card runs its own NextNumber transaction. A count of zero gives an empty array
            // and a negative count throws.
            var cards = new string[count];
            for (int i = 0; i < count; i++)
                cards[i] = prefix + NextNumber(prefix).ToString("0000000");
            return cards;
        }
        /// <summary>
        /// 取带首标记的流水号:head + GetSeqNo(prefix)
        /// </summary>
        public static string GetSeqNo(string prefix, string head)
        {
            return head + GetSeqNo(prefix);
        }

        /// <summary>
        /// 取带首尾标记的流水号:head + GetSeqNo(prefix) + tail,如订单号、票类订单号
        /// </summary>
        /// <param name="prefix">前缀</param>
        /// <param name="head">置于最前的标记</param>
        /// <param name="tail">置于最后的标记</param>
        public static string GetSeqNo(string prefix, string head, string tail)
        {
            return head + GetSeqNo(prefix) + tail;
        }
        /// <summary>
        /// 产品编码的序号部分:5位,所有产品共用一个序列(表Sys_Sequence的前缀"Product")
        /// </summary>
        public static string GetProductSeqNo()
        {
            // "Product" is an ordinary Sys_Sequence key, padded to five digits.
            return NextNumber("Product").ToString("00000");
        }

        /// <summary>
        /// 取按日流水号:前缀 + 年月日(yyyyMMdd) + 4位当日序号 + 后缀,如"JK202612100001"
        /// </summary>
        /// <param name="prefix">前缀,如"JK"缴款单</param>
        /// <param name="suffix">后缀(随机数)</param>
        public static string GetYearMDSeqNo(string prefix, string suffix)
        {
            // The local date is part of the key, so each prefix gets a fresh counter per calendar
            // day. For example, the fourth "JK" call on a day with suffix "7" gives "JK", the
            // date, "0004" and then "7".
            string head = prefix + DateTime.Now.ToString("yyyyMMdd");
            return head + NextNumber(head).ToString("0000") + suffix;
        }
    }
}
