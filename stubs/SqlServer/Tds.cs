// Tds.cs: part of the stand-in for SQL Server (BralaLio's stubs/SqlServer). The TDS 7.x wire
// format as Mono's System.Data.SqlClient speaks it: packet framing, reading request fields and
// RPC parameter values, writing response tokens and column values.
using System.Globalization;
using System.Text;

namespace SqlServerStub;

/// <summary>Messages over a TDS connection: each is one or more packets with an 8-byte header.</summary>
sealed class TdsStream(Stream s)
{
    public int PacketSize = 4096;
    byte id;

    /// <summary>The next message's payload (its type and the first packet's status out); throws EndOfStreamException when the client leaves.</summary>
    public byte[] Read(out byte type, out byte status)
    {
        var msg = new MemoryStream();
        var h = new byte[8];
        s.ReadExactly(h);
        type = h[0]; status = h[1];
        while (true)
        {
            var body = new byte[((h[2] << 8) | h[3]) - 8];
            s.ReadExactly(body);
            msg.Write(body);
            if ((h[1] & 1) != 0) return msg.ToArray();
            s.ReadExactly(h);
        }
    }

    public void Write(byte type, byte[] data)
    {
        int off = 0;
        do
        {
            int n = Math.Min(PacketSize - 8, data.Length - off);
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(off + n == data.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[5] = 51; p[6] = ++id;
            Array.Copy(data, off, p, 8, n);
            s.Write(p);
            off += n;
        } while (off < data.Length);
    }
}

/// <summary>Reads little-endian fields of a request payload.</summary>
sealed class Rd(byte[] b, int pos = 0)
{
    public int P = pos;
    public bool End => P >= b.Length;
    public byte U8() => b[P++];
    public ushort U16() { P += 2; return BitConverter.ToUInt16(b, P - 2); }
    public uint U32() { P += 4; return BitConverter.ToUInt32(b, P - 4); }
    public ulong U64() { P += 8; return BitConverter.ToUInt64(b, P - 8); }
    public byte[] Bytes(int n) { P += n; return b[(P - n)..P]; }
    public string Uni(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public void SkipAllHeaders() => P += (int)BitConverter.ToUInt32(b, P);

    /// <summary>One RPC parameter: its name and its value as a CLR object (null for NULL).</summary>
    public (string name, object value) Param()
    {
        string name = Uni(U8());
        U8(); // status flags
        byte t = U8();
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: // INTN BITN FLTN MONEYN DATETIMN
                U8();
                return (name, Fixed(t, Bytes(U8())));
            case 0x6A: case 0x6C: // DECIMALN NUMERICN: len, precision, scale; value: sign + magnitude
            {
                U8(); U8(); byte scale = U8();
                var v = Bytes(U8());
                if (v.Length == 0) return (name, null);
                var m = new byte[16];
                Array.Copy(v, 1, m, 0, v.Length - 1);
                return (name, new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), v[0] == 0, scale));
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // (N)VARCHAR (N)CHAR VARBINARY BINARY
            {
                int max = U16();
                if (t != 0xA5 && t != 0xAD) Bytes(5); // collation
                byte[] d;
                if (max == 0xFFFF) d = Plp();
                else { int n = U16(); d = n == 0xFFFF ? null : Bytes(n); }
                return (name, Text(t, d));
            }
            case 0x63: case 0x23: case 0x22: // NTEXT TEXT IMAGE
            {
                U32();
                if (t != 0x22) Bytes(5);
                uint n = U32();
                return (name, Text(t, n == uint.MaxValue ? null : Bytes((int)n)));
            }
            default: throw new NotSupportedException($"parameter {name}: TDS type 0x{t:X2} is not supported");
        }
    }

    byte[] Plp()
    {
        if (U64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n));
        return ms.ToArray();
    }

    static object Text(byte t, byte[] d) => d == null ? null
        : t is 0xA5 or 0xAD or 0x22 ? d
        : (t is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(d);

    static object Fixed(byte t, byte[] b)
    {
        if (b.Length == 0) return null;
        switch (t)
        {
            case 0x26: return b.Length switch { 1 => b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => (object)BitConverter.ToInt64(b) };
            case 0x68: return b[0] != 0;
            case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x6E: return b.Length == 4 ? BitConverter.ToInt32(b) / 10000m : (((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
            default: // DATETIMN: days since 1900 + 1/300 s, or smalldatetime: days + minutes
                return b.Length == 4 ? Tokens.Epoch.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                    : Tokens.Epoch.AddDays(BitConverter.ToInt32(b)).AddTicks(BitConverter.ToUInt32(b, 4) * 100000L / 3);
        }
    }
}

/// <summary>Builds a response: a stream of tokens.</summary>
sealed class Tokens
{
    public static readonly DateTime Epoch = new(1900, 1, 1);
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS
    readonly MemoryStream ms = new();
    int lastDone = -1;
    public bool Failed;

    public void U8(int v) => ms.WriteByte((byte)v);
    public void U16(int v) => ms.Write(BitConverter.GetBytes((ushort)v));
    public void I32(int v) => ms.Write(BitConverter.GetBytes(v));
    public void I64(long v) => ms.Write(BitConverter.GetBytes(v));
    public void Bytes(byte[] b) => ms.Write(b);
    public void Str(string s) => Bytes(Encoding.Unicode.GetBytes(s));
    public void BVarChar(string s) { s = s.Length > 255 ? s[..255] : s; U8(s.Length); Str(s); }

    /// <summary>A token with a USHORT length before its body.</summary>
    public void Token(int type, Action<Tokens> body)
    {
        var t = new Tokens();
        body(t);
        var b = t.ms.ToArray();
        U8(type); U16(b.Length); Bytes(b);
    }

    public void Env(int type, byte[] nv, byte[] ov) => Token(0xE3, t => { t.U8(type); t.U8(nv.Length); t.Bytes(nv); t.U8(ov.Length); t.Bytes(ov); });
    public void Env(int type, string nv, string ov) => Token(0xE3, t => { t.U8(type); t.BVarChar(nv); t.BVarChar(ov); });

    public void Error(int number, string msg)
    {
        Failed = true;
        if (msg.Length > 4000) msg = msg[..4000];
        Token(0xAA, t => { t.I32(number); t.U8(1); t.U8(16); t.U16(msg.Length); t.Str(msg); t.BVarChar("BRALALIO"); t.BVarChar(""); t.I32(1); });
    }

    /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF). Status: 1 more, 2 error, 0x10 count, 0x20 attention.</summary>
    public void Done(int token, int status, int curCmd, long count)
    {
        lastDone = (int)ms.Position;
        U8(token); U16(status); U16(curCmd); I64(count);
    }

    /// <summary>The bytes to send: the last DONE loses its "more" bit; an RPC ends with RETURNSTATUS and DONEPROC.</summary>
    public byte[] Finish(bool rpc)
    {
        if (rpc) { U8(0x79); I32(0); Done(0xFE, Failed ? 2 : 0, 0, 0); }
        else if (lastDone < 0) Done(0xFD, Failed ? 2 : 0, 0, 0);
        else { var b = ms.GetBuffer(); b[lastDone + 1] &= 0xFE; }
        return ms.ToArray();
    }

    // Result sets. A column's kind: i int, I bigint, f float, m money (every numeric), b bit,
    // t datetime, s nvarchar(4000), S nvarchar(max), x varbinary(8000), X varbinary(max).
    public record Col(string Name, char Kind);

    public void ColMetadata(IList<Col> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            I32(0); U16(1); // user type, flags: nullable
            switch (c.Kind)
            {
                case 'i': U8(0x26); U8(4); break;
                case 'I': U8(0x26); U8(8); break;
                case 'f': U8(0x6D); U8(8); break;
                case 'm': U8(0x6E); U8(8); break;
                case 'b': U8(0x68); U8(1); break;
                case 't': U8(0x6F); U8(8); break;
                case 's': U8(0xE7); U16(8000); Bytes(Collation); break;
                case 'S': U8(0xE7); U16(0xFFFF); Bytes(Collation); break;
                case 'x': U8(0xA5); U16(8000); break;
                case 'X': U8(0xA5); U16(0xFFFF); break;
            }
            BVarChar(c.Name);
        }
    }

    public void Row(IList<Col> cols, object[] row)
    {
        U8(0xD1);
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i]; var v = row[i];
            if (v == null) { if (c.Kind is 's' or 'x') U16(0xFFFF); else if (c.Kind is 'S' or 'X') I64(-1); else U8(0); continue; }
            switch (c.Kind)
            {
                case 'i': U8(4); I32(Convert.ToInt32(v)); break;
                case 'I': U8(8); I64(Convert.ToInt64(v)); break;
                case 'f': U8(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); break;
                case 'm': { long m = (long)Math.Round((decimal)v * 10000m); U8(8); I32((int)(m >> 32)); I32((int)m); break; }
                case 'b': U8(1); U8((bool)v ? 1 : 0); break;
                case 't':
                {
                    var d = (DateTime)v;
                    int days = (d.Date - Epoch).Days;
                    long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 3 / 100000.0);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    U8(8); I32(days); I32((int)ticks);
                    break;
                }
                default:
                {
                    var b = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                    if (c.Kind is 's' or 'x') { U16(b.Length); Bytes(b); }
                    else { I64(b.Length); if (b.Length > 0) { I32(b.Length); Bytes(b); } I32(0); }
                    break;
                }
            }
        }
    }
}
