// Stand-in for SQL Server (not the real server): the data reader. SQLite keeps dates as ticks and
// has few storage types, so each typed read converts the stored value to the type asked for.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace SqlServerStandIn
{
    public sealed class StandInDataReader : DbDataReader
    {
        private readonly DbDataReader _inner;

        internal StandInDataReader(DbDataReader inner)
        {
            _inner = inner;
        }

        public override int Depth { get { return _inner.Depth; } }
        public override int FieldCount { get { return _inner.FieldCount; } }
        public override bool HasRows { get { return _inner.HasRows; } }
        public override bool IsClosed { get { return _inner.IsClosed; } }
        public override int RecordsAffected { get { return _inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read() { return _inner.Read(); }
        public override bool NextResult() { return _inner.NextResult(); }
        public override void Close() { _inner.Close(); }
        public override string GetName(int ordinal) { return _inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return _inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return _inner.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return _inner.GetFieldType(ordinal); }
        public override bool IsDBNull(int ordinal) { return _inner.IsDBNull(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override DataTable GetSchemaTable() { return _inner.GetSchemaTable(); }

        public override object GetValue(int ordinal)
        {
            return _inner.IsDBNull(ordinal) ? DBNull.Value : _inner.GetValue(ordinal);
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        /// <summary>
        /// Each typed getter converts the stored value with Convert, whereas SqlDataReader does no
        /// conversion and throws InvalidCastException when the column's type differs.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override char GetChar(int ordinal) { return Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture)[0]; }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override DateTime GetDateTime(int ordinal) { return SqlFunctions.ToDateTime(GetValue(ordinal)); }

        /// <summary>
        /// A DateTime is formatted as text here, whereas SqlDataReader.GetString on a date column
        /// throws InvalidCastException.
        /// </summary>
        public override string GetString(int ordinal)
        {
            object value = GetValue(ordinal);
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public override Guid GetGuid(int ordinal)
        {
            object value = GetValue(ordinal);
            if (value is Guid)
                return (Guid)value;
            if (value is byte[])
                return new Guid((byte[])value);
            return new Guid(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string value = GetString(ordinal);
            if (buffer == null)
                return value.Length;
            int n = Math.Max(0, Math.Min(length, value.Length - (int)dataOffset));
            value.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
