// Stands in for SQL Server: the TDS wire format (packets, tokens, data types) as System.Data.SqlClient speaks it.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServer;

static class TdsType
{
    public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F, DecimalN = 0x6A, NumericN = 0x6C,
        BigVarChar = 0xA7, BigChar = 0xAF, NVarChar = 0xE7, NChar = 0xEF, BigVarBinary = 0xA5, BigBinary = 0xAD, Guid = 0x24,
        Text = 0x23, NText = 0x63, Image = 0x22, DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A, DateTimeOffsetN = 0x2B,
        Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, DateTim4 = 0x3A, Flt4 = 0x3B, Money = 0x3C, DateTime = 0x3D, Flt8 = 0x3E,
        Money4 = 0x7A, Int8 = 0x7F, Variant = 0x62, Xml = 0xF1;
}

// one column of a result (or an output parameter) on the wire
sealed class Col
{
    public string Name = "";
    public byte Type;
    public int Len;            // IntN/FltN/... length; max length for var types
    public bool Plp;           // (max) types
    public byte Prec, Scale;
    public bool Identity;

    public static Col For(TType ty, string name)
    {
        var c = new Col { Name = name };
        switch (ty.Name)
        {
            case "int": c.Type = TdsType.IntN; c.Len = 4; break;
            case "bigint": c.Type = TdsType.IntN; c.Len = 8; break;
            case "smallint": c.Type = TdsType.IntN; c.Len = 2; break;
            case "tinyint": c.Type = TdsType.IntN; c.Len = 1; break;
            case "bit": c.Type = TdsType.BitN; c.Len = 1; break;
            case "float": c.Type = TdsType.FltN; c.Len = 8; break;
            case "real": c.Type = TdsType.FltN; c.Len = 4; break;
            case "decimal" or "numeric": c.Type = TdsType.DecimalN; c.Len = 17; c.Prec = (byte)Math.Clamp(ty.Prec, 1, 38); c.Scale = (byte)ty.Scale; break;
            // money and smallmoney columns go out as 17-byte decimals in this stub, while SQL
            // Server sends them with its money types.
            case "money": c.Type = TdsType.DecimalN; c.Len = 17; c.Prec = 19; c.Scale = 4; break;
            case "smallmoney": c.Type = TdsType.DecimalN; c.Len = 17; c.Prec = 10; c.Scale = 4; break;
            // date, datetime2, datetimeoffset and smalldatetime all go out as 8-byte datetime
            // here, so any offset is lost; SQL Server sends each with its own type.
            case "datetime" or "smalldatetime" or "datetime2" or "date" or "datetimeoffset": c.Type = TdsType.DateTimeN; c.Len = 8; break;
            case "uniqueidentifier": c.Type = TdsType.Guid; c.Len = 16; break;
            // binary, timestamp and rowversion are sent as varbinary and image as varbinary(max),
            // where SQL Server uses fixed binary for the first three and the image type for the
            // last.
            case "varbinary" or "binary" or "image" or "timestamp" or "rowversion":
                c.Type = TdsType.BigVarBinary; c.Plp = ty.Len < 0 || ty.Len > 8000 || ty.Name == "image"; c.Len = c.Plp ? 0xFFFF : ty.Len; break;
            // char is sent as varchar and text as varchar(max), unlike SQL Server, which keeps the
            // char and text types.
            case "varchar" or "char" or "text":
                c.Type = TdsType.BigVarChar; c.Plp = ty.Len < 0 || ty.Len > 8000 || ty.Name == "text"; c.Len = c.Plp ? 0xFFFF : ty.Len; break;
            default:
                // Every other type name, nchar, ntext and xml included, becomes nvarchar here; SQL
                // Server sends those three with their own types.
                c.Type = TdsType.NVarChar; c.Plp = ty.Len < 0 || ty.Len > 4000 || ty.Name is "ntext" or "xml"; c.Len = c.Plp ? 0xFFFF : ty.Len * 2; break;
        }
        return c;
    }
}

sealed class TdsWriter
{
    public readonly MemoryStream M = new();
    public static readonly Encoding Ansi;
    /// <summary>
    /// Every character column reports this one collation, whatever the database uses, unlike SQL
    /// Server.
    /// </summary>
    public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };   // Chinese_PRC_CI_AS (LCID 0x0804, code page 936)
    static TdsWriter() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); Ansi = Encoding.GetEncoding(936); }

    public void B(byte v) => M.WriteByte(v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); M.Write(b); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); M.Write(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); M.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); M.Write(b); }
    public void Bytes(byte[] v) => M.Write(v);
    public void BVar(string s) { s ??= ""; B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    // a token whose body starts with a USHORT length
    void Sized(byte token, Action body)
    {
        B(token);
        long at = M.Position; U16(0);
        body();
        long end = M.Position; M.Position = at; U16((int)(end - at - 2)); M.Position = end;
    }

    public void EnvChange(byte type, string nv, string ov) => Sized(0xE3, () => { B(type); BVar(nv); BVar(ov); });
    public void EnvChangeBin(byte type, byte[] nv, byte[] ov) => Sized(0xE3, () => { B(type); B((byte)nv.Length); Bytes(nv); B((byte)ov.Length); Bytes(ov); });

    public void LoginAck()
    {
        // The version and program name reported here are fixed values, where SQL Server reports
        // its own.
        Sized(0xAD, () => { B(1); B(0x74); B(0); B(0); B(4); BVar("Microsoft SQL Server"); B(11); B(0); B(0x0C); B(0x38); });
    }

    public void Message(bool error, int number, string msg, byte cls, string proc, string server = "SQLSTUB")
    {
        // State and line number are always 1 in this stub; SQL Server reports the real ones.
        Sized(error ? (byte)0xAA : (byte)0xAB, () => { I32(number); B(1); B(cls); UsVar(msg.Length > 4000 ? msg[..4000] : msg); BVar(server); BVar(proc ?? ""); I32(1); });
    }

    public void Done(byte token, ushort status, ushort curCmd, long count) { B(token); U16(status); U16(curCmd); I64(count); }

    public void ReturnStatus(int v) { B(0x79); I32(v); }

    public void ColMetadata(List<Col> cols)
    {
        B(0x81); U16(cols.Count);
        // UserType is always 0 and every column is flagged nullable whatever its schema, unlike
        // SQL Server.
        foreach (var c in cols) { U32(0); U16(0x0001 | 0x0008 | (c.Identity ? 0x0010 : 0)); TypeInfo(c); BVar(c.Name); }
    }

    public void TypeInfo(Col c)
    {
        B(c.Type);
        switch (c.Type)
        {
            case TdsType.IntN or TdsType.BitN or TdsType.FltN or TdsType.DateTimeN or TdsType.Guid or TdsType.MoneyN: B((byte)c.Len); break;
            case TdsType.DecimalN or TdsType.NumericN: B(17); B(c.Prec); B(c.Scale); break;
            case TdsType.BigVarChar or TdsType.NVarChar: U16(c.Len); Bytes(Collation); break;
            case TdsType.BigVarBinary: U16(c.Len); break;
        }
    }

    public void Row(List<Col> cols, object[] vals)
    {
        B(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], vals[i]);
    }

    public void Value(Col c, object v)
    {
        bool nul = v == null || v is DBNull;
        switch (c.Type)
        {
            case TdsType.IntN:
                if (nul) { B(0); break; }
                B((byte)c.Len);
                if (c.Len == 8) I64(Convert.ToInt64(v)); else if (c.Len == 4) I32(Convert.ToInt32(v)); else if (c.Len == 2) U16(Convert.ToInt16(v)); else B(Convert.ToByte(v));
                break;
            case TdsType.BitN:
                if (nul) { B(0); break; }
                B(1); B((byte)(v is bool bb ? (bb ? 1 : 0) : Convert.ToDecimal(v) != 0 ? 1 : 0)); break;
            case TdsType.FltN:
                if (nul) { B(0); break; }
                if (c.Len == 8) { B(8); I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); } else { B(4); I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v))); }
                break;
            case TdsType.DecimalN:
                if (nul) { B(0); break; }
                {
                    var d = Math.Round(Convert.ToDecimal(v), Math.Min((int)c.Scale, 28), MidpointRounding.AwayFromZero);
                    var bits = decimal.GetBits(d);
                    int sc = (bits[3] >> 16) & 0xFF;
                    UInt128 m = ((UInt128)(uint)bits[2] << 64) | ((UInt128)(uint)bits[1] << 32) | (uint)bits[0];
                    for (int k = sc; k < c.Scale; k++) m *= 10;
                    // The value always takes the 17-byte form, where SQL Server uses 5, 9 or 13
                    // bytes for lower precisions.
                    B(17); B((byte)(d < 0 ? 0 : 1));
                    I64((long)(ulong)m); I64((long)(ulong)(m >> 64));
                }
                break;
            case TdsType.DateTimeN:
                if (nul) { B(0); break; }
                {
                    var dt = v is DateTimeOffset o ? o.DateTime : v is DateOnly dd ? dd.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                    int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    B(8); I32(days); U32((uint)ticks);
                }
                break;
            case TdsType.Guid:
                if (nul) { B(0); break; }
                B(16); Bytes((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray()); break;
            case TdsType.BigVarChar or TdsType.NVarChar or TdsType.BigVarBinary:
                {
                    byte[] data = nul ? null : v is byte[] bytes ? bytes : (c.Type == TdsType.BigVarChar ? Ansi : Encoding.Unicode).GetBytes(v is string s ? s : TType.Str(v));
                    if (c.Plp)
                    {
                        if (data == null) { I64(-1); break; }
                        I64(data.Length);
                        if (data.Length > 0) { U32((uint)data.Length); Bytes(data); }
                        U32(0);
                    }
                    else
                    {
                        if (data == null) { U16(0xFFFF); break; }
                        U16(data.Length); Bytes(data);
                    }
                }
                break;
        }
    }
}

// packets: reads whole messages, sends a message split into packets
sealed class TdsStream
{
    readonly NetworkStream s;
    public int PacketSize = 4096;
    byte packetId = 1;
    public TdsStream(NetworkStream s) { this.s = s; }

    public (byte type, byte status, byte[] data)? Read()
    {
        var buf = new MemoryStream();
        var h = new byte[8];
        byte type = 0, status0 = 0; bool first = true;
        while (true)
        {
            if (!Fill(h, 8)) return null;
            int len = BinaryPrimitives.ReadUInt16BigEndian(h.AsSpan(2));
            var body = new byte[len - 8];
            if (!Fill(body, body.Length)) return null;
            if (first) { type = h[0]; status0 = h[1]; first = false; }
            buf.Write(body);
            if ((h[1] & 1) != 0) return (type, status0, buf.ToArray());
        }
    }

    bool Fill(byte[] b, int n)
    {
        int got = 0;
        while (got < n) { int r = s.Read(b, got, n - got); if (r <= 0) return false; got += r; }
        return true;
    }

    public void Send(byte type, byte[] data)
    {
        int max = PacketSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            // Header bytes 4 and 5 stay zero, where SQL Server writes the session's SPID.
            p[6] = packetId++;
            Array.Copy(data, off, p, 8, n);
            s.Write(p);
            off += n;
        } while (off < data.Length);
        s.Flush();
    }
}

// reads the typed values of an RPC request
sealed class TdsReader
{
    readonly byte[] d; public int P;
    public TdsReader(byte[] d, int p = 0) { this.d = d; P = p; }
    public bool More => P < d.Length;
    public byte B() => d[P++];
    public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(P)); P += 2; return v; }
    public int I32() { int v = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(P)); P += 4; return v; }
    public uint U32() { uint v = BinaryPrimitives.ReadUInt32LittleEndian(d.AsSpan(P)); P += 4; return v; }
    public long I64() { long v = BinaryPrimitives.ReadInt64LittleEndian(d.AsSpan(P)); P += 8; return v; }
    public byte[] Bytes(int n) { var r = d.AsSpan(P, n).ToArray(); P += n; return r; }
    public string Ucs(int chars) { var s = Encoding.Unicode.GetString(d, P, chars * 2); P += chars * 2; return s; }
    public string BVar() => Ucs(B());

    public void SkipAllHeaders() { int total = I32(); P += total - 4; }

    // TYPE_INFO + value -> (T-SQL type, CLR value)
    public (TType type, object value) TypedValue()
    {
        byte t = B();
        int len = 0; byte prec = 0, scale = 0; byte[] coll = null;
        switch (t)
        {
            case TdsType.IntN or TdsType.BitN or TdsType.FltN or TdsType.MoneyN or TdsType.DateTimeN or TdsType.Guid: len = B(); break;
            case TdsType.DecimalN or TdsType.NumericN: len = B(); prec = B(); scale = B(); break;
            case TdsType.BigVarChar or TdsType.BigChar or TdsType.NVarChar or TdsType.NChar: len = U16(); coll = Bytes(5); break;
            case TdsType.BigVarBinary or TdsType.BigBinary: len = U16(); break;
            case TdsType.Text or TdsType.NText: len = I32(); coll = Bytes(5); break;
            case TdsType.Image: len = I32(); break;
            case TdsType.TimeN or TdsType.DateTime2N or TdsType.DateTimeOffsetN: scale = B(); break;
            case TdsType.DateN: break;
            case TdsType.Int1: return (new TType { Name = "tinyint" }, (short)B());
            case TdsType.Bit: return (new TType { Name = "bit" }, (short)B());
            case TdsType.Int2: return (new TType { Name = "smallint" }, (short)U16());
            case TdsType.Int4: return (TType.Int, I32());
            case TdsType.Int8: return (new TType { Name = "bigint" }, I64());
            case TdsType.Flt4: return (new TType { Name = "real" }, BitConverter.Int32BitsToSingle(I32()));
            case TdsType.Flt8: return (new TType { Name = "float" }, BitConverter.Int64BitsToDouble(I64()));
            case TdsType.DateTime: return (new TType { Name = "datetime" }, DateTimeValue(8));
            case TdsType.DateTim4: return (new TType { Name = "datetime" }, DateTimeValue(4));
            case TdsType.Money: return (new TType { Name = "money" }, MoneyValue(8));
            case TdsType.Money4: return (new TType { Name = "money" }, MoneyValue(4));
            // Parameters of types such as sql_variant or xml raise an error here, though SQL
            // Server accepts them.
            default: throw new SqlError(8016, $"The stand-in does not read parameters of TDS type 0x{t:X2}.");
        }
        switch (t)
        {
            case TdsType.IntN:
                {
                    int n = B();
                    var ty = new TType { Name = len == 8 ? "bigint" : len == 2 ? "smallint" : len == 1 ? "tinyint" : "int" };
                    object v = n switch { 0 => null, 1 => (short)B(), 2 => (short)U16(), 4 => I32(), _ => I64() };
                    return (ty, v);
                }
            case TdsType.BitN: { int n = B(); return (new TType { Name = "bit" }, n == 0 ? null : (short)B()); }
            case TdsType.FltN:
                {
                    int n = B();
                    object v = n == 0 ? null : n == 4 ? BitConverter.Int32BitsToSingle(I32()) : BitConverter.Int64BitsToDouble(I64());
                    return (new TType { Name = len == 4 ? "real" : "float" }, v);
                }
            case TdsType.MoneyN: { int n = B(); return (new TType { Name = "money" }, n == 0 ? null : MoneyValue(n)); }
            case TdsType.DateTimeN: { int n = B(); return (new TType { Name = "datetime" }, n == 0 ? null : DateTimeValue(n)); }
            case TdsType.Guid: { int n = B(); return (new TType { Name = "uniqueidentifier" }, n == 0 ? null : new Guid(Bytes(16))); }
            case TdsType.DecimalN or TdsType.NumericN:
                {
                    int n = B();
                    var ty = new TType { Name = "decimal", Prec = prec, Scale = scale };
                    if (n == 0) return (ty, null);
                    bool pos = B() == 1;
                    UInt128 m = 0;
                    for (int k = 0; k < n - 1; k++) m |= (UInt128)B() << (8 * k);
                    decimal v = 0;
                    try { v = (decimal)m; for (int k = 0; k < scale; k++) v /= 10; }
                    catch (OverflowException) { v = decimal.Parse(m.ToString().Insert(Math.Max(0, m.ToString().Length - scale), "."), System.Globalization.CultureInfo.InvariantCulture); }
                    return (ty, pos ? v : -v);
                }
            case TdsType.DateN: { int n = B(); return (new TType { Name = "date" }, n == 0 ? null : new DateTime(1, 1, 1).AddDays(B() | B() << 8 | B() << 16)); }
            case TdsType.TimeN or TdsType.DateTime2N or TdsType.DateTimeOffsetN:
                {
                    int n = B();
                    var ty = new TType { Name = t == TdsType.TimeN ? "time" : "datetime2" };
                    if (n == 0) return (ty, null);
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long tv = 0; for (int k = 0; k < tl; k++) tv |= (long)B() << (8 * k);
                    for (int k = scale; k < 7; k++) tv *= 10;
                    if (t == TdsType.TimeN) return (ty, new TimeSpan(tv));
                    var dt = new DateTime(1, 1, 1).AddDays(B() | B() << 8 | B() << 16).AddTicks(tv);
                    // A datetimeoffset parameter becomes a datetime2 in its local time with the
                    // offset dropped, while SQL Server keeps the offset.
                    if (t == TdsType.DateTimeOffsetN) { int off = (short)U16(); dt = dt.AddMinutes(off); }
                    return (ty, dt);
                }
            case TdsType.BigVarChar or TdsType.BigChar or TdsType.NVarChar or TdsType.NChar or TdsType.BigVarBinary or TdsType.BigBinary:
                {
                    bool uni = t is TdsType.NVarChar or TdsType.NChar, bin = t is TdsType.BigVarBinary or TdsType.BigBinary;
                    var ty = new TType { Name = bin ? "varbinary" : uni ? "nvarchar" : "varchar", Len = len == 0xFFFF ? -2 : uni ? len / 2 : len };
                    byte[] data;
                    if (len == 0xFFFF) data = Plp();
                    else { int n = U16(); data = n == 0xFFFF ? null : Bytes(n); }
                    if (data == null) return (ty, null);
                    return (ty, bin ? data : uni ? Encoding.Unicode.GetString(data) : Decode(coll, data));
                }
            case TdsType.Text or TdsType.NText or TdsType.Image:
                {
                    var ty = new TType { Name = t == TdsType.Image ? "image" : t == TdsType.Text ? "text" : "ntext", Len = -2 };
                    int n = I32();
                    if (n == -1) return (ty, null);
                    var data = Bytes(n);
                    return (ty, t == TdsType.Image ? data : t == TdsType.NText ? Encoding.Unicode.GetString(data) : Decode(coll, data));
                }
        }
        throw new SqlError(8016, "Unreadable parameter.");
    }

    byte[] Plp()
    {
        long total = I64();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true) { uint n = U32(); if (n == 0) break; ms.Write(d, P, (int)n); P += (int)n; }
        return ms.ToArray();
    }

    static string Decode(byte[] coll, byte[] data)
    {
        int lcid = coll == null ? 0x0804 : coll[0] | coll[1] << 8 | (coll[2] & 0x0F) << 16;
        // Any other collation decodes as code page 1252 here, where SQL Server uses that
        // collation's own code page.
        var enc = lcid switch { 0x0804 or 0x1004 => TdsWriter.Ansi, 0x0404 or 0x0C04 or 0x1404 => Encoding.GetEncoding(950), 0x0411 => Encoding.GetEncoding(932), 0x0412 => Encoding.GetEncoding(949), _ => Encoding.GetEncoding(1252) };
        return enc.GetString(data);
    }

    DateTime DateTimeValue(int n)
    {
        if (n == 4) { int days = U16(), mins = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
        int dd = I32(); uint tt = U32();
        return new DateTime(1900, 1, 1).AddDays(dd).AddTicks((long)Math.Round(tt * (double)TimeSpan.TicksPerSecond / 300 / TimeSpan.TicksPerMillisecond) * TimeSpan.TicksPerMillisecond);
    }

    decimal MoneyValue(int n)
    {
        long v = n == 4 ? I32() : ((long)I32() << 32) | U32();
        return v / 10000m;
    }
}
