/*
 * Allows only one running instance by holding a named mutex for the life of the process. It then
 * builds the main window and its view model, and wires the view model's close request to the
 * window.
 */
using System.Configuration;
using System.Windows;
using System.Windows.Threading;

namespace BralaRa
{
    public partial class App : System.Windows.Application
    {
        System.Threading.Mutex mutex;

        /// <summary>
        /// アプリケーションのスタートアップ時に実行する作業を定義しています。
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            bool mutexCreated;
            // Requests initial ownership. If another instance already created this named mutex,
            // mutexCreated comes back false and this process does not own it.
            mutex = new System.Threading.Mutex(true, "VELROTOR-API Configuration Tool 2013-04-11", out mutexCreated);

            // 多重起動をチェックする。
            if (!mutexCreated)
            {
                // 既に他のアプリケーションインスタンスが起動している場合は終了する。
                mutex.Close();
                // Nulling the field makes the exit handler skip ReleaseMutex, which would throw
                // for a mutex this process does not own.
                this.mutex = null;
                this.Shutdown();
                return;
            }

            ////////////////////////////////////////////////////////////////////////////////////////
            // 通常の初期化
            MainWindow window = new MainWindow();

            BralaRa.ViewModel.MainViewModel viewModel = new BralaRa.ViewModel.MainViewModel();
            // The view model closes the window only through this event, which clears DataContext
            // before calling Close.
            viewModel.RequestClose +=
                (s, ev) =>
                {
                    window.DataContext = null;
                    window.Close();
                };
            window.DataContext = viewModel;

            window.Show();
        }

        private void Application_Exit(object sender, ExitEventArgs e)
        {
            if (mutex != null)
            {
                mutex.ReleaseMutex();
                mutex = null;
            }
        }
    }
}
