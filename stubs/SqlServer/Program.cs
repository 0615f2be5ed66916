// Stand-in for SQL Server (see TdsServer.cs): starts it on 127.0.0.1, port 1433 or the one given with --port.
using System;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = 1433;
            for (int i = 0; i + 1 < args.Length; i++)
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
            var server = new TdsServer(port);
            server.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
