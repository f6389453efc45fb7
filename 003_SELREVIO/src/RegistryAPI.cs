    namespace SELREVIO
    {
        /// <summary>
        /// Subkeys given to ReadDWord are appended to regkey, which ends in a backslash.
        /// </summary>
        public static class RegistryAPI
        {
            private const string apireg = @"Software\VELROTOR\VELROTOR-API\";
            private const string regkey = @"Software\VELROTOR\VELROTOR-API\";
            private const ipc.Registry.Hive hive = ipc.Registry.Hive.LocalMachine;
            private const ipc.Registry.Desired read = ipc.Registry.Desired.WOW64_32Key | ipc.Registry.Desired.Read;
            private const ipc.Registry.Desired write = ipc.Registry.Desired.WOW64_32Key | ipc.Registry.Desired.Write;
            public static string Version
            {
                // Null when the value is absent; the same holds for InstallFolder.
                get { return ConvertExtensions.TryString(ipc.IpcObjectSingleton<ipc.Registry>.instance.Read(hive, regkey, "Version", null, read), null); }
            }
            public static string InstallFolder
            {
                get { return ConvertExtensions.TryString(ipc.IpcObjectSingleton<ipc.Registry>.instance.Read(hive, regkey, "InstallFolder", null, read), null); }
            }
            public static uint? ReadDWord(string subkey, string name, uint? defval)
            {
                var value = ConvertExtensions.TryUInt32(ipc.IpcObjectSingleton<ipc.Registry>.instance.Read(hive, regkey + subkey, name, null, read));
                return value != null ? (uint)value : defval;
            }
            public static class Settings
            {
                /// <summary>
                /// Shadows the outer regkey inside Settings. hive and read still come from
                /// RegistryAPI.
                /// </summary>
                private const string regkey = @"Software\VELROTOR\VELROTOR-API\Settings\";
                public static string DataFolder
                {
                    get { return ConvertExtensions.TryString(ipc.IpcObjectSingleton<ipc.Registry>.instance.Read(hive, regkey, "DataFolder", null, read), null); }
                }
            }
        }
    }
