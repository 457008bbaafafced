// Stand-in for SQL Server (not the real server): turns the T-SQL that LINQ to SQL emits for
// SQL Server 2008 into SQLite's dialect. Functions SQLite lacks are in SqlFunctions.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// Rewrites SQL text in a fixed order of passes: the schema prefix is dropped and
    /// aggregate-only APPLYs are inlined first, and TOP is moved to a trailing LIMIT last. The
    /// helpers scan parentheses and single quotes to find where a query ends, top-level keywords
    /// and list items.
    /// </summary>
    public static class TSqlRewriter
    {
        private static readonly Regex Schema = new Regex(@"\[dbo\]\.", RegexOptions.IgnoreCase);
        private static readonly Regex InsertThenSelect = new Regex(@"^(\s*INSERT\s+INTO\b.*?\))\s*(SELECT\b)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex TypeArgument = new Regex(@"\b(CONVERT|DATEPART|DATEADD|DATEDIFF)\(\s*(\w+(?:\s*\(\s*[\w,\s]*\))?)\s*,", RegexOptions.IgnoreCase);
        private static readonly Regex Top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*\(\s*(@?\w+)\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex Unicode = new Regex(@"(?<![\w'])N'");
        private static readonly Regex Apply = new Regex(@"\b(?:OUTER|CROSS)\s+APPLY\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex ApplyAlias = new Regex(@"^\s*AS\s*\[(\w+)\]");
        private static readonly Regex Aggregate = new Regex(@"^\s*(MIN|MAX|SUM|COUNT|COUNT_BIG|AVG)\s*\(", RegexOptions.IgnoreCase);

        public static string Rewrite(string sql)
        {
            sql = Schema.Replace(sql, "");
            sql = ApplyToScalarSubqueries(sql);
            sql = InsertThenSelect.Replace(sql, "$1;\n$2");
            sql = Regex.Replace(sql, @"SCOPE_IDENTITY\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            // changes() counts only rows changed by the latest completed INSERT, UPDATE or DELETE,
            // whereas SQL Server's @@ROWCOUNT is also set by a SELECT, to the number of rows it
            // returned.
            sql = Regex.Replace(sql, @"@@ROWCOUNT", "changes()", RegexOptions.IgnoreCase);
            // @@DATEFIRST is always 7 here, whereas SQL Server returns the session's first day of
            // the week, which SET DATEFIRST or the login's language can change.
            sql = Regex.Replace(sql, @"@@DATEFIRST", "7", RegexOptions.IgnoreCase);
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

        /// <summary>
        /// SQLite has no APPLY. "x APPLY (SELECT agg AS [v], ... FROM ... WHERE ...) AS [t]" whose select
        /// list is aggregates only always yields one row, so each [t].[v] becomes the correlated scalar
        /// subquery (SELECT agg FROM ... WHERE ...) and the APPLY goes. Other APPLYs are left as they are.
        /// </summary>
        private static string ApplyToScalarSubqueries(string sql)
        {
            int from = 0;
            while (true)
            {
                var m = Apply.Match(sql, from);
                if (!m.Success)
                    return sql;
                from = m.Index + m.Length;
                int close = EndOfQuery(sql, from);
                if (close >= sql.Length || sql[close] != ')')
                    continue;
                var alias = ApplyAlias.Match(sql.Substring(close + 1));
                string inner = sql.Substring(from, close - from).Trim();
                if (!alias.Success || !inner.StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
                    continue;
                int fromClause = TopLevelIndexOf(inner, " FROM ");
                if (fromClause < 0)
                    continue;
                var items = SplitTopLevel(inner.Substring(6, fromClause - 6));
                var columns = new System.Collections.Generic.List<string[]>();
                foreach (var item in items)
                {
                    int asAt = item.LastIndexOf(" AS [", System.StringComparison.OrdinalIgnoreCase);
                    if (asAt < 0 || !Aggregate.IsMatch(item))
                        break;
                    columns.Add(new[] { item.Substring(asAt + 5).TrimEnd().TrimEnd(']'), item.Substring(0, asAt).Trim() });
                }
                if (columns.Count != items.Count)
                    continue;
                string rest = inner.Substring(fromClause);
                sql = sql.Remove(m.Index, close + 1 + alias.Length - m.Index);
                foreach (var column in columns)
                    sql = sql.Replace("[" + alias.Groups[1].Value + "].[" + column[0] + "]", "(SELECT " + column[1] + rest + ")");
                from = m.Index;
            }
        }

        private static int TopLevelIndexOf(string sql, string word)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                    quoted = !quoted;
                else if (quoted)
                    continue;
                else if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (depth == 0 && string.Compare(sql, i, word, 0, word.Length, System.StringComparison.OrdinalIgnoreCase) == 0)
                    return i;
            }
            return -1;
        }

        private static System.Collections.Generic.List<string> SplitTopLevel(string list)
        {
            var parts = new System.Collections.Generic.List<string>();
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i < list.Length; i++)
            {
                char c = list[i];
                if (c == '\'')
                    quoted = !quoted;
                else if (quoted)
                    continue;
                else if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (c == ',' && depth == 0)
                {
                    parts.Add(list.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(list.Substring(start));
            return parts;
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
