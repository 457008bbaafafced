// Stand-in for SQL Server (not the real server): the connection. Its connection string is
//   Data Source=|DataDirectory|CCTDB.db;Schema=CCTDB.sql
// Data Source is the SQLite file (|DataDirectory| as ADO.NET expands it); Schema is a SQL script,
// relative to the application folder, applied when the file does not exist yet.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class StandInConnection : DbConnection
    {
        private string _connectionString = "";
        private SqliteConnection _inner;

        static StandInConnection()
        {
            SqlFunctions.Register();
        }

        internal SqliteConnection Inner
        {
            get { return _inner; }
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                if (State != ConnectionState.Closed)
                    throw new InvalidOperationException("The connection is open.");
                _connectionString = value ?? "";
                _inner = null;
            }
        }

        public override string Database
        {
            get { return Path.GetFileNameWithoutExtension(DataSource); }
        }

        public override string DataSource
        {
            get
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = _connectionString };
                object source;
                if (!builder.TryGetValue("Data Source", out source))
                    throw new InvalidOperationException("The connection string has no Data Source.");
                return ExpandDataDirectory(Convert.ToString(source));
            }
        }

        /// <summary>
        /// The version is fixed here, whereas SqlConnection.ServerVersion reports the version of
        /// the connected server.
        /// </summary>
        public override string ServerVersion
        {
            get { return "10.00.0000"; }
        }

        public override ConnectionState State
        {
            get { return _inner == null ? ConnectionState.Closed : _inner.State; }
        }

        protected override DbProviderFactory DbProviderFactory
        {
            get { return StandInFactory.Instance; }
        }

        public override void Open()
        {
            // An already open connection is left as it is here, whereas SqlConnection.Open throws
            // InvalidOperationException.
            if (State == ConnectionState.Open)
                return;
            var builder = new DbConnectionStringBuilder { ConnectionString = _connectionString };
            string file = DataSource;
            bool created = !File.Exists(file);
            //Journal Mode=WAL: SQL Server lets a job write on one connection while a query of another still
            //reads rows; SQLite's rollback journal locks the file for that reader, its write-ahead log does not.
            _inner = new SqliteConnection("Data Source=" + file + ";Version=3;DateTimeFormat=Ticks;Pooling=False;Journal Mode=WAL");
            _inner.Open();
            object schema;
            if (created && builder.TryGetValue("Schema", out schema))
                ApplySchema(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Convert.ToString(schema)));
        }

        public override void Close()
        {
            if (_inner != null)
            {
                _inner.Dispose();
                _inner = null;
            }
        }

        /// <summary>
        /// SqlConnection.ChangeDatabase switches an open connection to another database; this stub
        /// always throws NotSupportedException.
        /// </summary>
        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// isolationLevel is ignored here, whereas SqlConnection.BeginTransaction starts the
        /// transaction at the level requested.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            return new StandInTransaction(this, _inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand()
        {
            return new StandInCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        private void ApplySchema(string path)
        {
            using (var command = _inner.CreateCommand())
            {
                command.CommandText = File.ReadAllText(path);
                command.ExecuteNonQuery();
            }
        }

        private static string ExpandDataDirectory(string source)
        {
            const string token = "|DataDirectory|";
            if (!source.StartsWith(token, StringComparison.OrdinalIgnoreCase))
                return source;
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
            if (string.IsNullOrEmpty(dir))
                dir = AppDomain.CurrentDomain.BaseDirectory;
            return Path.Combine(dir, source.Substring(token.Length).TrimStart('\\', '/'));
        }
    }

    public sealed class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection _connection;

        internal StandInTransaction(StandInConnection connection, SqliteTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        internal SqliteTransaction Inner { get; private set; }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return Inner.IsolationLevel; }
        }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
