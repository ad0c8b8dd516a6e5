// Stands in for one SQL Server connection (session): PRELOGIN, LOGIN7, SQL batches, RPC (sp_executesql and stored
// procedures), transaction-manager requests and attention, each answered with the token stream SqlClient expects.
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

sealed partial class Session
{
    readonly Stream net;
    int packetSize = 4096;
    readonly Reply reply = new();
    public SqliteConnection Db;
    public string Database = "master"; string loginDb;
    bool rpc;            // inside an RPC: DONEINPROC instead of DONE
    int mute;            // >0 while trigger bodies run: no results or counts go out
    bool nocount;
    int tranCount; long txId;
    object lastIdentity; long rowCount;

    public Session(Stream s) { net = s; }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, data) = ReadMessage();
                if (data == null) break;
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(data); break;
                    case 0x01: Request(0xFD, r => Batch(r, data)); break;
                    case 0x03: Request(0xFE, r => Rpc(data)); break;
                    case 0x0E: Request(0xFD, r => Tm(data)); break;
                    // Attention is acknowledged at once. Each request has already run to
                    // completion on this thread, so nothing is cancelled, unlike SQL Server.
                    case 0x06: reply.Done(0xFD, Reply.Attn, 0, 0); reply.Send(net, 4, packetSize); break;
                    default: return;
                }
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        finally { Db?.Dispose(); }
    }

    (byte, byte[]) ReadMessage()
    {
        var ms = new MemoryStream(); var hdr = new byte[8]; byte type = 0;
        while (true)
        {
            if (!ReadFull(hdr, 8)) return (0, null);
            type = hdr[0]; int len = hdr[2] << 8 | hdr[3];
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return (0, null);
            ms.Write(body);
            if ((hdr[1] & 0x08) != 0 && ms.Length == body.Length) Reset();
            if ((hdr[1] & 0x01) != 0) return (type, ms.ToArray());
        }
    }

    /// <summary>RESETCONNECTION (a pooled connection reused): back to the login state.</summary>
    void Reset()
    {
        nocount = false;
        if (tranCount > 0) { tranCount = 0; Run("ROLLBACK"); captured.Clear(); schemaVer = -1; }
        if (loginDb != null && !loginDb.Equals(Database, StringComparison.OrdinalIgnoreCase) && Program.DbExists(loginDb)) Open(loginDb);
    }

    bool ReadFull(byte[] b, int n)
    {
        for (int o = 0; o < n;) { int k = net.Read(b, o, n - o); if (k <= 0) return false; o += k; }
        return true;
    }

    void PreLogin()
    {
        // The same PRELOGIN reply goes out whatever options the client sent, unlike SQL Server,
        // which answers the client's own requests.
        reply.W.Write(new byte[] { 0x00, 0x00, 0x10, 0x00, 0x06, 0x01, 0x00, 0x16, 0x00, 0x01, 0x04, 0x00, 0x17, 0x00, 0x01, 0xFF,
            0x0C, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02, 0x00 });
        reply.Send(net, 4, packetSize);
    }

    void Login(byte[] d)
    {
        int ps = BitConverter.ToInt32(d, 8);
        string Field(int at) { int off = BitConverter.ToUInt16(d, at), n = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, off, n * 2); }
        var db = Field(68); if (string.IsNullOrWhiteSpace(db)) db = "master";
        // Only the database is checked, so any user name and password log in, unlike SQL Server,
        // which authenticates the login first.
        if (!Program.DbExists(db))
        {
            reply.Message(true, 4060, 11, $"Cannot open database \"{db}\" requested by the login. The login failed.");
            reply.Message(true, 18456, 14, $"Login failed for user '{Field(40)}'.");
            reply.Done(0xFD, Reply.Error, 0, 0); reply.Send(net, 4, packetSize);
            return;
        }
        Open(db); loginDb = db;
        reply.EnvChange(1, Database, "master");
        reply.EnvChange(7, TdsType.Collation, Array.Empty<byte>());
        reply.LoginAck();
        if (ps >= 512 && ps <= 32767) { reply.EnvChange(4, ps.ToString(), packetSize.ToString()); }
        reply.Done(0xFD, 0, 0, 0);
        reply.Send(net, 4, packetSize);
        if (ps >= 512 && ps <= 32767) packetSize = ps;
    }

    /// <summary>Opens (creating if needed) the SQLite file of a database for this session.</summary>
    void Open(string db)
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Program.DbPath(db), Pooling = false, DefaultTimeout = 30 }.ToString());
        c.Open();
        Values.Register(c, this);
        c.CreateFunction("tsql_hash", (string n) => n == null ? null : (object)(Program.StableHash(n.ToLowerInvariant()) + 100), true);
        Db?.Dispose();
        Db = c; Database = db; schemaVer = -1; captured.Clear();
        Run("PRAGMA journal_mode=WAL; PRAGMA foreign_keys=ON;");
        Run("CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, src TEXT);" +
            "CREATE TABLE IF NOT EXISTS __triggers(name TEXT PRIMARY KEY COLLATE NOCASE, tbl TEXT COLLATE NOCASE, events TEXT, src TEXT);" +
            "CREATE TABLE IF NOT EXISTS __identity(tbl TEXT PRIMARY KEY COLLATE NOCASE, col TEXT, seed INTEGER, incr INTEGER);" +
            "CREATE TABLE IF NOT EXISTS __types(name TEXT PRIMARY KEY COLLATE NOCASE, cols TEXT);");
        Run(CatalogViews);
    }

    const string UserTables = "main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE '\\_\\_%' ESCAPE '\\' AND name NOT LIKE 'sqlite%'";
    /// <summary>
    /// Unlike SQL Server's catalog, every object here has schema dbo and the same creation date,
    /// ids come from a name hash, and a primary key constraint is always named PK_ plus the table
    /// name.
    /// </summary>
    static readonly string CatalogViews =
        "CREATE TEMP VIEW sysobjects AS SELECT name COLLATE NOCASE AS name, tsql_hash(name) AS id, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS xtype, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS type, 1 AS uid, 0 AS parent_obj, '2000-01-01 00:00:00.000' AS crdate FROM " + UserTables +
        " UNION ALL SELECT name, tsql_hash(name), 'P', 'P', 1, 0, '2000-01-01 00:00:00.000' FROM main.__procs UNION ALL SELECT name, tsql_hash(name), 'TR', 'TR', 1, tsql_hash(tbl), '2000-01-01 00:00:00.000' FROM main.__triggers;" +
        "CREATE TEMP VIEW INFORMATION_SCHEMA_TABLES AS SELECT db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM " + UserTables + ";" +
        "CREATE TEMP VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT t.TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, t.TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, CASE WHEN p.\"notnull\" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, tsql_typebase(p.type) AS DATA_TYPE, tsql_typelen(p.type) AS CHARACTER_MAXIMUM_LENGTH FROM INFORMATION_SCHEMA_TABLES t, pragma_table_info(t.TABLE_NAME) p;" +
        "CREATE TEMP VIEW INFORMATION_SCHEMA_TABLE_CONSTRAINTS AS SELECT TABLE_CATALOG AS CONSTRAINT_CATALOG, 'dbo' AS CONSTRAINT_SCHEMA, ('PK_' || TABLE_NAME) COLLATE NOCASE AS CONSTRAINT_NAME, TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, 'PRIMARY KEY' AS CONSTRAINT_TYPE FROM INFORMATION_SCHEMA_TABLES t WHERE TABLE_TYPE = 'BASE TABLE' AND EXISTS (SELECT 1 FROM pragma_table_info(t.TABLE_NAME) WHERE pk > 0);" +
        "CREATE TEMP VIEW INFORMATION_SCHEMA_KEY_COLUMN_USAGE AS SELECT TABLE_CATALOG AS CONSTRAINT_CATALOG, 'dbo' AS CONSTRAINT_SCHEMA, ('PK_' || TABLE_NAME) COLLATE NOCASE AS CONSTRAINT_NAME, TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.pk AS ORDINAL_POSITION FROM INFORMATION_SCHEMA_TABLES t, pragma_table_info(t.TABLE_NAME) p WHERE p.pk > 0;" +
        "CREATE TEMP TABLE sys_DATABASES(name TEXT COLLATE NOCASE, database_id INTEGER);" +
        "CREATE TEMP VIEW sysdatabases AS SELECT name, database_id AS dbid FROM sys_DATABASES;" +
        "CREATE TEMP TABLE sys_MASTER_FILES(database_id INTEGER, file_id INTEGER, type INTEGER, name TEXT COLLATE NOCASE, physical_name TEXT);";

    public int Run(string sql, params (string, object)[] ps)
    {
        using var cmd = Db.CreateCommand(); cmd.CommandText = sql;
        foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
        return cmd.ExecuteNonQuery();
    }

    public object Scalar(string sql, params (string, object)[] ps)
    {
        using var cmd = Db.CreateCommand(); cmd.CommandText = sql;
        foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
        var r = cmd.ExecuteScalar(); return r is DBNull ? null : r;
    }

    /// <summary>Runs one request; errors become an ERROR token and the final DONE says so.</summary>
    void Request(byte final, Action<Reply> body)
    {
        ushort status = 0;
        try { body(reply); }
        catch (TsqlError e) { reply.Message(true, e.Number, e.Class, e.Message, "", 1, (byte)e.State); status = Reply.Error; }
        catch (SqliteException e) { var t = Map(e); reply.Message(true, t.Number, t.Class, t.Message); status = Reply.Error; }
        catch (IOException) { throw; }
        catch (Exception e) when (e is not ObjectDisposedException) { Console.Error.WriteLine(e); reply.Message(true, 50000, 16, e.Message); status = Reply.Error; }
        finally { rpc = false; mute = 0; }
        reply.Done(final, status, 0, 0);
        reply.Send(net, 4, packetSize);
    }

    static TsqlError Map(SqliteException e)
    {
        string m = e.Message; int i = m.IndexOf("SQLite Error"); if (i >= 0) { int c = m.IndexOf(':', i); if (c > 0) m = m.Substring(c + 1).Trim().TrimEnd('.').Trim('\''); }
        string After(string p) { int k = m.IndexOf(p, StringComparison.OrdinalIgnoreCase); return k < 0 ? "" : m.Substring(k + p.Length).Trim(); }
        string Table(string s) { var x = s.Split(',')[0].Trim(); int d = x.IndexOf('.'); return d > 0 ? x.Substring(0, d) : x; }
        switch (e.SqliteExtendedErrorCode)
        {
            case 1555: return new TsqlError(2627, $"Violation of PRIMARY KEY constraint 'PK_{Table(After("failed:"))}'. Cannot insert duplicate key in object 'dbo.{Table(After("failed:"))}'.", 14);
            case 2067: return new TsqlError(2601, $"Cannot insert duplicate key row in object 'dbo.{Table(After("failed:"))}' with unique index. ({After("failed:")})", 14);
            case 1299: { var x = After("failed:"); int d = x.IndexOf('.'); return new TsqlError(515, $"Cannot insert the value NULL into column '{(d > 0 ? x.Substring(d + 1) : x)}', table 'dbo.{Table(x)}'; column does not allow nulls. INSERT fails."); }
            // Unlike SQL Server, the foreign key and check messages name no constraint, table or
            // column.
            case 787: return new TsqlError(547, "The statement conflicted with the FOREIGN KEY constraint. The statement has been terminated.");
            case 275: return new TsqlError(547, "The statement conflicted with the CHECK constraint. The statement has been terminated.");
        }
        if (e.SqliteErrorCode is 5 or 6) return new TsqlError(1222, "Lock request time out period exceeded.");
        if (m.StartsWith("no such table:")) return new TsqlError(208, $"Invalid object name '{After("no such table:").Replace("main.", "")}'.");
        if (m.Contains("has no column named")) return new TsqlError(207, $"Invalid column name '{After("has no column named")}'.");
        if (m.StartsWith("no such column:")) return new TsqlError(207, $"Invalid column name '{After("no such column:")}'.");
        if (m.StartsWith("ambiguous column name:")) return new TsqlError(209, $"Ambiguous column name '{After("ambiguous column name:")}'.");
        if (m.Contains("already exists")) return new TsqlError(2714, $"There is already an object named '{m.Split(' ').FirstOrDefault(w => w.Length > 0 && w != "table" && w != "index" && w != "view" && w != "trigger")}' in the database.");
        if (m.Contains("duplicate column name")) return new TsqlError(2705, $"Column names in each table must be unique. Column name '{After("duplicate column name:")}' is specified more than once.");
        if (m.Contains("syntax error") || m.Contains("incomplete input")) return new TsqlError(102, $"Incorrect syntax near '{After("near").Trim('"', ':', ' ')}'. ({m})", 15);
        return new TsqlError(50000, m);
    }

    // ---- output: results and counts (nothing while a trigger body runs)
    byte DoneTok => rpc ? (byte)0xFF : (byte)0xFD;

    void SendResult(List<Column> cols, List<object[]> rows)
    {
        if (mute > 0) return;
        reply.ColMetadata(cols);
        foreach (var r in rows) reply.Row(cols, r);
        // The row count is flagged even under SET NOCOUNT ON, unlike SQL Server and unlike
        // SendCount below.
        reply.Done(DoneTok, Reply.More | Reply.Count, 0xC1, rows.Count);
    }

    void SendCount(ushort cmd, long n)
    {
        if (mute > 0) return;
        reply.Done(DoneTok, nocount ? Reply.More : (ushort)(Reply.More | Reply.Count), cmd, n);
    }


    // ---- requests
    static BinaryReader Body(byte[] d)
    {
        var r = new BinaryReader(new MemoryStream(d), Encoding.Unicode);
        int all = r.ReadInt32(); if (all >= 4 && all <= d.Length) r.BaseStream.Position = all; else r.BaseStream.Position = 0;
        return r;
    }

    void Batch(Reply _, byte[] d)
    {
        var r = Body(d); int p = (int)r.BaseStream.Position;
        var sql = Encoding.Unicode.GetString(d, p, d.Length - p);
        ExecBatch(sql, new Ctx(this));
    }

    void Tm(byte[] d)
    {
        var r = Body(d); int type = r.ReadUInt16();
        if (type == 5) Tx("BEGIN"); else if (type == 7) Tx("COMMIT"); else if (type == 8) Tx("ROLLBACK");
    }

    void Tx(string kind)
    {
        var id = BitConverter.GetBytes(txId);
        if (kind == "BEGIN")
        {
            // BEGIN IMMEDIATE locks the whole database file for writing at once, unlike SQL
            // Server, which locks rows and pages as statements touch them.
            if (tranCount++ == 0) { Run("BEGIN IMMEDIATE"); txId++; reply.EnvChange(8, BitConverter.GetBytes(txId), Array.Empty<byte>()); }
        }
        else if (kind == "COMMIT")
        {
            if (tranCount == 0) throw new TsqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--tranCount == 0) { Run("COMMIT"); reply.EnvChange(9, Array.Empty<byte>(), id); }
        }
        else
        {
            if (tranCount == 0) throw new TsqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            tranCount = 0; Run("ROLLBACK"); reply.EnvChange(10, Array.Empty<byte>(), id);
            captured.Clear(); schemaVer = -1; // temp capture tables and schema changes went back with it
        }
    }

    sealed class RpcParam { public string Name; public bool Out; public TdsType Type; public object Value; }

    void Rpc(byte[] d)
    {
        var r = Body(d); rpc = true;
        while (r.BaseStream.Position < d.Length)
        {
            int nl = r.ReadUInt16(); string name;
            if (nl == 0xFFFF) { int id = r.ReadUInt16(); name = id == 10 ? "sp_executesql" : id == 13 ? "sp_prepexec" : "sp_" + id; }
            else name = Encoding.Unicode.GetString(r.ReadBytes(nl * 2));
            // The option flags of each RPC call are read and dropped, so requests such as
            // no-metadata or recompile have no effect here.
            r.ReadUInt16();
            var ps = new List<RpcParam>();
            while (r.BaseStream.Position < d.Length)
            {
                byte b = r.ReadByte();
                if (b == 0xFF || b == 0x80) break;
                var p = new RpcParam { Name = Encoding.Unicode.GetString(r.ReadBytes(b * 2)), Out = (r.ReadByte() & 1) != 0 };
                p.Type = TdsType.ReadParam(r, out p.Value);
                ps.Add(p);
            }
            bool last = r.BaseStream.Position >= d.Length;
            CallRpc(name, ps);
            if (!last) reply.Done(0xFE, Reply.More, 0, 0);
        }
    }

    void CallRpc(string name, List<RpcParam> ps)
    {
        var c = new Ctx(this);
        Dictionary<string, Var> outVars; int ret = 0;
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            if (ps.Count == 0 || ps[0].Value is not string sql) throw new TsqlError(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
            if (ps.Count > 1 && ps[1].Value is string decl) DeclareList(decl, c);
            for (int i = 2; i < ps.Count; i++)
            {
                var p = ps[i]; c.Vars.TryGetValue(p.Name, out var dv);
                c.Vars[p.Name] = new Var { V = Values.ToDb(p.Value), Type = dv?.Type ?? p.Type.Decl };
                if (dv != null) c.Vars[p.Name].V = Values.ConvertTo(c.Vars[p.Name].V, dv.Type);
            }
            ExecBatch(sql, c);
            outVars = c.Vars;
        }
        else
        {
            var args = ps.Select(p => new Arg { Name = p.Name, Value = Values.ToDb(p.Value), Type = p.Type.Decl, Out = p.Out }).ToList();
            ret = CallProc(name, args, c, out outVars);
        }
        reply.ReturnStatus(ret);
        for (int i = 0; i < ps.Count; i++)
            if (ps[i].Out && outVars.TryGetValue(ps[i].Name, out var v)) reply.ReturnValue((ushort)i, ps[i].Name, ps[i].Type, v.V);
    }
}
