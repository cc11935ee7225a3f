// Stand-in for Microsoft SQL Server (not on these machines): command line, offline script runner and the
// TCP listener on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Port defaults to 14330, not the 1433 a default SQL Server instance uses;
            // SqlServer.config is read before the arguments, so --port and --data override it.
            int port = 14330; string data = null; string initFile = null; var scripts = new List<string>();
            // defaults from SqlServer.config beside the program: lines "port=N" and "data=DIR"
            var cfg = Path.Combine(AppContext.BaseDirectory, "SqlServer.config");
            if (File.Exists(cfg))
                foreach (var line in File.ReadAllLines(cfg))
                {
                    var kv = line.Split('=', 2);
                    if (kv.Length != 2) continue;
                    if (kv[0].Trim() == "port") port = int.Parse(kv[1].Trim());
                    if (kv[0].Trim() == "data") data = kv[1].Trim();
                }
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--data": data = args[++i]; break;
                    case "--init":
                        initFile = args[++i];
                        while (i + 1 < args.Length && !args[i + 1].StartsWith("--")) scripts.Add(args[++i]);
                        break;
                    default:
                        Console.Error.WriteLine("usage: SqlServer [--port N] [--data DIR] | --init <file.mdf> <script.sql>...");
                        return 2;
                }
            }
            if (initFile != null) return Init(initFile, scripts);
            var server = new Server(data ?? Path.Combine(Directory.GetCurrentDirectory(), "data"));
            // Binds only the loopback address, unlike SQL Server, whose TCP listener by default
            // accepts on every IP address of the machine.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", databases in " + server.DataDir);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var conn = new TdsConnection(client, server);
                new Thread(conn.Run) { IsBackground = true }.Start();
            }
        }

        /// <summary>Runs T-SQL scripts (GO-separated) into a database file and exits.</summary>
        static int Init(string file, List<string> scripts)
        {
            var full = Path.GetFullPath(file);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            var server = new Server(Path.GetDirectoryName(full));
            var name = Path.GetFileNameWithoutExtension(full);
            server.Register(name, full);
            using var s = new Session(server, null);
            s.Open(name, full);
            foreach (var sc in scripts)
            {
                try { s.RunScript(File.ReadAllText(sc)); }
                catch (SqlError e)
                {
                    Console.Error.WriteLine(sc + ": error " + e.Number + ": " + e.Message);
                    return 1;
                }
            }
            Console.WriteLine("initialized " + full + " from " + scripts.Count + " script(s)");
            return 0;
        }
    }
}
