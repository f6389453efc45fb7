/*
 * Reads and writes the API's settings in HKLM through the 32-bit registry view, so a 64-bit
 * process sees the same keys as a 32-bit one. Every property access opens and disposes its own
 * keys with no caching, so each read reflects the current registry. Getters fall back to null or a
 * default when the key or the value is absent. Setters create the Settings key if needed.
 */
using Microsoft.Win32;


namespace BralaRa.Util
{

    public static class Registry
    {
        private const string keyName = @"SOFTWARE\VELROTOR\VELROTOR-API";

        private const string entryNameVersion = "Version";


        public static string Version
        {
            get
            {
                using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    using (RegistryKey rk = hklm.OpenSubKey(keyName))
                    {
                        // A value that exists but is not a string also yields null because of the
                        // as-cast.
                        return (rk == null) ? null : rk.GetValue(entryNameVersion) as string;
                    }
                }
            }
        }


        /// <summary>
        /// Follows the same open-read-dispose pattern as Version, but against the Settings subkey,
        /// which the setters create on their first write.
        /// </summary>
        public static class Settings
        {
            private const string keyName = @"SOFTWARE\VELROTOR\VELROTOR-API\Settings";
            private const string entryNameDataFolder = "DataFolder";


            public static string DataFolder
            {
                get
                {
                    using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                    {
                        using (RegistryKey rk = hklm.OpenSubKey(keyName))
                        {
                            return (rk == null) ? null : rk.GetValue(entryNameDataFolder) as string;
                        }
                    }
                }
                set
                {
                    using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                    {
                        using (RegistryKey rk = hklm.CreateSubKey(keyName))
                        {
                            // Stored as REG_SZ; CreateSubKey opens the key if it already exists,
                            // so repeated writes overwrite the value.
                            rk.SetValue(entryNameDataFolder, value, RegistryValueKind.String);
                        }
                    }
                }
            }


            /// <summary>
            /// 中継先からの取得結果のキャッシュ時間　秒単位
            /// </summary>
            public static int CacheRelaySec
            {
                get
                {
                    // The default of 300 seconds applies when either the key or the value is
                    // missing.
                    int retVal = 300;
                    using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                    {
                        using (RegistryKey rk = hklm.OpenSubKey(keyName))
                        {
                            if ((rk != null) && (rk.GetValue("CacheRelaySec") != null))
                            {
                                // The unboxing cast matches the DWORD that the setter writes.
                                retVal = (int)rk.GetValue("CacheRelaySec");
                            }
                        }
                    }

                    return retVal;
                }
                set
                {
                    using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                    {
                        using (RegistryKey rk = hklm.CreateSubKey(keyName))
                        {
                            rk.SetValue("CacheRelaySec", value, RegistryValueKind.DWord);
                        }
                    }
                }
            }


            /// <summary>
            /// 自局ステータスキャッシュ時間　秒単位
            /// </summary>
            public static int CacheStatusSec
            {
                get
                {
                    // Unlike CacheRelaySec, a missing value yields 0 here.
                    int retVal = 0;
                    using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                    {
                        using (RegistryKey rk = hklm.OpenSubKey(keyName))
                        {
                            if ((rk != null) && (rk.GetValue("CacheStatusSec") != null))
                            {
                                retVal = (int)rk.GetValue("CacheStatusSec");
                            }
                        }
                    }

                    return retVal;
                }
                set
                {
                    using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                    {
                        using (RegistryKey rk = hklm.CreateSubKey(keyName))
                        {
                            rk.SetValue("CacheStatusSec", value, RegistryValueKind.DWord);
                        }
                    }
                }
            }
        }
    }
}
