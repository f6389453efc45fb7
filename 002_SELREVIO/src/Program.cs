/*
 * Entry point: hands one SolsaVik instance to the Windows service control manager, and
 * ServiceBase.Run blocks until it stops.
 */
using System.ServiceProcess;

namespace SELREVIO
{
    static class Program
    {
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new SolsaVik()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
