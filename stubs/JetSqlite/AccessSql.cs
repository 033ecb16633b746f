// Stand-in for the Access (Jet) engine: turns the program's Access SQL into SQLite's, translating
// only what SQLite lacks. Access's functions (Year, Month, CStr, format, Round) are registered as
// SQLite functions in Functions.cs.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace JetSqlite
{
    public static class AccessSql
    {
        private static readonly Regex Top = new Regex(@"\bTOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
        private static readonly Regex DateText = new Regex(@"^(\d{4}[-/.]\d{1,2}[-/.]\d{1,2}|\d{1,2}[-/.]\d{1,2}[-/.]\d{4})([ T]\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?( ?[AP]M)?)?$", RegexOptions.IgnoreCase);
        private static readonly Regex Ddl = new Regex(@"^\s*(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase);
        private static readonly Regex DdlType = new Regex(@"\b(COUNTER(\s+PRIMARY\s+KEY)?|(TEXT|VARCHAR|CHAR)(\s*\(\s*\d+\s*\))?|CURRENCY|DOUBLE|FLOAT|SINGLE|DATETIME|DATE|YESNO|MEMO|LONG|INTEGER|INT|SHORT|BYTE)(?![\w(])", RegexOptions.IgnoreCase);

        /// <summary>The SQLite text of one Access statement.</summary>
        public static string Translate(string sql)
        {
            sql = sql.Trim().TrimEnd(';');
            bool ddl = Ddl.IsMatch(sql);
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int j = i + 1;
                    while (j < sql.Length && !(sql[j] == '\'' && (j + 1 >= sql.Length || sql[j + 1] != '\''))) j += sql[j] == '\'' ? 2 : 1;
                    string text = sql.Substring(i + 1, Math.Min(j, sql.Length) - i - 1);
                    DateTime d;
                    if (DateText.IsMatch(text.Trim()) && DateTime.TryParse(text.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                        text = d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    sb.Append('\'').Append(text).Append('\'');
                    i = j + 1;
                }
                else if (c == '#' && !ddl)
                {
                    int j = sql.IndexOf('#', i + 1);
                    // The text between the # marks is read here in the current culture. Jet reads
                    // a #…# date literal as month/day/year whatever the locale.
                    DateTime d = DateTime.Parse(sql.Substring(i + 1, j - i - 1), CultureInfo.CurrentCulture);
                    sb.Append('\'').Append(d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append('\'');
                    i = j + 1;
                }
                else if (c == '[')
                {
                    int j = sql.IndexOf(']', i);
                    sb.Append(sql, i, j - i + 1);
                    i = j + 1;
                }
                else if (c == '+' && !ddl && (PrevIsText(sb) || NextIsText(sql, i + 1)))
                {
                    sb.Append("||");
                    i++;
                }
                else if (c == '/' && !ddl)
                {
                    sb.Append("*1.0/");
                    i++;
                }
                else
                {
                    int j = i;
                    while (j < sql.Length && "'#[+/".IndexOf(sql[j]) < 0) j++;
                    if (j == i) j++;
                    string code = sql.Substring(i, j - i);
                    code = Regex.Replace(code, @"\bNow\s*\(\s*\)", "(datetime('now','localtime'))", RegexOptions.IgnoreCase);
                    code = Regex.Replace(code, @"@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
                    if (ddl) code = DdlType.Replace(code, m => SqliteType(m.Value));
                    sb.Append(code);
                    i = j;
                }
            }
            string result = sb.ToString();
            Match top = Top.Match(result);
            if (top.Success && !ddl)
                result = result.Remove(top.Index, top.Length) + " LIMIT " + top.Groups[1].Value;
            return result;
        }

        private static bool PrevIsText(StringBuilder sb)
        {
            int k = sb.Length - 1;
            while (k >= 0 && char.IsWhiteSpace(sb[k])) k--;
            return k >= 0 && sb[k] == '\'';
        }

        private static bool NextIsText(string sql, int k)
        {
            while (k < sql.Length && char.IsWhiteSpace(sql[k])) k++;
            return k < sql.Length && sql[k] == '\'';
        }

        private static string SqliteType(string access)
        {
            string t = Regex.Replace(access.ToUpperInvariant(), @"\s*\(.*", "");
            if (t.StartsWith("COUNTER")) return "INTEGER PRIMARY KEY AUTOINCREMENT";
            switch (t)
            {
                case "CURRENCY": case "DOUBLE": case "FLOAT": case "SINGLE": return "DOUBLE";
                case "DATETIME": case "DATE": return "DATETIME";
                case "YESNO": return "BIT";
                case "TEXT": case "VARCHAR": case "CHAR": case "MEMO": return "TEXT COLLATE NOCASE";
                default: return "INT";
            }
        }
    }
}
