/*
 * Gives read access to one registry path under HKEY_LOCAL_MACHINE and read/write access to the
 * same path under HKEY_CURRENT_USER. Each method reopens the key for its own call. Failures are
 * logged and turned into null or a no-op instead of being thrown.
 */
using System;
using Microsoft.Win32;


namespace StatusMonitor.Util
{
    internal class RegistryReader
    {
        private string basePath;

        public bool existBasePath { get; private set; }


        /// <summary>
        /// Only probes the HKLM path, read-only, to set existBasePath; an exception is logged and
        /// leaves existBasePath false.
        /// </summary>
        public RegistryReader(string basePath)
        {
            this.basePath = basePath;
            existBasePath = false;

            try
            {
                using(var key = Registry.LocalMachine.OpenSubKey(this.basePath, false))
                {
                    if (key != null)
                        existBasePath = true;
                }
            }
            catch (Exception ex)
            {
                App.logger.instance.InfoFormat("Catch Registry exception : {0}", ex.Message);
            }
        }

        /// <summary>
        /// If the path is missing, OpenSubKey returns null and the call on it throws, which the
        /// catch turns into null; the two readers below behave the same way.
        /// </summary>
        public object GetValue(string key)
        {
            try
            {
                using(var baseKey = Registry.LocalMachine.OpenSubKey(basePath)){
                    return baseKey.GetValue(key);
                    }
            }
            catch (Exception ex)
            {
                App.logger.instance.InfoFormat("Catch Registry exception : {0}", ex.Message);
                return null;
            }
        }


        public int? GetValueInt(string key)
        {
            try
            {
                using (var baseKey = Registry.LocalMachine.OpenSubKey(basePath))
                {
                    // A missing value unboxes to null; a value that is not a DWORD throws
                    // InvalidCastException and also yields null.
                    return (int?)baseKey.GetValue(key);
                }
            }
            catch (Exception ex)
            {
                App.logger.instance.InfoFormat("Catch Registry exception : {0}", ex.Message);
                return null;
            }
        }

        public string GetValueString(string key)
        {
            try
            {
                using (var baseKey = Registry.LocalMachine.OpenSubKey(basePath))
                {
                    // Convert.ToString maps a missing value to an empty string, so null here means
                    // the key could not be opened or read, not that the value was absent.
                    return Convert.ToString(baseKey.GetValue(key));
                }
            }
            catch (Exception ex)
            {
                App.logger.instance.InfoFormat("Catch Registry exception : {0}", ex.Message);
                return null;
            }
        }

        public string GetUserValueString(string key)
        {
            try
            {
                using (var baseKey = Registry.CurrentUser.OpenSubKey(basePath))
                {
                    if (baseKey == null)
                        return null;

                    // The as cast yields null for values that are not strings.
                    return baseKey.GetValue(key) as string;
                }
            }
            catch (Exception ex)
            {
                App.logger.instance.InfoFormat("Catch Registry exception : {0}", ex.Message);
                return null;
            }
        }

        public void SetUserValueString(string key, string value)
        {
            try
            {
                // CreateSubKey opens the HKCU path or creates it if missing, so a first write
                // needs no setup.
                using (var baseKey = Registry.CurrentUser.CreateSubKey(basePath))
                {
                    baseKey.SetValue(key, value);
                }
            }
            catch (Exception ex)
            {
                App.logger.instance.InfoFormat("Catch Registry exception : {0}", ex.Message);
            }
        }
    }
}
