// Stands in for SQL Server: starts the TDS listener on 127.0.0.1 and creates the project's databases from db/*.sql.
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServer;

static class Program
{
    static int Main()
    {
        int port = int.TryParse(Environment.GetEnvironmentVariable("SQLSTUB_PORT"), out var p) ? p : 14330;
        Catalog.PgConn = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("SQLSTUB_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=erp") { IncludeErrorDetail = true }.ConnectionString;
        string dbDir = Environment.GetEnvironmentVariable("SQLSTUB_DB") ?? Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../db"));
        Catalog.Prepare();
        if (Directory.Exists(dbDir))
            foreach (var file in Directory.GetFiles(dbDir, "*.sql").OrderBy(x => x, StringComparer.Ordinal))
                RunScript(file);
        // SQL Server's default instance uses port 1433, but this listens on 14330 unless
        // SQLSTUB_PORT is set, and only on the loopback address, so other machines cannot connect.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"sqlstub: listening on 127.0.0.1:{port}");
        while (true)
        {
            var c = listener.AcceptTcpClient();
            c.NoDelay = true;
            new Thread(new Session(c).Serve) { IsBackground = true }.Start();
        }
    }

    // db/<Name>.sql: CREATE DATABASE [Name] and run its GO-separated batches, when that database does not exist yet
    static void RunScript(string file)
    {
        string name = Path.GetFileNameWithoutExtension(file);
        using var s = new Session(null);
        s.OpenPg();
        if (s.Exists(name)) return;
        Console.WriteLine($"sqlstub: creating database {name} from {file}");
        try { s.RunText($"CREATE DATABASE [{name}]", new Frame()); }
        catch (SqlError) { return; }   // another stand-in on the same PostgreSQL database is creating it
        s.Use(name);
        int n = 0;
        foreach (var batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            n++;
            if (string.IsNullOrWhiteSpace(batch)) continue;
            try { s.RunText(batch, new Frame()); }
            catch (Exception e) when (e is SqlError or PostgresException) { Console.Error.WriteLine($"sqlstub: {Path.GetFileName(file)} batch {n}: {e.Message}"); }
        }
    }
}
