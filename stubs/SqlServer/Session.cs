// Session.cs: part of the stand-in for SQL Server (BralaLio's stubs/SqlServer). One TDS client
// connection with its own PostgreSQL connection: prelogin, login, SQL batches, sp_executesql
// calls, transaction manager requests and attention, answered as SQL Server would.
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStub;

/// <summary>
/// Program.Serve creates one Session per accepted client and runs it on its own background thread,
/// so sessions share no state beyond Program's connection settings.
/// </summary>
sealed class Session(TcpClient client)
{
    readonly TdsStream tds = new(client.GetStream());
    /// <summary>
    /// Login opens this connection, and Run disposes it when the loop ends.
    /// </summary>
    NpgsqlConnection pg;
    /// <summary>
    /// lastXact only grows, so each successful BEGIN gets a fresh nonzero descriptor (1, 2, 3, …)
    /// that the client echoes back.
    /// </summary>
    long xact, lastXact; // the open transaction's descriptor (0: none)

    /// <summary>
    /// Each message read gets exactly one response, framed as packet type 4. Prelogin and login
    /// write their own responses, and the continue skips the shared write. A client that leaves
    /// ends the loop quietly, while any other exception is logged and closes the connection.
    /// </summary>
    public void Run()
    {
        try
        {
            while (true)
            {
                var data = tds.Read(out byte type, out byte status);
                var w = new Tokens();
                bool rpc = false;
                // The rollback's tokens go into the same response ahead of the request's own
                // tokens, so a reused connection never inherits an open transaction.
                if ((status & 0x18) != 0 && xact != 0) EndTransaction(w, "ROLLBACK"); // pooled connection reset
                switch (type)
                {
                    case 0x12: tds.Write(4, Prelogin()); continue;
                    case 0x10: Login(data); continue;
                    case 1:
                    {
                        var r = new Rd(data);
                        r.SkipAllHeaders();
                        // The batch text runs from after ALL_HEADERS to the end as UTF-16, so the
                        // character count is half the remaining bytes: 40 bytes give 20
                        // characters.
                        Execute(r.Uni((data.Length - r.P) / 2), [], w, false);
                        break;
                    }
                    // Passing rpc = true makes Finish append RETURNSTATUS and DONEPROC.
                    case 3: rpc = Rpc(data, w); break;
                    case 14: Transaction(data, w); break;
                    case 6: w.Done(0xFD, 0x20, 0, 0); break; // attention: acknowledged
                    default: throw new InvalidDataException($"TDS packet type {type} is not supported");
                }
                tds.Write(4, w.Finish(rpc));
            }
        }
        catch (Exception e) when (e is EndOfStreamException or IOException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("connection dropped: " + e.Message); }
        finally { pg?.Dispose(); client.Dispose(); }
    }

    /// <summary>
    /// The option table is a series of 5-byte entries (option number, big-endian offset, big-endian
    /// length) ending in 0xFF, followed by the option data.
    /// </summary>
    static byte[] Prelogin()
    {
        // VERSION 15.0.2000, ENCRYPTION NOT_SUP (no TLS), INSTOPT, THREADID, MARS off
        byte[][] opts = [[15, 0, 0x07, 0xD0, 0, 0], [2], [0], [], [0]];
        var head = new List<byte>();
        var body = new List<byte>();
        for (int i = 0; i < opts.Length; i++)
        {
            // The table takes 5 × 5 + 1 = 26 bytes, so VERSION's data starts at 26. ENCRYPTION
            // starts at 32 after VERSION's 6 bytes, INSTOPT at 33, and the empty THREADID and MARS
            // both at 35.
            int off = opts.Length * 5 + 1 + body.Count;
            head.AddRange([(byte)i, (byte)(off >> 8), (byte)off, 0, (byte)opts[i].Length]);
            body.AddRange(opts[i]);
        }
        head.Add(0xFF);
        return [.. head, .. body];
    }

    /// <summary>
    /// LOGIN7 fields sit at fixed offsets: the TDS version at 4, the packet size at 8, and the
    /// database name's offset and character count at 68 and 70. The count is doubled to get UTF-16
    /// bytes.
    /// </summary>
    void Login(byte[] d)
    {
        uint version = BitConverter.ToUInt32(d, 4);
        int packetSize = BitConverter.ToInt32(d, 8);
        string database = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);
        var w = new Tokens();
        // An empty database name falls back to "postgres". Names are lowercased to match the
        // databases Program.Init creates.
        try { pg = Program.Open(database == "" ? "postgres" : database.ToLowerInvariant()); }
        catch (Exception e)
        {
            w.Error(4060, $"Cannot open database \"{database}\" requested by the login. The login failed. ({e.Message})");
            w.Done(0xFD, 2, 0, 0);
            tds.Write(4, w.Finish(false));
            // The client has already been sent error 4060 with the DONE error bit, so the
            // EndOfStreamException ends Run quietly and closes the socket.
            throw new EndOfStreamException();
        }
        // LOGINACK echoes the client's TDS version in big-endian order and reports server version
        // 15.0.2000, with 0x07D0 being 2000.
        w.Token(0xAD, t =>
        {
            t.U8(1);
            t.U8((int)(version >> 24)); t.U8((int)(version >> 16)); t.U8((int)(version >> 8)); t.U8((int)version);
            t.BVarChar("Microsoft SQL Server");
            t.U8(15); t.U8(0); t.U8(0x07); t.U8(0xD0);
        });
        w.Env(1, database, "master");
        w.Env(7, Tokens.Collation, []);
        // The client's requested packet size is clamped to 512–32767: a request for 100 becomes
        // 512, and 8000 stays 8000.
        packetSize = Math.Clamp(packetSize, 512, 32767);
        w.Env(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
        w.Done(0xFD, 0, 0, 0);
        tds.Write(4, w.Finish(false));
        // The new size applies only from the next message, because this acknowledgement was framed
        // with the old size.
        tds.PacketSize = packetSize;
    }

    /// <summary>An RPC request: sp_executesql (by id 10 or by name) with @stmt, @params and the values.</summary>
    bool Rpc(byte[] data, Tokens w)
    {
        var r = new Rd(data);
        r.SkipAllHeaders();
        int n = r.U16();
        // A name length of 0xFFFF means the procedure is given by number. Only number 10 is
        // accepted, and any other number becomes "?", which the check below rejects with error
        // 2812.
        string proc = n == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Uni(n);
        r.U16(); // option flags
        try
        {
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException($"Could not find stored procedure '{proc}'.");
            var ps = new List<(string, object)>();
            while (!r.End && data[r.P] is not (0x80 or 0xFF or 0xFE)) ps.Add(r.Param());
            // The first parameter is @stmt and the second is the @params declaration, which is
            // skipped because values carry their own types. Any parameters after those are bound
            // by name.
            Execute((string)ps[0].Item2, ps.Count > 2 ? ps[2..] : [], w, true);
        }
        catch (NotSupportedException e) { w.Error(2812, e.Message); }
        // The return value is always true, so even a failed call ends with RETURNSTATUS and
        // DONEPROC.
        return true;
    }

    /// <summary>A transaction manager request: begin (5), commit (7), rollback (8).</summary>
    void Transaction(byte[] data, Tokens w)
    {
        var r = new Rd(data);
        r.SkipAllHeaders();
        int request = r.U16();
        if (request == 5) Begin(w);
        else if (request is 7 or 8)
        {
            // Commit and rollback requests carry a length-prefixed name, which is skipped. After
            // it, an optional flag byte whose low bit asks for a new transaction to begin at once.
            r.Bytes(r.U8()); // name
            bool beginAgain = !r.End && (r.U8() & 1) != 0;
            EndTransaction(w, request == 7 ? "COMMIT" : "ROLLBACK");
            if (beginAgain) Begin(w);
        }
        else w.Error(50000, $"Transaction manager request {request} is not supported.");
        // The DONE gets the error bit if any error token was written while handling this request.
        w.Done(0xFD, w.Failed ? 2 : 0, 0, 0);
    }

    void Begin(Tokens w)
    {
        // The descriptor is assigned and announced (ENVCHANGE 8) only if PostgreSQL accepted
        // BEGIN.
        if (!Run(w, "BEGIN")) return;
        xact = ++lastXact;
        w.Env(8, BitConverter.GetBytes(xact), []);
    }

    /// <summary>
    /// The ENVCHANGE (9 for commit, 10 for rollback) carries the old descriptor, and xact is
    /// cleared whether or not the statement succeeded.
    /// </summary>
    void EndTransaction(Tokens w, string sql)
    {
        Run(w, sql);
        w.Env(sql == "COMMIT" ? 9 : 10, [], BitConverter.GetBytes(xact));
        xact = 0;
    }

    /// <summary>
    /// Only PostgresException becomes an error token. Any other exception reaches Run's handler and
    /// ends the session.
    /// </summary>
    bool Run(Tokens w, string sql)
    {
        try
        {
            using var cmd = new NpgsqlCommand(sql, pg);
            cmd.ExecuteNonQuery();
            return true;
        }
        catch (PostgresException e) { Fail(w, e, sql); return false; }
    }

    /// <summary>
    /// This maps PostgreSQL SQLSTATE codes to SQL Server error numbers; for example, 23505 (unique
    /// violation) becomes 2627. Codes not listed fall back to 50000.
    /// </summary>
    static readonly Dictionary<string, int> Numbers = new()
    {
        ["23505"] = 2627, ["23503"] = 547, ["23502"] = 515, ["42P01"] = 208, ["42703"] = 207,
        ["42601"] = 102, ["22P02"] = 245, ["22007"] = 241, ["22008"] = 242, ["22003"] = 8115, ["22012"] = 8134,
    };

    static void Fail(Tokens w, PostgresException e, string sql)
    {
        Console.Error.WriteLine($"error: {e.MessageText} | {sql.Trim()}");
        w.Error(Numbers.GetValueOrDefault(e.SqlState, 50000), e.MessageText);
    }

    /// <summary>Runs one T-SQL batch; each statement answers with its result set (if any) and a DONE
    /// (DONEINPROC inside an RPC) with its row count. The first failing statement ends the batch.</summary>
    void Execute(string tsql, List<(string name, object value)> ps, Tokens w, bool rpc)
    {
        // Inside an RPC each statement ends with DONEINPROC (0xFF), leaving Finish's DONEPROC to
        // close the call.
        int done = rpc ? 0xFF : 0xFD;
        List<string> statements;
        // If rewriting fails, the whole batch is answered with error 102 and no statement runs.
        try { statements = Program.Statements(Rewriter.Rewrite(tsql)); }
        catch (Exception e) { w.Error(102, "Incorrect syntax: " + e.Message); return; }
        foreach (var st in statements)
        {
            try
            {
                using var cmd = new NpgsqlCommand(st, pg);
                // Strings and nulls are sent untyped so PostgreSQL infers their type from where
                // they are used. Every other value takes the type Npgsql derives from its CLR
                // type.
                foreach (var (name, value) in ps)
                    cmd.Parameters.Add(value is string or null
                        ? new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = value is string s ? FixDate(s) : DBNull.Value }
                        : new NpgsqlParameter(name, value));
                using var r = cmd.ExecuteReader();
                if (r.FieldCount == 0)
                {
                    r.Close();
                    w.Done(done, r.RecordsAffected >= 0 ? 0x11 : 1, 0xC3, Math.Max(0, r.RecordsAffected));
                    continue;
                }
                var rows = new List<object[]>();
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    r.GetValues(row);
                    // Each value is normalised to something Tokens.Row can write. DBNull becomes
                    // null, a DateOnly becomes midnight on that day, and a TimeOnly becomes text
                    // such as "14:05:12". Any unlisted type, such as a Guid, becomes invariant
                    // text.
                    for (int i = 0; i < row.Length; i++)
                        row[i] = row[i] switch
                        {
                            DBNull => null,
                            DateOnly d => d.ToDateTime(TimeOnly.MinValue),
                            TimeOnly t => t.ToString("HH:mm:ss", CultureInfo.InvariantCulture),
                            int or long or short or double or float or decimal or bool or DateTime or byte[] or string => row[i],
                            var o => Convert.ToString(o, CultureInfo.InvariantCulture),
                        };
                    rows.Add(row);
                }
                var cols = new List<Tokens.Col>();
                for (int i = 0; i < r.FieldCount; i++)
                {
                    // "?column?" is PostgreSQL's name for an unnamed expression, and it is sent as
                    // an empty column name.
                    var name = r.GetName(i) == "?column?" ? "" : r.GetName(i);
                    var type = r.GetFieldType(i);
                    var vals = rows.Select(x => x[i]).Where(v => v != null);
                    // The column kind depends on both the field type and the fetched data. A
                    // bigint column whose values all fit in int (such as count(*) = 5) is sent as
                    // int. Text over 4000 characters or bytes over 8000 in any row switches the
                    // column to its max form. Unlisted field types fall to text.
                    cols.Add(type == typeof(int) || type == typeof(short) ? new(name, 'i')
                        : type == typeof(long) ? new(name, vals.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? 'i' : 'I')
                        : type == typeof(double) || type == typeof(float) ? new(name, 'f')
                        : type == typeof(decimal) ? new(name, 'm')
                        : type == typeof(bool) ? new(name, 'b')
                        : type == typeof(DateTime) || type == typeof(DateOnly) ? new(name, 't')
                        : type == typeof(byte[]) ? new(name, vals.All(v => ((byte[])v).Length <= 8000) ? 'x' : 'X')
                        : new(name, vals.All(v => ((string)v).Length <= 4000) ? 's' : 'S'));
                }
                w.ColMetadata(cols);
                foreach (var row in rows) w.Row(cols, row);
                w.Done(done, 0x11, 0xC1, rows.Count);
            }
            catch (PostgresException e) { Fail(w, e, st); w.Done(done, 3, 0, 0); break; }
            catch (Exception e)
            {
                Console.Error.WriteLine($"error: {e.Message} | {st.Trim()}");
                w.Error(50000, e.Message);
                w.Done(done, 3, 0, 0);
                break;
            }
        }
    }

    /// <summary>"12/14/2026 14:05:12 PM" (a 24-hour clock with a designator, which SQL Server takes
    /// and PostgreSQL refuses) loses its designator; other text is left as it is.</summary>
    static string FixDate(string s)
    {
        // Group 2 is the hour. Only hours of 13 or more drop the AM/PM designator, so "… 13:30 PM"
        // becomes "… 13:30" while "… 11:30 PM" is returned unchanged.
        var m = Regex.Match(s, @"^(\s*\d{1,2}/\d{1,2}/\d{2,4}\s+(\d{1,2}):\d{2}(:\d{2}(\.\d+)?)?)\s*[AaPp][Mm]\s*$");
        return m.Success && int.Parse(m.Groups[2].Value) >= 13 ? m.Groups[1].Value : s;
    }
}
