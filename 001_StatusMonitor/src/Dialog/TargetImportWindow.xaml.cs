/*
 * Records which radio button was chosen for the list source and which for the import method, so
 * the caller can read them after the dialog closes. Each radio handler stores the sender's control
 * Name, so the values are the control names set in the XAML. A property stays null until a button
 * in its group raises the event, and OK does not check that either one was set.
 */
using System.Windows;
using System.Windows.Controls;

using StatusMonitor.Util;
using StatusMonitor.Properties;

using BelroLio;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// TargetImportWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class TargetImportWindow : Window
    {
        /// <summary>
        /// Set only by radioIpSourceEvent. It holds the Name of the last source radio button that
        /// raised the event.
        /// </summary>
        public string targetSource { get; private set; }
        /// <summary>
        /// Set only by radioImportMethodEvent, in the same way.
        /// </summary>
        public string importMethod { get; private set; }

        public TargetImportWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// インポートするリストの取得先のラジオボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioIpSourceEvent(object sender, RoutedEventArgs e)
        {
            var radioBtn =  sender as RadioButton;
            this.targetSource = radioBtn.Name;
        }

        /// <summary>
        /// インポートメソッドのラジオボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioImportMethodEvent(object sender, RoutedEventArgs e)
        {
            var radioBtn = sender as RadioButton;
            this.importMethod = radioBtn.Name;
        }

        /// <summary>
        /// OKボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_OkClick(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult to true closes the dialog, and the caller then reads the two
            // properties.
            this.DialogResult = true;
        }

        /// <summary>
        /// キャンセルボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_CancelClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
