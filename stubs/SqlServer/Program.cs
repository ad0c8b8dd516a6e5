// Stands in for Microsoft SQL Server (the server process): listens on 127.0.0.1 for TDS connections and keeps
// each database in one SQLite file (<data dir>/<name>.db).  Usage: dotnet SqlServer.dll --port 1433 --data DIR
global using System.Globalization;
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

static class Program
{
    public const string ServerName = "STANDIN";
    public static string DataDir = "data";

    static int Main(string[] args)
    {
        int port = 1433;
        for (int i = 0; i + 1 < args.Length; i++)
        {
            if (args[i] == "--port") port = int.Parse(args[++i]);
            else if (args[i] == "--data") DataDir = args[++i];
        }
        DataDir = Path.GetFullPath(DataDir);
        Directory.CreateDirectory(DataDir);
        // Only the loopback address is bound, so unlike SQL Server no other host can connect.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {DataDir}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var th = new Thread(() =>
            {
                try { using (client) new Session(client.GetStream()).Run(); }
                catch (Exception e) { Console.Error.WriteLine("session ended: " + e); }
            }) { IsBackground = true };
            th.Start();
        }
    }

    public static string DbPath(string name) => Path.Combine(DataDir, name.Trim().ToLowerInvariant() + ".db");
    /// <summary>
    /// Only master always counts as present; unlike SQL Server, tempdb, model and msdb exist here
    /// only if their files do.
    /// </summary>
    public static bool DbExists(string name) => !string.IsNullOrWhiteSpace(name) && (File.Exists(DbPath(name)) || name.Equals("master", StringComparison.OrdinalIgnoreCase));
    public static long DbId(string name) => name.Equals("master", StringComparison.OrdinalIgnoreCase) ? 1 : 5 + (StableHash(name.ToLowerInvariant()) % 30000);
    public static long StableHash(string s) { unchecked { uint h = 2166136261; foreach (char c in s) h = (h ^ c) * 16777619; return h & 0x3FFFFFFF; } }
    public static IEnumerable<string> Databases() => Directory.GetFiles(DataDir, "*.db").Select(f => Path.GetFileNameWithoutExtension(f)).Prepend("master").Distinct(StringComparer.OrdinalIgnoreCase);
}
