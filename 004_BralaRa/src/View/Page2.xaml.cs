/*
 * Code-behind that calls CreateConfigurations on a Page2ViewModel held in DataContext. It does
 * this on every Loaded event, which can fire again when the control re-enters the visual tree.
 */
using BralaRa.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace BralaRa.View
{
    /// <summary>
    /// Page2.xaml の相互作用ロジック
    /// </summary>
    public partial class Page2 : UserControl
    {
        public Page2()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // A null DataContext or one of any other type is ignored.
            if (DataContext is Page2ViewModel viewModel)
            {
                viewModel.CreateConfigurations();
            }
        }
    }
}
