// Part of the SQL Server stand-in (not SQL Server): carries the T-SQL constructs that the program's text
// batches use over to MariaDB's SQL. Text outside string literals only; what it does not know goes on as it is.
//   statements on their own lines without ';'     -> ';' between them
//   UPDATE t SET a = x FROM t2 [JOIN ...] [WHERE]   -> UPDATE t2 [JOIN ...] SET t.a = x [WHERE]
//   DELETE t [WHERE ...]                           -> DELETE FROM t [WHERE ...]
//   EXEC proc arg, arg                             -> CALL proc(arg, arg)
//   a + ' ' + b (a string literal among the terms) -> CONCAT(a, ' ', b)   (in SET)
//   DATEADD(part, n, d)                            -> DATE_ADD(d, INTERVAL n PART)
//   COLLATE Xxx_CI_AS / Xxx_CS_AS                  -> COLLATE utf8mb4_general_ci / utf8mb4_bin
//   db.dbo.f(...), dbo.f(...)                      -> db.f(...), f(...)
//   [name]                                         -> `name`
//   'MM/dd/yyyy' (us_english dates are month first) -> 'yyyy-MM-dd'
//   '\' in a string literal (no escape in T-SQL)    -> '\\'
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class TSql
    {
        private const char Mark = '\u0001';
        private static readonly RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private static readonly Regex Literal = new Regex(@"N?'(?:[^']|'')*'");
        private static readonly Regex Placeholder = new Regex(Mark + @"(\d+)" + Mark);
        private static readonly Regex Routine = new Regex(@"\b(?:CREATE|ALTER)\s+(?:PROCEDURE|FUNCTION|TRIGGER)\b|\bBEGIN\b", RegexOptions.IgnoreCase);
        private static readonly Regex StatementStart = new Regex(@"^(?:UPDATE\s+\S+\s+SET\b|INSERT\s+INTO\b|DELETE\s+\S+|TRUNCATE\s+TABLE\b|EXEC(?:UTE)?\s+\w|SELECT\b)", RegexOptions.IgnoreCase);
        private static readonly Regex Delete = new Regex(@"^(\s*)DELETE\s+(?!FROM\b)([\w.`]+)((?:\s+WHERE\b.*)?\s*)$", I);
        private static readonly Regex Exec = new Regex(@"^(\s*)EXEC(?:UTE)?\s+([\w.`]+)\s*([^@]*?)\s*$", I);
        private static readonly Regex Continued = new Regex(@"^\s*(?:INSERT\s+INTO\b(?!.*\bVALUES\b)|WITH\b)|\b(?:UNION(?:\s+ALL)?|EXCEPT|INTERSECT|AS)\s*$", I);
        private static readonly Regex Update = new Regex(@"^(\s*)UPDATE\s+(\S+)\s+SET\s+(.*)$", I);
        private static readonly Regex Bracket = new Regex(@"\[([^\[\]]+)\]");
        private static readonly Regex Dbo = new Regex(@"\b(?:(\w+)\.)?dbo\.(\w+)", RegexOptions.IgnoreCase);
        private static readonly Regex Collate = new Regex(@"\bCOLLATE\s+\w+?_C([IS])_A[SI]\w*", RegexOptions.IgnoreCase);
        private static readonly Regex DateAdd = new Regex(@"\bDATEADD\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex UsDate = new Regex(@"^(N?')(\d{1,2})/(\d{1,2})/(\d{4})((?: \d{1,2}:\d{2}(?::\d{2})?)?)'$");

        public static string Translate(string sql)
        {
            List<string> literals = new List<string>();
            string code = Literal.Replace(sql, m => { literals.Add(m.Value); return Mark + (literals.Count - 1).ToString() + Mark; });
            code = Bracket.Replace(code, "`$1`");
            code = Dbo.Replace(code, m => m.Groups[1].Success ? m.Groups[1].Value + "." + m.Groups[2].Value : m.Groups[2].Value);
            code = Collate.Replace(code, m => m.Groups[1].Value.ToUpperInvariant() == "I" ? "COLLATE utf8mb4_general_ci" : "COLLATE utf8mb4_bin");
            code = DateAdds(code);
            code = string.Join(";\n", Statements(code).Select(UpdateFrom)
                .Select(t => Delete.Replace(t, "$1DELETE FROM $2$3"))
                .Select(t => Exec.Replace(t, "$1CALL $2($3)")));
            return Placeholder.Replace(code, m => UsDateToIso(literals[int.Parse(m.Groups[1].Value)]).Replace("\\", "\\\\"));
        }

        private static string UsDateToIso(string literal)
        {
            Match m = UsDate.Match(literal);
            if (!m.Success) return literal;
            return m.Groups[1].Value + m.Groups[4].Value + "-" + m.Groups[2].Value.PadLeft(2, '0') + "-" +
                   m.Groups[3].Value.PadLeft(2, '0') + m.Groups[5].Value + "'";
        }

        /// <summary>T-SQL needs no ';' between statements: a line that starts a statement at depth 0 ends the one before
        /// (a SELECT, unless it goes on an INSERT without VALUES, a WITH, a UNION or an AS). Routine bodies are left whole.</summary>
        private static List<string> Statements(string code)
        {
            List<string> result = new List<string>();
            if (Routine.IsMatch(code)) { result.Add(code); return result; }
            StringBuilder current = new StringBuilder();
            int depth = 0;
            foreach (string line in code.Split('\n'))
            {
                string start = line.TrimStart();
                string sofar = current.ToString();
                if (depth == 0 && sofar.Trim().Length > 0 && StatementStart.IsMatch(start) &&
                    (!start.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase) || !Continued.IsMatch(sofar.TrimEnd())))
                {
                    result.Add(sofar.TrimEnd().TrimEnd(';'));
                    current.Clear();
                }
                current.Append(line).Append('\n');
                depth += line.Count(c => c == '(') - line.Count(c => c == ')');
            }
            if (current.ToString().Trim().Length > 0) result.Add(current.ToString().TrimEnd().TrimEnd(';'));
            return result;
        }

        /// <summary>UPDATE t SET … FROM sources [WHERE …]: MariaDB's multi-table UPDATE names the sources first;
        /// SET's columns are t's, as in T-SQL. FROM t alone is the plain UPDATE.</summary>
        private static string UpdateFrom(string statement)
        {
            Match m = Update.Match(statement);
            if (!m.Success) return statement;
            string target = m.Groups[2].Value, rest = m.Groups[3].Value;
            int from = TopLevel(rest, "FROM");
            string assignments = from < 0 ? rest : rest.Substring(0, from);
            string tail = from < 0 ? string.Empty : rest.Substring(from + 4);
            int where = TopLevel(tail, "WHERE");
            string sources = (where < 0 ? tail : tail.Substring(0, where)).Trim();
            string condition = where < 0 ? string.Empty : " " + tail.Substring(where);
            if (from < 0 && where < 0)
            {
                where = TopLevel(assignments, "WHERE");
                if (where >= 0) { condition = " " + assignments.Substring(where); assignments = assignments.Substring(0, where); }
            }
            bool joined = from >= 0 && !string.Equals(sources, target, StringComparison.OrdinalIgnoreCase);
            string set = string.Join(", ", SplitTopLevel(assignments, ',').Select(a =>
            {
                int eq = a.IndexOf('=');
                if (eq < 0) return a.Trim();
                string column = a.Substring(0, eq).Trim();
                if (joined && column.IndexOf('.') < 0) column = target + "." + column;
                return column + " = " + Concat(a.Substring(eq + 1).Trim());
            }));
            return m.Groups[1].Value + "UPDATE " + (joined ? sources : target) + " SET " + set + condition;
        }

        /// <summary>T-SQL's + joins strings: a sum with a string literal among its terms is a CONCAT.</summary>
        private static string Concat(string expression)
        {
            List<string> terms = SplitTopLevel(expression, '+');
            if (terms.Count < 2 || !terms.Any(t => Placeholder.IsMatch(t.Trim()) && Placeholder.Match(t.Trim()).Length == t.Trim().Length))
                return expression;
            return "CONCAT(" + string.Join(", ", terms.Select(t => t.Trim())) + ")";
        }

        private static string DateAdds(string code)
        {
            Match m;
            while ((m = DateAdd.Match(code)).Success)
            {
                int open = m.Index + m.Length - 1, close = Close(code, open);
                if (close < 0) break;
                List<string> args = SplitTopLevel(code.Substring(open + 1, close - open - 1), ',');
                if (args.Count != 3) break;
                string unit = Unit(args[0].Trim());
                string replaced = "DATE_ADD(" + args[2].Trim() + ", INTERVAL (" + args[1].Trim() + ") " + unit + ")";
                code = code.Substring(0, m.Index) + replaced + code.Substring(close + 1);
            }
            return code;
        }

        private static string Unit(string part)
        {
            switch (part.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "YEAR";
                case "quarter": case "qq": case "q": return "QUARTER";
                case "month": case "mm": case "m": return "MONTH";
                case "week": case "wk": case "ww": return "WEEK";
                case "hour": case "hh": return "HOUR";
                case "minute": case "mi": case "n": return "MINUTE";
                case "second": case "ss": case "s": return "SECOND";
                default: return "DAY";
            }
        }

        private static int Close(string text, int open)
        {
            int depth = 0;
            for (int i = open; i < text.Length; i++)
            {
                if (text[i] == '(') depth++;
                else if (text[i] == ')' && --depth == 0) return i;
            }
            return -1;
        }

        /// <summary>Where keyword <paramref name="word"/> stands outside parentheses, else -1.</summary>
        private static int TopLevel(string text, string word)
        {
            int depth = 0;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (depth == 0 && string.Compare(text, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0 &&
                         (i == 0 || !IsWordChar(text[i - 1])) && (i + word.Length == text.Length || !IsWordChar(text[i + word.Length])))
                    return i;
            }
            return -1;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '`' || c == Mark;
        }

        private static List<string> SplitTopLevel(string text, char separator)
        {
            List<string> parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '(') depth++;
                else if (text[i] == ')') depth--;
                else if (text[i] == separator && depth == 0) { parts.Add(text.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(text.Substring(start));
            return parts;
        }
    }
}
