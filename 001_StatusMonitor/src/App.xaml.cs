/*
 * Keeps the program to a single running instance. At startup a named mutex is tried without
 * waiting. If another process already owns it, that instance's main window is restored and brought
 * forward and this one shuts down; otherwise the main window is created and shown. On exit the
 * owned mutex is released and closed, and an exit line is written through the shared logger.
 */
using System.Windows;
using System.Threading;
using System.Diagnostics;
using BelroLio;

namespace StatusMonitor {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App {
        #region 定数
        private const int SW_SHOWNORMAL = 1;
        #endregion

        #region static
        static public Loggers logger = new Loggers();
        #endregion

        #region DllImport
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern int ShowWindow(System.IntPtr hWnd, int nCmdShow);
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(System.IntPtr hWnd);
        #endregion

        #region インスタンスメンバー変数
        public Mutex mutex;
        #endregion

        #region インスタンスメソッド
        public App() { }
        private void Application_Startup(object sender, StartupEventArgs e) {
            // The name is fixed, so every instance of the program opens the same system-wide
            // mutex.
            mutex = new Mutex(false, "94D34351-BD41-4A5A-9C27-B83EB52E6BC2");
            if (mutex.WaitOne(0, false) == false) {
                mutex.Close();
                mutex = null;

                using (Process nowProcess = Process.GetCurrentProcess()) {
                    // Matching is by process name with this process's own Id skipped, so only the
                    // first other process of that name is activated.
                    foreach (Process process in Process.GetProcessesByName(nowProcess.ProcessName)) {
                        if (process.Id != nowProcess.Id) {
                            ShowWindow(process.MainWindowHandle, SW_SHOWNORMAL);
                            SetForegroundWindow(process.MainWindowHandle);
                            break;
                        }
                    }
                }

                Shutdown();
            } else {
                this.MainWindow = new MainWindow();
                this.MainWindow.Show();

            }

        }

        private void Application_Exit(object sender, ExitEventArgs e) {
            if (mutex != null) {
                // The mutex stays non-null only in the instance that acquired it, so only that
                // instance releases it.
                mutex.ReleaseMutex();
                mutex.Close();
                mutex = null;
            }

            logger.instance.Info("App exited.");
        }
        #endregion
    }
}
