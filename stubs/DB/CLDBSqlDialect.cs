// Stand-in for the server's T-SQL dialect on SQLite: translates, just before running, only what SQLite lacks in the given T-SQL.
//
// Translated (outside string literals; literals are kept as they are):
//   - table hint  WITH(XLOCK)                        -> dropped
//     (the open transaction is BEGIN IMMEDIATE, so it already holds the database's write lock)
//   - SELECT TOP n ...                               -> SELECT ... LIMIT n   (at the end of that SELECT)
//   - N'..'                                          -> '..'
//   - GETDATE(), CURRENT_TIMESTAMP                   -> local time as text "yyyy-MM-dd HH:mm:ss.fff" (the DateTime storage format)
//   - SCOPE_IDENTITY()                               -> last_insert_rowid()
//   - DELETE table WHERE ..                          -> DELETE FROM table WHERE ..
//   - INSERT table (..) ..                           -> INSERT INTO table (..) ..
//   - INSERT INTO t (..) (SELECT ..)                 -> INSERT INTO t (..) SELECT ..
// Left as they are (SQLite reads them): [bracketed] names, @name parameters, CASE WHEN, aliases without AS,
// several statements separated by ';'.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Talnovan.LRP.DB
{
    internal static class CLDBSqlDialect
    {
        private const char LitStart = '\u0001';
        private const char LitEnd = '\u0002';
        private const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        private static readonly Regex s_NPrefix = new Regex(@"(?<![\w@#$])N(?=" + LitStart + ")", RegexOptions.IgnoreCase);
        private static readonly Regex s_Hints = new Regex(@"\s*\bWITH\s*\(\s*XLOCK\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex s_GetDate = new Regex(@"\bGETDATE\s*\(\s*\)|\bCURRENT_TIMESTAMP\b", RegexOptions.IgnoreCase);
        private static readonly Regex s_Identity = new Regex(@"\bSCOPE_IDENTITY\s*\(\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex s_Delete = new Regex(@"\bDELETE\s+(?!FROM\b)(?=[\[\w])", RegexOptions.IgnoreCase);
        private static readonly Regex s_Insert = new Regex(@"\bINSERT\s+(?!INTO\b)(?=[\[\w])", RegexOptions.IgnoreCase);
        private static readonly Regex s_InsertSelect = new Regex(@"\bINSERT\s+INTO\s+[\w\[\]\.]+\s*(?:\([^()]*\)\s*)?\(\s*(?=SELECT\b)", RegexOptions.IgnoreCase);
        private static readonly Regex s_Top = new Regex(@"\bSELECT\s+TOP\s+(\d+)\s*", RegexOptions.IgnoreCase);
        private static readonly Regex s_Literal = new Regex(LitStart + @"(\d+)" + LitEnd);

        /// <summary>The SQL as SQLite runs it.</summary>
        internal static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;

            // mask string literals so nothing inside them is touched
            var literals = new List<string>();
            var code = new StringBuilder(sql.Length);
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] != '\'')
                {
                    code.Append(sql[i]);
                    continue;
                }
                int end = i + 1;
                while (end < sql.Length)
                {
                    if (sql[end] == '\'')
                    {
                        if (end + 1 < sql.Length && sql[end + 1] == '\'') { end += 2; continue; }
                        break;
                    }
                    end++;
                }
                int len = (end < sql.Length ? end + 1 : sql.Length) - i;
                code.Append(LitStart).Append(literals.Count).Append(LitEnd);
                literals.Add(sql.Substring(i, len));
                i += len - 1;
            }

            string s = code.ToString();
            s = s_NPrefix.Replace(s, "");
            s = s_Hints.Replace(s, "");
            s = s_GetDate.Replace(s, Now);
            s = s_Identity.Replace(s, "last_insert_rowid()");
            s = s_Delete.Replace(s, "DELETE FROM ");
            s = s_Insert.Replace(s, "INSERT INTO ");
            s = UnwrapInsertSelect(s);
            s = TopToLimit(s);

            return s_Literal.Replace(s, m => literals[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>Index of the ')' closing the group open at <paramref name="start"/> (depth 0), or of the ';'/end of the statement.</summary>
        private static int FindEnd(string s, int start, bool stopAtSemicolon)
        {
            int depth = 0;
            for (int i = start; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '(') depth++;
                else if (c == ')')
                {
                    if (depth == 0) return i;
                    depth--;
                }
                else if (c == ';' && depth == 0 && stopAtSemicolon) return i;
            }
            return s.Length;
        }

        private static string UnwrapInsertSelect(string s)
        {
            Match m;
            int from = 0;
            while ((m = s_InsertSelect.Match(s, from)).Success)
            {
                int open = s.LastIndexOf('(', m.Index + m.Length - 1);
                int close = FindEnd(s, open + 1, false);
                if (close < s.Length)
                    s = s.Remove(close, 1);
                s = s.Remove(open, 1).Insert(open, " ");
                from = open;
            }
            return s;
        }

        private static string TopToLimit(string s)
        {
            Match m;
            while ((m = s_Top.Match(s)).Success)
            {
                int end = FindEnd(s, m.Index + m.Length, true);
                string body = s.Substring(m.Index + m.Length, end - (m.Index + m.Length)).TrimEnd();
                s = s.Substring(0, m.Index) + "SELECT " + body + " LIMIT " + m.Groups[1].Value + (end < s.Length ? " " : "") + s.Substring(end);
            }
            return s;
        }
    }
}
