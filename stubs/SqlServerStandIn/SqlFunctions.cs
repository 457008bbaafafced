// Stand-in for SQL Server (not the real server): the T-SQL functions that LINQ to SQL and the
// project's queries call and SQLite lacks, as SQLite functions. Dates are ticks (DateTimeFormat=Ticks).
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class SqlFunctions
    {
        private static bool _registered;

        internal static void Register()
        {
            if (_registered)
                return;
            SqliteFunction.RegisterFunction(typeof(GetDate));
            SqliteFunction.RegisterFunction(typeof(ConvertTo));
            SqliteFunction.RegisterFunction(typeof(DatePart));
            SqliteFunction.RegisterFunction(typeof(DateAdd));
            SqliteFunction.RegisterFunction(typeof(DateDiff));
            SqliteFunction.RegisterFunction(typeof(Len));
            SqliteFunction.RegisterFunction(typeof(CharIndex2));
            SqliteFunction.RegisterFunction(typeof(CharIndex3));
            SqliteFunction.RegisterFunction(typeof(DataLength));
            _registered = true;
        }

        public static DateTime ToDateTime(object value)
        {
            if (value is DateTime)
                return (DateTime)value;
            if (value is long || value is int || value is double)
                return new DateTime(Convert.ToInt64(value));
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            long ticks;
            return long.TryParse(text, out ticks) ? new DateTime(ticks) : DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        private static string Part(object part)
        {
            switch (Convert.ToString(part).ToLowerInvariant())
            {
                case "yy": case "yyyy": return "year";
                case "qq": case "q": return "quarter";
                case "mm": case "m": return "month";
                case "dy": case "y": return "dayofyear";
                case "dd": case "d": return "day";
                case "dw": case "w": return "weekday";
                case "hh": return "hour";
                case "mi": case "n": return "minute";
                case "ss": case "s": return "second";
                case "ms": return "millisecond";
                default: return Convert.ToString(part).ToLowerInvariant();
            }
        }

        [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        private class GetDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return DateTime.Now.Ticks;
            }
        }

        [SqliteFunction(Name = "CONVERT", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class ConvertTo : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object value = args[1];
                if (value == null || value is DBNull)
                    return null;
                string type = Convert.ToString(args[0]).ToLowerInvariant();
                if (type.Contains("("))
                    type = type.Substring(0, type.IndexOf('(')).Trim();
                switch (type)
                {
                    case "date":
                        return ToDateTime(value).Date.Ticks;
                    case "datetime": case "datetime2": case "smalldatetime":
                        return ToDateTime(value).Ticks;
                    case "int": case "bigint": case "smallint": case "tinyint": case "bit":
                        return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                    case "decimal": case "numeric": case "money": case "float": case "real":
                        return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text":
                        return Convert.ToString(value, CultureInfo.InvariantCulture);
                    default:
                        return value;
                }
            }
        }

        [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class DatePart : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[1] == null || args[1] is DBNull)
                    return null;
                DateTime d = ToDateTime(args[1]);
                switch (Part(args[0]))
                {
                    case "year": return d.Year;
                    case "quarter": return (d.Month + 2) / 3;
                    case "month": return d.Month;
                    case "dayofyear": return d.DayOfYear;
                    case "day": return d.Day;
                    case "weekday": return (int)d.DayOfWeek + 1;
                    case "hour": return d.Hour;
                    case "minute": return d.Minute;
                    case "second": return d.Second;
                    case "millisecond": return d.Millisecond;
                    default: throw new NotSupportedException("DATEPART " + args[0]);
                }
            }
        }

        [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
        private class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[2] == null || args[2] is DBNull)
                    return null;
                DateTime d = ToDateTime(args[2]);
                double n = Convert.ToDouble(args[1], CultureInfo.InvariantCulture);
                switch (Part(args[0]))
                {
                    case "year": return d.AddYears((int)n).Ticks;
                    case "quarter": return d.AddMonths(3 * (int)n).Ticks;
                    case "month": return d.AddMonths((int)n).Ticks;
                    case "dayofyear": case "day": case "weekday": return d.AddDays((int)n).Ticks;
                    case "week": case "wk": case "ww": return d.AddDays(7 * (int)n).Ticks;
                    case "hour": return d.AddHours((int)n).Ticks;
                    case "minute": return d.AddMinutes((int)n).Ticks;
                    case "second": return d.AddSeconds((int)n).Ticks;
                    case "millisecond": return d.AddMilliseconds(n).Ticks;
                    default: throw new NotSupportedException("DATEADD " + args[0]);
                }
            }
        }

        /// <summary>
        /// DATEDIFF counts the boundaries crossed between the two dates, as SQL Server does.
        /// </summary>
        [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
        private class DateDiff : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[1] == null || args[1] is DBNull || args[2] == null || args[2] is DBNull)
                    return null;
                DateTime a = ToDateTime(args[1]), b = ToDateTime(args[2]);
                switch (Part(args[0]))
                {
                    case "year": return b.Year - a.Year;
                    case "quarter": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                    case "month": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                    case "dayofyear": case "day": return (long)(b.Date - a.Date).TotalDays;
                    case "hour": return (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                    case "minute": return (Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                    case "second": return (Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                    case "millisecond": return (Trunc(b, TimeSpan.TicksPerMillisecond) - Trunc(a, TimeSpan.TicksPerMillisecond)) / TimeSpan.TicksPerMillisecond;
                    default: throw new NotSupportedException("DATEDIFF " + args[0]);
                }
            }

            private static long Trunc(DateTime d, long unit)
            {
                return d.Ticks - d.Ticks % unit;
            }
        }

        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Len : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull)
                    return null;
                return Convert.ToString(args[0], CultureInfo.InvariantCulture).TrimEnd(' ').Length;
            }
        }

        [SqliteFunction(Name = "CHARINDEX", Arguments = 2, FuncType = FunctionType.Scalar)]
        private class CharIndex2 : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return CharIndex(args[0], args[1], 1);
            }
        }

        [SqliteFunction(Name = "CHARINDEX", Arguments = 3, FuncType = FunctionType.Scalar)]
        private class CharIndex3 : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return CharIndex(args[0], args[1], Convert.ToInt32(args[2]));
            }
        }

        /// <summary>
        /// DATALENGTH: bytes of the value; text counts as NVARCHAR (two bytes a character), as LINQ to
        /// SQL reads it when it divides by 2 for a string's length.
        /// </summary>
        [SqliteFunction(Name = "DATALENGTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class DataLength : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull)
                    return null;
                byte[] bytes = args[0] as byte[];
                if (bytes != null)
                    return bytes.Length;
                return Convert.ToString(args[0], CultureInfo.InvariantCulture).Length * 2;
            }
        }

        private static object CharIndex(object find, object text, int start)
        {
            if (find == null || find is DBNull || text == null || text is DBNull)
                return null;
            string s = Convert.ToString(text, CultureInfo.InvariantCulture);
            int from = Math.Max(start, 1) - 1;
            return from > s.Length ? 0 : s.IndexOf(Convert.ToString(find), from, StringComparison.OrdinalIgnoreCase) + 1;
        }
    }
}
