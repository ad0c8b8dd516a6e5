// Stands in for SQL Server's TDS 7.4 wire format (server side): packets, tokens, TYPE_INFO and value encodings
// that Mono's System.Data.SqlClient (the CoreFX managed client) sends and reads.
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>A TDS data type: what goes in TYPE_INFO, plus the T-SQL name it stands for.</summary>
sealed class TdsType
{
    public byte Code; public int Size; public byte Prec, Scale; public string Name;
    public bool Plp => (Code == 0xE7 || Code == 0xA5 || Code == 0xA7) && Size == 0xFFFF;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    TdsType(byte code, int size, string name, byte prec = 0, byte scale = 0) { Code = code; Size = size; Name = name; Prec = prec; Scale = scale; }

    /// <summary>Maps a declared T-SQL type ("decimal(18,2)", "nvarchar(max)") to the TDS type sent for it.</summary>
    public static TdsType FromSql(string decl)
    {
        string b = Rewriter.BaseType(decl ?? "nvarchar"); var args = Args(decl);
        switch (b)
        {
            case "int": case "integer": return new TdsType(0x26, 4, "int");
            case "bigint": return new TdsType(0x26, 8, "bigint");
            case "smallint": return new TdsType(0x26, 2, "smallint");
            case "tinyint": return new TdsType(0x26, 1, "tinyint");
            case "bit": return new TdsType(0x68, 1, "bit");
            // float is always 8 bytes here, while SQL Server stores float(1) to float(24) as the
            // 4-byte real.
            case "float": case "double": return new TdsType(0x6D, 8, "float");
            case "real": return new TdsType(0x6D, 4, "real");
            case "decimal": case "numeric":
                int p = args.Length > 0 && int.TryParse(args[0], out var pp) ? pp : 18, s = args.Length > 1 && int.TryParse(args[1], out var ss) ? ss : 0;
                return new TdsType(0x6A, 17, "decimal", (byte)Math.Clamp(p, 1, 38), (byte)Math.Clamp(s, 0, 38));
            // smallmoney is sent as 8-byte money here, while SQL Server sends it as 4-byte money.
            case "money": case "smallmoney": return new TdsType(0x6E, 8, "money");
            // smalldatetime, datetime2 and datetimeoffset all go out as 8-byte datetime here. SQL
            // Server sends smalldatetime as 4-byte datetime, and datetime2 and datetimeoffset as
            // their own types, which keep 100-nanosecond precision and the offset.
            case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset": return new TdsType(0x6F, 8, "datetime");
            case "date": return new TdsType(0x28, 3, "date");
            case "uniqueidentifier": return new TdsType(0x24, 16, "uniqueidentifier");
            case "binary": case "varbinary": case "image": case "timestamp": case "rowversion":
                return new TdsType(0xA5, b == "image" || args.Length == 0 && b == "varbinary" || Max(args) ? 0xFFFF : Math.Clamp(int.Parse(args[0]), 1, 8000), "varbinary");
            default:
                // char, varchar and any unknown type name land in this branch as nvarchar. SQL
                // Server sends char and varchar as single-byte character types, text and ntext as
                // their own legacy types, and xml as the XML type, not as nvarchar(max).
                if (b is "text" or "ntext" or "xml" || Max(args)) return new TdsType(0xE7, 0xFFFF, "nvarchar");
                int n = args.Length > 0 && int.TryParse(args[0], out var nn) ? nn : 4000;
                return new TdsType(0xE7, Math.Clamp(n, 1, 4000) * 2, "nvarchar");
        }
    }

    static bool Max(string[] a) => a.Length > 0 && (a[0] == "max" || a[0] == "-1");
    static string[] Args(string decl)
    {
        if (decl == null) return Array.Empty<string>();
        int p = decl.IndexOf('('), q = decl.LastIndexOf(')');
        return p < 0 || q < p ? Array.Empty<string>() : decl.Substring(p + 1, q - p - 1).ToLowerInvariant().Split(',').Select(x => x.Trim()).ToArray();
    }

    /// <summary>The T-SQL spelling of this type, for variables and conversions.</summary>
    public string Decl => Code switch
    {
        0x6A or 0x6C => $"decimal({Prec},{Scale})",
        0xE7 or 0xA7 or 0xEF or 0xAF => Size == 0xFFFF ? "nvarchar(max)" : $"nvarchar({Math.Max(1, Size / (Code == 0xE7 || Code == 0xEF ? 2 : 1))})",
        0xA5 or 0xAD => Size == 0xFFFF ? "varbinary(max)" : $"varbinary({Size})",
        _ => Name
    };

    public void WriteInfo(BinaryWriter w)
    {
        w.Write(Code);
        switch (Code)
        {
            case 0x28: break;
            case 0x6A: case 0x6C: w.Write((byte)17); w.Write(Prec); w.Write(Scale); break;
            case 0xE7: w.Write((ushort)Size); w.Write(Collation); break;
            case 0xA5: w.Write((ushort)Size); break;
            default: w.Write((byte)Size); break;
        }
    }

    static readonly DateTime Base1900 = new(1900, 1, 1);

    /// <summary>Writes a value (CLR value from SQLite or a parameter; null/DBNull for NULL) in this type.</summary>
    public void WriteValue(BinaryWriter w, object v)
    {
        if (v is DBNull) v = null;
        if (v != null) v = Values.ToClr(v, this);
        if (Code == 0xE7 || Code == 0xA5)
        {
            byte[] data = v == null ? null : Code == 0xE7 ? Encoding.Unicode.GetBytes((string)v) : (byte[])v;
            if (Plp)
            {
                if (data == null) { w.Write(ulong.MaxValue); return; }
                w.Write((ulong)data.Length);
                if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
                w.Write(0);
            }
            else if (data == null) w.Write((ushort)0xFFFF);
            else { w.Write((ushort)data.Length); w.Write(data); }
            return;
        }
        if (v == null) { w.Write((byte)0); return; }
        switch (Code)
        {
            case 0x26:
                long l = (long)v; w.Write((byte)Size);
                if (Size == 1) w.Write((byte)l); else if (Size == 2) w.Write((short)l); else if (Size == 4) w.Write((int)l); else w.Write(l);
                break;
            case 0x68: w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); break;
            case 0x6D: w.Write((byte)Size); if (Size == 4) w.Write((float)(double)v); else w.Write((double)v); break;
            case 0x6A: case 0x6C:
                {
                    decimal d = Math.Round((decimal)v, Math.Min((int)Scale, 28), MidpointRounding.AwayFromZero);
                    var mag = BigInteger.Abs(new BigInteger(d * Pow10(Scale)));
                    var bytes = new byte[16]; mag.TryWriteBytes(bytes, out _, isUnsigned: true);
                    w.Write((byte)17); w.Write(d < 0 ? (byte)0 : (byte)1); w.Write(bytes);
                    break;
                }
            case 0x6E:
                {
                    long m = (long)Math.Round((decimal)v * 10000m, MidpointRounding.AwayFromZero);
                    w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m); break;
                }
            case 0x6F:
                {
                    var dt = (DateTime)v; var days = (int)(dt.Date - Base1900).TotalDays;
                    var ticks = (uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    w.Write((byte)8); w.Write(days); w.Write(ticks); break;
                }
            case 0x28:
                {
                    int days = (int)(((DateTime)v).Date - DateTime.MinValue).TotalDays;
                    w.Write((byte)3); w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16)); break;
                }
            case 0x24: w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); break;
        }
    }

    static decimal Pow10(int s) { decimal r = 1; for (int i = 0; i < s; i++) r *= 10; return r; }

    /// <summary>Reads a parameter's TYPE_INFO and value (RPC), returning the type and a SQLite-bindable value.</summary>
    public static TdsType ReadParam(BinaryReader r, out object value)
    {
        byte code = r.ReadByte(); TdsType t; value = null;
        switch (code)
        {
            case 0xF3: return TvpReader.Read(r, out value);
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    int size = r.ReadByte(); int len = r.ReadByte();
                    t = code switch
                    {
                        0x26 => FromSql(size == 8 ? "bigint" : size == 2 ? "smallint" : size == 1 ? "tinyint" : "int"),
                        0x68 => FromSql("bit"), 0x6D => FromSql(size == 4 ? "real" : "float"), 0x6E => FromSql("money"),
                        0x6F => FromSql("datetime"), _ => FromSql("uniqueidentifier")
                    };
                    if (len == 0) return t;
                    var b = r.ReadBytes(len);
                    value = code switch
                    {
                        0x26 => len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b) : len == 4 ? BitConverter.ToInt32(b) : (object)BitConverter.ToInt64(b),
                        0x68 => b[0] != 0,
                        0x6D => len == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                        0x6E => len == 4 ? BitConverter.ToInt32(b) / 10000m : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m,
                        0x6F => len == 4 ? Base1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                                         : Base1900.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3)),
                        _ => new Guid(b)
                    };
                    break;
                }
            case 0x6A: case 0x6C:
                {
                    r.ReadByte(); byte prec = r.ReadByte(), scale = r.ReadByte(); int len = r.ReadByte();
                    t = FromSql($"decimal({prec},{scale})");
                    if (len == 0) return t;
                    byte sign = r.ReadByte(); var mag = new BigInteger(r.ReadBytes(len - 1), isUnsigned: true);
                    decimal d = (decimal)mag; for (int i = 0; i < scale; i++) d /= 10;
                    value = sign == 0 ? -d : d; break;
                }
            case 0x28: { t = FromSql("date"); int len = r.ReadByte(); if (len == 0) return t; var b = r.ReadBytes(3); value = DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16); break; }
            case 0x29: case 0x2A: case 0x2B:
                {
                    byte scale = r.ReadByte(); int len = r.ReadByte();
                    t = FromSql(code == 0x29 ? "nvarchar(16)" : "datetime");
                    if (len == 0) return t;
                    var b = r.ReadBytes(len); int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long ticks = 0; for (int i = tl - 1; i >= 0; i--) ticks = ticks << 8 | b[i];
                    for (int i = scale; i < 7; i++) ticks *= 10;
                    var tod = TimeSpan.FromTicks(ticks);
                    // A time parameter becomes a string here rather than staying typed as in SQL
                    // Server.
                    if (code == 0x29) { value = tod.ToString(@"hh\:mm\:ss\.fffffff"); break; }
                    var dt = DateTime.MinValue.AddDays(b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16).Add(tod);
                    // The offset is folded into the datetime and then dropped, so the parameter
                    // loses the offset that SQL Server keeps in a datetimeoffset value.
                    if (code == 0x2B) dt = dt.AddMinutes(BitConverter.ToInt16(b, tl + 3));
                    value = dt; break;
                }
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = r.ReadUInt16(); bool chars = code != 0xA5 && code != 0xAD;
                    if (chars) r.ReadBytes(5);
                    t = chars ? FromSql(max == 0xFFFF ? "nvarchar(max)" : $"nvarchar({Math.Max(1, code is 0xE7 or 0xEF ? max / 2 : max)})") : FromSql(max == 0xFFFF ? "varbinary(max)" : $"varbinary({max})");
                    byte[] data = max == 0xFFFF ? ReadPlp(r) : ReadUs(r);
                    if (data != null) value = !chars ? data : code is 0xE7 or 0xEF ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                    break;
                }
            case 0x63: case 0x23: case 0x22:
                {
                    r.ReadInt32(); if (code != 0x22) r.ReadBytes(5);
                    t = FromSql(code == 0x22 ? "image" : "ntext");
                    int len = r.ReadInt32(); if (len < 0) return t;
                    var data = r.ReadBytes(len);
                    value = code == 0x22 ? data : code == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                    break;
                }
            default: throw new TsqlError(8009, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Type 0x{code:X2} is not supported.");
        }
        return t;
    }

    static byte[] ReadUs(BinaryReader r) { int len = r.ReadUInt16(); return len == 0xFFFF ? null : r.ReadBytes(len); }
    static byte[] ReadPlp(BinaryReader r)
    {
        ulong total = r.ReadUInt64(); if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int n; (n = r.ReadInt32()) != 0;) ms.Write(r.ReadBytes(n));
        return ms.ToArray();
    }
}

sealed class Column { public string Name; public TdsType Type; public Column(string n, TdsType t) { Name = n; Type = t; } }

/// <summary>Builds a server reply (token stream) and sends it as TDS packets.</summary>
sealed class Reply
{
    readonly MemoryStream ms = new(); public readonly BinaryWriter W;
    public Reply() { W = new BinaryWriter(ms, Encoding.Unicode); }
    public long Length => ms.Length;

    public void BVarChar(string s) { W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(byte type, byte[] nv, byte[] ov)
    {
        W.Write((byte)0xE3); W.Write((ushort)(3 + nv.Length + ov.Length)); W.Write(type);
        W.Write((byte)nv.Length); W.Write(nv); W.Write((byte)ov.Length); W.Write(ov);
    }
    public void EnvChange(byte type, string nv, string ov)
    {
        W.Write((byte)0xE3); W.Write((ushort)(3 + 2 * nv.Length + 2 * ov.Length)); W.Write(type); BVarChar(nv); BVarChar(ov);
    }

    public void Message(bool error, int number, byte cls, string msg, string proc = "", int line = 1, byte state = 1)
    {
        if (msg.Length > 4000) msg = msg.Substring(0, 4000);
        W.Write(error ? (byte)0xAA : (byte)0xAB);
        W.Write((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + 2 * Program.ServerName.Length + 1 + proc.Length * 2 + 4));
        W.Write(number); W.Write(state); W.Write(cls); UsVarChar(msg); BVarChar(Program.ServerName); BVarChar(proc); W.Write(line);
    }

    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        W.Write((byte)0xAD); W.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
        W.Write((byte)1); W.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }); BVarChar(prog); W.Write(new byte[] { 12, 0, 0x07, 0xD0 });
    }

    public void ColMetadata(IList<Column> cols)
    {
        W.Write((byte)0x81); W.Write((ushort)cols.Count);
        // Every column goes out with user type 0 and flags 0x0009, so each is marked nullable
        // whatever the data holds. SQL Server reports each column's real nullability and
        // attributes.
        foreach (var c in cols) { W.Write(0); W.Write((ushort)0x0009); c.Type.WriteInfo(W); BVarChar(c.Name); }
    }

    public void Row(IList<Column> cols, object[] vals)
    {
        W.Write((byte)0xD1);
        for (int i = 0; i < cols.Count; i++) cols[i].Type.WriteValue(W, vals[i]);
    }

    public const ushort More = 0x01, Error = 0x02, Count = 0x10, Attn = 0x20;
    public void Done(byte token, ushort status, ushort curcmd, long count)
    {
        W.Write(token); W.Write(status); W.Write(curcmd); W.Write(count);
    }

    public void ReturnStatus(int v) { W.Write((byte)0x79); W.Write(v); }

    public void ReturnValue(ushort ordinal, string name, TdsType t, object v)
    {
        W.Write((byte)0xAC); W.Write(ordinal); BVarChar(name); W.Write((byte)1); W.Write(0); W.Write((ushort)0x0009);
        t.WriteInfo(W); t.WriteValue(W, v);
    }

    public void Send(Stream s, byte type, int packetSize)
    {
        W.Flush();
        var data = ms.GetBuffer(); int len = (int)ms.Length, off = 0, max = packetSize - 8; byte id = 1;
        var buf = new byte[packetSize];
        do
        {
            int n = Math.Min(max, len - off); bool last = off + n >= len;
            buf[0] = type; buf[1] = last ? (byte)1 : (byte)0; buf[2] = (byte)((n + 8) >> 8); buf[3] = (byte)(n + 8);
            // The session id bytes of the packet header are always zero here, while SQL Server
            // fills in the connection's process id.
            buf[4] = buf[5] = 0; buf[6] = id++; buf[7] = 0;
            Buffer.BlockCopy(data, off, buf, 8, n);
            s.Write(buf, 0, n + 8); off += n;
        } while (off < len);
        s.Flush();
        ms.SetLength(0);
    }
}

/// <summary>A T-SQL error as SQL Server reports it (number, class, message).</summary>
sealed class TsqlError : Exception
{
    public int Number; public byte Class; public int State = 1;
    public TsqlError(int number, string msg, byte cls = 16) : base(msg) { Number = number; Class = cls; }
}
