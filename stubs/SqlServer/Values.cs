// Stands in for SQL Server's value conversions: how stored values turn into T-SQL types (CONVERT/CAST, implicit
// conversion of parameters and variables), and the T-SQL built-in functions the program's SQL calls, as SQLite functions.
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Values
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly string[] DateFormats = { DateFmt, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
        "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "dd/MM/yyyy", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss", "yyyyMMdd HH:mm:ss" };

    /// <summary>What '' becomes in a column of type t (SQL Server converts it to 0, or to 1900-01-01 for dates).</summary>
    public static object Empty(string t) => Rewriter.BaseType(t) switch
    {
        "date" or "datetime" or "datetime2" or "smalldatetime" => "1900-01-01 00:00:00.000",
        "int" or "bigint" or "smallint" or "tinyint" or "bit" or "float" or "real" or "money" or "smallmoney" => 0L,
        _ => ""
    };

    public static string FormatDate(DateTime d) => d.ToString(DateFmt, Inv);

    public static DateTime ParseDate(object v)
    {
        if (v is DateTime dt) return dt;
        if (v is long or double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
        var s = Convert.ToString(v, Inv).Trim();
        if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out dt)) return dt;
        if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out dt)) return dt;
        throw new TsqlError(241, "Conversion failed when converting date and/or time from character string.");
    }

    /// <summary>A value in the form SQLite stores it (long, double, string, byte[] or null).</summary>
    public static object ToDb(object v) => v switch
    {
        null or DBNull => null,
        bool b => b ? 1L : 0L,
        byte or short or int or long or sbyte or ushort or uint => Convert.ToInt64(v),
        float f => (double)f,
        decimal m => (double)m,
        DateTime d => FormatDate(d),
        Guid g => g.ToString().ToUpperInvariant(),
        _ => v
    };

    static decimal ToDecimal(object v) => v switch
    {
        decimal m => m, long l => l, double d => (decimal)d, bool b => b ? 1 : 0,
        string s => decimal.Parse(s.Trim(), NumberStyles.Float, Inv),
        _ => Convert.ToDecimal(v, Inv)
    };

    /// <summary>A value (from SQLite or a parameter) as the CLR type a TDS type is written from.</summary>
    public static object ToClr(object v, TdsType t)
    {
        try
        {
            switch (t.Code)
            {
                case 0x26:
                    // A string such as '2.0' that holds a whole number is converted to 2 in this
                    // stub. SQL Server instead fails when it converts a decimal-looking string to
                    // int.
                    if (v is string s && !long.TryParse(s.Trim(), out _)) { var m = ToDecimal(s); if (m != Math.Truncate(m)) throw new FormatException(); return (long)m; }
                    return v is double d ? (long)Math.Truncate(d) : v is decimal dm ? (long)Math.Truncate(dm) : v is bool bb ? (bb ? 1L : 0L) : Convert.ToInt64(v, Inv);
                case 0x68:
                    if (v is string bs) { bs = bs.Trim(); if (bs.Equals("true", StringComparison.OrdinalIgnoreCase)) return true; if (bs.Equals("false", StringComparison.OrdinalIgnoreCase)) return false; return ToDecimal(bs) != 0; }
                    return v is bool ? v : ToDecimal(v) != 0;
                case 0x6D: return v is string fs ? double.Parse(fs.Trim(), NumberStyles.Float, Inv) : Convert.ToDouble(v, Inv);
                case 0x6A: case 0x6C: case 0x6E: return ToDecimal(v);
                case 0x6F: case 0x28: return ParseDate(v);
                case 0x24: return v is Guid ? v : v is byte[] gb ? new Guid(gb) : Guid.Parse(Convert.ToString(v, Inv));
                case 0xA5: return v is byte[] ? v : v is string bt ? System.Text.Encoding.Unicode.GetBytes(bt) : BitConverter.GetBytes(Convert.ToInt64(v, Inv));
                default: return v is string ? v : ToText(v, null);
            }
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException)
        {
            throw new TsqlError(245, $"Conversion failed when converting the value '{v}' to data type {t.Name}.");
        }
    }

    static string ToText(object v, int? style)
    {
        switch (v)
        {
            case double d: return d == Math.Floor(d) && Math.Abs(d) < 1e15 ? ((long)d).ToString(Inv) : d.ToString("0.###############", Inv);
            case decimal m: return m.ToString(Inv);
            case DateTime dt: return FormatStyle(dt, style);
            case bool b: return b ? "1" : "0";
            case byte[] bytes: return System.Text.Encoding.Unicode.GetString(bytes);
            case Guid g: return g.ToString().ToUpperInvariant();
            default: return Convert.ToString(v, Inv);
        }
    }

    static string FormatStyle(DateTime d, int? style) => style switch
    {
        120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv), 121 => d.ToString(DateFmt, Inv), 23 => d.ToString("yyyy-MM-dd", Inv),
        _ => $"{d.ToString("MMM", Inv)} {d.Day,2} {d.Year} {(d.Hour % 12 == 0 ? 12 : d.Hour % 12),2}:{d:mm}{(d.Hour < 12 ? "AM" : "PM")}"
    };

    /// <summary>CONVERT(type, v [, style]): the result in SQLite storage form.</summary>
    public static object ConvertTo(object v, string decl, int? style = null)
    {
        if (v is null or DBNull || decl == null) return v is DBNull ? null : v;
        string b = Rewriter.BaseType(decl);
        if (Rewriter.IsCharType(decl))
        {
            object src = v;
            // When a style is given, a string that starts with a digit is read as a date and
            // reformatted here. SQL Server ignores the style when it converts one character string
            // to another.
            if (style != null && v is string ds && ds.Length >= 8 && char.IsDigit(ds[0])) { try { src = ParseDate(ds); } catch (TsqlError) { } }
            var s = ToText(src, style);
            int p = decl.IndexOf('('); 
            int n = b is "text" or "ntext" or "xml" ? int.MaxValue : p < 0 ? 30 : int.TryParse(decl.Substring(p + 1).TrimEnd(')', ' '), out var nn) ? nn : int.MaxValue;
            if (n > 0 && s.Length > n) s = s.Substring(0, n);
            return s;
        }
        switch (b)
        {
            case "date": return FormatDate(ParseDate(v).Date);
            case "datetime": case "datetime2": case "smalldatetime": return FormatDate(ParseDate(v));
        }
        var t = TdsType.FromSql(decl);
        var clr = ToClr(v is string str ? str.Trim() : v, t);
        if (t.Code == 0x6A) clr = Math.Round((decimal)clr, t.Scale, MidpointRounding.AwayFromZero);
        if (t.Code == 0x6E) clr = Math.Round((decimal)clr, 4, MidpointRounding.AwayFromZero);
        return ToDb(clr);
    }

    /// <summary>
    /// Any part that is not listed, including microsecond and nanosecond, adds days in this stub.
    /// SQL Server adds those units, and it rejects an unknown part.
    /// </summary>
    static DateTime AddPart(string part, double n, DateTime d) => part switch
    {
        "year" or "yy" or "yyyy" => d.AddYears((int)n), "quarter" or "qq" or "q" => d.AddMonths(3 * (int)n),
        "month" or "mm" or "m" => d.AddMonths((int)n), "week" or "wk" or "ww" => d.AddDays(7 * (int)n),
        "hour" or "hh" => d.AddHours((int)n), "minute" or "mi" or "n" => d.AddMinutes((int)n), "second" or "ss" or "s" => d.AddSeconds((int)n),
        "millisecond" or "ms" => d.AddMilliseconds((int)n), _ => d.AddDays((int)n)
    };

    static bool Null(params object[] a) => a.Any(x => x is null or DBNull);
    static string S(object o) => o is null or DBNull ? null : ToText(o, null);
    static double D(object o) => o is string s ? double.Parse(s.Trim(), NumberStyles.Float, Inv) : Convert.ToDouble(o, Inv);

    /// <summary>Registers the T-SQL functions on a SQLite connection; the session answers the catalog ones.</summary>
    public static void Register(SqliteConnection c, Session s)
    {
        c.CreateFunction("getdate", () => FormatDate(DateTime.Now), false);
        c.CreateFunction("len", (object x) => Null(x) ? null : (object)(long)S(x).TrimEnd(' ').Length, true);
        c.CreateFunction("tsql_left", (object x, object n) => Null(x, n) ? null : S(x).Substring(0, Math.Clamp((int)D(n), 0, S(x).Length)), true);
        c.CreateFunction("tsql_right", (object x, object n) => { if (Null(x, n)) return null; var s = S(x); int k = Math.Clamp((int)D(n), 0, s.Length); return s.Substring(s.Length - k); }, true);
        c.CreateFunction("dateadd", (string p, object n, object d) => Null(n, d) ? null : FormatDate(AddPart(p, D(n), ParseDate(d))), true);
        c.CreateFunction("tsql_convert", (string t, object x) => ConvertTo(x, t), true);
        c.CreateFunction("tsql_convert", (string t, object x, object st) => ConvertTo(x, t, Null(st) ? null : (int)D(st)), true);
        c.CreateFunction("tsql_typebase", (string t) => t == null ? null : Rewriter.BaseType(t), true);
        c.CreateFunction("tsql_typelen", (string t) =>
        {
            if (t == null || !Rewriter.IsCharType(t) && !Rewriter.BaseType(t).Contains("binary")) return null;
            var b = Rewriter.BaseType(t); if (b is "text" or "ntext") return 2147483647L;
            int p = t.IndexOf('('); if (p < 0) return 1L;
            var a = t.Substring(p + 1).TrimEnd(')', '"', ' ').ToLowerInvariant();
            return a is "max" or "-1" ? -1L : long.TryParse(a, out var n) ? n : (object)null;
        }, true);
        c.CreateFunction("tsql_objid", (object n) => s.ObjectId(S(n), null), false);
        c.CreateFunction("tsql_objid", (object n, object ty) => s.ObjectId(S(n), S(ty)), false);
        c.CreateFunction("tsql_objprop", (object id, object p) => s.ObjectProperty(id is long l ? l : Null(id) ? 0 : (long)D(id), S(p)), false);
        c.CreateFunction("db_id", () => (object)Program.DbId(s.Database), false);
        c.CreateFunction("db_id", (object n) => Program.DbExists(S(n)) ? (object)Program.DbId(S(n)) : null, false);
        c.CreateFunction("db_name", () => s.Database, false);
        // The argument is ignored, so any id gives the current database's name. SQL Server's
        // DB_NAME instead names the database with that id.
        c.CreateFunction("db_name", (object n) => s.Database, false);
    }
}
