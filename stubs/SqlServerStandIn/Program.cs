// Stand-in for the content manager's SQL Server database that ipc/DbControler.cs uses.
// mono SqlServerStandIn.exe PORT DBFILE: listens on 127.0.0.1:PORT, speaks the SQL Server wire
// protocol (TDS 7.x, Tds.cs) as far as System.Data.SqlClient uses it for DbControler, and runs
// every statement with its parameters on SQLite, keeping the data in DBFILE (Database.cs).
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: mono SqlServerStandIn.exe PORT DBFILE");
                return 2;
            }
            using (Database db = new Database(args[1]))
                db.CreateTables();
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + args[0] + ", data in " + args[1]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client, args[1]).Run()) { IsBackground = true }.Start();
            }
        }
    }
}
