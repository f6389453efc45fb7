/*
 * Shows the given message text in a dialog whose Close button sets DialogResult to true.
 */
using System.Windows;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// MessageWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MessageWindow : Window
    {
        public MessageWindow( string msg )
        {
            InitializeComponent();

            this.textBlock1.Text = msg;
        }

        private void button_Close_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
