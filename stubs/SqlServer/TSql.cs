// Stand-in for SQL Server: rewrites the T-SQL the project uses into SQL that SQLite runs.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

class Tok
{
    public char K; // 's' string literal (T holds the value), 'i' name or word, 'n' number, 'o' operator
    public string T;
    public Tok(char k, string t) { K = k; T = t; }
    public string Bare => T.StartsWith("[") || T.StartsWith("\"") ? T.Substring(1, T.Length - 2) : T;
    public bool Is(string s) => K != 's' && string.Equals(T, s, StringComparison.OrdinalIgnoreCase);
    public override string ToString() => K == 's' ? "'" + T.Replace("'", "''") + "'" : T;
}

static class TSql
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly Regex Num = new(@"\G(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
    static readonly Regex GuidRx = new(@"^[0-9a-fA-F]{8}-([0-9a-fA-F]{4}-){3}[0-9a-fA-F]{12}$");
    static readonly Regex DateRx = new(@"^(\d{1,2}/\d{1,2}/\d{4}|\d{4}-\d{2}-\d{2})([ T]\d{1,2}:\d{2}(:\d{2}(\.\d{1,7})?)?( ?[AP]M)?)?$");
    static readonly HashSet<string> TextTypes = new(StringComparer.OrdinalIgnoreCase) { "nvarchar", "varchar", "nchar", "char", "ntext", "text", "uniqueidentifier" };
    static readonly HashSet<string> Words = new(StringComparer.OrdinalIgnoreCase) { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "ON", "WHEN", "THEN", "ELSE", "AS", "BETWEEN", "IN", "IS", "LIKE", "BY", "HAVING", "SET", "VALUES", "RETURN", "DISTINCT", "JOIN", "UNION", "ALL", "ORDER", "GROUP", "CASE", "END", "ASC", "DESC" };
    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase) { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER" };

    public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";

    public static bool TryDate(string s, out DateTime d)
    {
        d = default;
        return DateRx.IsMatch(s.Trim()) && DateTime.TryParse(s, Inv, DateTimeStyles.None, out d);
    }

    // Dates become 'yyyy-MM-dd HH:mm:ss.fff' so they compare as dates; GUIDs become upper case.
    public static string Norm(string s) =>
        GuidRx.IsMatch(s) ? s.ToUpperInvariant() : TryDate(s, out var d) ? d.ToString(DateFmt, Inv) : s;

    public static List<Tok> Lex(string s)
    {
        var o = new List<Tok>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i], n = i + 1 < s.Length ? s[i + 1] : '\0';
            int j;
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && n == '-') { j = s.IndexOf('\n', i); i = j < 0 ? s.Length : j; continue; }
            if (c == '/' && n == '*') { j = s.IndexOf("*/", i + 2); i = j < 0 ? s.Length : j + 2; continue; }
            if (c == '\'' || (c == 'N' || c == 'n') && n == '\'')
            {
                if (c != '\'') i++;
                var sb = new StringBuilder();
                for (i++; i < s.Length; i++)
                {
                    if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') i++; else break; }
                    sb.Append(s[i]);
                }
                i++;
                // Every string literal shaped like a date or GUID is rewritten here, even where it
                // is plain text. For example, '1/2/2020' becomes '2020-01-02 00:00:00.000' under
                // the invariant culture, while SQL Server keeps the text as written unless it is
                // used as a date.
                o.Add(new Tok('s', Norm(sb.ToString())));
                continue;
            }
            if (c == '[' || c == '"')
            {
                j = s.IndexOf(c == '[' ? ']' : '"', i + 1);
                if (j < 0) j = s.Length - 1;
                o.Add(new Tok('i', s.Substring(i, j - i + 1)));
                i = j + 1;
                continue;
            }
            var m = Num.Match(s, i);
            if (char.IsDigit(c) || c == '.' && char.IsDigit(n)) { o.Add(new Tok('n', m.Value)); i += m.Length; continue; }
            if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
            {
                for (j = i + 1; j < s.Length && (char.IsLetterOrDigit(s[j]) || "_@#$".IndexOf(s[j]) >= 0); j++) ;
                o.Add(new Tok('i', s.Substring(i, j - i)));
                i = j;
                continue;
            }
            string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
            if (two is "<>" or "<=" or ">=" or "!=" or "||") { o.Add(new Tok('o', two)); i += 2; continue; }
            o.Add(new Tok('o', c.ToString()));
            i++;
        }
        return o;
    }

    public static string Adapt(string sql)
    {
        var t = Words1(Lex(sql));
        t = Split(t);
        Top(t);
        Plus(t);
        return string.Join(" ", t);
    }

    static bool At(List<Tok> t, int i, string s) => i >= 0 && i < t.Count && t[i].Is(s);

    // Word-level rewrites: dbo., ISNULL, DATEDIFF(d, ..), CONVERT(type, ..), [f](..), (max), COLLATE CI on text columns in CREATE TABLE.
    static List<Tok> Words1(List<Tok> t)
    {
        var o = new List<Tok>();
        int depth = 0, table = -1;
        bool create = false;
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.K == 'i' && k.Bare.Equals("dbo", StringComparison.OrdinalIgnoreCase) && At(t, i + 1, ".")) { i++; continue; }
            if (k.Is("(")) { if (create && table < 0) table = depth; depth++; }
            if (k.Is(")") && --depth == table) { table = -1; create = false; }
            if (k.Is("TABLE") && At(t, i - 1, "CREATE")) create = true;
            bool call = At(t, i + 1, "(");
            if (k.K == 'i' && call && k.T[0] == '[') k = new Tok('i', k.Bare);
            if (k.Is("ISNULL") && call) k = new Tok('i', "IFNULL");
            if (k.Is("DATEDIFF") && call && i + 2 < t.Count && t[i + 2].K == 'i')
            {
                o.Add(k); o.Add(t[i + 1]); o.Add(new Tok('s', t[i + 2].T.ToLowerInvariant()));
                i += 2;
                continue;
            }
            if (k.Is("CONVERT") && call)
            {
                int j = i + 2, d = 0;
                var ty = new StringBuilder();
                for (; j < t.Count && !(d == 0 && t[j].Is(",")); j++) { if (t[j].Is("(")) d++; if (t[j].Is(")")) d--; ty.Append(t[j].T); }
                o.Add(new Tok('i', "tsql_convert")); o.Add(t[i + 1]); o.Add(new Tok('s', ty.ToString()));
                i = j - 1;
                continue;
            }
            o.Add(k);
            bool col = table >= 0 && k.K == 'i' && TextTypes.Contains(k.T) && t[i - 1].K == 'i';
            if (k.K == 'i' && TextTypes.Contains(k.T) && At(t, i + 1, "(") && At(t, i + 3, ")"))
            {
                if (!At(t, i + 2, "max")) o.AddRange(t.GetRange(i + 1, 3));
                i += 3;
            }
            if (col && !At(t, i + 1, "COLLATE")) { o.Add(new Tok('i', "COLLATE")); o.Add(new Tok('i', "CI")); }
        }
        return o;
    }

    // T-SQL needs no ';' between statements: put one before each statement that starts without it.
    static List<Tok> Split(List<Tok> t)
    {
        var o = new List<Tok>();
        int depth = 0;
        string kind = null;
        bool values = false;
        foreach (var k in t)
        {
            var prev = o.Count > 0 ? o[^1] : null;
            if (k.Is("(")) depth++;
            if (k.Is(")")) depth--;
            if (k.Is(";")) { kind = null; values = false; }
            else if (depth == 0 && k.K == 'i' && Starts.Contains(k.T))
            {
                bool part = k.Is("SELECT") && (prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("AS")) || kind == "INSERT" && !values)
                    || prev != null && prev.Is("ON");
                if (!part)
                {
                    if (kind != null) o.Add(new Tok('o', ";"));
                    kind = k.T.ToUpperInvariant();
                    values = false;
                }
            }
            if (k.Is("VALUES")) values = true;
            o.Add(k);
        }
        return o;
    }

    // SELECT TOP n ... becomes SELECT ... LIMIT n.
    static void Top(List<Tok> t)
    {
        for (int i = 1; i < t.Count; i++)
        {
            // Only TOP directly after SELECT or DISTINCT is moved to a LIMIT. TOP in UPDATE,
            // DELETE or INSERT is not rewritten, and a PERCENT or WITH TIES after the count, which
            // SQL Server accepts, is not handled.
            if (!t[i].Is("TOP") || !(t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT"))) continue;
            bool par = At(t, i + 1, "(");
            var n = t[par ? i + 2 : i + 1];
            t.RemoveRange(i, par ? 4 : 2);
            int j = i, d = 0;
            for (; j < t.Count; j++)
            {
                if (t[j].Is("(")) d++;
                if (t[j].Is(")") && d-- == 0 || d == 0 && t[j].Is(";")) break;
            }
            t.InsertRange(j, new[] { new Tok('i', "LIMIT"), n });
        }
    }

    static bool Operand(Tok k) => k.K != 'o' && !(k.K == 'i' && Words.Contains(k.T));

    static int Close(List<Tok> t, int i, int step)
    {
        string open = step > 0 ? "(" : ")", close = step > 0 ? ")" : "(", o2 = step > 0 ? "CASE" : "END", c2 = step > 0 ? "END" : "CASE";
        for (int d = 0; i >= 0 && i < t.Count; i += step)
        {
            if (t[i].Is(open) || t[i].Is(o2)) d++;
            else if ((t[i].Is(close) || t[i].Is(c2)) && --d == 0) return i;
        }
        return i - step;
    }

    static int After(List<Tok> t, int i)
    {
        while (i < t.Count && (t[i].Is("-") || t[i].Is("+") || t[i].Is("~"))) i++;
        if (i >= t.Count) return i;
        if (t[i].Is("(") || t[i].Is("CASE")) return Close(t, i, 1) + 1;
        for (i++; At(t, i, ".") && i + 1 < t.Count; i += 2) ;
        return At(t, i, "(") ? Close(t, i, 1) + 1 : i;
    }

    static int Before(List<Tok> t, int i)
    {
        if (t[i].Is(")") || t[i].Is("END"))
        {
            i = Close(t, i, -1);
            if (t[i].Is("CASE") || i == 0 || !Operand(t[i - 1])) return i;
            i--;
        }
        for (; At(t, i - 1, ".") && i >= 2; i -= 2) ;
        return i;
    }

    // a + b becomes tsql_add(a, b): it adds numbers and joins text, as T-SQL's + does.
    static void Plus(List<Tok> t)
    {
        for (int i = 1; i < t.Count; i++)
        {
            if (!t[i].Is("+")) continue;
            var p = t[i - 1];
            if (!(Operand(p) || p.Is(")") || p.Is("END"))) continue;
            int l = Before(t, i - 1);
            while (l >= 2 && (t[l - 1].Is("*") || t[l - 1].Is("/") || t[l - 1].Is("%") || t[l - 1].Is("-")) && (Operand(t[l - 2]) || t[l - 2].Is(")") || t[l - 2].Is("END")))
                l = Before(t, l - 2);
            int r = After(t, i + 1);
            while (r < t.Count && (t[r].Is("*") || t[r].Is("/") || t[r].Is("%"))) r = After(t, r + 1);
            var e = new List<Tok> { new('i', "tsql_add"), new('o', "(") };
            e.AddRange(t.GetRange(l, i - l));
            e.Add(new Tok('o', ","));
            e.AddRange(t.GetRange(i + 1, r - i - 1));
            e.Add(new Tok('o', ")"));
            t.RemoveRange(l, r - l);
            t.InsertRange(l, e);
            i = l;
        }
    }
}
