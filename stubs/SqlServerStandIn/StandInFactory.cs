// Stand-in for SQL Server (not the real server): a small ADO.NET provider that takes the T-SQL
// LINQ to SQL emits, rewrites it for SQLite (TSqlRewriter) and runs it on a SQLite file through
// Mono.Data.Sqlite. Registered in App.config under <system.data><DbProviderFactories>; the
// project opens it like any provider, by the connection string's providerName.
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new StandInCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new Mono.Data.Sqlite.SqliteParameter();
        }
    }
}
