/*
 * Raptor and Raptor_dcmcms add only constructors, so they behave exactly as Kamuy and
 * Kamuy_dcmcms.
 */
using log4net;


using System.ServiceProcess;

using Microsoft.Win32.SafeHandles;

using SELREVIO.ipc;

namespace SELREVIO.version_1_1.util.Accessor
{
    internal class Raptor : Kamuy
    {
        public Raptor(string target, string user, string password, System.Net.IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }
    }
    internal class Raptor_dcmcms : Kamuy_dcmcms
    {
        public Raptor_dcmcms(string target, string user, string password)
            : base(target, user, password)
        {
        }
    }
}
