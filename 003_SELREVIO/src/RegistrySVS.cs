using System;
using System.Collections.Generic;

    namespace SELREVIO
    {
        /// <summary>
        /// Same helpers as RegistryDCM, rooted at the service's own settings key. Subkeys are
        /// appended to a root that ends in a backslash.
        /// </summary>
        public static class RegistrySVS
        {
            private const string svsreg = @"Software\Calnorex\VELROTOR\";
            private const ipc.Registry.Hive hive = ipc.Registry.Hive.LocalMachine;
            private const ipc.Registry.Desired read = ipc.Registry.Desired.WOW64_32Key | ipc.Registry.Desired.Read;
            private const ipc.Registry.Desired write = ipc.Registry.Desired.WOW64_32Key | ipc.Registry.Desired.Write;
            public static string ReadString(string subkey, string name, string defval)
            {
                return ConvertExtensions.TryString(ipc.IpcObjectSingleton<ipc.Registry>.instance.Read(hive, svsreg + subkey, name, null, read), defval);
            }
            public static uint? ReadDWord(string subkey, string name, uint? defval)
            {
                var value = ConvertExtensions.TryUInt32(ipc.IpcObjectSingleton<ipc.Registry>.instance.Read(hive, svsreg + subkey, name, null, read));
                return value != null ? (uint)value : defval;
            }
            public static ulong? ReadQWord(string subkey, string lowName, string highName, ulong? defval)
            {
                var loword = ReadDWord(subkey, lowName, null);
                var hiword = ReadDWord(subkey, highName, null);
                // defval is returned only when both halves are missing; a single missing half
                // reads as 0.
                if (loword == null && hiword == null)
                    return defval;
                return (uint)(loword ?? 0u) | (ulong)(hiword ?? 0u) << 32;
            }
            public static string WriteString(string subkey, string name, object value)
            {
                // Convert.ToString(null) yields an empty string, so a null value is stored as an
                // empty string.
                var val = Convert.ToString(value);
                ipc.IpcObjectSingleton<ipc.Registry>.instance.Write(hive, svsreg + subkey, name, val, true, write);
                return val;
            }
            public static uint? WriteDWord(string subkey, string name, object value)
            {
                var val = Convert.ToUInt32(value);
                ipc.IpcObjectSingleton<ipc.Registry>.instance.Write(hive, svsreg + subkey, name, val, true, write);
                return val;
            }
            public static ulong? WriteQWord(string subkey, string lowName, string highName, object value)
            {
                // Negative or non-numeric input throws here, before either half is written.
                var val = Convert.ToUInt64(value);
                var lword = (uint)(val & 0x00000000FFFFFFFF);
                var hword = (uint)((val & 0xFFFFFFFF00000000) >> 32);
                WriteDWord(subkey,lowName,lword);
                WriteDWord(subkey,highName,hword);
                return val;
            }
            public static bool Has(string subkey)
            {
                return ipc.IpcObjectSingleton<ipc.Registry>.instance.Has(hive, svsreg + subkey, null, read);
            }
            public static bool Has(string subkey, string name)
            {
                return ipc.IpcObjectSingleton<ipc.Registry>.instance.Has(hive, svsreg + subkey, name, read);
            }
            /// <summary>
            /// Every entry is read from the SVS subkey with an empty-string default. Callers always
            /// find all nine keys, and an unset value shows up as "" rather than being left out.
            /// </summary>
            public static Dictionary<string, string> GetDbAccessInfo()
            {
                return new Dictionary<string, string> {
                    { "DataSource", ReadString("SVS", "DataSource", "") },
                    { "CatalogName", ReadString("SVS", "CatalogName", "") },
                    { "DatabaseProvider", ReadString("SVS", "DatabaseProvider", "") },
                    { "UserName", ReadString("SVS", "UserName", "") },
                    { "Password", ReadString("SVS", "Password", "") },
                    { "OperatorUserName", ReadString("SVS", "OperatorUserName", "") },
                    { "OperatorPassword", ReadString("SVS", "OperatorPassword", "") },
                    { "SuperVisorUserName", ReadString("SVS", "SuperVisorUserName", "") },
                    { "SuperVisorPassword", ReadString("SVS", "SuperVisorPassword", "") },
                };
            }
        }
    }
