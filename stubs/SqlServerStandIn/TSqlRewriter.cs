// Stand-in for SQL Server (not the real server): turns the T-SQL that LINQ to SQL emits for
// SQL Server 2008 into SQLite's dialect. Functions SQLite lacks are in SqlFunctions.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class TSqlRewriter
    {
        private static readonly Regex Schema = new Regex(@"\[dbo\]\.", RegexOptions.IgnoreCase);
        private static readonly Regex InsertThenSelect = new Regex(@"^(\s*INSERT\s+INTO\b.*?\))\s*(SELECT\b)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex TypeArgument = new Regex(@"\b(CONVERT|DATEPART|DATEADD|DATEDIFF)\(\s*(\w+(?:\s*\(\s*[\w,\s]*\))?)\s*,", RegexOptions.IgnoreCase);
        private static readonly Regex Top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*\(\s*(@?\w+)\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex Unicode = new Regex(@"(?<![\w'])N'");

        public static string Rewrite(string sql)
        {
            sql = Schema.Replace(sql, "");
            sql = InsertThenSelect.Replace(sql, "$1;\n$2");
            sql = Regex.Replace(sql, @"SCOPE_IDENTITY\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"@@ROWCOUNT", "changes()", RegexOptions.IgnoreCase);
            sql = TypeArgument.Replace(sql, m => m.Groups[1].Value + "('" + m.Groups[2].Value + "',");
            sql = Unicode.Replace(sql, "'");
            return MoveTopToLimit(sql);
        }

        /// <summary>
        /// SELECT TOP (n) ... becomes SELECT ... LIMIT n, the LIMIT closing the same (sub)query.
        /// </summary>
        private static string MoveTopToLimit(string sql)
        {
            while (true)
            {
                Match last = null;
                foreach (Match m in Top.Matches(sql))
                    last = m;
                if (last == null)
                    return sql;
                var text = new StringBuilder(sql);
                int end = EndOfQuery(sql, last.Index + last.Length);
                text.Insert(end, " LIMIT " + last.Groups[2].Value);
                text.Remove(last.Index, last.Length);
                text.Insert(last.Index, "SELECT" + last.Groups[1].Value);
                sql = text.ToString();
            }
        }

        private static int EndOfQuery(string sql, int start)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = start; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                    quoted = !quoted;
                else if (quoted)
                    continue;
                else if (c == '(')
                    depth++;
                else if (c == ')' && depth-- == 0)
                    return i;
                else if (c == ';' && depth == 0)
                    return i;
            }
            return sql.TrimEnd().Length;
        }
    }
}
