// Stand-in for the content manager's SQL Server database that ipc/DbControler.cs uses.
// mono SqlServerStandIn.exe PORT DBFILE
namespace SqlServerStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            return 0;
        }
    }
}
