// Program.cs: a stand-in for SQL Server, part of BralaLio's stubs (stubs/SqlServer). It listens on
// 127.0.0.1 (port from settings.json), speaks TDS to Mono's System.Data.SqlClient and runs each
// statement, rewritten from T-SQL by Rewriter.cs, on a local PostgreSQL database through Npgsql.
//   SqlServer [serve]                     listen and serve
//   SqlServer init <database> <file.sql>  (re)create the PostgreSQL database, run prelude.sql, then
//                                         each file as a SQL Server script (batches split on GO)
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStub;

static class Program
{
    static string postgres;

    static int Main(string[] args)
    {
        var settings = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "settings.json"))).RootElement;
        postgres = settings.GetProperty("Postgres").GetString();
        try
        {
            if (args.Length >= 2 && args[0] == "init") Init(args[1], args[2..]);
            else if (args.Length == 0 || args[0] == "serve") Serve(settings.GetProperty("Port").GetInt32());
            else { Console.Error.WriteLine("usage: SqlServer [serve] | init <database> <file.sql>..."); return 2; }
            return 0;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
    }

    /// <summary>A new PostgreSQL connection (no pooling: one per TDS connection), dates read month-first.</summary>
    public static NpgsqlConnection Open(string database)
    {
        var b = new NpgsqlConnectionStringBuilder(postgres) { Database = database, Pooling = false, Options = "-c DateStyle=ISO,MDY" };
        var c = new NpgsqlConnection(b.ConnectionString);
        c.Open();
        return c;
    }

    static void Serve(int port)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }

    static void Init(string database, string[] files)
    {
        database = database.ToLowerInvariant();
        using (var admin = Open("postgres"))
        {
            Exec(admin, $"DROP DATABASE IF EXISTS \"{database}\" WITH (FORCE)");
            Exec(admin, $"CREATE DATABASE \"{database}\"");
        }
        using var c = Open(database);
        var prelude = Path.Combine(AppContext.BaseDirectory, "prelude.sql");
        if (File.Exists(prelude)) Exec(c, File.ReadAllText(prelude));
        foreach (var file in files)
            foreach (var batch in Regex.Split(File.ReadAllText(file), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                foreach (var sql in Statements(Rewriter.Rewrite(batch)))
                {
                    try { Exec(c, sql); }
                    catch (PostgresException e) { throw new Exception($"{file}: {e.MessageText}\n{sql.Trim()}"); }
                }
    }

    static void Exec(NpgsqlConnection c, string sql)
    {
        using var cmd = new NpgsqlCommand(sql, c);
        cmd.ExecuteNonQuery();
    }

    /// <summary>The statements of PostgreSQL text: split on top-level ';' (not in quotes or comments).</summary>
    public static List<string> Statements(string sql)
    {
        var list = new List<string>();
        int start = 0, i = 0;
        while (i < sql.Length)
        {
            char c = sql[i];
            int end = -2;
            if (c is '\'' or '"') end = sql.IndexOf(c, i + 1) + 1;
            else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') end = sql.IndexOf('\n', i);
            else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { end = sql.IndexOf("*/", i + 2); if (end >= 0) end += 2; }
            else if (c == ';') { list.Add(sql[start..i]); start = i + 1; }
            i = end == -2 ? i + 1 : end <= 0 ? sql.Length : end;
        }
        list.Add(sql[start..]);
        return list.FindAll(s => s.Trim() != "");
    }
}
