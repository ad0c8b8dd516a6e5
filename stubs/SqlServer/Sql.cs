// Stands in for SQL Server's T-SQL parser: a tokenizer, and the rewriting of one T-SQL statement into SQLite SQL
// (dbo./[ ], N'', TOP, ISNULL, CONVERT/CAST, LEFT/RIGHT, DATEADD, string '+', catalog names, inserted/deleted).
using System.Text;

namespace SqlServerStandIn;

enum K { Id, QId, Str, Num, Var, Op, LP, RP, Comma, Semi, Dot, Blob }

sealed class Tok
{
    public K K; public string V; public int Pos, End;
    public Tok(K k, string v, int pos = -1, int end = -1) { K = k; V = v; Pos = pos; End = end; }
    public string U => V.ToUpperInvariant();
    public bool Is(string kw) => K == K.Id && string.Equals(V, kw, StringComparison.OrdinalIgnoreCase);
    public bool IsName => K == K.Id || K == K.QId;
    public bool IsOp(string o) => K == K.Op && V == o;
    public string Sql => K switch
    {
        K.QId => "\"" + V.Replace("\"", "\"\"") + "\"",
        K.Str => "'" + V.Replace("'", "''") + "'",
        K.Blob => "X'" + V + "'",
        K.LP => "(", K.RP => ")", K.Comma => ",", K.Semi => ";", K.Dot => ".",
        _ => V
    };
    public override string ToString() => Sql;
}

static class Lexer
{
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            int st = i;
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                    else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                    else i++;
                }
                continue;
            }
            // The N prefix is dropped, so N'x' and 'x' give the same token, unlike SQL Server,
            // where they differ in type (nvarchar versus varchar).
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; } else { i++; break; } } else sb.Append(s[i++]); }
                r.Add(new Tok(K.Str, sb.ToString(), st, i)); continue;
            }
            // Double quotes always delimit an identifier here, whatever SET QUOTED_IDENTIFIER
            // says.
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; } else { i++; break; } } else sb.Append(s[i++]); }
                r.Add(new Tok(K.QId, sb.ToString(), st, i)); continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                var hex = s.Substring(st + 2, i - st - 2); if (hex.Length % 2 == 1) hex = "0" + hex;
                r.Add(new Tok(K.Blob, hex, st, i)); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(K.Num, s.Substring(st, i - st), st, i)); continue;
            }
            if (c == '@')
            {
                i++; while (i < n && (s[i] == '@' || char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                r.Add(new Tok(K.Var, s.Substring(st, i - st), st, i)); continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                r.Add(new Tok(K.Id, s.Substring(st, i - st), st, i)); continue;
            }
            i++;
            switch (c)
            {
                case '(': r.Add(new Tok(K.LP, "(", st, i)); continue;
                case ')': r.Add(new Tok(K.RP, ")", st, i)); continue;
                case ',': r.Add(new Tok(K.Comma, ",", st, i)); continue;
                case ';': r.Add(new Tok(K.Semi, ";", st, i)); continue;
                case '.': r.Add(new Tok(K.Dot, ".", st, i)); continue;
            }
            string op = c.ToString();
            if (i < n)
            {
                string two = op + s[i];
                if (two is "<>" or "!=" or ">=" or "<=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=" or "||" or "::") { op = two; i++; }
            }
            r.Add(new Tok(K.Op, op, st, i));
        }
        return r;
    }

    public static int Match(List<Tok> t, int lp)
    {
        int d = 0;
        for (int i = lp; i < t.Count; i++) { if (t[i].K == K.LP) d++; else if (t[i].K == K.RP && --d == 0) return i; }
        return t.Count - 1;
    }

    /// <summary>Splits t[from..to) on commas at paren depth 0.</summary>
    public static List<List<Tok>> SplitCommas(List<Tok> t, int from, int to)
    {
        var res = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
        for (int i = from; i < to; i++)
        {
            var k = t[i];
            if (k.K == K.LP) d++; else if (k.K == K.RP) d--;
            if (k.K == K.Comma && d == 0) { res.Add(cur); cur = new List<Tok>(); } else cur.Add(k);
        }
        if (cur.Count > 0 || res.Count > 0) res.Add(cur);
        return res;
    }

    public static string Join(IEnumerable<Tok> t) => string.Join(" ", t.Select(x => x.Sql));
    public static string TypeText(IEnumerable<Tok> t) => string.Concat(t.Select(x => x.K == K.Str ? x.V : x.Sql)).ToLowerInvariant();
}

/// <summary>What the rewriter needs to know about names: column types, variables, renamed tables.</summary>
interface IRewriteEnv
{
    string ColumnType(string table, string column, IList<string> tables);
    int ColumnCount(string table);
    string VarType(string name, out bool known);
    string MapTable(string name);
    object Global(string name);
}

static class Rewriter
{
    static readonly HashSet<string> CharTypes = new(StringComparer.OrdinalIgnoreCase) { "char", "varchar", "nchar", "nvarchar", "text", "ntext", "sysname", "xml" };
    public static bool IsCharType(string t) => t != null && CharTypes.Contains(BaseType(t));
    public static string BaseType(string t) { t = t.Trim().Trim('"').ToLowerInvariant(); int p = t.IndexOf('('); return (p < 0 ? t : t.Substring(0, p)).Trim(); }

    /// <summary>Rewrites one statement's tokens into SQLite SQL; collects the @variables it binds.</summary>
    public static string Rewrite(List<Tok> src, IRewriteEnv env, ISet<string> vars, out bool catalog) => Rewrite(src, env, vars, out catalog, out _);

    public static string Rewrite(List<Tok> src, IRewriteEnv env, ISet<string> vars, out bool catalog, out List<string> itemTypes)
    {
        var t = Prepare(src, env, out catalog);
        var tables = Tables(t);
        Top(t);
        Functions(t, env);
        itemTypes = t.Count > 0 && t[0].Is("SELECT") ? ItemTypes(t, env, tables) : null;
        Concat(t, env, tables);
        for (int i = 0; i < t.Count; i++) if (t[i].K == K.Var) { t[i] = new Tok(K.Var, t[i].V.ToLowerInvariant(), t[i].Pos, t[i].End); vars.Add(t[i].V); }
        return Lexer.Join(t);
    }

    /// <summary>The T-SQL type of each top-level select item that is an expression (null where unknown or a plain column).</summary>
    static List<string> ItemTypes(List<Tok> t, IRewriteEnv env, List<string> tables)
    {
        int s = 1; if (s < t.Count && (t[s].Is("DISTINCT") || t[s].Is("ALL"))) s++;
        int e = s, d = 0;
        for (; e < t.Count; e++)
        {
            if (t[e].K == K.LP) d++; else if (t[e].K == K.RP) d--;
            else if (d == 0 && t[e].K == K.Id && t[e].U is "FROM" or "INTO" or "WHERE" or "UNION" or "ORDER" or "GROUP" or "LIMIT" or "EXCEPT" or "INTERSECT") break;
        }
        var r = new List<string>();
        foreach (var item in Lexer.SplitCommas(t, s, e))
        {
            if (item.Count == 0) return null;
            if (item[^1].IsOp("*"))
            {
                if (item.Count == 3 && env.ColumnCount(item[0].V) is int cnt && cnt > 0) { r.AddRange(Enumerable.Repeat<string>(null, cnt)); continue; }
                return null;
            }
            var x = item;
            if (x.Count >= 3 && x[^2].Is("AS")) x = x.GetRange(0, x.Count - 2);
            else if (x.Count >= 2 && (x[^1].IsName || x[^1].K == K.Str) && x[^2].K is not (K.Op or K.Dot or K.LP or K.Comma) && !x[^2].Is("CASE") && !x[^1].Is("END")) x = x.GetRange(0, x.Count - 1);
            r.Add(x.Count == 1 && x[0].IsName || x.Count == 3 && x[1].K == K.Dot ? null : ExprType(x, env, tables));
        }
        return r;
    }

    static string ExprType(List<Tok> x, IRewriteEnv env, List<string> tables)
    {
        if (x.Count == 0) return null;
        if (x.Count == 1)
        {
            var k = x[0];
            switch (k.K)
            {
                // Unlike SQL Server, an integer literal above the int range is typed bigint rather
                // than numeric, and a decimal literal always gets precision 18.
                case K.Num: int dot = k.V.IndexOf('.'); return k.V.Contains('e') || k.V.Contains('E') ? "float" : dot < 0 ? (long.TryParse(k.V, out var l) && l > int.MaxValue ? "bigint" : "int") : $"decimal(18,{k.V.Length - dot - 1})";
                // Every string literal is typed nvarchar(4000), whatever its length or N prefix.
                case K.Str: return "nvarchar(4000)";
                case K.Var: return env.VarType(k.V, out _);
                case K.Id: case K.QId: return k.Is("NULL") ? null : env.ColumnType(null, k.V, tables);
            }
            return null;
        }
        if (x.Count == 3 && x[1].K == K.Dot && x[0].IsName && x[2].IsName) return env.ColumnType(x[0].V, x[2].V, tables);
        if (x[0].K == K.LP && Lexer.Match(x, 0) == x.Count - 1)
        {
            var inner = x.GetRange(1, x.Count - 2);
            if (inner.Count > 0 && inner[0].Is("SELECT")) { var it = ItemTypes(inner, env, Tables(inner)); return it != null && it.Count > 0 ? it[0] : null; }
            return ExprType(inner, env, tables);
        }
        if (x[0].K == K.Id && x.Count > 2 && x[1].K == K.LP && Lexer.Match(x, 1) == x.Count - 1)
        {
            var args = Lexer.SplitCommas(x, 2, x.Count - 1);
            switch (x[0].V.ToLowerInvariant())
            {
                // ROW_NUMBER is typed int here, though SQL Server returns bigint.
                case "count": case "len": case "charindex": case "datediff": case "datepart": case "year": case "month": case "day": case "datalength": case "isnumeric": case "row_number": return "int";
                // DATEADD and EOMONTH are typed datetime here, while SQL Server gives DATEADD the
                // type of its date argument and EOMONTH the type date.
                case "getdate": case "dateadd": case "eomonth": return "datetime";
                case "tsql_convert": return args.Count > 0 && args[0].Count == 1 && args[0][0].K == K.Str ? args[0][0].V : null;
                case "tsql_left": case "tsql_right": case "substr": case "upper": case "lower": case "ltrim": case "rtrim": case "trim": case "replace": case "replicate": case "space": case "str": case "newid": case "db_name": return "nvarchar(4000)";
                case "sum": case "max": case "min": case "avg": case "abs": case "round": case "ceiling": case "floor": case "ifnull": case "coalesce": case "nullif":
                    foreach (var a in args) { var ty = ExprType(a.Count > 0 && a[0].Is("DISTINCT") ? a.GetRange(1, a.Count - 1) : a, env, tables); if (ty != null) return ty; }
                    return null;
            }
            return null;
        }
        if (x[0].Is("CASE"))
        {
            int d = 0, c = 0, th = -1;
            for (int i = 0; i < x.Count; i++)
            {
                var k = x[i];
                if (k.K == K.LP) d++; else if (k.K == K.RP) d--;
                if (d != 0) continue;
                if (k.Is("CASE")) { c++; continue; }
                if (c == 1 && th >= 0 && (k.Is("WHEN") || k.Is("ELSE") || k.Is("END"))) { var ty = ExprType(x.GetRange(th + 1, i - th - 1), env, tables); if (ty != null) return ty; th = -1; }
                if (k.Is("END")) { c--; continue; }
                if (c == 1 && (k.Is("THEN") || k.Is("ELSE"))) th = i;
            }
            return null;
        }
        // operators: the widest numeric operand decides
        var parts = new List<List<Tok>>(); var cur = new List<Tok>(); int dd = 0;
        foreach (var k in x)
        {
            if (k.K == K.LP) dd++; else if (k.K == K.RP) dd--;
            if (dd == 0 && k.K == K.Op) { if (k.V == "||") return "nvarchar(4000)"; if (k.V is "=" or "<" or ">" or "<>" or "!=" or "<=" or ">=") return null; parts.Add(cur); cur = new List<Tok>(); } else cur.Add(k);
        }
        parts.Add(cur);
        if (parts.Count < 2) return null;
        var types = parts.Select(p => ExprType(p, env, tables)).Where(y => y != null).Select(y => (T: y, B: BaseType(y))).ToList();
        foreach (var w in new[] { "float", "real", "money", "decimal", "numeric", "datetime", "date", "bigint", "int", "smallint", "tinyint", "bit" })
        { var f = types.FirstOrDefault(y => y.B == w); if (f.T != null) return w is "smallint" or "tinyint" or "bit" ? "int" : w == "date" ? "datetime" : f.T; }
        return null;
    }


    public static List<string> Tables(List<Tok> t)
    {
        var r = new List<string>();
        for (int i = 1; i < t.Count; i++)
            if (t[i].IsName && t[i - 1].K == K.Id && (t[i - 1].U is "FROM" or "JOIN" or "INTO" or "UPDATE" or "TABLE" or "EXISTS") && !(i + 1 < t.Count && t[i + 1].K == K.LP))
                r.Add(t[i].V);
        return r;
    }

    static List<Tok> Prepare(List<Tok> src, IRewriteEnv env, out bool catalog)
    {
        var t = new List<Tok>(src.Count); catalog = false;
        for (int i = 0; i < src.Count; i++)
        {
            var k = src[i];
            // [db].[dbo].x, dbo.x, db..x
            if (k.IsName && i + 2 < src.Count && src[i + 1].K == K.Dot && src[i + 2].IsName && src[i + 2].V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 3 < src.Count && src[i + 3].K == K.Dot) continue;
            if (k.IsName && i + 2 < src.Count && src[i + 1].K == K.Dot && src[i + 2].K == K.Dot) { i += 2; continue; }
            if (k.IsName && k.V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < src.Count && src[i + 1].K == K.Dot && (t.Count == 0 || t[^1].K != K.Dot)) { i++; continue; }
            if (k.IsName && (k.V.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) || k.V.Equals("sys", StringComparison.OrdinalIgnoreCase)) && i + 2 < src.Count && src[i + 1].K == K.Dot && src[i + 2].IsName)
            {
                t.Add(new Tok(K.Id, (k.V.Length == 3 ? "sys_" : "INFORMATION_SCHEMA_") + src[i + 2].V.ToUpperInvariant(), k.Pos, src[i + 2].End)); i += 2; catalog = true; continue;
            }
            // table hints: WITH (NOLOCK) / (NOLOCK)
            if (k.K == K.LP && i + 2 < src.Count && src[i + 1].K == K.Id && src[i + 1].U is "NOLOCK" or "READUNCOMMITTED" or "ROWLOCK" or "UPDLOCK" or "HOLDLOCK" or "TABLOCK" && src[i + 2].K == K.RP)
            { if (t.Count > 0 && t[^1].Is("WITH")) t.RemoveAt(t.Count - 1); i += 2; continue; }
            if (k.IsName && (t.Count == 0 || t[^1].K != K.Dot))
            {
                var m = env.MapTable(k.V);
                if (m != null) { t.Add(new Tok(K.QId, m, k.Pos, k.End)); continue; }
                if (k.K == K.Id && k.U is "SYSOBJECTS" or "SYSDATABASES" or "OBJECT_ID" or "OBJECTPROPERTY" or "DB_ID") catalog = true;
            }
            if (k.K == K.Var && env.MapTable(k.V) is string tv) { t.Add(new Tok(K.QId, tv, k.Pos, k.End)); continue; }  // a table-valued parameter
            if (k.K == K.Var && k.V.StartsWith("@@"))
            {
                var g = env.Global(k.V.ToUpperInvariant());
                t.Add(g == null ? new Tok(K.Id, "NULL") : g is string gs ? new Tok(K.Str, gs) : new Tok(K.Num, Convert.ToString(g, CultureInfo.InvariantCulture)));
                continue;
            }
            if (k.K == K.Id && k.U == "CURRENT_TIMESTAMP") { t.Add(new Tok(K.Id, "getdate")); t.Add(new Tok(K.LP, "(")); t.Add(new Tok(K.RP, ")")); continue; }
            t.Add(k);
        }
        return t;
    }

    static void Top(List<Tok> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].Is("SELECT")) continue;
            int j = i + 1;
            if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
            if (j >= t.Count || !t[j].Is("TOP")) continue;
            List<Tok> expr; int e;
            if (t[j + 1].K == K.LP) { e = Lexer.Match(t, j + 1); expr = t.GetRange(j + 1, e - j); }
            else { e = j + 1; expr = new List<Tok> { t[j + 1] }; }
            int rm = e + 1;
            if (rm < t.Count && t[rm].Is("PERCENT")) rm++;
            // PERCENT and WITH TIES are removed, so TOP 10 PERCENT becomes LIMIT 10 and returns at
            // most 10 rows, and ties past the limit are cut.
            if (rm + 1 < t.Count && t[rm].Is("WITH") && t[rm + 1].Is("TIES")) rm += 2;
            t.RemoveRange(j, rm - j);
            int d = 0, k = i + 1;
            for (; k < t.Count; k++)
            {
                if (t[k].K == K.LP) d++;
                else if (t[k].K == K.RP) { if (--d < 0) break; }
                else if (t[k].K == K.Semi && d == 0) break;
            }
            var ins = new List<Tok> { new Tok(K.Id, "LIMIT") }; ins.AddRange(expr);
            t.InsertRange(k, ins);
        }
    }

    /// <summary>
    /// GETUTCDATE maps to the same function as GETDATE, so unlike SQL Server it gives the same
    /// value. COUNT_BIG becomes count and is then typed int, not bigint.
    /// </summary>
    static readonly Dictionary<string, string> Renames = new(StringComparer.OrdinalIgnoreCase)
    {
        ["ISNULL"] = "ifnull", ["LEFT"] = "tsql_left", ["RIGHT"] = "tsql_right", ["SUBSTRING"] = "substr", ["SYSDATETIME"] = "getdate",
        ["GETUTCDATE"] = "getdate", ["COUNT_BIG"] = "count", ["OBJECT_ID"] = "tsql_objid", ["OBJECTPROPERTY"] = "tsql_objprop",
["SCOPE_IDENTITY"] = "tsql_identity", ["IDENT_CURRENT"] = "tsql_identity", ["REPLACE"] = "replace",
    };

    static void Functions(List<Tok> t, IRewriteEnv env)
    {
        for (int i = 0; i + 1 < t.Count; i++)
        {
            if (t[i].K != K.Id || t[i + 1].K != K.LP) continue;
            if (i > 0 && t[i - 1].K == K.Dot) continue;
            string u = t[i].U;
            // SCOPE_IDENTITY and IDENT_CURRENT both become the @@IDENTITY value from env.Global,
            // and IDENT_CURRENT's table argument is dropped. In SQL Server, IDENT_CURRENT reports
            // the named table across sessions and SCOPE_IDENTITY skips identities made by
            // triggers.
            if (Renames.TryGetValue(u, out var nn)) { t[i] = new Tok(K.Id, nn, t[i].Pos, t[i].End); if (u is not ("SCOPE_IDENTITY" or "IDENT_CURRENT")) continue; }
            if (u is "SCOPE_IDENTITY" or "IDENT_CURRENT")
            {
                int e0 = Lexer.Match(t, i + 1); var v = env.Global("@@IDENTITY");
                t.RemoveRange(i, e0 - i + 1); t.Insert(i, v == null ? new Tok(K.Id, "NULL") : new Tok(K.Num, Convert.ToString(v, CultureInfo.InvariantCulture)));
                continue;
            }
            if (u == "DATEADD" && i + 2 < t.Count && t[i + 2].IsName)
                t[i + 2] = new Tok(K.Str, t[i + 2].V.ToLowerInvariant());
            else if (u == "CONVERT" || u == "TRY_CONVERT")
            {
                int e = Lexer.Match(t, i + 1), c = i + 2, d = 0;
                for (; c < e; c++) { if (t[c].K == K.LP) d++; else if (t[c].K == K.RP) d--; else if (t[c].K == K.Comma && d == 0) break; }
                var type = Lexer.TypeText(t.GetRange(i + 2, c - i - 2));
                t.RemoveRange(i + 2, c - i - 2);
                t.Insert(i + 2, new Tok(K.Str, type));
                t[i] = new Tok(K.Id, "tsql_convert");
            }
            else if (u == "CAST" || u == "TRY_CAST")
            {
                int e = Lexer.Match(t, i + 1), a = -1, d = 0;
                for (int c = i + 2; c < e; c++) { if (t[c].K == K.LP) d++; else if (t[c].K == K.RP) d--; else if (d == 0 && t[c].Is("AS")) a = c; }
                if (a < 0) continue;
                var type = Lexer.TypeText(t.GetRange(a + 1, e - a - 1));
                var expr = t.GetRange(i + 2, a - i - 2);
                t.RemoveRange(i + 2, e - i - 2);
                var ins = new List<Tok> { new Tok(K.Str, type), new Tok(K.Comma, ",") }; ins.AddRange(expr);
                t.InsertRange(i + 2, ins);
                t[i] = new Tok(K.Id, "tsql_convert");
            }
        }
    }

    enum C { U, S, N }

    static void Concat(List<Tok> t, IRewriteEnv env, List<string> tables)
    {
        for (int i = 1; i + 1 < t.Count; i++)
        {
            if (!t[i].IsOp("+")) continue;
            if (t[i - 1].K is K.Op or K.LP or K.Comma || t[i - 1].K == K.Id && t[i - 1].U is "SELECT" or "WHERE" or "AND" or "OR" or "THEN" or "ELSE" or "WHEN" or "RETURN") continue; // unary
            var l = Left(t, i - 1, env, tables);
            var r = Right(t, i + 1, env, tables);
            // Unlike SQL Server, which picks concatenation or addition from the operand types, '+'
            // becomes || only when one side is known to be a string and the other is not known to
            // be numeric. With both sides unknown it stays '+', which SQLite treats as numeric
            // addition. Example: name + 'x' with name a varchar column gives name || 'x', but @a +
            // @b with both types unknown stays @a + @b.
            if ((l == C.S && r != C.N) || (r == C.S && l != C.N)) t[i] = new Tok(K.Op, "||");
        }
    }

    static C Left(List<Tok> t, int j, IRewriteEnv env, List<string> tables)
    {
        var k = t[j];
        if (k.K == K.RP)
        {
            int d = 0, s = j;
            for (; s >= 0; s--) { if (t[s].K == K.RP) d++; else if (t[s].K == K.LP && --d == 0) break; }
            if (s > 0 && t[s - 1].K == K.Id && !IsKeyword(t[s - 1].U)) return Func(t[s - 1].U, t.GetRange(s + 1, j - s - 1), env, tables);
            return Group(t.GetRange(s + 1, j - s - 1), env, tables);
        }
        if (k.IsName && j >= 2 && t[j - 1].K == K.Dot) return Col(t[j - 2].V, k.V, env, tables);
        return Atom(k, env, tables);
    }

    static C Right(List<Tok> t, int j, IRewriteEnv env, List<string> tables)
    {
        var k = t[j];
        if (k.K == K.Op && (k.V == "-" || k.V == "+")) return C.N;
        if (k.K == K.LP) return Group(t.GetRange(j + 1, Lexer.Match(t, j) - j - 1), env, tables);
        if (k.K == K.Id && j + 1 < t.Count && t[j + 1].K == K.LP) return Func(k.U, t.GetRange(j + 2, Lexer.Match(t, j + 1) - j - 2), env, tables);
        if (k.IsName && j + 2 < t.Count && t[j + 1].K == K.Dot && t[j + 2].IsName) return Col(k.V, t[j + 2].V, env, tables);
        return Atom(k, env, tables);
    }

    static bool IsKeyword(string u) => u is "IN" or "EXISTS" or "AND" or "OR" or "NOT" or "WHERE" or "ON" or "THEN" or "ELSE" or "WHEN" or "SELECT";

    static C Atom(Tok k, IRewriteEnv env, List<string> tables)
    {
        switch (k.K)
        {
            case K.Str: return C.S;
            case K.Num: return C.N;
            case K.Var: { var ty = env.VarType(k.V, out _); return ty == null ? C.U : IsCharType(ty) ? C.S : IsNumType(ty) ? C.N : C.U; }
            case K.Id: if (k.U is "NULL" or "END" or "CASE") return C.U; return Col(null, k.V, env, tables);
            case K.QId: return Col(null, k.V, env, tables);
        }
        return C.U;
    }

    static C Col(string table, string col, IRewriteEnv env, List<string> tables)
    {
        var ty = env.ColumnType(table, col, tables);
        return ty == null ? C.U : IsCharType(ty) ? C.S : IsNumType(ty) ? C.N : C.U;
    }

    static bool IsNumType(string t) => BaseType(t) is "int" or "bigint" or "smallint" or "tinyint" or "bit" or "float" or "real" or "decimal" or "numeric" or "money" or "smallmoney" or "integer";

    static C Func(string name, List<Tok> args, IRewriteEnv env, List<string> tables)
    {
        switch (name.ToLowerInvariant())
        {
            case "tsql_convert": return args.Count > 0 && args[0].K == K.Str ? (IsCharType(args[0].V) ? C.S : IsNumType(args[0].V) ? C.N : C.U) : C.U;
            case "tsql_left": case "tsql_right": case "substr": case "upper": case "lower": case "ltrim": case "rtrim": case "trim": case "replace":
            case "replicate": case "space": case "str": case "char": case "nchar": case "concat": case "db_name": case "newid": case "format": case "quotename":
                return C.S;
            case "len": case "charindex": case "count": case "sum": case "avg": case "abs": case "round": case "datediff": case "datepart": case "year":
            case "month": case "day": case "ceiling": case "floor": case "tsql_objid": case "power": case "square": case "sign": case "row_number":
                return C.N;
            case "ifnull": case "coalesce": case "max": case "min": case "nullif": case "iif":
                var parts = Lexer.SplitCommas(args, 0, args.Count);
                if (name.Equals("iif", StringComparison.OrdinalIgnoreCase) && parts.Count > 1) parts.RemoveAt(0);
                foreach (var p in parts) { var c = Group(p, env, tables); if (c != C.U) return c; }
                return C.U;
        }
        return C.U;
    }

    static C Group(List<Tok> g, IRewriteEnv env, List<string> tables)
    {
        if (g.Count == 0) return C.U;
        if (g[0].Is("SELECT") && g.Count > 1) g = g.GetRange(1, g.Count - 1);
        int d = 0;
        foreach (var k in g) { if (k.K == K.LP) d++; else if (k.K == K.RP) d--; else if (d == 0 && k.IsOp("||")) return C.S; }
        if (g.Count == 1) return Atom(g[0], env, tables);
        if (g[0].K == K.Id && g.Count > 1 && g[1].K == K.LP && Lexer.Match(g, 1) == g.Count - 1) return Func(g[0].U, g.GetRange(2, g.Count - 3), env, tables);
        if (g.Count == 3 && g[0].IsName && g[1].K == K.Dot && g[2].IsName) return Col(g[0].V, g[2].V, env, tables);
        if (g[0].K == K.LP && Lexer.Match(g, 0) == g.Count - 1) return Group(g.GetRange(1, g.Count - 2), env, tables);
        // first operand decides for a plain arithmetic/concat chain
        bool arith = g.Any(k => k.K == K.Op && k.V is "-" or "*" or "/" or "%");
        if (arith) return C.N;
        return C.U;
    }
}
