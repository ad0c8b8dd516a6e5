// Stands in for SQL Server's T-SQL batch execution: splitting a batch into statements, IF/ELSE and BEGIN..END,
// variables, EXEC and stored procedures, triggers with inserted/deleted, and running the rewritten statements on
// SQLite with result sets and row counts going back to the client.
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Turns each batch into statement objects and runs them one by one against a SQLite connection.
/// Variables live in a per-call context, and the rows a statement changes are collected by SQLite
/// temp triggers. Where this stub differs from SQL Server, the comment sits at the line concerned.
/// </summary>
sealed class Var { public object V; public string Type; }
sealed class Arg { public string Name, Type, Target, Bound; public object Value; public bool Out, IsDefault; }

sealed class Ctx : IRewriteEnv
{
    public readonly Session S; public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, string> Tables; public int Depth; public int? Ret;
    public Ctx(Session s) { S = s; }
    public string ColumnType(string t, string c, IList<string> ts) => S.ColumnType(t, c, ts);
    public int ColumnCount(string t) => S.Cols.TryGetValue(t, out var c) ? c.Count : -1;
    public string VarType(string n, out bool known)
    {
        known = Vars.TryGetValue(n, out var v);
        return !known ? null : v.Type ?? (v.V is string ? "nvarchar" : v.V is long ? "bigint" : v.V is double ? "float" : null);
    }
    public string MapTable(string n) => Tables != null && Tables.TryGetValue(n, out var m) ? m : null;
    public object Global(string n) => S.Global(n);
}

abstract class Stmt { }
sealed class SqlS : Stmt { public List<Tok> T; }
sealed class BlockS : Stmt { public List<Stmt> Body = new(); }
sealed class IfS : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
sealed class DeclareS : Stmt { public List<(string Name, string Type, List<Tok> Init)> Vars = new(); }
sealed class SetS : Stmt { public string Name, Op; public List<Tok> Expr; }
sealed class OptS : Stmt { public List<Tok> T; }
sealed class KwS : Stmt { public string Kind; public List<Tok> T; } // RETURN, EXEC, BEGIN/COMMIT/ROLLBACK, USE
sealed class CreateS : Stmt { public string Src, Kind; public bool First; }

/// <summary>Splits T-SQL tokens into statements (T-SQL needs no ';' between them).</summary>
sealed class Parser
{
    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase) { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE",
        "BEGIN", "END", "CREATE", "ALTER", "DROP", "EXEC", "EXECUTE", "PRINT", "RETURN", "WHILE", "TRUNCATE", "USE", "COMMIT", "ROLLBACK",
        "MERGE", "GRANT", "DENY", "GO" };
    readonly List<Tok> t; readonly string src; int p;
    public Parser(List<Tok> toks, string s) { t = toks; src = s; }
    bool At(string kw) => p < t.Count && t[p].Is(kw);
    void Semis() { while (p < t.Count && t[p].K == K.Semi) p++; }

    public List<Stmt> Batch()
    {
        var l = new List<Stmt>();
        while (true) { Semis(); if (p >= t.Count) break; var s = Statement(l.Count == 0); if (s != null) l.Add(s); }
        return l;
    }

    Stmt Statement(bool first)
    {
        Semis(); if (p >= t.Count) return null;
        var k = t[p]; string u = k.K == K.Id ? k.U : "";
        switch (u)
        {
            case "BEGIN":
                if (p + 1 < t.Count && (t[p + 1].Is("TRAN") || t[p + 1].Is("TRANSACTION") || t[p + 1].Is("DISTRIBUTED")))
                { p += t[p + 1].Is("DISTRIBUTED") ? 3 : 2; SkipName(); return new KwS { Kind = "BEGIN" }; }
                p++; return Block();
            case "IF":
                {
                    p++; var cond = Until(false); if (cond.Count == 0) throw Syntax();
                    var th = Statement(false) ?? throw Syntax(); Stmt el = null; Semis();
                    if (At("ELSE")) { p++; el = Statement(false) ?? throw Syntax(); }
                    return new IfS { Cond = cond, Then = th, Else = el };
                }
            case "DECLARE":
                {
                    p++; var d = new DeclareS();
                    while (true)
                    {
                        if (p >= t.Count || t[p].K != K.Var) throw Syntax();
                        string name = t[p++].V; if (At("AS")) p++;
                        // Table variables and cursors raise error 50000 in this stub, while SQL
                        // Server supports both.
                        if (At("TABLE") || At("CURSOR")) throw new TsqlError(50000, "Table variables and cursors are not supported by this server.");
                        string type = TypeAt();
                        List<Tok> init = null;
                        if (p < t.Count && t[p].IsOp("=")) { p++; init = Until(true); }
                        d.Vars.Add((name, type, init));
                        if (p < t.Count && t[p].K == K.Comma) { p++; continue; }
                        return d;
                    }
                }
            case "SET":
                if (p + 1 < t.Count && t[p + 1].K == K.Var)
                {
                    p++; string name = t[p++].V; if (p >= t.Count || t[p].K != K.Op) throw Syntax();
                    string op = t[p++].V; return new SetS { Name = name, Op = op, Expr = Until(false) };
                }
                else
                {
                    p++; var o = new OptS { T = new List<Tok>() };
                    while (p < t.Count && t[p].K != K.Semi && !(o.T.Count > 0 && t[p].K == K.Id && Starters.Contains(t[p].V)))
                    { o.T.Add(t[p++]); if (o.T[^1].Is("ON") || o.T[^1].Is("OFF")) break; }
                    return o;
                }
            case "RETURN": case "EXEC": case "EXECUTE":
                p++; return new KwS { Kind = u == "EXECUTE" ? "EXEC" : u, T = Until(false) };
            case "COMMIT": case "ROLLBACK":
                p++; if (At("TRAN") || At("TRANSACTION") || At("WORK")) p++; SkipName(); return new KwS { Kind = u };
            case "USE": p += 2; return new KwS { Kind = u, T = new List<Tok> { t[p - 1] } };
            // GO is silently dropped here, whereas SQL Server itself does not recognise GO and
            // reports a syntax error when a batch sent to it contains one.
            case "GO": p++; return null;
            case "CREATE": case "ALTER":
                {
                    int q = p + 1; if (q + 1 < t.Count && t[q].Is("OR") && t[q + 1].Is("ALTER")) q += 2;
                    if (q < t.Count && t[q].K == K.Id && t[q].U is "PROC" or "PROCEDURE" or "TRIGGER" or "VIEW" or "FUNCTION")
                    {
                        var cs = new CreateS { Src = src.Substring(t[p].Pos), Kind = t[q].U == "PROC" ? "PROCEDURE" : t[q].U, First = first };
                        p = t.Count; return cs;
                    }
                    break;
                }
            case "ELSE": case "END": throw Syntax();
        }
        int e = End(p, false, false); if (e == p) throw Syntax();
        var s = new SqlS { T = t.GetRange(p, e - p) }; p = e; return s;
    }

    TsqlError Syntax() => new(102, $"Incorrect syntax near '{(p < t.Count ? t[p].V : "end of batch")}'.", 15);

    void SkipName() { if (p < t.Count && (t[p].IsName || t[p].K == K.Var) && !Starters.Contains(t[p].V)) p++; }

    string TypeAt()
    {
        int s = p; if (p < t.Count && t[p].IsName) p++; else throw Syntax();
        if (p < t.Count && t[p].K == K.LP) p = Lexer.Match(t, p) + 1;
        return Lexer.TypeText(t.GetRange(s, p - s));
    }

    BlockS Block()
    {
        var b = new BlockS();
        while (true)
        {
            Semis(); if (p >= t.Count) throw new TsqlError(102, "Incorrect syntax near the end of the batch: BEGIN has no END.", 15);
            if (At("END")) { p++; return b; }
            var s = Statement(false); if (s != null) b.Body.Add(s);
        }
    }

    List<Tok> Until(bool comma) { int e = End(p, true, comma); var r = t.GetRange(p, e - p); p = e; return r; }

    /// <summary>Where the statement (or, for cond, the expression) starting at start ends.</summary>
    int End(int start, bool cond, bool comma)
    {
        int d = 0, cs = 0; string first = cond ? "" : t[start].U; bool updSet = false, sub = false, values = false;
        for (int i = cond ? start : start + 1; i < t.Count; i++)
        {
            var k = t[i];
            if (k.K == K.LP) { d++; continue; }
            if (k.K == K.RP) { d--; if (d < 0) return i; continue; }
            if (d > 0) continue;
            if (k.K == K.Semi) return i;
            if (k.K == K.Comma && comma) return i;
            if (k.K != K.Id) continue;
            string u = k.U;
            if (u == "CASE") { cs++; continue; }
            if (u == "END") { if (cs > 0) { cs--; continue; } return i; }
            if (cs > 0) continue;
            if (u == "VALUES") values = true;
            if (!Starters.Contains(u)) continue;
            string prev = i > 0 && t[i - 1].K == K.Id ? t[i - 1].U : "";
            if (u == "SELECT" && prev is "UNION" or "ALL" or "EXCEPT" or "INTERSECT") continue;
            if (u == "SELECT" && first == "INSERT" && !sub && !values) { sub = true; continue; }
            if (u is "SELECT" or "INSERT" or "UPDATE" or "DELETE" && first == "WITH" && !sub) { sub = true; continue; }
            if (u == "SET" && first == "UPDATE" && !updSet) { updSet = true; continue; }
            if (u is "DELETE" or "UPDATE" && prev == "ON") continue;
            if (u == "SET" && prev is "DELETE" or "UPDATE") continue;
            if (first == "ALTER" && (u == "SET" || u is "DROP" or "ALTER" && i + 1 < t.Count && t[i + 1].K == K.Id && t[i + 1].U is "COLUMN" or "CONSTRAINT")) continue;
            return i;
        }
        return t.Count;
    }
}

/// <summary>A stored procedure or trigger definition, parsed from its CREATE text.</summary>
sealed class ProcDef
{
    public string Name, Table, Events = ""; public bool InsteadOf;
    public List<(string Name, string Type, List<Tok> Default, bool Out)> Params = new();
    public List<Stmt> Body;
    static readonly ConcurrentDictionary<string, ProcDef> Cache = new();

    public static ProcDef Get(string src) => Cache.GetOrAdd(src, Parse);

    static ProcDef Parse(string src)
    {
        var t = Lexer.Lex(src); int i = 1; var d = new ProcDef();
        if (t[i].Is("OR")) i += 2;
        string kind = t[i++].U;
        d.Name = Session.Name(t, ref i);
        if (kind == "TRIGGER")
        {
            if (!t[i].Is("ON")) throw new TsqlError(102, "Incorrect syntax near '" + t[i].V + "'.", 15);
            i++; d.Table = Session.Name(t, ref i);
            while (i < t.Count && !t[i].Is("AS"))
            {
                if (t[i].Is("INSTEAD")) d.InsteadOf = true;
                if (t[i].Is("INSERT")) d.Events += "I"; else if (t[i].Is("UPDATE")) d.Events += "U"; else if (t[i].Is("DELETE")) d.Events += "D";
                i++;
            }
        }
        else if (kind is "PROCEDURE" or "PROC")
        {
            if (i < t.Count && t[i].K == K.Semi) i += 2;
            int s = i, depth = 0;
            while (i < t.Count && !(depth == 0 && (t[i].Is("AS") && t[i - 1].K != K.Var || t[i].Is("WITH") || t[i].Is("FOR")))) { if (t[i].K == K.LP) depth++; else if (t[i].K == K.RP) depth--; i++; }
            int e = i;
            if (e > s && t[s].K == K.LP && Lexer.Match(t, s) == e - 1) { s++; e--; }
            foreach (var part in Lexer.SplitCommas(t, s, e))
            {
                if (part.Count == 0) continue;
                int j = 1; if (part.Count > j && part[j].Is("AS")) j++;
                int ts = j; j++; if (j < part.Count && part[j].K == K.LP) j = Lexer.Match(part, j) + 1;
                string type = Lexer.TypeText(part.GetRange(ts, j - ts));
                if (j < part.Count && part[j].Is("VARYING")) j++;
                List<Tok> def = null; bool output = false;
                if (j < part.Count && part[j].IsOp("="))
                {
                    int ds = ++j; while (j < part.Count && !(part[j].K == K.Id && part[j].U is "OUT" or "OUTPUT" or "READONLY")) j++;
                    def = part.GetRange(ds, j - ds);
                }
                for (; j < part.Count; j++) if (part[j].Is("OUT") || part[j].Is("OUTPUT")) output = true;
                d.Params.Add((part[0].V, type, def, output));
            }
        }
        while (i < t.Count && !(t[i].Is("AS") && t[i - 1].K != K.Var)) i++;
        d.Body = new Parser(t.GetRange(Math.Min(i + 1, t.Count), Math.Max(0, t.Count - i - 1)), src).Batch();
        return d;
    }
}

enum Flow { Next, Return }

sealed partial class Session
{
    public object Global(string n) => n switch
    {
        "@@IDENTITY" => lastIdentity, "@@ROWCOUNT" => rowCount, "@@TRANCOUNT" => (long)tranCount, "@@SPID" => 51L,
        "@@VERSION" => "Microsoft SQL Server 2014 (stand-in)", "@@SERVERNAME" => Program.ServerName, "@@LANGID" => 0L, _ => null
    };

    public void ExecBatch(string sql, Ctx c)
    {
        var stmts = new Parser(Lexer.Lex(sql), sql).Batch();
        foreach (var s in stmts) if (Exec(s, c) == Flow.Return) break;
    }

    Flow ExecList(List<Stmt> l, Ctx c)
    {
        foreach (var s in l) { var f = Exec(s, c); if (f != Flow.Next) return f; }
        return Flow.Next;
    }

    Flow Exec(Stmt s, Ctx c)
    {
        switch (s)
        {
            case SqlS q: RunSql(q.T, c); return Flow.Next;
            case BlockS b: return ExecList(b.Body, c);
            case IfS i: return Truth(i.Cond, c) ? Exec(i.Then, c) : i.Else == null ? Flow.Next : Exec(i.Else, c);
            case DeclareS d:
                foreach (var (name, type, init) in d.Vars)
                    c.Vars[name] = new Var { Type = type, V = init == null ? null : Values.ConvertTo(Eval(init, c), type) };
                return Flow.Next;
            case SetS st:
                {
                    if (!c.Vars.TryGetValue(st.Name, out var v)) throw Undeclared(st.Name);
                    var e = st.Expr;
                    if (st.Op != "=")
                    {
                        e = new List<Tok> { new(K.Var, st.Name), new(K.Op, st.Op.Substring(0, 1)), new(K.LP, "(") }; e.AddRange(st.Expr); e.Add(new Tok(K.RP, ")"));
                    }
                    v.V = Values.ConvertTo(Eval(e, c), v.Type); rowCount = 1;
                    return Flow.Next;
                }
            case OptS o:
                // Only SET NOCOUNT has any effect in this stub; every other SET option is accepted
                // and ignored, while SQL Server applies options such as XACT_ABORT or ANSI_NULLS.
                if (o.T.Count > 1 && o.T[0].Is("NOCOUNT")) nocount = o.T[^1].Is("ON");
                return Flow.Next;
            case CreateS cr: Create(cr, c); return Flow.Next;
            case KwS k:
                switch (k.Kind)
                {
                    case "RETURN": c.Ret = k.T.Count == 0 ? 0 : (int)Convert.ToInt64(Values.ConvertTo(Eval(k.T, c), "int") ?? 0L); return Flow.Return;
                    case "EXEC": ExecStmt(k.T, c); return Flow.Next;
                    case "BEGIN": case "COMMIT": case "ROLLBACK": Tx(k.Kind); return Flow.Next;
                    case "USE": Use(k.T[0].V); return Flow.Next;
                }
                break;
        }
        return Flow.Next;
    }

    static TsqlError Undeclared(string n) => new(137, $"Must declare the scalar variable \"{n}\".", 15);

    void Use(string db)
    {
        if (!Program.DbExists(db)) throw new TsqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        var old = Database; Open(db); reply.EnvChange(1, db, old);
    }

    // ---- running rewritten SQL on SQLite
    SqliteCommand Prepare(List<Tok> toks, Ctx c, string prefix = "", string suffix = "") => Prepare(toks, c, out _, prefix, suffix);

    SqliteCommand Prepare(List<Tok> toks, Ctx c, out List<string> itemTypes, string prefix = "", string suffix = "")
    {
        RefreshCatalog();
        var vars = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        var sql = Rewriter.Rewrite(toks, c, vars, out bool cat, out itemTypes);
        if (cat) RefreshObjects();
        var cmd = Db.CreateCommand(); cmd.CommandText = prefix + sql + suffix;
        foreach (var v in vars)
        {
            if (!c.Vars.TryGetValue(v, out var x)) { cmd.Dispose(); throw Undeclared(v); }
            cmd.Parameters.AddWithValue(v, x.V ?? DBNull.Value);
        }
        return cmd;
    }

    object Eval(List<Tok> e, Ctx c)
    {
        if (e.Count == 1 && e[0].K == K.Var) { if (!c.Vars.TryGetValue(e[0].V, out var v)) throw Undeclared(e[0].V); return v.V; }
        using var cmd = Prepare(e, c, "SELECT (", ")");
        var r = cmd.ExecuteScalar(); return r is DBNull ? null : r;
    }

    bool Truth(List<Tok> cond, Ctx c)
    {
        using var cmd = Prepare(cond, c, "SELECT CASE WHEN ", " THEN 1 ELSE 0 END");
        return Convert.ToInt64(cmd.ExecuteScalar()) == 1;
    }

    void RunSql(List<Tok> t, Ctx c)
    {
        switch (t[0].U)
        {
            case "SELECT": case "WITH": Select(t, c); break;
            case "INSERT": case "UPDATE": case "DELETE": Dml(t, c); break;
            // TRUNCATE runs here as an unfiltered DELETE, so delete triggers on the table fire and
            // identity values are not reset; SQL Server's TRUNCATE TABLE fires no DELETE triggers
            // and reseeds the identity column.
            case "TRUNCATE": { int i = 2; var n = Name(t, ref i); Dml(Lexer.Lex($"DELETE FROM [{n}]"), c); break; }
            case "CREATE": case "ALTER": case "DROP": Ddl(t, c); break;
            default: throw new TsqlError(102, $"Incorrect syntax near '{t[0].V}'.", 15);
        }
    }

    /// <summary>The last part of a dotted name at t[i] (dbo.x, [db].[dbo].[x]); i moves past it.</summary>
    public static string Name(List<Tok> t, ref int i)
    {
        if (i >= t.Count || !t[i].IsName) throw new TsqlError(102, $"Incorrect syntax near '{(i < t.Count ? t[i].V : "")}'.", 15);
        string n = t[i++].V;
        while (i + 1 < t.Count && t[i].K == K.Dot) { i++; if (t[i].K == K.Dot) continue; n = t[i++].V; }
        return n;
    }

    static readonly Regex Unnamed = new(@"[()']|\|\||^\d|^NULL$| [-+*/] ", RegexOptions.Compiled);

    void Select(List<Tok> t, Ctx c)
    {
        var targets = new List<string>(); var q = t;
        if (t.Count > 2 && t[1].K == K.Var && t[2].IsOp("="))
        {
            q = new List<Tok>(); int d = 0;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].K == K.LP) d++; else if (t[i].K == K.RP) d--;
                if (d == 0 && t[i].K == K.Var && i + 1 < t.Count && t[i + 1].IsOp("=") && (t[i - 1].Is("SELECT") || t[i - 1].K == K.Comma))
                { if (!c.Vars.ContainsKey(t[i].V)) throw Undeclared(t[i].V); targets.Add(t[i].V); i++; continue; }
                q.Add(t[i]);
            }
        }
        using var cmd = Prepare(q, c, out var itemTypes);
        using var r = cmd.ExecuteReader();
        int n = r.FieldCount;
        if (itemTypes != null && itemTypes.Count != n) itemTypes = null;
        if (targets.Count > 0)
        {
            int rows = 0;
            while (r.Read()) { rows++; for (int i = 0; i < targets.Count && i < n; i++) { var v = c.Vars[targets[i]]; v.V = Values.ConvertTo(r.IsDBNull(i) ? null : r.GetValue(i), v.Type); } }
            rowCount = rows; return;
        }
        var decl = new string[n];
        bool needSchema = false;
        for (int i = 0; i < n; i++)
        {
            string dt = null; try { dt = r.GetDataTypeName(i); } catch (Exception) { }
            if (dt is "INTEGER" or "REAL" or "TEXT" or "BLOB" or "") dt = null;
            decl[i] = dt; if (dt != null && Rewriter.BaseType(dt) is "decimal" or "numeric") needSchema = true;
        }
        if (needSchema)
        {
            var st = r.GetSchemaTable();
            for (int i = 0; i < n; i++)
                if (decl[i] != null && Rewriter.BaseType(decl[i]) is "decimal" or "numeric" && st.Rows[i]["BaseTableName"] is string bt && st.Rows[i]["BaseColumnName"] is string bc)
                    decl[i] = ColumnType(bt, bc, null) ?? decl[i];
        }
        var list = new List<object[]>();
        while (r.Read()) { var vals = new object[n]; r.GetValues(vals); list.Add(vals); }
        var cols = new List<Column>(n);
        for (int i = 0; i < n; i++)
        {
            var type = decl[i] != null ? TdsType.FromSql(decl[i]) : itemTypes?[i] != null ? TdsType.FromSql(itemTypes[i]) : Infer(list, i);
            if (type.Code is 0xE7 or 0xA5 && type.Size != 0xFFFF && list.Any(x => x[i] is string s && s.Length * 2 > type.Size || x[i] is byte[] b && b.Length > type.Size))
                type = TdsType.FromSql(type.Code == 0xE7 ? "nvarchar(max)" : "varbinary(max)");
            var name = r.GetName(i);
            cols.Add(new Column(Unnamed.IsMatch(name) ? "" : name, type));
        }
        rowCount = list.Count;
        SendResult(cols, list);
    }

    static readonly Regex IsDate = new(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$", RegexOptions.Compiled);

    static TdsType Infer(List<object[]> rows, int i)
    {
        bool txt = false, real = false, blob = false, big = false;
        foreach (var r in rows)
            switch (r[i])
            {
                case string: txt = true; break;
                case double: real = true; break;
                case byte[]: blob = true; break;
                case long l: if (l > int.MaxValue || l < int.MinValue) big = true; break;
            }
        if (txt && !real && !blob && rows.All(r => r[i] is null or DBNull || r[i] is string s && IsDate.IsMatch(s))) return TdsType.FromSql("datetime");
        return TdsType.FromSql(txt ? "nvarchar(4000)" : blob ? "varbinary(8000)" : real ? "float" : big ? "bigint" : "int");
    }

    void Dml(List<Tok> t, Ctx c)
    {
        var q = new List<Tok>(t); char ev = q[0].U[0]; int ni;
        if (ev == 'I') { if (!q[1].Is("INTO")) q.Insert(1, new Tok(K.Id, "INTO")); ni = 2; }
        else if (ev == 'D') { if (!q[1].Is("FROM")) q.Insert(1, new Tok(K.Id, "FROM")); ni = 2; }
        else if (ev == 'U') ni = 1;
        else throw new TsqlError(50000, "MERGE is not supported by this server.");
        int after = ni; string table = Name(q, ref after);
        string real = c.MapTable(table) ?? table;
        if (ev == 'U')
        {
            int d = 0;
            for (int i = after; i + 3 < q.Count; i++)
            {
                if (q[i].K == K.LP) d++; else if (q[i].K == K.RP) d--;
                // An UPDATE with a FROM clause is refused here, though SQL Server accepts it.
                if (d == 0 && q[i].Is("FROM")) throw new TsqlError(50000, "UPDATE ... FROM is not supported by this server.");
                if (d == 0 && (q[i - 1].Is("SET") || q[i - 1].K == K.Comma) && q[i].IsName && q[i + 1].K == K.Dot && q[i + 2].IsName && q[i + 3].IsOp("=")) q.RemoveRange(i, 2);
            }
        }
        RefreshCatalog();
        if (ev == 'I' && after < q.Count && (q[after].Is("VALUES") || q[after].Is("SELECT")) && identity.TryGetValue(real, out var idc) && Cols.TryGetValue(real, out var tc))
        {
            var ins = new List<Tok> { new(K.LP, "(") };
            foreach (var col in tc.Keys.Where(x => !x.Equals(idc, StringComparison.OrdinalIgnoreCase))) { if (ins.Count > 1) ins.Add(new Tok(K.Comma, ",")); ins.Add(new Tok(K.QId, col)); }
            ins.Add(new Tok(K.RP, ")")); q.InsertRange(after, ins);
        }
        var tmp = Assignments(q, after, ev, real, c);
        // INSTEAD OF triggers get no special handling here: the statement changes the rows first
        // and every matching trigger then runs afterwards, whereas in SQL Server an INSTEAD OF
        // trigger runs in place of the statement.
        bool trig = Triggers(real, ev).Count > 0;
        if (trig) EnsureCapture(real);
        int n;
        try { using var cmd = Prepare(q, c); n = cmd.ExecuteNonQuery(); }
        finally { foreach (var v in tmp) c.Vars.Remove(v); }
        rowCount = n;
        if (ev == 'I' && n > 0 && identity.TryGetValue(real, out var icol))
            lastIdentity = Scalar($"SELECT \"{icol}\" FROM \"{real}\" WHERE rowid = last_insert_rowid()");
        SendCount(ev == 'I' ? (ushort)0xC3 : ev == 'D' ? (ushort)0xC4 : (ushort)0xC5, n);
        if (captured.Contains(real)) FireTriggers(real, ev, c, trig);
    }

    /// <summary>Implicit conversion on assignment: a variable stored into a non-text column is converted to the
    /// column's type first ('' into int is 0, 'True' into bit is 1, a datetime into date loses its time).</summary>
    List<string> Assignments(List<Tok> q, int after, char ev, string table, Ctx c)
    {
        var tmp = new List<string>();
        if (!Cols.TryGetValue(table, out var types)) return tmp;
        void Bind(int i, string col)
        {
            if (!types.TryGetValue(col, out var ty) || Rewriter.IsCharType(ty)) return;
            object val;
            // A date written as a literal is stored in the same form as one from a parameter, so the two compare.
            if (q[i].K == K.Str) { if (Rewriter.BaseType(ty) is not ("date" or "datetime" or "datetime2" or "smalldatetime")) return; val = q[i].V; }
            else if (c.Vars.TryGetValue(q[i].V, out var v)) val = v.V; else return;
            var name = "@__a" + tmp.Count;
            c.Vars[name] = new Var { Type = ty, V = Values.ConvertTo(val is string sv && sv.Trim() == "" ? Values.Empty(ty) : val, ty) };
            q[i] = new Tok(K.Var, name); tmp.Add(name);
        }
        bool Single(int i) => q[i].K is K.Var or K.Str && q[i + 1].K is K.Comma or K.RP;
        if (ev == 'I' && after < q.Count && (q[after].K == K.LP || q[after].Is("VALUES")))
        {
            int e = q[after].K == K.LP ? Lexer.Match(q, after) : after - 1;
            var cols = e < after ? types.Keys.ToList() : Lexer.SplitCommas(q, after + 1, e).Select(x => x.Count > 0 ? x[^1].V : "").ToList();
            int v = e + 1; if (v >= q.Count || !q[v].Is("VALUES")) return tmp;
            for (int i = v + 1; i < q.Count && q[i].K == K.LP; )
            {
                int te = Lexer.Match(q, i), k = 0, d = 0;
                for (int j = i + 1; j < te; j++)
                {
                    if (q[j].K == K.LP) d++; else if (q[j].K == K.RP) d--; else if (q[j].K == K.Comma && d == 0) { k++; continue; }
                    if (d == 0 && k < cols.Count && q[j - 1].K is K.LP or K.Comma && Single(j)) Bind(j, cols[k]);
                }
                i = te + 1; if (i < q.Count && q[i].K == K.Comma) i++;
            }
        }
        else if (ev == 'U')
        {
            int d = 0;
            for (int i = after + 1; i + 2 < q.Count; i++)
            {
                if (q[i].K == K.LP) d++; else if (q[i].K == K.RP) d--;
                if (d == 0 && q[i].Is("WHERE")) break;
                if (d == 0 && q[i].IsName && q[i + 1].IsOp("=") && q[i + 2].K is K.Var or K.Str && (q[i - 1].Is("SET") || q[i - 1].K == K.Comma)
                    && (i + 3 >= q.Count || q[i + 3].K == K.Comma || q[i + 3].Is("WHERE") || q[i + 3].K == K.Semi)) Bind(i + 2, q[i].V);
            }
        }
        return tmp;
    }

    // ---- triggers: SQLite temp triggers capture the rows; the T-SQL body then runs once per statement
    readonly HashSet<string> captured = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> firing = new(StringComparer.OrdinalIgnoreCase);

    List<(string Name, string Src)> Triggers(string table, char ev)
    {
        var l = new List<(string, string)>();
        using var cmd = Db.CreateCommand();
        cmd.CommandText = "SELECT name, src FROM __triggers WHERE tbl = @t AND instr(events, @e) > 0 ORDER BY rowid";
        cmd.Parameters.AddWithValue("@t", table); cmd.Parameters.AddWithValue("@e", ev.ToString());
        using var r = cmd.ExecuteReader();
        while (r.Read()) l.Add((r.GetString(0), r.GetString(1)));
        return l;
    }

    void EnsureCapture(string table)
    {
        if (captured.Contains(table) || !Cols.TryGetValue(table, out var cols)) return;
        string q = "\"" + table.Replace("\"", "\"\"") + "\"", del = "\"__del_" + table + "\"";
        string old = string.Join(",", cols.Keys.Select(k => "OLD.\"" + k + "\""));
        Run("CREATE TEMP TABLE IF NOT EXISTS __capi(t TEXT, r INTEGER);" +
            $"DROP TABLE IF EXISTS temp.{del}; CREATE TEMP TABLE {del} AS SELECT * FROM main.{q} WHERE 0;" +
            $"CREATE TEMP TRIGGER IF NOT EXISTS \"__ci_{table}\" AFTER INSERT ON main.{q} BEGIN INSERT INTO __capi VALUES('{table}', NEW.rowid); END;" +
            $"CREATE TEMP TRIGGER IF NOT EXISTS \"__cu_{table}\" AFTER UPDATE ON main.{q} BEGIN INSERT INTO __capi VALUES('{table}', NEW.rowid); INSERT INTO {del} VALUES({old}); END;" +
            $"CREATE TEMP TRIGGER IF NOT EXISTS \"__cd_{table}\" AFTER DELETE ON main.{q} BEGIN INSERT INTO {del} VALUES({old}); END;");
        captured.Add(table);
    }

    void DropCaptures()
    {
        foreach (var t in captured)
            Run($"DROP TRIGGER IF EXISTS temp.\"__ci_{t}\"; DROP TRIGGER IF EXISTS temp.\"__cu_{t}\"; DROP TRIGGER IF EXISTS temp.\"__cd_{t}\"; DROP TABLE IF EXISTS temp.\"__del_{t}\";");
        captured.Clear();
    }

    void FireTriggers(string table, char ev, Ctx c, bool any)
    {
        string del = "\"__del_" + table + "\"";
        if (!any || firing.Contains(table)) { Run($"DELETE FROM __capi WHERE t = @t; DELETE FROM {del};", ("@t", table)); return; }
        int depth = firing.Count + 1; string ti = "__inserted" + depth, td = "__deleted" + depth;
        Run($"DROP TABLE IF EXISTS temp.{ti}; DROP TABLE IF EXISTS temp.{td};" +
            $"CREATE TEMP TABLE {ti} AS SELECT * FROM main.\"{table}\" WHERE {(ev == 'D' ? "0" : "rowid IN (SELECT r FROM __capi WHERE t = @t)")};" +
            $"CREATE TEMP TABLE {td} AS SELECT * FROM {del}{(ev == 'I' ? " WHERE 0" : "")};" +
            $"DELETE FROM __capi WHERE t = @t; DELETE FROM {del};", ("@t", table));
        firing.Add(table); mute++;
        bool nc = nocount; long rc = rowCount;
        try
        {
            foreach (var (_, src) in Triggers(table, ev))
            {
                var def = ProcDef.Get(src);
                var tc = new Ctx(this) { Depth = c.Depth + 1, Tables = new(StringComparer.OrdinalIgnoreCase) { ["inserted"] = ti, ["deleted"] = td } };
                ExecList(def.Body, tc);
            }
        }
        finally { firing.Remove(table); mute--; nocount = nc; rowCount = rc; Run($"DROP TABLE IF EXISTS temp.{ti}; DROP TABLE IF EXISTS temp.{td};"); }
    }

    // ---- EXEC and stored procedures
    void ExecStmt(List<Tok> t, Ctx c)
    {
        if (t.Count == 0) throw new TsqlError(102, "Incorrect syntax near 'EXEC'.", 15);
        if (t[0].K == K.LP)
        {
            var sql = Convert.ToString(Eval(t.GetRange(1, Lexer.Match(t, 0) - 1), c), CultureInfo.InvariantCulture);
            ExecBatch(sql ?? "", new Ctx(this) { Depth = c.Depth + 1 }); return;
        }
        int i = 0; string rc = null;
        if (t[0].K == K.Var && t.Count > 1 && t[1].IsOp("=")) { rc = t[0].V; i = 2; }
        string name = Name(t, ref i);
        var args = new List<Arg>();
        foreach (var part in Lexer.SplitCommas(t, i, t.Count))
        {
            if (part.Count == 0) continue;
            var a = new Arg(); int s = 0, e = part.Count;
            if (part.Count > 2 && part[0].K == K.Var && part[1].IsOp("=")) { a.Name = part[0].V; s = 2; }
            if (e > s + 1 && part[e - 1].K == K.Id && part[e - 1].U is "OUT" or "OUTPUT") { a.Out = true; e--; }
            var expr = part.GetRange(s, e - s);
            if (expr.Count == 1 && expr[0].Is("DEFAULT")) a.IsDefault = true;
            else if (expr.Count == 1 && expr[0].K == K.Id && !expr[0].Is("NULL")) a.Value = expr[0].V; // bare word = string
            else a.Value = Eval(expr, c);
            if (expr.Count == 1 && expr[0].K == K.Var) { a.Target = expr[0].V; a.Type = c.Vars.TryGetValue(a.Target, out var tv) ? tv.Type : null; }
            args.Add(a);
        }
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var nc = new Ctx(this) { Depth = c.Depth + 1 };
            if (args.Count > 1 && args[1].Value is string decl) DeclareList(decl, nc);
            // Values after the parameter list must be named here, and an unnamed one raises error
            // 8178, while SQL Server also binds them by position.
            foreach (var a in args.Skip(2)) { if (a.Name == null || !nc.Vars.TryGetValue(a.Name, out var v)) throw new TsqlError(8178, "The parameterized query expects a parameter which was not supplied."); v.V = Values.ConvertTo(a.Value, v.Type); }
            ExecBatch(Convert.ToString(args[0].Value, CultureInfo.InvariantCulture), nc);
            foreach (var a in args.Skip(2)) if (a.Out && a.Target != null) c.Vars[a.Target].V = nc.Vars[a.Name].V;
            return;
        }
        int ret = CallProc(name, args, c, out _);
        if (rc != null) { if (!c.Vars.TryGetValue(rc, out var rv)) throw Undeclared(rc); rv.V = (long)ret; }
    }

    /// <summary>Declares the variables of an sp_executesql parameter list ("@a int, @b nvarchar(10) OUTPUT").</summary>
    void DeclareList(string decl, Ctx c)
    {
        var t = Lexer.Lex(decl);
        foreach (var part in Lexer.SplitCommas(t, 0, t.Count))
        {
            if (part.Count < 2 || part[0].K != K.Var) continue;
            int e = part.Count; while (e > 2 && part[e - 1].K == K.Id && part[e - 1].U is "OUT" or "OUTPUT" or "READONLY") e--;
            c.Vars[part[0].V] = new Var { Type = Lexer.TypeText(part.GetRange(1, e - 1)) };
        }
    }

    int CallProc(string name, List<Arg> args, Ctx caller, out Dictionary<string, Var> vars)
    {
        var l = Lexer.Lex(name); int ni = 0; name = l.Count > 0 ? Name(l, ref ni) : name;
        // sp_reset_connection returns 0 without touching any session state, unlike SQL Server,
        // which resets the connection's settings and temporary objects.
        if (name.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase)) { vars = new(); return 0; }
        var src = Scalar("SELECT src FROM __procs WHERE name = @n", ("@n", name)) as string
            ?? throw new TsqlError(2812, $"Could not find stored procedure '{name}'.");
        var def = ProcDef.Get(src);
        if (caller.Depth >= 32) throw new TsqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
        var c = new Ctx(this) { Depth = caller.Depth + 1 };
        var supplied = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var p in def.Params) c.Vars[p.Name] = new Var { Type = p.Type, V = p.Default == null ? null : Values.ConvertTo(Eval(p.Default, c), p.Type) };
        int pos = 0;
        foreach (var a in args)
        {
            (string Name, string Type, List<Tok> Default, bool Out) p;
            if (!string.IsNullOrEmpty(a.Name))
            {
                p = def.Params.FirstOrDefault(x => x.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase));
                if (p.Name == null) throw new TsqlError(8145, $"{a.Name} is not a parameter for procedure {def.Name}.");
            }
            else if (pos < def.Params.Count) p = def.Params[pos++];
            else throw new TsqlError(8144, $"Procedure or function {def.Name} has too many arguments specified.");
            a.Bound = p.Name; supplied.Add(p.Name);
            if (a.Value is Tvp tvp) (c.Tables ??= new(StringComparer.OrdinalIgnoreCase))[p.Name] = TvpTable(p.Type, tvp);
            else if (!a.IsDefault) c.Vars[p.Name].V = Values.ConvertTo(a.Value, p.Type);
            else if (p.Default == null) supplied.Remove(p.Name);
        }
        foreach (var p in def.Params)
            if (!supplied.Contains(p.Name) && p.Default == null)
                throw new TsqlError(201, $"Procedure or function '{def.Name}' expects parameter '{p.Name}', which was not supplied.");
        bool nc = nocount;
        try { ExecList(def.Body, c); }
        finally { nocount = nc; if (c.Tables != null) foreach (var tt in c.Tables.Values) Run($"DROP TABLE IF EXISTS temp.{Q(tt)}"); }
        // Copy-back checks only the OUTPUT mark on the call, not whether the parameter was
        // declared OUTPUT; SQL Server raises an error when OUTPUT is passed for a parameter not
        // declared that way.
        foreach (var a in args) if (a.Out && a.Target != null && caller.Vars.TryGetValue(a.Target, out var tv)) tv.V = Values.ConvertTo(c.Vars[a.Bound].V, tv.Type);
        vars = c.Vars;
        return c.Ret ?? 0;
    }
}
