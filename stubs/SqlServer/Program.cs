// Stands in for Microsoft SQL Server: listens on 127.0.0.1, speaks enough TDS 7.4 for
// System.Data.SqlClient and runs each statement on SQLite, one database file per Initial Catalog.
// Usage: dotnet SqlServer.dll <port> <dataFolder>
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SqlServer <port> <dataFolder>");
                Environment.Exit(2);
                return;
            }
            var catalogs = new Catalogs(args[1], Path.Combine(AppContext.BaseDirectory, "seed"));
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1,{port}, data in {Path.GetFullPath(args[1])}");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                Task.Run(() => new TdsSession(client, catalogs).Run());
            }
        }
    }
}
