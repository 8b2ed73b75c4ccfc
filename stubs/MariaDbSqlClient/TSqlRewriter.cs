// Stands in for SQL Server's own T-SQL parser: turns the T-SQL that the project's data helpers send
// into MariaDB SQL with the same meaning. Only the constructs those statements use are handled:
// WITH(NOLOCK), TOP n, [brackets], dbo., GETDATE(), ISNULL(a,b),
// DATEADD, CONVERT(varchar, date, 20), CAST(.. AS varchar(n)), NEWID(), '+' between strings,
// FROM dbo.F_Split(..), EXEC, and the DECLARE/IF and IF EXISTS .. UPDATE .. ELSE INSERT batches. No general translator.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace MariaDbSqlClient
{
    internal static class TSqlRewriter
    {
        private const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        private const RegexOptions IS = I | RegexOptions.Singleline;
        private static readonly Regex Literal = new Regex("'(?:[^']|'')*'");
        private static readonly Regex Masked = new Regex("\u0001(\\d+)\u0001");

        // An operand of a '+' chain: a string literal (masked), a parameter or a column name.
        private const string Operand = @"(?:\u0001\d+\u0001|@\w+|[A-Za-z_]\w*(?:\.[A-Za-z_]\w*)*)";
        private static readonly Regex PlusChain = new Regex(@"(?<![\w.@\u0001])(?<![*/%-]\s*)" + Operand + @"(?:\s*\+\s*" + Operand + @")+(?![\w.(*/%])", I);
        private static readonly Regex Top = new Regex(@"(\bSELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?\s*", I);
        private static readonly Regex Exec = new Regex(@"^\s*EXEC(?:UTE)?\s+([\w.`]+)\s*(.*?)[\s;]*$", IS);
        private static readonly Regex BatchWord = new Regex(@"\G(DECLARE|IF|ELSE|BEGIN|END|CASE|SELECT|UPDATE|INSERT|DELETE)\b", I);

        // The plain rewrites, applied in this order (built once: every command goes through them).
        private static readonly KeyValuePair<Regex, string>[] Plain =
        {
            Rule(@"^\s*;", "", RegexOptions.None),                                  // ";WITH x AS (..)"
            Rule(@"\s*\bWITH\s*\(\s*NOLOCK\s*\)", "", I),
            Rule(@"\[dbo\]\.|\bdbo\.", "", I),
            Rule(@"\[([^\]\u0001]+)\]", "`$1`", RegexOptions.None),
            Rule(@"\bGETDATE\s*\(\s*\)", "NOW()", I),
            Rule(@"\bISNULL\s*\(", "IFNULL(", I),
            Rule(@"\bORDER\s+BY\s+NEWID\s*\(\s*\)", "ORDER BY RAND()", I),
            Rule(@"\bNEWID\s*\(\s*\)", "UUID()", I),
            Rule(@"(\bCAST\s*\([^()]*?\bAS\s+)N?VARCHAR\b", "$1CHAR", I),
            // A count of distinct values in a derived table that refers to the outer query (MariaDB
            // allows no outer reference there): counted directly, NULL when there is none, as sum(1) gives.
            Rule(@"\(\s*SELECT\s+SUM\(\s*1\s*\)\s+FROM\s*\(\s*SELECT\s+DISTINCT\s+([\w.`]+)\s+FROM\s+([^()]*?)\)\s*(?:AS\s+)?\w+\s*\)",
                "(SELECT NULLIF(COUNT(DISTINCT $1), 0) FROM $2)", IS)
        };

        private static KeyValuePair<Regex, string> Rule(string pattern, string replacement, RegexOptions options)
        {
            return new KeyValuePair<Regex, string>(new Regex(pattern, options), replacement);
        }

        private static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "year", "YEAR" }, { "month", "MONTH" }, { "week", "WEEK" }, { "day", "DAY" }, { "hour", "HOUR" }, { "minute", "MINUTE" }, { "second", "SECOND" }
        };

        /// <summary>T-SQL text as the code writes it -> MariaDB text.</summary>
        public static string Rewrite(string sql)
        {
            if (string.IsNullOrWhiteSpace(sql)) return sql;
            var literals = new List<string>();
            // String literals are set aside so that nothing below touches their content.
            string s = Literal.Replace(sql, m => { literals.Add(m.Value); return "\u0001" + (literals.Count - 1) + "\u0001"; });

            foreach (var rule in Plain) s = rule.Key.Replace(s, rule.Value);
            s = RewriteCalls(s, "DATEADD", a => a.Count == 3 && DateParts.ContainsKey(a[0].Trim())
                ? "DATE_ADD(" + a[2].Trim() + ", INTERVAL " + a[1].Trim() + " " + DateParts[a[0].Trim()] + ")" : null);
            s = RewriteCalls(s, "CONVERT", a => a.Count == 3 && (a[2].Trim() == "20" || a[2].Trim() == "120")
                ? "DATE_FORMAT(" + a[1].Trim() + ", '%Y-%m-%d %H:%i:%s')" : null);
            // The table-valued function F_Split gives a JSON array in MariaDB (db/schema.sql): read it as a table.
            foreach (Match m in Regex.Matches(s, @"\bFROM\s+(F_Split)\s*\(", I).Cast<Match>().Reverse())
            {
                int close = Close(s, m.Index + m.Length - 1), at = m.Groups[1].Index;
                if (close > 0) s = s.Substring(0, at) + "JSON_TABLE(" + s.Substring(at, close + 1 - at) + ", '$[*]' COLUMNS (value LONGTEXT PATH '$')) AS F_Split" + s.Substring(close + 1);
            }
            s = PlusChain.Replace(s, m =>
            {
                // '+' joins strings when a string literal takes part, or when only qualified column
                // names are joined (an address built from its parts); sums like "n+1" stay as they are.
                var parts = Regex.Split(m.Value, @"\s*\+\s*");
                bool text = parts.Any(p => p.StartsWith("\u0001")) || parts.All(p => p.Contains("."));
                return text ? "CONCAT(" + string.Join(", ", parts) + ")" : m.Value;
            });
            if (Regex.IsMatch(s, @"^\s*(DECLARE|IF)\b", I)) s = RewriteBatch(s);
            var exec = Exec.Match(s);
            if (exec.Success)
            {
                // EXEC p @a, 2 / EXEC p @x = 'v', @y = 1 -> CALL p(..); named arguments go by position,
                // so the MariaDB procedures declare their parameters in the order the EXEC names them.
                var args = SplitArgs(exec.Groups[2].Value).Where(a => a.Trim().Length > 0)
                    .Select(a => Regex.Replace(a.Trim(), @"^@\w+\s*=\s*", ""));
                s = "CALL " + exec.Groups[1].Value + "(" + string.Join(", ", args) + ")";
            }
            s = RewriteTop(s);
            // T-SQL literals know no backslash escapes; MariaDB's do.
            return Masked.Replace(s, m => literals[int.Parse(m.Groups[1].Value)].Replace("\\", "\\\\"));
        }

        /// <summary>[dbo].[Proc] / dbo.Proc -> Proc, for CommandType.StoredProcedure.</summary>
        public static string ProcName(string name)
        {
            return Regex.Replace(Regex.Replace(name ?? "", @"^\s*(\[?dbo\]?\.)", "", I), @"[\[\]`\s]", "");
        }

        /// <summary>SELECT TOP n .. -> SELECT .. LIMIT n, the LIMIT put at the end of that SELECT (before the
        /// parenthesis that closes a sub-query, a ';' or the end of the text); innermost first.</summary>
        private static string RewriteTop(string s)
        {
            MatchCollection all;
            while ((all = Top.Matches(s)).Count > 0)
            {
                var m = all[all.Count - 1];
                s = s.Substring(0, m.Index) + m.Groups[1].Value + s.Substring(m.Index + m.Length);
                int i = m.Index + m.Groups[1].Length, depth = 0;
                for (; i < s.Length; i++)
                {
                    if (s[i] == '(') depth++;
                    else if (s[i] == ')') { if (depth-- == 0) break; }
                    else if (s[i] == ';' && depth == 0) break;
                }
                while (i > 0 && char.IsWhiteSpace(s[i - 1])) i--;
                s = s.Substring(0, i) + " LIMIT " + m.Groups[2].Value + s.Substring(i);
            }
            return s;
        }

        /// <summary>Rewrites every call NAME(args) (rightmost first, so nested calls come out right); the
        /// builder gets the arguments and returns null to leave a call as it is.</summary>
        private static string RewriteCalls(string s, string name, Func<List<string>, string> build)
        {
            var calls = Regex.Matches(s, @"\b" + name + @"\s*\(", I).Cast<Match>().Reverse().ToList();
            foreach (var m in calls)
            {
                int open = m.Index + m.Length - 1, close = Close(s, open);
                if (close < 0) continue;
                var repl = build(SplitArgs(s.Substring(open + 1, close - open - 1)));
                if (repl != null) s = s.Substring(0, m.Index) + repl + s.Substring(close + 1);
            }
            return s;
        }

        private static int Close(string s, int open)
        {
            for (int i = open, depth = 0; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')' && --depth == 0) return i;
            }
            return -1;
        }

        private static List<string> SplitArgs(string s)
        {
            var args = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')') depth--;
                else if (s[i] == ',' && depth == 0) { args.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            args.Add(s.Substring(start));
            return args;
        }

        /// <summary>A T-SQL batch (DECLARE @v / SELECT @v = .. / IF .. [BEGIN .. END] ELSE ..) -> one MariaDB
        /// compound statement: DECLARE @v becomes a local variable, IF gets THEN .. END IF.</summary>
        private static string RewriteBatch(string s)
        {
            // Declared @v become local variables v_v (a bare name could be taken for a column).
            foreach (Match d in Regex.Matches(s, @"\bDECLARE\s+@(\w+)", I))
                s = Regex.Replace(s, "@" + d.Groups[1].Value + @"\b", "v_" + d.Groups[1].Value, I);
            // Statement boundaries: the batch keywords outside parentheses and outside CASE .. END.
            var parts = new List<KeyValuePair<string, string>>();
            int depth = 0, cases = 0, last = -1;
            string word = null;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '(') { depth++; continue; }
                if (s[i] == ')') { depth--; continue; }
                if (depth != 0 || (i > 0 && (char.IsLetterOrDigit(s[i - 1]) || s[i - 1] == '_' || s[i - 1] == '@'))) continue;
                var m = BatchWord.Match(s, i);
                if (!m.Success) continue;
                var w = m.Value.ToUpperInvariant();
                if (w == "CASE") { cases++; continue; }
                if (cases > 0) { if (w == "END") cases--; continue; }
                if (last >= 0) parts.Add(new KeyValuePair<string, string>(word, s.Substring(last, i - last)));
                word = w; last = i;
                i += m.Length - 1;
            }
            if (last >= 0) parts.Add(new KeyValuePair<string, string>(word, s.Substring(last)));
            int pos = 0;
            var sb = new StringBuilder("BEGIN NOT ATOMIC ");
            while (pos < parts.Count) sb.Append(Statement(parts, ref pos));
            return sb.Append("END").ToString();
        }

        private static string Statement(List<KeyValuePair<string, string>> parts, ref int pos)
        {
            if (pos >= parts.Count) return "";
            var word = parts[pos].Key;
            var text = Regex.Replace(parts[pos++].Value.Trim(), @"[\s;]+$", "");
            Match m;
            switch (word)
            {
                case "IF":
                    var r = "IF " + text.Substring(2).Trim() + " THEN " + Statement(parts, ref pos);
                    if (pos < parts.Count && parts[pos].Key == "ELSE") { pos++; r += "ELSE " + Statement(parts, ref pos); }
                    return r + "END IF; ";
                case "BEGIN":
                    var block = new StringBuilder();
                    while (pos < parts.Count && parts[pos].Key != "END") block.Append(Statement(parts, ref pos));
                    pos++;
                    return block.ToString();
                case "DECLARE":
                    m = Regex.Match(text, @"^DECLARE\s+(\w+)\s+([^=]+?)\s*(?:=\s*(.+))?$", IS);
                    return "DECLARE " + m.Groups[1].Value + " " + m.Groups[2].Value + (m.Groups[3].Success ? " DEFAULT " + m.Groups[3].Value.Trim() : "") + "; ";
                case "SELECT":
                    // SELECT @v = expr FROM .. keeps @v when no row matches, as SELECT .. INTO does.
                    m = Regex.Match(text, @"^SELECT\s+(v_\w+)\s*=\s*(.+?)(\s+FROM\s.*)?$", IS);
                    if (m.Success) return "SELECT " + m.Groups[2].Value + " INTO " + m.Groups[1].Value + m.Groups[3].Value + "; ";
                    return text + "; ";
                default:
                    return text + "; ";
            }
        }
    }
}
