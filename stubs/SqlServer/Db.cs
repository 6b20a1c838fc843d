// Stand-in for SQL Server: one in-memory SQLite database that runs the adapted T-SQL.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

class Res
{
    public string[] Names;  // null when the statement returns no rows
    public char[] Kinds;    // G guid, D datetime, 1/2/4/8 integers, B bit, F float, M money, S text
    public List<object[]> Rows = new();
    public long Count = -1; // rows changed by INSERT/UPDATE/DELETE
    public byte Cmd;
}

static class Db
{
    public static readonly object Lock = new();
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly DateTime Base = new(1900, 1, 1);
    static SqliteConnection C;
    static sqlite3 H;
    static readonly Regex FuncRx = new(@"^\s*CREATE\s+FUNCTION\s+(?:\[?dbo\]?\s*\.\s*)?\[?(\w+)\]?\s*\((.*?)\)\s*RETURNS\s+(\w+(?:\s*\([^)]*\))?)\s+AS\s+BEGIN\s+RETURN\s+(.*?)\s*END\s*;?\s*$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
    static readonly Regex StoredDate = new(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$");
    static readonly Regex GuidRx = new(@"^[0-9A-F]{8}-([0-9A-F]{4}-){3}[0-9A-F]{12}$");
    static readonly Dictionary<long, string> Styles = new() { [14] = "HH:mm:ss:fff", [108] = "HH:mm:ss", [120] = "yyyy-MM-dd HH:mm:ss" };

    public static void Open()
    {
        C = new SqliteConnection("Data Source=:memory:");
        C.Open();
        H = C.Handle;
        C.CreateCollation("CI", (a, b) => string.Compare(a, b, StringComparison.OrdinalIgnoreCase));
        C.CreateFunction("tsql_add", (object[] a) => Add(a[0], a[1]));
        C.CreateFunction("tsql_convert", (object[] a) => Convert((string)a[0], a[1], a.Length > 2 && !Null(a[2]) ? System.Convert.ToInt64(a[2]) : 0));
        C.CreateFunction("DATEDIFF", (object[] a) => Null(a[1]) || Null(a[2]) ? null : (object)DateDiff((string)a[0], Date(a[1]), Date(a[2])));
        C.CreateFunction("YEAR", (object[] a) => Null(a[0]) ? null : (object)(long)Date(a[0]).Year);
        C.CreateFunction("MONTH", (object[] a) => Null(a[0]) ? null : (object)(long)Date(a[0]).Month);
    }

    static bool Null(object v) => v == null || v is DBNull;

    static object Add(object a, object b)
    {
        if (Null(a) || Null(b)) return null;
        if (a is long x && b is long y) return x + y;
        // When either side is text, the values are joined as text, so '1' + 2 gives '12'. SQL
        // Server would convert the text to int by type precedence and give 3.
        if (a is string || b is string) return Text(a) + Text(b);
        return System.Convert.ToDouble(a) + System.Convert.ToDouble(b);
    }

    static string Text(object v) => v switch { double d => d.ToString(Inv), IFormattable f => f.ToString(null, Inv), _ => v.ToString() };

    static DateTime Date(object v) => v is string s ? DateTime.Parse(s, Inv) : Base.AddDays(System.Convert.ToDouble(v));

    /// <summary>
    /// Only the day, month, year, hour, minute and second dateparts are handled, and any other part
    /// throws. SQL Server also accepts parts such as week, quarter and millisecond. Each case
    /// counts boundaries crossed, so 23:59 to 00:01 the next day gives 1 day.
    /// </summary>
    static long DateDiff(string part, DateTime a, DateTime b) => part switch
    {
        "d" or "dd" or "day" => (b.Date - a.Date).Days,
        "m" or "mm" or "month" => (b.Year - a.Year) * 12 + b.Month - a.Month,
        "yy" or "yyyy" or "year" => b.Year - a.Year,
        "hh" or "hour" => b.Ticks / TimeSpan.TicksPerHour - a.Ticks / TimeSpan.TicksPerHour,
        "mi" or "n" or "minute" => b.Ticks / TimeSpan.TicksPerMinute - a.Ticks / TimeSpan.TicksPerMinute,
        "ss" or "s" or "second" => b.Ticks / TimeSpan.TicksPerSecond - a.Ticks / TimeSpan.TicksPerSecond,
        _ => throw new Exception("DATEDIFF: datepart " + part + " is not supported")
    };

    // CONVERT(type, value[, style]) and the return types of user functions.
    static object Convert(string type, object v, long style)
    {
        if (Null(v)) return null;
        var t = type.ToLowerInvariant();
        var m = Regex.Match(t, @"\((\d+)");
        if (t.Contains("char") || t.Contains("text"))
        {
            // Only styles 14, 108 and 120 are honoured, and only for values stored as date text.
            // Any other style, such as 101 or 103 that SQL Server formats, falls back to the plain
            // text of the value.
            var s = v is string str && TSql.TryDate(str, out var d) && Styles.TryGetValue(style, out var f) ? d.ToString(f, Inv) : Text(v);
            int n = m.Success ? int.Parse(m.Groups[1].Value) : t.Contains("max") ? int.MaxValue : 30;
            return s.Length > n ? s.Substring(0, n) : s;
        }
        if (t.Contains("int") || t == "bit") return v is string s2 ? long.Parse(s2, Inv) : System.Convert.ToInt64(v);
        if (t.StartsWith("date") || t.Contains("time")) return Date(v).ToString(TSql.DateFmt, Inv);
        if (t == "uniqueidentifier") return Text(v).ToUpperInvariant();
        return System.Convert.ToDouble(v, Inv);
    }

    // Runs one T-SQL batch; the results of the statements that ran come back even when one fails.
    public static List<Res> Run(string tsql, IDictionary<string, object> ps, out string err)
    {
        var list = new List<Res>();
        err = null;
        try
        {
            // Only scalar functions whose body is BEGIN RETURN expression END are recognised.
            // Other CREATE FUNCTION forms, which SQL Server accepts, go on to SQLite, which has no
            // CREATE FUNCTION statement, and so fail.
            var f = FuncRx.Match(Regex.Replace(tsql, @"^(\s*--[^\n]*\n)+", ""));
            if (f.Success) { AddFunction(f); list.Add(new Res()); return list; }
            var sql = TSql.Adapt(tsql);
            while (!string.IsNullOrWhiteSpace(sql))
            {
                if (raw.sqlite3_prepare_v2(H, sql, out sqlite3_stmt st, out string tail) != 0) throw new Exception(raw.sqlite3_errmsg(H).utf8_to_string());
                sql = tail;
                using (st) if (!st.IsInvalid) list.Add(Step(st, ps));
            }
        }
        catch (Exception e) { err = e.Message; }
        return list;
    }

    // CREATE FUNCTION: the stand-in keeps the T-SQL body (one RETURN expression) and
    // registers a SQLite function that evaluates that expression with the arguments.
    static void AddFunction(Match f)
    {
        var ps = Regex.Matches(f.Groups[2].Value, @"@\w+").Select(m => m.Value).ToArray();
        string ret = f.Groups[3].Value, sql = "SELECT " + TSql.Adapt(f.Groups[4].Value);
        C.CreateFunction(f.Groups[1].Value, (object[] a) =>
        {
            var d = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < ps.Length; i++) d[ps[i]] = i < a.Length && !Null(a[i]) ? a[i] : null;
            if (raw.sqlite3_prepare_v2(H, sql, out sqlite3_stmt st, out string _) != 0) throw new Exception(raw.sqlite3_errmsg(H).utf8_to_string());
            using (st) return Convert(ret, Step(st, d).Rows[0][0], 0);
        });
    }

    static Res Step(sqlite3_stmt st, IDictionary<string, object> ps)
    {
        for (int i = 1; i <= raw.sqlite3_bind_parameter_count(st); i++)
        {
            var name = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
            object v = null;
            if (name != null && ps != null && !ps.TryGetValue(name, out v)) throw new Exception("Must declare the scalar variable \"" + name + "\".");
            if (v is long l) raw.sqlite3_bind_int64(st, i, l);
            else if (v is double d) raw.sqlite3_bind_double(st, i, d);
            else if (v is string s) raw.sqlite3_bind_text(st, i, s);
            else if (v is byte[] b) raw.sqlite3_bind_blob(st, i, b);
            else raw.sqlite3_bind_null(st, i);
        }
        var r = new Res();
        int n = raw.sqlite3_column_count(st), rc;
        var decl = new string[n];
        if (n > 0)
        {
            r.Names = new string[n];
            for (int i = 0; i < n; i++) { r.Names[i] = raw.sqlite3_column_name(st, i).utf8_to_string(); decl[i] = raw.sqlite3_column_decltype(st, i).utf8_to_string(); }
        }
        while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
        {
            var row = new object[n];
            for (int i = 0; i < n; i++)
                row[i] = raw.sqlite3_column_type(st, i) switch
                {
                    raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, i),
                    raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, i),
                    raw.SQLITE_TEXT => raw.sqlite3_column_text(st, i).utf8_to_string(),
                    raw.SQLITE_BLOB => raw.sqlite3_column_blob(st, i).ToArray(),
                    _ => null
                };
            r.Rows.Add(row);
        }
        if (rc != raw.SQLITE_DONE) throw new Exception(raw.sqlite3_errmsg(H).utf8_to_string());
        if (n > 0) { r.Kinds = Enumerable.Range(0, n).Select(i => Kind(decl[i], r.Rows.Select(x => x[i]).Where(x => x != null).ToList())).ToArray(); r.Cmd = 0xC1; }
        else
        {
            var verb = Regex.Match(raw.sqlite3_sql(st).utf8_to_string(), @"\w+").Value.ToUpperInvariant();
            r.Cmd = verb switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
            if (r.Cmd != 0) r.Count = raw.sqlite3_changes(H);
        }
        return r;
    }

    // The declared type of a column gives the TDS type; an expression's type is read from its values.
    static char Kind(string decl, List<object> vals)
    {
        var t = (decl ?? "").ToLowerInvariant();
        if (t != "")
            return t.StartsWith("uniqueidentifier") ? 'G' : t.Contains("date") || t.Contains("time") ? 'D' : t.StartsWith("bigint") ? '8'
                : t.StartsWith("smallint") ? '2' : t.StartsWith("tinyint") ? '1' : t.StartsWith("int") ? '4' : t.StartsWith("bit") ? 'B'
                : t.Contains("money") ? 'M' : t.StartsWith("float") || t.StartsWith("real") || t.StartsWith("decimal") || t.StartsWith("numeric") ? 'F' : 'S';
        if (vals.Count == 0) return 'S';
        if (vals.All(v => v is long)) return vals.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? '4' : '8';
        if (vals.All(v => v is long || v is double)) return 'F';
        if (vals.All(v => v is string s && StoredDate.IsMatch(s))) return 'D';
        if (vals.All(v => v is string s && GuidRx.IsMatch(s))) return 'G';
        return 'S';
    }
}
