using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;

    namespace SELREVIO.util.SynchronousExecutionPlugin
    {
        //---------------------------------------------------------------------
        // Interface for each plugins: see IPlugin.cs
        //---------------------------------------------------------------------

		public static class Plugin
        {
            /// <summary>
            /// Native plugins return these values directly through the delegates below, so the
            /// numbers must keep this order.
            /// </summary>
            public enum Result
            {
                Success = 0,
                Failed,
                BadParamName,
                BadParamValue,
                Canceled,
                MissingMandatoryParam,
                InsufficientBufferSize,
            }
            private static string pluginDir_;
            /// <summary>
            /// Built once under sync. The plugins folder is appended to this process's PATH, so
            /// dependencies placed beside native plugins can be found when LoadLibrary loads them.
            /// An entry counts as already present only on a case-insensitive exact match, trailing
            /// backslash included.
            /// </summary>
            private static string pluginDir
            {
                get
                {
                    if (pluginDir_ == null)
                    lock (sync)
                    {
                        if (pluginDir_ == null)
                        {
                            // Plugin directory is same as current DLL directory.
                            pluginDir_ = Path.Combine( Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location ), "plugins\\" );
                            // Add plugin directory to environment-variable "PATH" if the directory is not added.
                            var value = Environment.GetEnvironmentVariable("path") ?? Environment.GetEnvironmentVariable("PATH") ?? "";
                            var array = value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                            var found = false;
                            foreach (var e in array) {
                                if (String.Compare(e, pluginDir_, true) == 0) { found = true; break; }
                            }
                            if (!found) {
                                value += ";" + pluginDir_;
                                Environment.SetEnvironmentVariable("path", value);
                            }
                        }
                    }
                    return pluginDir_;
                }
            }
#region Load
            //-----------------------------------------------------------------
            // Load
            //-----------------------------------------------------------------

            private static object sync = new Object();
            private static Dictionary<string, string> cache = new Dictionary<string, string>();
            /// <summary>
            /// Returns a new instance on every call, or null when no DLL supplies the type or an
            /// error was logged. cache maps a type to the DLL that last supplied it. A cached DLL
            /// that no longer supplies the type is dropped, and the folder is scanned again.
            /// </summary>
            internal static IPlugin Load(string type)
            {
                try
                {
                    if ( cache.ContainsKey(type) )
                    {
                        var plugin = Instance.Load(cache[type], type);
                        if (plugin != null)
                            return plugin;
                        lock (sync)
                        {
                            cache.Remove(type);
                        }
                    }
                    // The first DLL in the listing that yields the type wins.
                    foreach ( var dll in Directory.GetFiles(pluginDir, "*.dll") )
                    {
                        var plugin = Instance.Load(dll, type);
                        if (plugin != null)
                        {
                            lock (sync)
                            {
                                cache[type] = dll;
                            }
                            return plugin;
                        }
                    }
                }
                catch (Exception e)
				{
					ipc.IpcObjectSingleton<ipc.Logger>.instance.Warn(e.Message);
                }
                return null;
            }

#endregion

#region DynamicLinkLibrary
            //-----------------------------------------------------------------
            // Manage dll
            //-----------------------------------------------------------------
            private class DynamicLinkLibrary : IDisposable
            {
                // Functions
                [DllImport("Kernel32")]
                private static extern IntPtr LoadLibrary(string name);
                /// <summary>
                /// GetProcAddress takes ANSI export names, which matches the default string
                /// marshaling of these imports.
                /// </summary>
                [DllImport("Kernel32")]
                private static extern IntPtr GetProcAddress(IntPtr module, string name);
                [DllImport("Kernel32")]
                private static extern bool FreeLibrary(IntPtr module);
                // Member variables
                private IntPtr module = IntPtr.Zero;
                // Member methods
                public bool Load(string name)
                {
                    module = LoadLibrary(name);
                    return (module != IntPtr.Zero);
                }
                /// <summary>
                /// Delegates obtained through GetProc must not be called after this frees the
                /// module.
                /// </summary>
                public void Dispose()
                {
                    if (module != IntPtr.Zero)
                    {
                        FreeLibrary(module);
                        module = IntPtr.Zero;
                    }
                }
                /// <summary>
                /// Null when no module is loaded or the export is missing.
                /// </summary>
                public T GetProc<T>(string name) where T : class
                {
                    if (module == IntPtr.Zero) return null;
                    var proc = GetProcAddress(module, name);
                    if (proc == IntPtr.Zero) return null;
                    return Marshal.GetDelegateForFunctionPointer(proc, typeof(T)) as T;
                }
            }
#endregion

#region Instance
            //-----------------------------------------------------------------
            // Manage plugin PLUGIN_Instance
            //-----------------------------------------------------------------
            private class Instance : IPlugin, IDisposable
            {
                // Delegates
                private delegate IntPtr FnCreateInstance([MarshalAs(UnmanagedType.LPWStr)]string type);
                /// <summary>
                /// Delegates built from function pointers use the platform default calling
                /// convention, which is stdcall on x86.
                /// </summary>
                private delegate void FnCloseInstance(IntPtr handle);
                private delegate Result FnSetParameter(IntPtr handle, [MarshalAs(UnmanagedType.LPWStr)]string name, [MarshalAs(UnmanagedType.LPWStr)]string value);
                private delegate Result FnExecute(IntPtr handle);
                private delegate int     FnGetProgress(IntPtr handle);
                private delegate void FnCancel(IntPtr handle);
                private delegate Result FnGetErrorMessage(IntPtr handle, [MarshalAs(UnmanagedType.LPWStr)]StringBuilder buffer, ref int buffer_size);
                // Member variables
                private IntPtr handle = IntPtr.Zero;
                private DynamicLinkLibrary dll;
                // Delegates for a plugin
                private FnCreateInstance   fnCreateInstance;
                private FnCloseInstance    fnCloseInstance;
                private FnSetParameter     fnSetParameter;
                private FnExecute          fnExecute;
                private FnGetProgress      fnGetProgress;
                private FnCancel           fnCancel;
                private FnGetErrorMessage  fnGetErrorMessage;
                // Parameters given when Plugin_CreateInstance
                private string pluginType;
                // Member methods (static)
                public static IPlugin Load(string dll, string type)
                {
                    // Native loading is tried first. A managed assembly lacks these exports, so
                    // Prepare fails, the library is released, and the managed path is tried next.
                    var plugin = LoadCPlusPlus(dll, type);
                    if (plugin == null)
                        plugin = LoadCSharp(dll, type);
                    return plugin;
                }
                public static IPlugin LoadCPlusPlus(string dll, string type)
                {
                    Instance inst = null;
                    try
                    {
                        inst = new Instance();
                        inst.pluginType = type;
                        if (inst.Prepare(dll))
                            return inst;
                    }
                    catch (Exception)
                    {
                    }
                    // Frees the library and closes any created handle when preparation failed or
                    // threw.
                    if (inst != null)
                        inst.Dispose();
                    return null;
                }
                /// <summary>
                /// Types are matched by the interface's full name. A type whose interface has that
                /// name but does not cast to this IPlugin yields null and is skipped. Creation
                /// needs a public parameterless constructor, and a failing type does not stop the
                /// scan. The assembly stays loaded even when nothing matches.
                /// </summary>
                private static IPlugin LoadCSharp(string dll, string type)
                {
                    try
                    {
                        var interfaceType = typeof(IPlugin).FullName;
                        var assembly = Assembly.LoadFrom(dll);
                        foreach (var e in assembly.GetTypes())
                        {
                            try
                            {
                                var found = false;
                                if (e.IsClass && e.IsPublic && !e.IsAbstract)
                                {
                                    if (e.GetInterface(interfaceType) != null)
                                    {
                                        found = true;
                                    }
                                }
                                if (found)
                                {
                                    var plugin = assembly.CreateInstance(e.FullName) as IPlugin;
                                    if (plugin != null && plugin.GetPluginType() == type)
                                        return plugin;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    return null;
                }
                // Member methods (non static)
                private bool Prepare(string name)
                {
                    dll = new DynamicLinkLibrary();
                    if (!dll.Load(name)) return false;
                    // The fallback is the x86 stdcall decorated name, whose suffix is the argument
                    // size in bytes. One 4-byte handle gives @4, and SetParameter's handle plus
                    // two string pointers gives @12.
                    fnCreateInstance  =                dll.GetProc<FnCreateInstance>("CreateInstance");
                    if (fnCreateInstance  == null)     fnCreateInstance  = dll.GetProc<FnCreateInstance>("_CreateInstance@4");
                    if (fnCreateInstance  == null) return false;
                    fnCloseInstance   =                dll.GetProc<FnCloseInstance>("CloseInstance");
                    if (fnCloseInstance   == null)     fnCloseInstance   = dll.GetProc<FnCloseInstance>("_CloseInstance@4");
                    if (fnCloseInstance   == null) return false;
                    fnSetParameter    =                dll.GetProc<FnSetParameter>("SetParameter");
                    if (fnSetParameter    == null)     fnSetParameter    = dll.GetProc<FnSetParameter>("_SetParameter@12");
                    if (fnSetParameter    == null) return false;
                    fnExecute         =                dll.GetProc<FnExecute>("Execute");
                    if (fnExecute         == null)     fnExecute         = dll.GetProc<FnExecute>("_Execute@4");
                    if (fnExecute         == null) return false;
                    fnGetProgress     =                dll.GetProc<FnGetProgress>("GetProgress");
                    if (fnGetProgress     == null)     fnGetProgress     = dll.GetProc<FnGetProgress>("_GetProgress@4");
                    if (fnGetProgress     == null) return false;
                    fnCancel          =                dll.GetProc<FnCancel>("Cancel");
                    if (fnCancel          == null)     fnCancel          = dll.GetProc<FnCancel>("_Cancel@4");
                    if (fnCancel          == null) return false;
                    // GetErrorMessage is the only optional export; without it, GetErrorMessage()
                    // returns null.
                    fnGetErrorMessage =                dll.GetProc<FnGetErrorMessage>("GetErrorMessage");
                    if (fnGetErrorMessage == null)     fnGetErrorMessage = dll.GetProc<FnGetErrorMessage>("_GetErrorMessage@12");

                    handle = fnCreateInstance(pluginType);
                    // Zero and -1 both mean the plugin could not create an instance. Dispose
                    // checks the same pair.
                    if (handle == IntPtr.Zero || handle == new IntPtr(-1))
                        return false;
                    return true;
                }
                public void Dispose()
                {
                    if (fnCloseInstance != null)
                    if (handle != IntPtr.Zero && handle != new IntPtr(-1))
                        fnCloseInstance(handle);
                    if (dll != null)
                        dll.Dispose();
                }
                // Interface IPlugin
                public string GetPluginType()
                {
                    return pluginType;
                }
                /// <summary>
                /// An Instance is returned only after Prepare succeeded, so handle and the
                /// mandatory delegates are set. None of these methods may be used after Dispose.
                /// </summary>
                public Result SetParameter(string name, string value)
                {
                    return fnSetParameter(handle, name, value);
                }
                public Result Execute()
                {
                    return fnExecute(handle);
                }
                public int GetProgress()
                {
                    return fnGetProgress(handle);
                }
                public void Cancel()
                {
                    fnCancel(handle);
                }
                public string GetErrorMessage()
                {
                    if (fnGetErrorMessage == null)
                        return null;
                    // Capacity counts characters. On InsufficientBufferSize the plugin reports the
                    // needed size in len, and the call is retried once; e.g. a reported 600 grows
                    // the buffer to 600. Any other failure returns null.
                    var buf = new StringBuilder(256);
                    var len = buf.Capacity;
                    var res = fnGetErrorMessage(handle, buf, ref len);
                    if (res == Result.InsufficientBufferSize)
                    {
                        buf.Capacity = len;
                        res = fnGetErrorMessage(handle, buf, ref len);
                    }
                    if (res != Result.Success)
                        return null;
                    return buf.ToString();
                }
            }
#endregion
        }
    }
