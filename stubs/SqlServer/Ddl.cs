// Stands in for SQL Server's catalog and DDL: CREATE/ALTER/DROP TABLE (declared T-SQL types kept, IDENTITY,
// NOCASE text), indexes, views, procedures, triggers, databases, sp_rename, and the lookups behind object_id(),
// OBJECTPROPERTY(), COL_LENGTH() and the type-aware rewriting of '+'.
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

sealed partial class Session
{
    long schemaVer = -1;
    public readonly Dictionary<string, Dictionary<string, string>> Cols = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, string> identity = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, string> objects = new(StringComparer.OrdinalIgnoreCase); // name -> xtype

    void RefreshCatalog()
    {
        var v = Convert.ToInt64(Scalar("PRAGMA schema_version"));
        if (v == schemaVer) return;
        Cols.Clear(); identity.Clear(); objects.Clear();
        var names = new List<(string, string)>();
        using (var cmd = Db.CreateCommand())
        {
            cmd.CommandText = "SELECT name, type FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%'";
            using var r = cmd.ExecuteReader(); while (r.Read()) names.Add((r.GetString(0), r.GetString(1)));
        }
        foreach (var (n, type) in names)
        {
            var cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            try
            {
                using var cmd = Db.CreateCommand(); cmd.CommandText = "SELECT name, type FROM pragma_table_info(@t)"; cmd.Parameters.AddWithValue("@t", n);
                using var r = cmd.ExecuteReader(); while (r.Read()) cols[r.GetString(0)] = r.GetString(1);
            }
            catch (SqliteException) { }
            Cols[n] = cols;
            if (!n.StartsWith("__")) objects[n] = type == "view" ? "V" : "U";
        }
        using (var cmd = Db.CreateCommand())
        {
            cmd.CommandText = "SELECT tbl, col FROM __identity";
            using var r = cmd.ExecuteReader(); while (r.Read()) identity[r.GetString(0)] = r.GetString(1);
        }
        DropCaptures();
        schemaVer = v;
    }

    void RefreshObjects()
    {
        RefreshCatalog();
        foreach (var k in objects.Where(x => x.Value is "P" or "TR").Select(x => x.Key).ToList()) objects.Remove(k);
        using (var cmd = Db.CreateCommand())
        {
            cmd.CommandText = "SELECT name, 'P' FROM __procs UNION ALL SELECT name, 'TR' FROM __triggers";
            using var r = cmd.ExecuteReader(); while (r.Read()) objects[r.GetString(0)] = r.GetString(1);
        }
        Run("DELETE FROM sys_DATABASES; DELETE FROM sys_MASTER_FILES;");
        foreach (var d in Program.Databases())
            Run("INSERT INTO sys_DATABASES VALUES(@n, @i); INSERT INTO sys_MASTER_FILES VALUES(@i, 1, 0, @n, @p);", ("@n", d), ("@i", Program.DbId(d)), ("@p", Program.DbPath(d)));
    }

    public string ColumnType(string table, string col, IList<string> tables)
    {
        if (table != null && Cols.TryGetValue(table, out var tc)) return tc.TryGetValue(col, out var ty) ? ty : null;
        if (tables != null) foreach (var t in tables) if (Cols.TryGetValue(t, out var c2) && c2.TryGetValue(col, out var ty2)) return ty2;
        foreach (var c3 in Cols.Values) if (c3.TryGetValue(col, out var ty3)) return ty3;
        return null;
    }

    static string Bare(string n)
    {
        if (n == null) return null;
        var t = Lexer.Lex(n); int i = 0;
        return t.Count > 0 && t[0].IsName ? Name(t, ref i) : n;
    }

    public object ObjectId(string name, string type)
    {
        name = Bare(name);
        if (name == null || !objects.TryGetValue(name, out var x)) return null;
        if (type != null && !type.Trim().Equals(x, StringComparison.OrdinalIgnoreCase)) return null;
        // The id is the name's stable hash plus 100, so dropping and re-creating an object with
        // the same name gives it the same id again, unlike SQL Server, which gives each new object
        // its own id.
        return Program.StableHash(name.ToLowerInvariant()) + 100;
    }

    public object ObjectProperty(long id, string prop)
    {
        foreach (var (n, x) in objects)
        {
            if (Program.StableHash(n.ToLowerInvariant()) + 100 != id) continue;
            // A property name not listed below gives 0 here, whereas SQL Server's OBJECTPROPERTY
            // returns NULL for a property it does not know.
            return (prop ?? "").ToLowerInvariant() switch
            {
                "isprocedure" => x == "P" ? 1L : 0L, "isusertable" or "istable" => x == "U" ? 1L : 0L,
                "istrigger" => x == "TR" ? 1L : 0L, "isview" => x == "V" ? 1L : 0L, _ => 0L
            };
        }
        return null;
    }

    // ---- CREATE / ALTER / DROP of tables, indexes, databases
    void Ddl(List<Tok> t, Ctx c)
    {
        string verb = t[0].U, what = t.Count > 1 ? t[1].U : "";
        int i = 2;
        switch (verb + " " + what)
        {
            case "CREATE TABLE": CreateTable(t, c); return;
            case "ALTER TABLE": AlterTable(t, c); return;
            case "CREATE TYPE": CreateType(t); return;
            case "CREATE DATABASE":
                {
                    var n = Name(t, ref i);
                    bool attach = t.Any(x => x.Is("ATTACH"));
                    // With FOR ATTACH, a database name that already exists is passed over
                    // silently; SQL Server reports error 1801 for an existing name in both cases.
                    if (Program.DbExists(n)) { if (attach) return; throw new TsqlError(1801, $"Database '{n}' already exists. Choose a different database name."); }
                    int f = t.FindIndex(x => x.Is("FILENAME"));
                    if (attach && f > 0 && f + 2 < t.Count && t[f + 2].K == K.Str)
                    {   // FOR ATTACH: the file becomes this database (copied in under its name)
                        if (!File.Exists(t[f + 2].V)) throw new TsqlError(5120, $"Unable to open the physical file \"{t[f + 2].V}\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
                        // The file is copied under the database's own path, so later changes go to
                        // the copy and the named file stays as it was; SQL Server attaches the
                        // file in place.
                        File.Copy(t[f + 2].V, Program.DbPath(n)); return;
                    }
                    using var nc = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Program.DbPath(n), Pooling = false }.ToString());
                    nc.Open(); using var cmd = nc.CreateCommand(); cmd.CommandText = "PRAGMA journal_mode=WAL; CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, src TEXT);"; cmd.ExecuteNonQuery();
                    return;
                }
            // ALTER DATABASE is accepted and does nothing, whatever its options; SQL Server
            // applies them.
            case "ALTER DATABASE": return;
        }
        if (verb != "DROP") throw new TsqlError(102, $"Incorrect syntax near '{(t.Count > 1 ? t[1].V : t[0].V)}'.", 15);
        bool ifExists = i + 1 < t.Count && t[i].Is("IF") && t[i + 1].Is("EXISTS"); if (ifExists) i += 2;
        RefreshObjects();
        foreach (var part in Lexer.SplitCommas(t, i, t.Count))
        {
            int j = 0; var n = Name(part, ref j);
            bool exists = objects.TryGetValue(n, out var x) && x == what switch { "TABLE" => "U", "TRIGGER" => "TR", _ => "P" };
            if (!exists)
            {
                if (ifExists) continue;
                throw new TsqlError(3701, $"Cannot drop the {what.ToLowerInvariant()} '{n}', because it does not exist or you do not have permission.", 11);
            }
            switch (what)
            {
                case "TABLE":
                    Run($"DROP TABLE \"{n}\"; DELETE FROM __identity WHERE tbl = @n; DELETE FROM __triggers WHERE tbl = @n;", ("@n", n)); break;
                case "TRIGGER": Run("DELETE FROM __triggers WHERE name = @n", ("@n", n)); break;
                case "PROCEDURE": case "PROC": Run("DELETE FROM __procs WHERE name = @n", ("@n", n)); break;
                default: throw new TsqlError(102, $"Incorrect syntax near '{what}'.", 15);
            }
        }
    }

    static string Q(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";

    /// <summary>A T-SQL type as SQLite DDL text; the declared text is kept so results come back in that type.</summary>
    static string SqlType(string tt) => System.Text.RegularExpressions.Regex.IsMatch(tt, @"^[a-z0-9_]+(\(\d+(,\d+)?\))?$") ? tt : Q(tt);

    /// <summary>Translates one T-SQL column definition; identity is reported, not emitted.</summary>
    string ColumnDef(List<Tok> e, Ctx c, out (long Seed, long Incr)? ident)
    {
        ident = null; int k = 1; var sb = new List<string> { Q(e[0].V) };
        int ts = k; if (k < e.Count && e[k].IsName) k++; if (k < e.Count && e[k].K == K.LP) k = Lexer.Match(e, k) + 1;
        string type = k > ts ? Lexer.TypeText(e.GetRange(ts, k - ts)) : "sql_variant";
        if (type == "as") throw new TsqlError(50000, "Computed columns are not supported by this server.");
        sb.Add(SqlType(type));
        bool notNull = false, pk = false;
        for (; k < e.Count; k++)
        {
            var x = e[k]; string u = x.K == K.Id ? x.U : "";
            switch (u)
            {
                case "IDENTITY":
                    long seed = 1, inc = 1;
                    if (k + 1 < e.Count && e[k + 1].K == K.LP)
                    {
                        int m = Lexer.Match(e, k + 1); var a = Lexer.SplitCommas(e, k + 2, m);
                        if (a.Count == 2) { seed = long.Parse(Lexer.TypeText(a[0])); inc = long.Parse(Lexer.TypeText(a[1])); }
                        k = m;
                    }
                    ident = (seed, inc); break;
                case "NOT": if (k + 1 < e.Count && e[k + 1].Is("NULL")) { notNull = true; k++; } else if (k + 2 < e.Count && e[k + 1].Is("FOR")) k += 2; break;
                case "NULL": case "ROWGUIDCOL": case "SPARSE": case "CLUSTERED": case "NONCLUSTERED": case "ASC": case "DESC": break;
                case "PRIMARY": pk = true; k++; break;
                case "UNIQUE": sb.Add("UNIQUE"); break;
                case "CONSTRAINT": k++; break;
                // An explicit collation is skipped. Text columns still get COLLATE NOCASE further
                // down, so a column declared with a case-sensitive collation compares without
                // regard to case here, unlike in SQL Server.
                case "COLLATE": k++; break;
                case "DEFAULT":
                    {
                        int s = k + 1, m = s;
                        if (e[m].K == K.LP) m = Lexer.Match(e, m);
                        else if (e[m].K == K.Id && m + 1 < e.Count && e[m + 1].K == K.LP) m = Lexer.Match(e, m + 1);
                        else if (e[m].K == K.Op && m + 1 < e.Count) m++;
                        sb.Add("DEFAULT (" + Rewrite(e.GetRange(s, m - s + 1), c) + ")"); k = m; break;
                    }
                case "CHECK": k = Lexer.Match(e, k + 1); break; // CHECK constraints are accepted, not enforced
                case "REFERENCES":
                    {
                        int s = k; k++; Name(e, ref k);
                        if (k < e.Count && e[k].K == K.LP) k = Lexer.Match(e, k) + 1;
                        while (k + 2 < e.Count && e[k].Is("ON") && e[k + 1].U is "DELETE" or "UPDATE") { k += 3; if (k < e.Count && e[k - 1].U is "NO" or "SET") k++; }
                        sb.Add(Lexer.Join(Strip(e.GetRange(s, k - s)))); k--; break;
                    }
                case "WITH": if (k + 1 < e.Count && e[k + 1].K == K.LP) k = Lexer.Match(e, k + 1); else if (k + 1 < e.Count && e[k + 1].Is("VALUES")) k++; break;
                case "ON": k++; break;
                default: throw new TsqlError(102, $"Incorrect syntax near '{x.V}'.", 15);
            }
        }
        if (notNull && ident == null) sb.Insert(2, "NOT NULL");
        if (pk) sb.Add("PRIMARY KEY");
        if (Rewriter.IsCharType(type)) sb.Add("COLLATE NOCASE");
        return string.Join(" ", sb);
    }

    /// <summary>Drops the dbo. prefixes and T-SQL-only words of a table constraint.</summary>
    static List<Tok> Strip(List<Tok> e)
    {
        var r = new List<Tok>();
        for (int i = 0; i < e.Count; i++)
        {
            var x = e[i];
            if (x.IsName && x.V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < e.Count && e[i + 1].K == K.Dot) { i++; continue; }
            if (x.K == K.Id && x.U is "CLUSTERED" or "NONCLUSTERED") continue;
            if (x.Is("WITH") && i + 1 < e.Count && e[i + 1].K == K.LP) { i = Lexer.Match(e, i + 1); continue; }
            if (x.Is("ON") && i + 1 < e.Count && !(e[i + 1].K == K.Id && e[i + 1].U is "DELETE" or "UPDATE")) { i++; continue; }
            if (x.Is("NOT") && i + 1 < e.Count && e[i + 1].Is("FOR")) { i += 2; continue; }
            r.Add(x.K == K.QId ? x : x.K == K.Id && !IsSqlWord(x.U) ? new Tok(K.QId, x.V) : x);
        }
        return r;
    }

    static bool IsSqlWord(string u) => u is "CONSTRAINT" or "PRIMARY" or "KEY" or "FOREIGN" or "REFERENCES" or "UNIQUE" or "CHECK" or "ON" or "DELETE" or "UPDATE"
        or "CASCADE" or "NO" or "ACTION" or "SET" or "NULL" or "DEFAULT" or "ASC" or "DESC" or "AND" or "OR" or "NOT" or "IN" or "IS" or "LIKE" or "BETWEEN";

    string Rewrite(List<Tok> t, Ctx c) { RefreshCatalog(); return Rewriter.Rewrite(t, c, new HashSet<string>(), out _); }

    void CreateTable(List<Tok> t, Ctx c)
    {
        int i = 2; var name = Name(t, ref i);
        if (name.StartsWith("#")) throw new TsqlError(50000, "Temporary tables are not supported by this server.");
        if (i >= t.Count || t[i].K != K.LP) throw new TsqlError(102, "Incorrect syntax near '" + name + "'.", 15);
        int e = Lexer.Match(t, i);
        var defs = new List<string>(); (string Col, long Seed, long Incr)? idc = null;
        foreach (var el in Lexer.SplitCommas(t, i + 1, e))
        {
            if (el.Count == 0) continue;
            string u = el[0].K == K.Id ? el[0].U : "";
            if (u is "CONSTRAINT" or "PRIMARY" or "UNIQUE" or "FOREIGN" or "CHECK" or "INDEX")
            {
                // Table constraints that contain CHECK or DEFAULT are left out and never enforced,
                // and an inline INDEX entry creates no index; SQL Server keeps both.
                if (u != "INDEX" && !el.Any(x => x.Is("CHECK") || x.Is("DEFAULT"))) defs.Add(Lexer.Join(Strip(el)));
                continue;
            }
            defs.Add(ColumnDef(el, c, out var id));
            if (id != null) idc = (el[0].V, id.Value.Seed, id.Value.Incr);
        }
        Run($"CREATE TABLE {Q(name)} ({string.Join(", ", defs)})");
        if (idc != null) { Run("INSERT OR REPLACE INTO __identity VALUES(@t, @c, @s, @i)", ("@t", name), ("@c", idc.Value.Col), ("@s", idc.Value.Seed), ("@i", idc.Value.Incr)); IdentityTrigger(name); }
    }

    void IdentityTrigger(string table)
    {
        using var cmd = Db.CreateCommand(); cmd.CommandText = "SELECT col, seed, incr FROM __identity WHERE tbl = @t"; cmd.Parameters.AddWithValue("@t", table);
        using var r = cmd.ExecuteReader(); if (!r.Read()) return;
        string col = Q(r.GetString(0)); long seed = r.GetInt64(1), inc = r.GetInt64(2); r.Close();
        // The new value is the column's largest value plus the increment, or the seed on an empty
        // table. Values freed by deleting the top rows are therefore handed out again, while SQL
        // Server's identity keeps its own counter and does not reuse them. Example: seed 1,
        // increment 1, rows 1 to 3, delete row 3; the next insert gets max 2 + 1 = 3.
        Run($"DROP TRIGGER IF EXISTS \"__id_{table}\"; CREATE TRIGGER \"__id_{table}\" AFTER INSERT ON {Q(table)} FOR EACH ROW WHEN NEW.{col} IS NULL BEGIN " +
            $"UPDATE {Q(table)} SET {col} = (SELECT ifnull(max({col}) + {inc}, {seed}) FROM {Q(table)}) WHERE rowid = NEW.rowid; END;");
    }

    void AlterTable(List<Tok> t, Ctx c)
    {
        int i = 2; var table = Name(t, ref i);
        RefreshCatalog();
        if (!Cols.ContainsKey(table)) throw new TsqlError(4902, $"Cannot find the object \"{table}\" because it does not exist or you do not have permissions.");
        string op = i < t.Count ? t[i].U : "";
        if (op == "ADD")
        {
            foreach (var el in Lexer.SplitCommas(t, i + 1, t.Count))
            {
                if (el.Count == 0) continue;
                if (el[0].K == K.Id && el[0].U is "CONSTRAINT" or "PRIMARY" or "UNIQUE" or "FOREIGN" or "CHECK")
                    throw new TsqlError(50000, "ALTER TABLE ADD CONSTRAINT is not supported by this server.");
                var def = ColumnDef(el, c, out var id);
                bool withValues = t.Any(x => x.Is("VALUES"));
                Rebuild(table, defs => defs.Insert(defs.FindLastIndex(x => ColName(x) != null) + 1, def), withValues || def.Contains("NOT NULL") ? null : el[0].V);
            }
        }
        else if (op == "ALTER" && i + 2 < t.Count && t[i + 1].Is("COLUMN"))
        {
            var el = t.GetRange(i + 2, t.Count - i - 2); var col = el[0].V;
            var def = ColumnDef(el, c, out _);
            Rebuild(table, defs =>
            {
                int k = defs.FindIndex(x => ColName(x)?.Equals(col, StringComparison.OrdinalIgnoreCase) == true);
                if (k < 0) throw new TsqlError(4924, $"ALTER TABLE ALTER COLUMN failed because column '{col}' does not exist in table '{table}'.");
                string keep = string.Join(" ", System.Text.RegularExpressions.Regex.Matches(defs[k], @"(DEFAULT \(.*\)|PRIMARY KEY|UNIQUE)").Select(m => m.Value));
                defs[k] = def.Replace(" COLLATE NOCASE", "") + (keep.Length > 0 ? " " + keep : "") + (def.Contains("COLLATE NOCASE") ? " COLLATE NOCASE" : "");
            }, null);
        }
        else if (op == "DROP" && i + 1 < t.Count && t[i + 1].Is("CONSTRAINT")) return;
        else throw new TsqlError(102, $"Incorrect syntax near '{(i < t.Count ? t[i].V : table)}'.", 15);
    }

    static string ColName(string def)
    {
        var t = Lexer.Lex(def);
        if (t.Count == 0 || t[0].K == K.Id && t[0].U is "CONSTRAINT" or "PRIMARY" or "UNIQUE" or "FOREIGN" or "CHECK") return null;
        return t[0].V;
    }

    /// <summary>Rebuilds a table with changed column definitions (SQLite has no ALTER COLUMN), keeping rows, indexes and identity.</summary>
    void Rebuild(string table, Action<List<string>> change, string nullCol)
    {
        var sql = (string)Scalar("SELECT sql FROM sqlite_master WHERE type='table' AND name=@n", ("@n", table));
        var t = Lexer.Lex(sql); int lp = t.FindIndex(x => x.K == K.LP), rp = Lexer.Match(t, lp);
        var defs = Lexer.SplitCommas(t, lp + 1, rp).Select(d => sql.Substring(d[0].Pos, d[^1].End - d[0].Pos)).ToList();
        var oldCols = defs.Select(ColName).Where(x => x != null).ToList();
        change(defs);
        var newCols = defs.Select(ColName).Where(x => x != null).ToList();
        var common = string.Join(", ", oldCols.Where(o => newCols.Contains(o, StringComparer.OrdinalIgnoreCase)).Select(Q));
        var indexes = new List<string>();
        using (var cmd = Db.CreateCommand())
        {
            cmd.CommandText = "SELECT sql FROM sqlite_master WHERE type='index' AND tbl_name=@n AND sql IS NOT NULL"; cmd.Parameters.AddWithValue("@n", table);
            using var r = cmd.ExecuteReader(); while (r.Read()) indexes.Add(r.GetString(0));
        }
        bool outer = tranCount == 0;
        if (outer) Run("PRAGMA foreign_keys=OFF");
        Run("PRAGMA legacy_alter_table=ON");
        try
        {
            Run("SAVEPOINT rebuild");
            try
            {
                Run($"CREATE TABLE \"__new_{table}\" ({string.Join(", ", defs)})");
                Run($"INSERT INTO \"__new_{table}\" ({common}) SELECT {common} FROM {Q(table)}");
                if (nullCol != null) Run($"UPDATE \"__new_{table}\" SET {Q(nullCol)} = NULL");
                Run($"DROP TABLE {Q(table)}; ALTER TABLE \"__new_{table}\" RENAME TO {Q(table)};");
                foreach (var ix in indexes) try { Run(ix); } catch (SqliteException) { }
                IdentityTrigger(table);
                Run("RELEASE rebuild");
            }
            catch { Run("ROLLBACK TO rebuild; RELEASE rebuild"); throw; }
        }
        finally { Run("PRAGMA legacy_alter_table=OFF"); if (outer) Run("PRAGMA foreign_keys=ON"); }
    }

    /// <summary>CREATE/ALTER PROCEDURE and TRIGGER (each must open its batch, as in SQL Server).</summary>
    void Create(CreateS cr, Ctx c)
    {
        if (!cr.First) throw new TsqlError(111, $"'CREATE {cr.Kind}' must be the first statement in a query batch.", 15);
        var def = ProcDef.Get(cr.Src);
        bool alter = !cr.Src.TrimStart().StartsWith("CREATE", StringComparison.OrdinalIgnoreCase) || System.Text.RegularExpressions.Regex.IsMatch(cr.Src, @"^\s*CREATE\s+OR\s+ALTER", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        RefreshObjects();
        if (!alter && objects.ContainsKey(def.Name)) throw new TsqlError(2714, $"There is already an object named '{def.Name}' in the database.");
        switch (cr.Kind)
        {
            case "PROCEDURE": Run("INSERT OR REPLACE INTO __procs(name, src) VALUES(@n, @s)", ("@n", def.Name), ("@s", cr.Src)); break;
            case "TRIGGER":
                if (def.InsteadOf) throw new TsqlError(50000, "INSTEAD OF triggers are not supported by this server.");
                if (!Cols.ContainsKey(def.Table)) throw new TsqlError(8197, $"The object '{def.Table}' does not exist or is invalid for this operation.");
                Run("INSERT OR REPLACE INTO __triggers(name, tbl, events, src) VALUES(@n, @t, @e, @s)", ("@n", def.Name), ("@t", def.Table), ("@e", def.Events), ("@s", cr.Src));
                captured.Remove(def.Table);
                break;
            default: throw new TsqlError(50000, $"CREATE {cr.Kind} is not supported by this server.");
        }
    }
}
