/*
 * Starts a SQL Server process from the newest built SqlServer.dll under the solution. It runs on a
 * free loopback port with a new temporary data folder, and the constructor returns once the port
 * accepts connections. ConnectionString then selects a catalogue on that server. Dispose kills the
 * process and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests.SqlServer
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer, built before the tests) on a free loopback
    /// port with an empty data folder, so each catalogue starts from its seed; stops it after.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        private readonly Process _server;
        private readonly string _dataFolder = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));

        public int Port { get; }

        public SqlServerFixture()
        {
            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binaries until it finds Program.sln. If none exists, Parent
            // becomes null and the loop throws.
            while (!File.Exists(Path.Combine(root.FullName, "Program.sln")))
                root = root.Parent;
            // Picking the newest write time avoids a stale build in another configuration folder.
            string dll = Directory.GetFiles(Path.Combine(root.FullName, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();

            // Port 0 lets the OS choose. The listener is stopped before launch, so the port is
            // free but not reserved.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            _server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {Port} \"{_dataFolder}\"") { UseShellExecute = false });
            // Polls every 100 ms. The filter lets the SocketException escape once 30 seconds pass
            // or the process exits, which fails the fixture.
            for (var deadline = DateTime.Now.AddSeconds(30); ; Thread.Sleep(100))
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port))
                        return;
                }
                catch (SocketException) when (DateTime.Now < deadline && !_server.HasExited)
                {
                }
            }
        }

        public string ConnectionString(string catalog) => $"Data Source=127.0.0.1,{Port};Initial Catalog={catalog};User ID=sa;Password=sa";

        public void Dispose()
        {
            if (!_server.HasExited)
                _server.Kill();
            // Waits for the exit so the process releases its files before the folder is deleted.
            _server.WaitForExit();
            if (Directory.Exists(_dataFolder))
                Directory.Delete(_dataFolder, true);
        }
    }
}
