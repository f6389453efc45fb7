/*
 * Code-behind that only loads the page's XAML; its Loaded handler does nothing.
 */
using System.Windows;
using System.Windows.Controls;

namespace BralaRa.View
{
    /// <summary>
    /// Page4.xaml の相互作用ロジック
    /// </summary>
    public partial class Page4 : UserControl
    {
        public Page4()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
