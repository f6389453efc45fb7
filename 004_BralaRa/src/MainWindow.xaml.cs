/*
 * Watches Win32 messages for Alt+F4 and the system-menu close command. It swallows them while the
 * main view model's current page reports PreventClose, and passes every other message on.
 */
using BralaRa.ViewModel;
using System;
using System.Windows;

namespace BralaRa
{
    /// <summary>
    /// MainWindow.xaml に対する相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        const int WM_SYSKEYDOWN = 0x104;
        const int WM_SYSCOMMAND = 0x112;
        const int VK_F4 = 0x73;
        const int SC_CLOSE = 0xF060;

        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var wih = new System.Windows.Interop.WindowInteropHelper(this);
            var hwndSource = System.Windows.Interop.HwndSource.FromHwnd(wih.Handle);
            // The hook needs the window handle, which is available by the time Loaded fires.
            hwndSource.AddHook(WndProc);
        }

        IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (((msg == WM_SYSKEYDOWN) && (wParam.ToInt32() == VK_F4)) ||
                ((msg == WM_SYSCOMMAND) && (wParam.ToInt32() == SC_CLOSE)))
            {
                PageViewModelBase viewModel =
                    (this.DataContext as MainViewModel)?.CurrentPage;

                // A missing MainViewModel, a null CurrentPage or a false PreventClose all yield
                // false. Setting handled stops WPF's default processing, so the window stays open.
                if (viewModel?.PreventClose ?? false)
                {
                    handled = true;
                    return IntPtr.Zero;
                }
            }

            return IntPtr.Zero;
        }
    }
}
