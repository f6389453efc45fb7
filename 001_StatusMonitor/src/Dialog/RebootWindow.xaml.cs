/*
 * Shows a dialog that lets the user pick devices from the given list and send each checked one a
 * restart request. The constructor keeps only targets whose product code is in a fixed set, counts
 * their checked rows to set the three-state "all" box, and binds the filtered list to the grid. On
 * OK, one XML body is built and a MyPutItem is started for each checked target that is not already
 * rebooting, and the counter field is raised once per request started. Each request's completion
 * handler records success from the HTTP status and lowers the counter; when it reaches zero the
 * progress bar stops and a summary of totals and failed hosts is shown.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using BelroLio;
using BelroLio.HttpAccessor;

using StatusMonitor.Util;
using StatusMonitor.Properties;
using System.Net;


namespace StatusMonitor.Dialog
{
    /// <summary>
    /// RebootWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class RebootWindow : Window
    {
        public bool UseHTTPS { get; set; }

        /* connection Info */
        private ApiConnectInfo connectInfo;

        /* DataGrid Item ObservalbeCollection */
        private ObservableCollection<TargetInfo> targetList = new ObservableCollection<TargetInfo>();

        /* CheckStates Obj */
        private CheckStates checkStates = new CheckStates();

        /* 進捗バー制御（更新用クラス） */
        private Util.StatusBarUpdate statusBarUpdate;

        /* Dummy (StatusBarUpdate Argument) */
        private TextBlock dummy = new TextBlock();

        /// <summary>
        /// RebootWindow Constructor
        /// </summary>
        /// <param name="targetInfoList"></param>
        /// <param name="connectInfo"></param>
        public RebootWindow(ObservableCollection<TargetInfo> targetInfoList,
                            ApiConnectInfo connectInfo)
        {
            InitializeComponent();

            // ウィンドウ上に表示するリストを選定する
            foreach (var _targetInfo in targetInfoList)
            {
                // Only targets whose product code is one of these seven strings are listed. The
                // same seven codes are tested again in Button_Ok_Click and CompleteDelegate, so
                // all three places need to change together.
                if (_targetInfo.Product == "1"         // HDMA-4000
                    || _targetInfo.Product == "2"      // STB3
                    || _targetInfo.Product == "8"      // HDMA-4100
                    || _targetInfo.Product == "16"     // STB4
                    || _targetInfo.Product == "64"     // STB4H
                    || _targetInfo.Product == "128"    // VELROTOR Decoder
                    || _targetInfo.Product == "512"
                   )
                {
                    // The caller's TargetInfo objects are added, not copies, so check and reboot
                    // flags set here are visible on the caller's rows too.
                    this.targetList.Add(_targetInfo);
                }
            }

            // checkStates gets the filtered collection the grid shows, not the caller's full list.
            this.checkStates.TargetInfoList = this.targetList;

            // The number of checked rows picks the header box state. For example, 3 of 5 checked
            // gives null (partly checked), 5 of 5 gives true, and 0 of 5 gives false. With an
            // empty list, count and Count are both 0, so the first branch wins and the box starts
            // as true.
            int count = 0;
            // 機種名の名前付与（各リストに対して）
            foreach (var targetInfo in this.targetList)
            {
                // 機種名を付与
                targetInfo.ConvertProductIdToName();

                // 全部チェック入れるに関するチェック状況取得のためのデリゲート登録
                targetInfo.DelegateUpdateAllCheckedBoxState = VerifyAllCheckedState;

                if (targetInfo.IsCheck)
                {
                    count ++;
                }
            }

            // 全部チェック入っている状態
            if (count == this.targetList.Count)
            {
                this.checkStates.AllChecked = true;      // チェック入ってる
            }
            // 一部チェック入っている状態
            else if (0 < count && count < this.targetList.Count)
            {
                this.checkStates.AllChecked = null;      // 一部チェックが入ってない状態
            }
            // 全部チェック入っていない状態
            else if (count == 0)
            {
                this.checkStates.AllChecked = false;      // チェック入ってない
            }

            // The header check box binds to checkStates, so setting AllChecked here and in
            // VerifyAllCheckedState is what moves that box.
            this.checkBox_All.DataContext = this.checkStates;
            this.dataGrid_status.ItemsSource = this.targetList;

            //
            // データバインディングが失敗していたので、
            // StatusプロパティがUIに反映されなかった場合がある。
            // 一覧の１行目がNoStatusになるようにして対策
            //
            if (targetList.Count > 0)
            {
                // Flipping IsCheck twice leaves the first row's value as it was. The only effect
                // is that the setter runs twice, which is what the comment above relies on.
                targetList[0].IsCheck = !targetList[0].IsCheck;
                targetList[0].IsCheck = !targetList[0].IsCheck;
            }

            // connectInfo is used later for every request and for the progress bar timeout. The
            // designer constructor below never sets it.
            this.connectInfo = connectInfo;
        }

        /// <summary>
        /// デフォルトコンストラクタ（デザイン用）
        /// </summary>
        public RebootWindow()
        {
            // Used only for design, this constructor leaves the list empty and connectInfo null,
            // so the OK and progress paths are not usable from it.
            InitializeComponent();
            checkBox_All.IsChecked = false;
        }

        /* 全選択チェックボックスチェック状況更新 */
        public void VerifyAllCheckedState()
        {
            // Unlike the constructor, this method also refreshes the selected-count label. That
            // label therefore shows no count until this method first runs.
            int temp = 0;

            // リスト上に表示されている分全部でチェック状況を確認
            foreach(var targetInfo in this.targetList)
            {
                // チェック入ってる数をチェック
                if (targetInfo.IsCheck)
                {
                    temp++;
                }
            }

            // 全部チェック入っている状態
            if (temp == this.targetList.Count)
            {
                this.checkStates.AllChecked = true;      // チェック入ってる
            }
            // 一部チェック入っている状態
            else if (0 < temp && temp < this.targetList.Count)
            {
                this.checkStates.AllChecked = null;      // 一部チェックが入ってない状態
            }
            // 全部チェック入っていない状態
            else if (temp == 0)
            {
                this.checkStates.AllChecked = false;      // チェック入ってない
            }

            // 選択数の表示を更新
            this.textBlock_SelectedCount.Text = string.Format("({0}:{1})",
                                                            Properties.Resources.TextLabel_SelectedCount,
                                                            temp);
        }

        /// <summary>
        /// OKボタンの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Ok_Click(object sender, RoutedEventArgs e)
        {
            // 選択されている１個を取る
            var isSelected = false;
            // The loop stops at the first checked row; it only needs to know whether any row is
            // checked.
            foreach (TargetInfo info in this.targetList)
            {
                if (info.IsCheck)
                {
                    isSelected = true;
                    break;
                }
            }

            if (!isSelected)
            {
                // Nothing is sent when no row is checked, and the dialog stays open.
                MessageBox.Show(Properties.Resources.ErrMsg_DontSelectTargets, "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return ;
            }

            //
            // 機器リスタートリクエスト
            // PUTの中身は機種問わず、同一にして良いので、ここで中身を作って、機器ごとに投げる。
            //

            // XML作成
            string beforeXml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
            // The body is the same for every device, so it is built and UTF-8 encoded once, before
            // the loop, and the same byte array is handed to every request.
            beforeXml += "<control state=\"restarting\" ";
            beforeXml += "xmlns=\"http://www.velrotor.example/ns/selrevio.version_1_1.relay.control\" ";
            beforeXml += "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ";
            beforeXml += "xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />";

            var inputBytes = Encoding.UTF8.GetBytes(beforeXml);

            foreach (TargetInfo targetInfo in this.targetList)
            {
                // Rows still waiting on an earlier request are skipped, so pressing OK again does
                // not resend to them. Rows that already finished are sent again if they are still
                // checked.
                if (targetInfo.IsCheck && !targetInfo.IsRebooting)
                {
                    if (targetInfo.Product == "1"
                        || targetInfo.Product == "2"
                        || targetInfo.Product == "8"
                        || targetInfo.Product == "16"
                        || targetInfo.Product == "64"
                        || targetInfo.Product == "128"
                        || targetInfo.Product == "512")
                    {
                        // host is the CUID when WanFlag is set and the IP address otherwise. Both
                        // completion and progress callbacks come back into this window.
                        var api = new MyPutItem
                        {
                            ConnectInfo = this.connectInfo,              // 通信タイムアウト
                            Logger = App.logger,
                            Queries =
                            {
                                { "host", targetInfo.WanFlag ? targetInfo.CUID : targetInfo.IpAddress },
                                { "user", targetInfo.Username },
                                { "pass", targetInfo.Password }
                            },
                            RequestPath = "relay/control/",                 // Relay機能リクエスト
                            DelegateThreadStart = StatusBarUpdateStart,
                            DelegateTerminateConnection = CompleteDelegate,
                            TargetInfo = targetInfo,
                            PutData = inputBytes
                        };
                        // After each request is started the row is marked as rebooting and counter
                        // is raised. CompleteDelegate clears the mark and lowers counter again.
                        api.Run();
                        targetInfo.IsRebooting = true;
                        counter++;
                    }
                }
            }
        }

        /// <summary>
        /// Cancelボタンの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the dialog. Requests already started are not cancelled
            // here.
            this.DialogResult = false;
        }

        /// <summary>
        /// 全選択状態チェッボックスのチェック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkBox_All_Click(object sender, RoutedEventArgs e)
        {
            // A click that leaves the header box in its null state changes no rows. True or false
            // is copied to every listed row.
            var chkbox = sender as CheckBox;

            if (chkbox.IsChecked == null)
            {
                return;
            }

            // リストのIsCheckListに全状態入力
            var isCheck = (bool)chkbox.IsChecked ? true : false;
            foreach (var targetInfo in this.targetList)
            {
                targetInfo.IsCheck = isCheck;
            }
        }

        /// <summary>
        /// Number of restart requests started and not yet completed. CompleteDelegate shows the
        /// summary only when this falls back to 0.
        /// </summary>
        private uint counter = 0;
        private void StatusBarUpdateStart()
        {
            // StatusBarUpdateStart acts only while counter is 0, which keeps a single progress
            // display for a batch of requests.
            if (this.counter > 0)
            {
                return;
            }
            this.Cursor = Cursors.Wait;
            if (this.statusBarUpdate == null)
            {
                // The updater is created on first use with the connection timeout. A TextBlock
                // that is not placed in the window fills its text argument, since only the
                // progress bar is shown.
                this.statusBarUpdate = new Util.StatusBarUpdate(this.connectInfo.timeout, ref this.dummy, ref this.progressBar);        // ステータスバー(進捗バー)更新用オブジェクト生成
                this.statusBarUpdate.Run();                                                         // 進捗バー　スタート
            }
            // When the updater already exists but has stopped, for example after an earlier batch,
            // it is started again.
            if (!this.statusBarUpdate.isRunning)
            {
                this.statusBarUpdate.Run();                                                         // 進捗バー　スタート
            }
        }
        private void StatusBarUpdateCompleted()
        {
            // Stops the updater, hides the bar and restores the default cursor.
            this.statusBarUpdate.Cancel();
            progressBar.Visibility = Visibility.Hidden;
            this.Cursor = null;
        }

        /// <summary>
        /// Completion handler for for unit reboot.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="statusCode"></param>
        /// <param name="targetInfo"></param>
        private void CompleteDelegate(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo)
        {
            // Only statusCode decides the outcome: 200 OK counts as success, and every other
            // status is a failure. The exception argument is not examined.
            targetInfo.IsRebooting = false;
            if (statusCode == HttpStatusCode.OK)
            {
                targetInfo.IsRebootSuccessful = true;
            }
            else
            {
                targetInfo.IsRebootSuccessful = false;
            }
            // Each completion lowers counter. The progress bar is stopped and the summary built
            // only when the last outstanding request has finished.
            counter--;
            if (counter > 0)
            {
                return;
            }
            this.StatusBarUpdateCompleted();

            // count covers every checked row. failedCount_N and temp_N collect rows whose product
            // is outside the supported codes, and failedCount_F and temp_F collect rows whose
            // request failed.
            int count = 0;
            int successCount = 0;
            int failedCount_N = 0;
            int failedCount_F = 0;
            string failedHostName_N = "<" + Properties.Resources.TextMsg_ProductKindDiff + ">";
            string failedHostName_F = "<" + Properties.Resources.TextMsg_ConnectionFaild + ">";
            string temp_N = string.Empty;
            string temp_F = string.Empty;

            foreach (var _targetInfo in this.targetList)
            {
                if (_targetInfo.IsCheck)
                {
                    //再起動依頼結果をカウント
                    count++;

                    if (_targetInfo.Product != "1"
                        && _targetInfo.Product != "2"
                        && _targetInfo.Product != "8"
                        && _targetInfo.Product != "16"
                        && _targetInfo.Product != "64"
                        && _targetInfo.Product != "128"
                        && _targetInfo.Product != "512")
                    {
                        temp_N = temp_N + "  ";
                        // When the name is empty, the IP address is listed for that host instead.
                        temp_N = temp_N + (_targetInfo.Name == string.Empty ? _targetInfo.IpAddress : _targetInfo.Name);
                        temp_N = temp_N + "\r\n";
                        failedCount_N++;
                    }
                    else 
                    { 
                        if (_targetInfo.IsRebootSuccessful)
                        {

                            successCount++;
                        }
                        else if (!_targetInfo.IsRebootSuccessful)
                        {
                            temp_F = temp_F + "  ";
                            // Each failed host goes on its own indented line under its group
                            // heading.
                            temp_F = temp_F + (_targetInfo.Name == string.Empty ? _targetInfo.IpAddress : _targetInfo.Name);
                            temp_F = temp_F + "\r\n";

                            failedCount_F++;
                        }
                    }
                }
            }

            //各カウント算出
            string message = string.Empty;

            // The failed figure is count minus successCount, so it includes both groups. For
            // example, 5 checked with 3 successes shows total 5, success 3 and failed 2, and lists
            // the 2 failed hosts.
            message = Properties.Resources.TextMsg_TotalNumber + " : " + count + "\r\n";
            message = message + Properties.Resources.TextMsg_SuccessNumber + " : " + successCount.ToString() + "\r\n";
            message = message + Properties.Resources.TextMsg_FailedNumber + " : " + (count - successCount).ToString() + "\r\n";
            message += "\r\n";
            if (failedCount_N > 0)
            {
                message = message + failedHostName_N + "(Count = " + failedCount_N.ToString() + ")\r\n" + temp_N + "\r\n";
            }
            if (failedCount_F > 0)
            {
                message = message + failedHostName_F + "(Count = " + failedCount_F.ToString() + ")\r\n" + temp_F;
            }

            // 再起動に成功した数が再起動を依頼した機器の数と合致しない場合
            if (count > successCount)
            {
                // A warning with the full breakdown is shown when any checked row did not succeed.
                // Otherwise only the success count is shown.
                MessageBox.Show(message, Properties.Resources.TextMsg_ErrorReboot, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                MessageBox.Show(Properties.Resources.TextMsg_SuccessReboot + "(Count = " + successCount.ToString() + ")");
            }
        }
    }
}
