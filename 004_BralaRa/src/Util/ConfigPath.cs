using System.IO;
using System.Reflection;

namespace BralaRa.Util
{
    public static class ConfigPath
    {
        /// <summary>
        /// The service config is expected beside the running executable. For example,
        /// "C:\App\X.exe" gives "C:\App\SolsaVik.exe.config".
        /// The wizard's own exe is taken, not the entry assembly, which a test host lacks.
        /// </summary>
        public static string Path { get { return System.IO.Path.GetDirectoryName(typeof(ConfigPath).Assembly.Location) + @"\SolsaVik.exe.config"; } }
    }
}
