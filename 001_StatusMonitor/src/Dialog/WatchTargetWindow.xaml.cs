/*
 * A WPF dialog for adding or editing one watch target through the monitoring API. Passing a
 * TargetInfo to the constructor selects edit mode; passing null selects add mode, and each mode
 * shows only its own submit button. Each submit handler first validates the username and password.
 * It then builds a watch_t payload: for Add, a full payload including log, status and limitation
 * settings from the view model; for Edit, only identity, credentials and the status flag. The
 * payload is sent with a POST or PUT accessor to the same request path. The busy indicator stays
 * on until the accessor's completion callback turns it off and passes the exception and status
 * code on to the caller's DelegateThreadComplete.
 */
namespace StatusMonitor.Dialog {
    using System;
    using System.Net;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Text.RegularExpressions;
    using BelroLio.HttpAccessor;
    using SELREVIO.version_1_1.control.monitoring;


    /// <summary>
    /// Interaction logic for WatchTargetWindow.xaml
    /// </summary>
    public partial class WatchTargetWindow : System.Windows.Window {

        /// <summary>
        /// Set by the caller and invoked from each accessor's completion callback; the getter is
        /// private so only this window calls it, and it may stay null.
        /// </summary>
        public TerminateConnectionDelegate DelegateThreadComplete { private get; set; }

        /// <summary>
        /// Provides the log, status-timing and limitation values, which are used only in the add
        /// payload.
        /// </summary>
        private ViewModel viewModel;
        /// <summary>
        /// Handed unchanged to every accessor this window creates.
        /// </summary>
        private ApiConnectInfo connectInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="watchTarget">追加・編集ウインドウとして表示するデータ。新規追加として追加ウインドウを表示するならnullを渡す。</param>
        public WatchTargetWindow(ViewModel viewModel, TargetInfo watchTarget, ApiConnectInfo connectInfo) {
            InitializeComponent();

            this.viewModel = viewModel;
            this.connectInfo = connectInfo;

            if(watchTarget == null) {
                //追加ウインドウ
                this.Title = StatusMonitor.Properties.Resources.TitleLabel_AddWatchTarget;
                // With no DataContext nothing is bound, so the fields keep their XAML defaults
                // except the username set below.
                this.DataContext = null;
                //編集ボタンを非表示にする
                Button_Edit.Visibility = System.Windows.Visibility.Hidden;

                //初期値
                textBox_Username.Text = "admin";

            } else {
                //編集ウインドウ
                this.Title = StatusMonitor.Properties.Resources.TitleLabel_EditWatchTarget;
                this.DataContext = watchTarget;

                //wan flagならBindingを変更
                if(watchTarget.WanFlag) {
                    // For a WAN target the address box shows the CUID instead of the IP address,
                    // and that shown text is what the edit request sends as both the address
                    // element and the address query.
                    TextBox_IpAddress.SetBinding(TextBox.TextProperty, new Binding("CUID"));
                } else {
                    TextBox_IpAddress.SetBinding(TextBox.TextProperty, new Binding("IpAddress"));
                }

                //IPアドレス編集は不可とする
                TextBox_IpAddress.IsEnabled = false;

                //OKボタンを非表示にする
                Button_Add.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// addリクエスト用XMLを作る
        /// </summary>
        /// <returns></returns>
        private watch_t MakeAddXml() {
            string user_name;
            string password;

            //ユーザ名・パスワードにいちもんつける
            bool parseFlag = true;
            // Accepts zero or more ASCII letters and digits, so an empty value passes; "admin1"
            // passes while "ad-min" or a value with a space fails.
            Regex reg = new Regex(@"^[a-zA-Z0-9]{0,}$");
            if(!reg.Match(textBox_Username.Text).Success) {
                parseFlag = false;
            }

            // Both fields are checked before reporting, so one error message covers either or both
            // failures.
            if(!reg.Match(PasswordBox_Password.Password).Success) {
                parseFlag = false;
            }

            if(!parseFlag) {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_StringFormat,
                               "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                // Null means validation failed and the message was already shown; Button_Add_Click
                // treats it as "send nothing".
                return null;
            }

            user_name = textBox_Username.Text;
            password = PasswordBox_Password.Password;

            //機種はComboBoxの選択状態
            string targetMeNetVersion = ((ComboBoxItem)ComboBox_Product.SelectedItem).Content.ToString();

            // The text fields are copied from the form as-is; type is the Content text of the
            // selected product ComboBox item. Below, interval and timeout values are converted to
            // int and sent with unit "msec", and the log enabled flag comes from the view model
            // while the status enabled flag comes from CheckBox_Enabled.
            watch_t xml = new watch_t() {
                address     = new address_t()     { text = TextBox_IpAddress.Text },
                caption     = new caption_t()     { text = TextBox_Caption.Text },
                description = new description_t() { text = TextBox_Description.Text },
                user_name   = new user_name_t()   { text = user_name },
                password    = new password_t()    { text = password },
                type        = new type_t()        { text = targetMeNetVersion },
            };

            //Log
            xml.log = new log_t() {
                enabled     = viewModel.Watch_Log_Enabled ? "true" : "false",
                interval    = new interval_t() { text = Convert.ToInt32(viewModel.Watch_Log_Interval), unit = "msec" },
                lines       = new lines_t() { text = viewModel.Watch_Log_Line },
                timeout     = new timeout_t() { text = Convert.ToInt32(viewModel.Watch_Log_Timeout), unit = "msec" },
            };

            //Status
            xml.status = new status_t() {
                enabled     = CheckBox_Enabled.IsChecked.Value ? "true" : "false",
                interval    = new interval_t() { text = Convert.ToInt32(viewModel.Watch_Status_Interval), unit = "msec" },
                timeout     = new timeout_t() { text = Convert.ToInt32(viewModel.Watch_Status_Timeout), unit = "msec" },
            };

            //Limitation
            xml.limitation = new limitation_t() {
                time_slot       = new time_slot_t() {
                    begin           = new begin_t() { text = string.Format("{0:d2}:00:00", viewModel.Watch_Limitation_TimeSlot_Begin) },
                    end             = new end_t() { text = string.Format("{0:d2}:00:00", viewModel.Watch_Limitation_TimeSlot_End) },
                },
                day_of_the_week = new day_of_the_week_t() {
                    sunday = new sunday_t() { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsSunday ? "true" : "false" },
                    monday = new monday_t() { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsMonday ? "true" : "false" },
                    tuesday = new tuesday_t() { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsTuesday ? "true" : "false" },
                    wednesday = new wednesday_t() { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsWednesday ? "true" : "false" },
                    thursday = new thursday_t() { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsThursday ? "true" : "false" },
                    friday = new friday_t() { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsFriday ? "true" : "false" },
                    saturday = new saturday_t() { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsSaturday ? "true" : "false" },
                },
            };

            // Limitation hours are sent as whole hours formatted HH:00:00, e.g. a begin value of 7
            // becomes "07:00:00"; each weekday flag and every enabled flag is the string "true" or
            // "false".
            return xml;
        }

        /// <summary>
        /// editリクエスト用XMLを作る
        /// </summary>
        /// <returns></returns>
        private watch_t MakeEditXml() {
            string user_name;
            string password;

            //ユーザ名・パスワードにいちもんつける
            bool parseFlag = true;
            // Same credential rule as the add payload, with the same null return on failure.
            Regex reg = new Regex(@"^[a-zA-Z0-9]{0,}$");
            if(!reg.Match(textBox_Username.Text).Success) {
                parseFlag = false;
            }

            if(!reg.Match(PasswordBox_Password.Password).Success) {
                parseFlag = false;
            }

            if(!parseFlag) {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_StringFormat,
                               "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }

            user_name = textBox_Username.Text;
            password = PasswordBox_Password.Password;

            // The edit payload carries no type, log or limitation elements, only address, caption,
            // description, credentials and the status enabled flag.
            watch_t xml = new watch_t() {
                address     = new address_t()     { text = TextBox_IpAddress.Text },
                caption     = new caption_t()     { text = TextBox_Caption.Text },
                description = new description_t() { text = TextBox_Description.Text },
                user_name   = new user_name_t()   { text = user_name },
                password    = new password_t()    { text = password },
            };

            xml.status = new status_t() {
                enabled = CheckBox_Enabled.IsChecked.Value ? "true" : "false",
            };
            return xml;
        }

        /// <summary>
        /// Addボタンをクリックしたときのイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Add_Click(object sender, RoutedEventArgs e) {

            // A new accessor is created per click, so nothing from an earlier request carries
            // over.
            PostItemEx<watch_t> accessor = new PostItemEx<watch_t>();

            accessor.ConnectInfo    = this.connectInfo;
            accessor.Logger         = App.logger;
            // Add posts to the collection path with no query; the target is identified only by the
            // address inside the payload.
            accessor.RequestPath    = "control/monitoring/watches/watch/";
            watch_t postData        = MakeAddXml();
            // On validation failure no request is sent and the busy indicator stays unchanged,
            // leaving the dialog open for correction.
            if(postData == null) {
                return;
            }
            accessor.PostDataEx     = postData;

            // Completion hides the busy indicator and then forwards the result; neither submit
            // handler closes the window itself.
            accessor.DelegateThreadComplete =
                (Exception ex, HttpStatusCode statusCode) => {
                    busyIndicator.IsBusy = false;

                    if(DelegateThreadComplete != null) {
                        DelegateThreadComplete(ex, statusCode);
                    }
                };

            // Set before Run so that a completion callback fired during Run is not overridden
            // afterwards by turning the indicator on.
            busyIndicator.IsBusy = true;
            accessor.Run();
        }

        /// <summary>
        /// Editボタンをクリックしたときのイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Edit_Click(object sender, RoutedEventArgs e) {

            PutItemEx<watch_t> accessor = new PutItemEx<watch_t>();

            accessor.ConnectInfo    = this.connectInfo;
            accessor.Logger         = App.logger;
            accessor.RequestPath    = "control/monitoring/watches/watch/";
            // Edit uses the same path but selects the target with an address query taken from the
            // read-only address box, which holds the IP address or, for WAN targets, the CUID.
            accessor.Queries.Add("address", TextBox_IpAddress.Text);
            watch_t putData         = MakeEditXml();
            // If validation fails the accessor, with its query already added, is discarded without
            // sending.
            if(putData == null) {
                return;
            }
            accessor.PutDataEx      = putData;

            accessor.DelegateThreadComplete =
                (Exception ex, HttpStatusCode statusCode) => {
                    busyIndicator.IsBusy = false;

                    if(DelegateThreadComplete != null) {
                        DelegateThreadComplete(ex, statusCode);
                    }
                };

            // Same ordering as Add: the indicator goes on before Run so the completion callback
            // has the last word.
            busyIndicator.IsBusy = true;
            accessor.Run();
        }

        /// <summary>
        /// キャンセルボタンをクリックしたときのイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Cancel_Click(object sender, RoutedEventArgs e) {
            //Windowのダイアログ表示メソッド
            this.DialogResult = false; //ShowDialog()が戻り値としてfalseを返す
        }

        /// <summary>
        /// CheckBox_Checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Checked(object sender, RoutedEventArgs e) {
            // Hiding only affects display; the username and password values are still validated
            // and sent by both payload builders.
            label_Username.Visibility = System.Windows.Visibility.Hidden;
            label_Password.Visibility = System.Windows.Visibility.Hidden;
            textBox_Username.Visibility = System.Windows.Visibility.Hidden;
            PasswordBox_Password.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// CheckBox_Unchecked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e) {
            // Restores the credential labels and inputs hidden by CheckBox_Checked.
            label_Username.Visibility = System.Windows.Visibility.Visible;
            label_Password.Visibility = System.Windows.Visibility.Visible;
            textBox_Username.Visibility = System.Windows.Visibility.Visible;
            PasswordBox_Password.Visibility = System.Windows.Visibility.Visible;
        }
    }
}
