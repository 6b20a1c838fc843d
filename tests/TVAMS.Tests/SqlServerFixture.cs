/*
 * launches a local database server process for the tests, waits until it reports ready, then
 * rewrites the program's connection string so every test in the "db" collection shares that one
 * server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TVAMS.Tests
{
    //starts the SQL Server stand-in with db/tvams.sql on a free port and points the program at it
    public class SqlServerFixture : IDisposable
    {
        private readonly Process _server;

        public SqlServerFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // walks up from the test output folder until the solution file is found.
            while (!File.Exists(Path.Combine(root, "TVAMS.sln")))
                root = Path.GetDirectoryName(root);
            string dll = Directory.GetFiles(Path.Combine(root, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories)[0];
            // binding to port 0 lets the OS pick a free port, which is read back and released for
            // the server to take.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ProcessStartInfo info = new ProcessStartInfo("dotnet", string.Format("\"{0}\" --port {1} \"{2}\"", dll, port, Path.Combine(root, "db", "tvams.sql")));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            _server = Process.Start(info);
            string line;
            // blocks until the server prints a line starting with "listening"; null means its
            // output ended first.
            while ((line = _server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening"))
            {
            }
            if (line == null)
                throw new InvalidOperationException("the SQL Server stand-in did not start");
            Properties.Settings.Default["tvamsConnectionString"] = string.Format("Data Source=127.0.0.1,{0};Initial Catalog=tvams;User ID=sa;Password=tvams", port);
        }

        public void Dispose()
        {
            // kills the server process so it does not outlive the test run.
            _server.Kill();
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<SqlServerFixture>
    {
    }
}
