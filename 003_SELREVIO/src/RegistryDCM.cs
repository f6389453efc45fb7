using System;
using System.Net;
using System.Net.Sockets;

    namespace SELREVIO
    {
        /// <summary>
        /// Settings under the content manager's HKLM key. Subkeys are appended to a root that ends
        /// in a backslash, so they take no leading backslash.
        /// </summary>
        public static class RegistryDCM
        {
            private const string dcmreg = @"Software\Calnorex\DisplayContentManager\Settings\";
            private const ipc.Registry.Hive hive = ipc.Registry.Hive.LocalMachine;
            private const ipc.Registry.Desired read = ipc.Registry.Desired.WOW64_32Key | ipc.Registry.Desired.Read;
            private const ipc.Registry.Desired write = ipc.Registry.Desired.WOW64_32Key | ipc.Registry.Desired.Write;
            public static string ReadString(string subkey, string name, string defval)
            {
                return ConvertExtensions.TryString(ipc.IpcObjectSingleton<ipc.Registry>.instance.Read(hive, dcmreg + subkey, name, null, read), defval);
            }
            public static uint? ReadDWord(string subkey, string name, uint? defval)
            {
                var value = ConvertExtensions.TryUInt32(ipc.IpcObjectSingleton<ipc.Registry>.instance.Read(hive, dcmreg + subkey, name, null, read));
                return value != null ? (uint)value : defval;
            }
            /// <summary>
            /// Joins two DWORDs, e.g. low 0x00000001 and high 0x00000002 give 0x0000000200000001. A
            /// missing half counts as 0, and defval is returned only when both halves are missing.
            /// </summary>
            public static ulong? ReadQWord(string subkey, string lowName, string highName, ulong? defval)
            {
                var loword = ReadDWord(subkey, lowName, null);
                var hiword = ReadDWord(subkey, highName, null);
                if (loword == null && hiword == null)
                    return defval;
                return (uint)(loword ?? 0u) | (ulong)(hiword ?? 0u) << 32;
            }
            public static string WriteString(string subkey, string name, object value)
            {
                var val = Convert.ToString(value);
                ipc.IpcObjectSingleton<ipc.Registry>.instance.Write(hive, dcmreg + subkey, name, val, true, write);
                return val;
            }
            public static uint? WriteDWord(string subkey, string name, object value)
            {
                // Negative, too large or non-numeric values throw here, before anything is
                // written.
                var val = Convert.ToUInt32(value);
                ipc.IpcObjectSingleton<ipc.Registry>.instance.Write(hive, dcmreg + subkey, name, val, true, write);
                return val;
            }
            public static ulong? WriteQWord(string subkey, string lowName, string highName, object value)
            {
                var val = Convert.ToUInt64(value);
                // Written as two values, low first, so a reader between the two writes can see the
                // new low half with the old high half.
                var lword = (uint)(val & 0x00000000FFFFFFFF);
                var hword = (uint)((val & 0xFFFFFFFF00000000) >> 32);
                WriteDWord(subkey, lowName, lword);
                WriteDWord(subkey, highName, hword);
                return val;
            }
            /// <summary>
            /// Whether the DCM settings key itself exists.
            /// </summary>
            public static bool Has()
            {
                return Has("");
            }
            public static bool Has(string subkey)
            {
                return ipc.IpcObjectSingleton<ipc.Registry>.instance.Has(hive, dcmreg + subkey, null, read);
            }
            public static bool Has(string subkey, string name)
            {
                return ipc.IpcObjectSingleton<ipc.Registry>.instance.Has(hive, dcmreg + subkey, name, read);
            }

            public static bool IsClient
            {
                get
                {
                    // Any nonzero Run value means client.
                    var value = ReadDWord("MMClient", "Run", 0u);  // default_value is 0 (NOT client) in this module
                    return value == null || value != 0u;
                }
            }

            /// <summary>
            /// Null means no proxy host is set. When AllProxyHost is used, its port replaces
            /// HttpProxyPort, even if that port is unset.
            /// </summary>
            public static IWebProxy Proxy
            {
                get
                {
                    // Firstly, use HttpProxy if exist

                    var HttpProxyHost = ReadString("Proxy", "HttpProxyHost", "");
                    var HttpProxyPort = ReadDWord("Proxy", "HttpProxyPort", null);

                    // If there is no HttpProxy, use AllProxy

                    if (StringExtensions.IsNullOrEmpty(HttpProxyHost))
                    {
                        HttpProxyHost = ReadString("Proxy", "AllProxyHost", "");
                        HttpProxyPort = ReadDWord("Proxy", "AllProxyPort", null);
                    }

                    // If there is no proxy server, no setting.

                    if (StringExtensions.IsNullOrEmpty(HttpProxyHost))
                        return null;

                    // Compose server name with port number if need.

                    if (HttpProxyPort != null)
                    {
                        IPAddress address;
                        // An IPv6 address needs brackets before the port, e.g. ::1 with 8080 gives
                        // [::1]:8080.
                        if (IPAddress.TryParse(HttpProxyHost, out address))
                        {
                            if (address.AddressFamily == AddressFamily.InterNetworkV6)
                                HttpProxyHost = "[" + address.ToString() + "]:" + HttpProxyPort.Value.ToString();
                            else
                                HttpProxyHost = address.ToString() + ":" + HttpProxyPort.Value.ToString();
                        }
                        else
                        {
                            // An existing :port is replaced, e.g. proxy.local:3128 with 8080 gives
                            // proxy.local:8080.
                            var nPos = HttpProxyHost.LastIndexOf(':');
                            if (nPos < 0)
                                HttpProxyHost += ":" + HttpProxyPort.Value.ToString();
                            else
                                HttpProxyHost  = HttpProxyHost.Substring(0, nPos) + ":" + HttpProxyPort.Value.ToString();
                        }
                    }

                    // Now, we can get proxy server.

                    var proxy = new WebProxy(HttpProxyHost);

                    // Bypass list

                    var NoProxy = ReadString("Proxy", "NoProxy", "");
                    // Entries are not trimmed after the split, and WebProxy treats each entry as a
                    // regular expression.
                    if (!StringExtensions.IsNullOrEmpty(NoProxy))
                        proxy.BypassList = NoProxy.Split(',');

                    // Result

                    return proxy;
                }
            }
        }
    }
