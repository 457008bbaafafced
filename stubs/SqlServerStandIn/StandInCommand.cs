// Stand-in for SQL Server (not the real server): the command. It rewrites its T-SQL for SQLite
// (TSqlRewriter) and hands dates and decimals to SQLite as numbers, so that they compare as numbers.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class StandInCommand : DbCommand
    {
        private readonly SqliteCommand _inner = new SqliteCommand();
        private StandInConnection _connection;
        private StandInTransaction _transaction;

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return _inner.CommandTimeout; }
            set { _inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return CommandType.Text; }
            // SqlCommand also runs stored procedures; this stub always reports Text and throws
            // NotSupportedException for any other type.
            set
            {
                if (value != CommandType.Text)
                    throw new NotSupportedException("The SQL Server stand-in runs no stored procedures.");
            }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (StandInConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _inner.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set { _transaction = (StandInTransaction)value; }
        }

        public override void Cancel()
        {
            _inner.Cancel();
        }

        /// <summary>
        /// This does nothing, whereas SqlCommand.Prepare creates a prepared version of the command
        /// on the server.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return _inner.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            return Ready().ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return Ready().ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new StandInDataReader(Ready().ExecuteReader(behavior));
        }

        private SqliteCommand Ready()
        {
            if (_connection == null || _connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            _inner.Connection = _connection.Inner;
            _inner.Transaction = _transaction == null ? null : _transaction.Inner;
            _inner.CommandText = TSqlRewriter.Rewrite(CommandText);
            foreach (SqliteParameter parameter in _inner.Parameters)
            {
                object value = parameter.Value;
                // SqlCommand sends DateTime and decimal values as such; this stub binds a date as
                // its Ticks count and a decimal as a double, which can round it.
                if (value is DateTime)
                {
                    parameter.DbType = DbType.Int64;
                    parameter.Value = ((DateTime)value).Ticks;
                }
                else if (value is decimal)
                {
                    parameter.DbType = DbType.Double;
                    parameter.Value = (double)(decimal)value;
                }
            }
            return _inner;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
