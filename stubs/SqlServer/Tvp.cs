// Stands in for SQL Server's user-defined table types and table-valued parameters (TVP_TYPE_INFO, 0xF3) of stored
// procedures: CREATE TYPE x AS TABLE (...) is kept in __types; a TVP argument becomes a temp table filled with its rows for
// the length of the call, and the parameter's name (FROM @tbord) reads that table.
using System.Text;

namespace SqlServerStandIn;

/// <summary>The rows of a table-valued parameter, values by column position.</summary>
sealed class Tvp { public readonly List<object[]> Rows = new(); }

static class TvpReader
{
    /// <summary>Reads TVP_TYPE_INFO after its 0xF3: type name, column metadata, optional order tokens, then the rows.</summary>
    public static TdsType Read(BinaryReader r, out object value)
    {
        for (int i = 0; i < 3; i++) r.ReadBytes(r.ReadByte() * 2);  // database, schema, type name: the procedure's parameter says the type
        var types = new List<byte[]>(); var skip = new List<bool>();
        int n = r.ReadUInt16();
        if (n != 0xFFFF)
            for (int i = 0; i < n; i++)
            {
                r.ReadUInt32(); skip.Add((r.ReadUInt16() & 0x0200) != 0);   // fDefault: no value is sent for the column
                types.Add(TypeInfo(r)); r.ReadBytes(r.ReadByte() * 2);
            }
        for (byte tok; (tok = r.ReadByte()) != 0;)
        {
            int count = r.ReadUInt16();
            r.ReadBytes(count * (tok == 0x10 ? 3 : 2));                  // TVP_ORDER_UNIQUE / TVP_COLUMN_ORDERING
        }
        var tvp = new Tvp();
        while (r.ReadByte() == 0x01)
        {
            var row = new object[types.Count];
            for (int i = 0; i < types.Count; i++)
                if (!skip[i]) row[i] = Value(r, types[i]);
            tvp.Rows.Add(row);
        }
        value = tvp;
        return TdsType.FromSql("table");
    }

    static byte[] TypeInfo(BinaryReader r)
    {
        byte code = r.ReadByte();
        int more = code switch
        {
            0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24 or 0x29 or 0x2A or 0x2B => 1,
            0x6A or 0x6C => 3,
            0x28 => 0,
            0xE7 or 0xA7 or 0xEF or 0xAF => 7,
            0xA5 or 0xAD => 2,
            _ => throw new TsqlError(50000, $"Column type 0x{code:X2} in a table-valued parameter is not supported by this server.")
        };
        var b = new byte[1 + more]; b[0] = code; r.Read(b, 1, more);
        return b;
    }

    /// <summary>One column value, read as an RPC parameter value of the column's TYPE_INFO.</summary>
    static object Value(BinaryReader r, byte[] typeInfo)
    {
        var s = r.BaseStream; long at = s.Position;
        var buf = new byte[typeInfo.Length + (s.Length - at)];
        typeInfo.CopyTo(buf, 0); s.Read(buf, typeInfo.Length, (int)(s.Length - at));
        var m = new MemoryStream(buf);
        TdsType.ReadParam(new BinaryReader(m, Encoding.Unicode), out var v);
        s.Position = at + m.Position - typeInfo.Length;
        return v;
    }
}

sealed partial class Session
{
    /// <summary>CREATE TYPE name AS TABLE (column type, ...): the columns are kept for the table-valued parameters of that type.</summary>
    void CreateType(List<Tok> t)
    {
        int i = 2; var name = Name(t, ref i);
        if (i + 2 >= t.Count || !t[i].Is("AS") || !t[i + 1].Is("TABLE") || t[i + 2].K != K.LP)
            throw new TsqlError(102, $"Incorrect syntax near '{(i < t.Count ? t[i].V : name)}'.", 15);
        var cols = new StringBuilder();
        foreach (var part in Lexer.SplitCommas(t, i + 3, Lexer.Match(t, i + 2)))
        {
            if (part.Count < 2 || !part[0].IsName) continue;
            int e = 2; if (e < part.Count && part[e].K == K.LP) e = Lexer.Match(part, e) + 1;
            cols.Append(part[0].V).Append('\t').Append(Lexer.TypeText(part.GetRange(1, e - 1))).Append('\n');
        }
        if (Scalar("SELECT COUNT(*) FROM __types WHERE name = @n", ("@n", name)) is long k && k > 0)
            throw new TsqlError(219, $"The type '{name}' already exists, or you do not have permission to create it.");
        Run("INSERT INTO __types(name, cols) VALUES(@n, @c)", ("@n", name), ("@c", cols.ToString()));
    }

    /// <summary>A temp table of the parameter's declared type holding the TVP's rows; its name is returned.</summary>
    string TvpTable(string type, Tvp tvp)
    {
        string tn = type.Trim().Trim('[', ']', '"'); int dot = tn.LastIndexOf('.'); if (dot >= 0) tn = tn.Substring(dot + 1).Trim('[', ']', '"');
        var def = Scalar("SELECT cols FROM __types WHERE name = @n", ("@n", tn)) as string
            ?? throw new TsqlError(2715, $"Column, parameter, or variable: Cannot find data type {tn}.");
        var cols = def.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('\t')).ToList();
        string table = "__tvp_" + Guid.NewGuid().ToString("N");
        Run($"CREATE TEMP TABLE {Q(table)} ({string.Join(", ", cols.Select(c => Q(c[0]) + " " + SqlType(c[1])))})");
        string insert = $"INSERT INTO temp.{Q(table)} VALUES ({string.Join(", ", cols.Select((c, i) => "@p" + i))})";
        foreach (var row in tvp.Rows)
            Run(insert, cols.Select((c, i) => ("@p" + i, Values.ConvertTo(Values.ToDb(i < row.Length ? row[i] : null), c[1]))).ToArray());
        return table;
    }
}
