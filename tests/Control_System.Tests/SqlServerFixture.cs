using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;

namespace Control_System.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer, built by the solution) on a free port with an empty
    /// data folder, and stops it when the tests are done.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        readonly Process server;
        readonly string dataDir;
        int databases;

        public int Port { get; private set; }

        public SqlServerFixture()
        {
            string dll = FindServer();
            dataDir = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + Port + " --data \"" + dataDir + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            var until = DateTime.UtcNow.AddSeconds(30);
            while (true)
            {
                try { using (var c = new TcpClient()) { c.Connect(IPAddress.Loopback, Port); return; } }
                catch (SocketException) when (DateTime.UtcNow < until && !server.HasExited) { Thread.Sleep(100); }
            }
        }

        /// <summary>A connection string to a database of the stand-in, as the program builds them (SQL login).</summary>
        public string ConnectionString(string database)
        {
            return "Data Source=127.0.0.1," + Port + ";Initial Catalog=" + database + ";User ID=sa;Password=x";
        }

        /// <summary>Creates a new empty database and returns its connection string.</summary>
        public string NewDatabase()
        {
            string name = "Test" + Interlocked.Increment(ref databases);
            using (var c = new SqlConnection(ConnectionString("master")))
            {
                c.Open();
                new SqlCommand("CREATE DATABASE [" + name + "]", c).ExecuteNonQuery();
            }
            return ConnectionString(name);
        }

        /// <summary>
        /// Creates a company database from DB/Schema.sql (as CreateNewCompany_frm does) and makes it the program's
        /// company: Settings.Connection_String, and StaticData's data layer as a restart of the program would bind it.
        /// </summary>
        public string NewCompany()
        {
            string name = "Company" + Interlocked.Increment(ref databases);
            using (var master = new SqlConnection(ConnectionString("master")))
                DB.Schema.Create(master, name);
            Properties.Settings.Default.Connection_String = ConnectionString(name);
            var staticLayer = (DataAccessLayer)typeof(StaticData).GetField("dataAccessLayer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            staticLayer.connSQLServer = new SqlConnection(ConnectionString(name));
            return ConnectionString(name);
        }

        /// <summary>stubs/SqlServer/bin/**/SqlServer.dll above the test assembly; built here when the solution has not built it.</summary>
        static string FindServer()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !System.IO.File.Exists(Path.Combine(dir.FullName, "stubs", "SqlServer", "SqlServer.csproj"))) dir = dir.Parent;
            if (dir == null) throw new InvalidOperationException("stubs/SqlServer not found above " + AppDomain.CurrentDomain.BaseDirectory);
            string project = Path.Combine(dir.FullName, "stubs", "SqlServer");
            Func<string> newest = () => Directory.Exists(Path.Combine(project, "bin"))
                ? Directory.GetFiles(Path.Combine(project, "bin"), "SqlServer.dll", SearchOption.AllDirectories).OrderByDescending(System.IO.File.GetLastWriteTimeUtc).FirstOrDefault()
                : null;
            string dll = newest();
            if (dll == null)
            {
                using (var build = Process.Start(new ProcessStartInfo("dotnet", "build \"" + Path.Combine(project, "SqlServer.csproj") + "\" -v q") { UseShellExecute = false }))
                    build.WaitForExit();
                dll = newest() ?? throw new InvalidOperationException("stubs/SqlServer did not build");
            }
            return dll;
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            try { if (!server.HasExited) { server.Kill(); server.WaitForExit(5000); } } catch (InvalidOperationException) { }
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }
    }
}
