/*
 * Collects a name, IP address, product and credentials for a new monitoring target and appends it
 * to the collection the caller passed in. The Add handler checks its input in order: a non-blank
 * name, then a name not already in the list, then a parsable IP address, then a username and
 * password made only of ASCII letters and digits. It stops with an error box at the first failure.
 * The Add handler does not close the window, so several targets can be added in one session, and
 * the check box handlers only show or hide the credential fields.
 */
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Net;

using Util = StatusMonitor.Util;
using StatusMonitor.Properties;
using System.Text.RegularExpressions;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// TargetAddWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class TargetAddWindow : Window
    {
        public delegate void DelegateVerifyAllCheckedState();

        public DelegateVerifyAllCheckedState VerifyAllCheckedState { get; set; }

        private ObservableCollection<TargetInfo> targetInfoList;

        /// <summary>
        /// The collection reference is stored, so each Add appears at once in the caller's list and
        /// in anything bound to it.
        /// </summary>
        public TargetAddWindow(ref ObservableCollection<TargetInfo> targetInfoList)
        {
            this.InitializeComponent();

            this.targetInfoList = targetInfoList;
        }

        /// <summary>
        /// Add ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Add_Click(object sender, RoutedEventArgs e)
        {
            string name = this.textBox_Name.Text;

            // 名前が空、空白の場合
            if (string.IsNullOrEmpty(name) || string.IsNullOrWhiteSpace(name))
            {
                // IsNullOrWhiteSpace also covers null and empty, so a name of only spaces is
                // rejected here.
                MessageBox.Show(Properties.Resources.ErrMsg_NameEmpty, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // 既存リストに同じ名前が存在しているかどうか
            bool duplicateName = false;
            // The comparison is exact and case-sensitive, so names differing only in case are both
            // accepted. The whole list is scanned.
            foreach (var temp in this.targetInfoList)
            {
                if (temp.Name == name )
                {
                    duplicateName = true;
                }
            }

            if (duplicateName)
            {
                MessageBox.Show(Properties.Resources.ErrMsg_ExistSameName, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // IPアドレスの形式チェック
            try
            {
                // IPAddress.Parse throws on text it cannot read, and any exception here is
                // reported as a format error. It also accepts IPv6 and shortened IPv4 forms, so
                // those pass.
                IPAddress.Parse(textBox_IpAddress.Text);
            }
            catch
            {
                MessageBox.Show(Properties.Resources.ErrMsg_IpAddrFormat, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // 機種判別
            string product = ((ComboBoxItem)ComboBox_Product.SelectedItem).Content.ToString(); 
            // Maps the selected combo box label to its numeric product code string. A label that
            // matches none of the cases keeps its text as the product value.
            switch (product)
            {
                case "VELROTOR Decoder":
                    product = "128";
                    break;
                case "HDMA-4100":
                    product = "8";
                    break;
                case "STB4H":
                    product = "64";
                    break;
                case "STB4":
                    product = "16";
                    break;
                case "SWT4":
                    product = "32";
                    break;
                case "HDMA-4000":
                    product = "1";
                    break;
                case "STB3":
                    product = "2";
                    break;
                case "SWT3-DS":
                    product = "4";
                    break;
            }

            // ユーザ名・パスワードの英数字チェック
            bool stringCheckOk = true;           
            // {0,} allows empty strings, so a blank username or password passes. Letters outside
            // ASCII, spaces and symbols are rejected.
            Regex regex = new Regex(@"^[a-zA-Z0-9]{0,}$");
            if (!regex.Match(textBox_Username.Text).Success)
            {
                stringCheckOk = false;
            }
            if (!regex.Match(PasswordBox_Password.Password).Success)
            {
                stringCheckOk = false;
            }
            if (!stringCheckOk)
            {
                MessageBox.Show(Properties.Resources.ErrMsg_StringFormat, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            string username = textBox_Username.Text;
            string password = PasswordBox_Password.Password;

            TargetInfo info = new TargetInfo();
            info.Name = textBox_Name.Text;
            info.IpAddress = textBox_IpAddress.Text;
            info.Product = product;
            info.ConvertProductIdToName();          // これをやらないと追加時行に置いて空白で表示されてしまう
            info.Username = username;               
            info.Password = password;
            info.Dummy_password = "******";         // ＤＢからの読み込みなどで用いるので、生成時は取り敢えず。。。
            // New targets start included, with IsNotExclusive set to true.
            info.IsNotExclusive = true;             // デフォルトはチェック入り
            this.targetInfoList.Add(info);
        }

        /// <summary>
        /// Cancel ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Credentialに関するリクエストヘッダー付加可否のチェックボックス処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // The fields are only hidden. Button_Add_Click still reads the username and password
            // from them, so any text typed before hiding is saved.
            this.label_Username.Visibility = Visibility.Collapsed;
            this.label_Password.Visibility = Visibility.Collapsed;
            this.textBox_Username.Visibility = Visibility.Collapsed;
            this.PasswordBox_Password.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Credentialに関するリクエストヘッダー付加可否のチェックボックス処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Shows the credential fields again. Their contents were never cleared.
            this.label_Username.Visibility = Visibility.Visible;
            this.label_Password.Visibility = Visibility.Visible;
            this.textBox_Username.Visibility = Visibility.Visible;
            this.PasswordBox_Password.Visibility = Visibility.Visible;
        }
    }
}
