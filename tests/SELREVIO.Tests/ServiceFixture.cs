using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace SELREVIO.Tests
{
    // Starts the service as the README does (mono-service SolsaVik.exe, MONO_IOMAP=all) and one
    // stand-in device of each HTTP family, once for all tests of the "service" collection.
    public sealed class ServiceFixture : IDisposable
    {
        public const string Root = "http://localhost/selrevio/";

        /// <summary>
        /// A lock file for this run; mono-service (-l:) writes the service's process ID there, and
        /// Dispose reads it to kill the service.
        /// </summary>
        private readonly string lockFile = Path.Combine(Path.GetTempPath(), "SolsaVik.test." + Guid.NewGuid().ToString("N") + ".lock");
        private readonly System.Collections.Generic.List<Process> devices = new System.Collections.Generic.List<Process>();
        private Process relayDevice;
        private string netns;
        private const string SettingsKey = @"Software\VELROTOR\VELROTOR-API\Settings";
        private readonly string dataFolder = Path.Combine(Path.GetTempPath(), "SolsaVik.data." + Guid.NewGuid().ToString("N"));
        private object oldDataFolder;
        // DbControler's connection values, set to the SQL Server stand-in's for the fixture's time.
        private static readonly string[] DbValues = { "DataSource", "CatalogName", "SuperVisorUserName", "SuperVisorPassword" };
        private object[] oldDbValues;

        // host:port of the stand-in devices, for ?host=
        public string XmlDevice { get; private set; }
        public string CgiDevice { get; private set; }

        public string ServiceDir { get; private set; }

        public ServiceFixture()
        {
            // Status 0 means nothing answered. Any other status means a server already holds the
            // address, and these tests would talk to it instead.
            if (Send("GET", Root + "version_1_0/").Status != 0)
                throw new InvalidOperationException("another service already answers at " + Root);
            ServiceDir = Metadata("SolsaVikDir");
            // The data folder the setup wizard would set; the service reads it when it starts.
            Directory.CreateDirectory(dataFolder);
            // Dispose uses the same registry view, so it restores the very values changed here.
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(SettingsKey))
            {
                // null when the value was absent; Dispose then deletes it rather than setting it.
                oldDataFolder = key.GetValue("DataFolder");
                key.SetValue("DataFolder", dataFolder);
            }
            string sqlDir = Metadata("SqlServerStandInDir"), sqlPort = FreePort().ToString();
            devices.Add(Start("mono", Quote(Path.Combine(sqlDir, "SqlServerStandIn.exe")) + " " + sqlPort + " " + Quote(Path.Combine(dataFolder, "cms.db")), sqlDir));
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(@"Software\Calnorex\VELROTOR\SVS"))
            {
                oldDbValues = DbValues.Select(name => key.GetValue(name)).ToArray();
                // These are in the order of DbValues. "host,port" is SQL Server's form for a data
                // source on a given port.
                string[] values = { "127.0.0.1," + sqlPort, "CMS", "sa", "stand-in" };
                for (int i = 0; i < DbValues.Length; i++)
                    key.SetValue(DbValues[i], values[i]);
            }
            XmlDevice = StartDevice("xml");
            CgiDevice = StartDevice("cgi");
            Start("mono-service", "-l:" + Quote(lockFile) + " -d:" + Quote(ServiceDir) + " SolsaVik.exe", ServiceDir).WaitForExit();

            // The hosts open on a pool thread after the start returns.
            DateTime limit = DateTime.Now.AddSeconds(120);
            // Polls every 500 ms for up to 120 s.
            while (Send("GET", Root + "version_1_1/").Status != 200)
            {
                if (DateTime.Now > limit)
                    throw new TimeoutException("the service did not answer at " + Root);
                Thread.Sleep(500);
            }
        }

        // Starts one more stand-in device (family xml or cgi, with its options) on a free port of
        // 127.0.0.1 until the fixture ends; gives its "127.0.0.1:PORT".
        public string StartDevice(string family, string options = "")
        {
            string deviceDir = Metadata("DeviceStandInDir");
            string host = "127.0.0.1:" + FreePort();
            // The list is locked so that concurrent StartDevice calls can't corrupt it.
            lock (devices)
                devices.Add(Start("mono", Quote(Path.Combine(deviceDir, "DeviceStandIn.exe")) + " " + family + " " + host.Split(':')[1] + " " + options, deviceDir));
            // Waits up to 120 × 250 ms = 30 s for the family's probe. The host is returned even if
            // it never answered.
            string probe = "http://" + host + (family == "xml" ? "/api/version_1_0" : "/pwconf.cgi?status");
            for (int i = 0; i < 120 && Send("GET", probe).Status != 200; i++)
                Thread.Sleep(250);
            return host;
        }

        // A CGI stand-in whose first values are device-cgi.txt as edit changes them.
        public string StartCgiDevice(Func<string, string> edit)
        {
            string data = Path.Combine(Path.GetTempPath(), "device-cgi." + Guid.NewGuid().ToString("N") + ".txt");
            // device-cgi.txt is read from the test output folder. The edited copy is deleted only
            // after StartDevice's probe loop returns.
            File.WriteAllText(data, edit(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device-cgi.txt"))));
            string host = StartDevice("cgi", "--data " + Quote(data));
            File.Delete(data);
            return host;
        }

        // A CGI stand-in on port 80 of its own network namespace, for the stream relay (which uses
        // http on port 80 only, while the service holds port 80 here); null where no namespace
        // can be made.
        public string RelayDevice()
        {
            // Later calls reuse the namespace and device made by the first.
            if (relayDevice != null)
                return "10.231.0.2";
            // The process ID keeps the names of concurrent runs apart.
            string name = "selrevio" + Process.GetCurrentProcess().Id;
            string[] setup = {
                "netns add " + name,
                "link add " + name + "a type veth peer name " + name + "b",
                "link set " + name + "b netns " + name,
                "addr add 10.231.0.1/30 dev " + name + "a",
                "link set " + name + "a up",
                "-n " + name + " addr add 10.231.0.2/30 dev " + name + "b",
                "-n " + name + " link set " + name + "b up",
            };
            foreach (string command in setup)
            {
                Process ip = Start("ip", command, ".");
                ip.WaitForExit();
                // Gives null at the first failing command; netns then stays null.
                if (ip.ExitCode != 0)
                    return null;
            }
            // Set only after every step succeeded, so Dispose deletes the namespace only then.
            netns = name;
            string deviceDir = Metadata("DeviceStandInDir");
            relayDevice = Start("ip", "netns exec " + name + " mono " + Quote(Path.Combine(deviceDir, "DeviceStandIn.exe")) + " cgi 80 --address 10.231.0.2", deviceDir);
            DateTime limit = DateTime.Now.AddSeconds(30);
            // Waits up to 30 s. The address is returned even if the device never answered.
            while (Send("GET", "http://10.231.0.2/pwconf.cgi?status").Status != 200 && DateTime.Now < limit)
                Thread.Sleep(300);
            return "10.231.0.2";
        }

        public void Dispose()
        {
            try
            {
                // Exceptions are swallowed so the rest of the cleanup still runs.
                if (File.Exists(lockFile))
                    Process.GetProcessById(int.Parse(File.ReadAllText(lockFile).Trim())).Kill();
            }
            catch (Exception) { }
            // relayDevice is null when no relay device was started; Kill then throws inside the
            // try, and that entry is skipped.
            foreach (Process device in devices.Concat(new[] { relayDevice }))
            {
                try { device.Kill(); } catch (Exception) { }
            }
            if (netns != null)
            {
                // "ip netns exec" runs the device in its own process, killed above; deleting the
                // namespace also deletes the veth pair.
                relayDevice.WaitForExit(5000);
                Start("ip", "netns delete " + netns, ".").WaitForExit();
            }
            File.Delete(lockFile);
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(SettingsKey))
            {
                if (oldDataFolder == null)
                    key.DeleteValue("DataFolder", false);
                else
                    key.SetValue("DataFolder", oldDataFolder);
            }
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(@"Software\Calnorex\VELROTOR\SVS"))
                for (int i = 0; i < DbValues.Length; i++)
                    if (oldDbValues[i] == null)
                        key.DeleteValue(DbValues[i], false);
                    else
                        key.SetValue(DbValues[i], oldDbValues[i]);
            Directory.Delete(dataFolder, true);
        }

        public struct Reply
        {
            public int Status;
            public string Body;
        }

        // One HTTP exchange; an error status comes back as a reply, a failed connection as 0.
        public static Reply Send(string method, string url, string body = null, string contentType = "application/xml; charset=utf-8")
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            // A new connection for each exchange, with 60 s timeouts for connecting and for
            // reading or writing.
            request.KeepAlive = false;
            request.Timeout = 60000;
            request.ReadWriteTimeout = 60000;
            try
            {
                if (body != null)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    request.ContentType = contentType;
                    request.ContentLength = bytes.Length;
                    using (Stream stream = request.GetRequestStream())
                        stream.Write(bytes, 0, bytes.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    return Read(response);
            }
            catch (WebException e)
            {
                HttpWebResponse response = e.Response as HttpWebResponse;
                // No response means the connection failed or timed out: Status 0, with the message
                // as Body.
                if (response == null)
                    return new Reply() { Status = 0, Body = e.Message };
                using (response)
                    return Read(response);
            }
        }

        private static Reply Read(HttpWebResponse response)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return new Reply() { Status = (int)response.StatusCode, Body = reader.ReadToEnd() };
        }

        private static string Metadata(string key)
        {
            // First throws when the assembly has no metadata of that key.
            return typeof(ServiceFixture).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == key).Value;
        }

        private static int FreePort()
        {
            // The listener is stopped again, so the port is free for the caller to use.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string Quote(string s)
        {
            // Embedded quotes are not escaped.
            return "\"" + s + "\"";
        }

        private static Process Start(string file, string arguments, string directory)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments)
            {
                WorkingDirectory = directory,
                UseShellExecute = false,
            };
            // Every started process gets MONO_IOMAP=all, under which Mono maps path case and
            // backslashes.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }
    }

    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
