/*
 * Shows a filtered list of targets in a grid, lets the user tick targets and choose a channel, and
 * sends one PUT request per ticked target asking it to change channel. The constructor keeps only
 * entries that pass the product and WAN filter and gives each one a callback to
 * VerifyAllCheckedState, so the tri-state "all" checkbox and the selected-count label follow
 * individual ticks. Button_Ok_Click starts the requests and counts them in counter.
 * CompleteDelegate records each result and decrements counter, and after the last response it
 * stops the progress display and shows a summary.
 */
using BelroLio.HttpAccessor;
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// ChannelSelectWindow.xaml 
    /// チャンネル選局画面
    /// </summary>
    public partial class ChannelSelectWindow : Window
    {
        /// <summary>
        /// Handed to every request and supplies the timeout for the status-bar updater.
        /// </summary>
        private ApiConnectInfo connectInfo;
        private Util.StatusBarUpdate statusBarUpdate;
        /// <summary>
        /// Number of requests started and not yet answered: raised per request in Button_Ok_Click,
        /// lowered per response in CompleteDelegate.
        /// </summary>
        private uint counter;
        // 表示用データ群
        private ObservableCollection<TargetInfo> targetList = new ObservableCollection<TargetInfo>();
        // チェック状態遷移構造体
        private CheckStates checkStates = new CheckStates();
        /// <summary>
        /// Created in code rather than in the window's layout, and passed by ref to StatusBarUpdate
        /// as its text element.
        /// </summary>
        private TextBlock dummy = new TextBlock();

        public bool UseHTTPS { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="targetInfoList">ターゲット情報リスト</param>
        /// <param name="connectInfo">API接続情報</param>
        public ChannelSelectWindow(ObservableCollection<TargetInfo> targetInfoList, ApiConnectInfo connectInfo)
        {
            InitializeComponent();
            // 初期化
            foreach (var item in targetInfoList)
            {
                // IRD・UDE・NHKでない場合は表示しない
                if (item.Product == "8" && item.WanFlag == true || item.Product == "128" || item.Product == "512")
                {
                    // && binds tighter than ||, so WanFlag matters only for product "8". For
                    // example, "128" with WanFlag false is kept, while "8" with WanFlag false is
                    // dropped.
                    targetList.Add(item);
                }
            }

            // The header checkbox state shares this same filtered collection.
            checkStates.TargetInfoList = targetList;
            int checkcount = 0;

            foreach (var item in targetList)
            {
                item.ConvertProductIdToName();
                // Gives each item a way to call back VerifyAllCheckedState, which refreshes the
                // header checkbox and the count label.
                item.DelegateUpdateAllCheckedBoxState = VerifyAllCheckedState;
                // ターゲットの全項目のチェック数
                if (item.IsCheck == true)
                {
                    checkcount++;
                }
            }
            // チェック状態遷移
            if (checkcount == targetList.Count)
            {
                // Maps the check count to the tri-state box: all gives true, some gives null
                // (indeterminate), none gives false. With an empty list, 0 == Count, so the first
                // branch sets true.
                this.checkStates.AllChecked = true;
            }
            else if (0 < checkcount && checkcount < targetList.Count)
            {
                this.checkStates.AllChecked = null;
            }
            else if (checkcount == 0)
            {
                this.checkStates.AllChecked = false;
            }
            // 上部にある全選択チェックボックスをデータソースと紐付け
            this.checkBox_All.DataContext = checkStates;
            // データグリッドのソースを紐付け
            this.dataGrid_status.ItemsSource = targetList;
            // 順番をダメ押しで更新して描画させる
            if (targetList.Count > 0)
            {
                // The two writes leave IsCheck as it was; they exist only for their side effects
                // on the item.
                targetList[0].IsCheck = !targetList[0].IsCheck;
                targetList[0].IsCheck = !targetList[0].IsCheck;
            }
            // API接続情報取得。POSTで使用。
            this.connectInfo = connectInfo;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ChannelSelectWindow()
        {
            // Used without targets or connection info; only the header checkbox is reset.
            InitializeComponent();
            checkBox_All.IsChecked = false;
        }

        /// <summary>
        /// Recounts the ticked items on each call and applies the same mapping as the constructor.
        /// For example, 2 of 5 ticked sets AllChecked to null and writes a count of 2 into the
        /// label.
        /// </summary>
        public void VerifyAllCheckedState()
        {
            int checkcount = 0;
            foreach (var item in targetList)
            {
                // ターゲットの全項目のチェック数
                if (item.IsCheck == true)
                {
                    checkcount++;
                }
            }

            // チェック状態遷移
            if (checkcount == targetList.Count)
            {
                this.checkStates.AllChecked = true;
            }
            else if (0 < checkcount && checkcount < targetList.Count)
            {
                this.checkStates.AllChecked = null;
            }
            else if (checkcount == 0)
            {
                this.checkStates.AllChecked = false;
            }

            // Change TextBlock
            textBlock_SelectedCount.Text = string.Format("({0}:{1})", StatusMonitor.Properties.Resources.TextLabel_SelectedCount, checkcount);
        }

        /// <summary>
        /// 選局変更実行ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">通知元オブジェクト</param>
        /// <param name="e">通知元イベント</param>
        private void Button_Ok_Click(object sender, RoutedEventArgs e)
        {
            bool isSelected = false;

            foreach (var info in targetList)
            {
                if (info.IsCheck == true)
                {
                    isSelected = true;
                    break;
                }
            }

            // At least one ticked target is required before any request is sent.
            if (isSelected == false)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_DontSelectTargets
                        , ""
                        , MessageBoxButton.OK
                        , MessageBoxImage.Exclamation);
                return;
            }

            foreach (var item in targetList)
            {
                // Skips targets that still have a request in flight, so a second click while
                // waiting does not send a duplicate to them.
                if (item.IsCheck==true && item.IsChannelSelecting==false)
                {
                    // IRD・UDE・NHKである場合は処理する
                    if (item.Product == "8" && item.WanFlag == true || item.Product == "128" || item.Product == "512")
                        {
                        // The body is the UTF-8 text "CHANNEL_CHANGE " followed by the channel in
                        // the combo box. The response comes back through CompleteDelegate with
                        // this item.
                        MyPutItem myPutItem = new MyPutItem()
                        {
                            ConnectInfo = connectInfo,
                            Logger = App.logger,
                            Queries = 
                                {
                                    // IRD の場合はCUIDを、UDE・NHKはIPアドレスを利用する
                                    { "host", item.WanFlag ? item.CUID : item.IpAddress },
                                },
                            RequestPath = "relay/control/control_request",
                            DelegateThreadStart = new VoidDelegate(StatusBarUpdateStart),
                            DelegateTerminateConnection = CompleteDelegate,
                            TargetInfo = item,
                            ContentType = "text/plain; charset=utf-8",
                            PutData = Encoding.UTF8.GetBytes(@"CHANNEL_CHANGE " + ComboBox_Channel.Text),
                        };
                        myPutItem.Run();
                        // The flag and counter are cleared again in CompleteDelegate when the
                        // response arrives.
                        item.IsChannelSelecting = true;
                        counter++;
                    }
                }
            }
        }
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
        /// <summary>
        /// Clicking the box while it is indeterminate changes nothing; otherwise its true or false
        /// state is copied to every listed item.
        /// </summary>
        private void ChkBox_All_Click(object sender, RoutedEventArgs e)
        {
            CheckBox chkbox_all = sender as CheckBox;

            if (chkbox_all.IsChecked == null)
            {
                return;
            }

            bool isCheck = chkbox_all.IsChecked == true ? true : false;

            foreach (var item in targetList)
            {
                item.IsCheck = isCheck;
            }
        }
        /// <summary>
        /// Sets the wait cursor. It creates the updater once, sized by the connection timeout, and
        /// restarts it later only when it is no longer running.
        /// </summary>
        private void StatusBarUpdateStart()
        {
            // 実行中の要求があれば処理を抜ける
            if (this.counter > 0)
            {
                return;
            }
            this.Cursor = System.Windows.Input.Cursors.Wait;

            if (statusBarUpdate == null)
            {
                statusBarUpdate = new StatusMonitor.Util.StatusBarUpdate(connectInfo.timeout, ref dummy, ref progressBar);
                statusBarUpdate.Run();
            }
            if (statusBarUpdate.isRunning == false)
            {
                statusBarUpdate.Run();
            }
        }
        /// <summary>
        /// Stops the updater, hides the progress bar and restores the default cursor.
        /// </summary>
        private void StatusBarUpdateCompleted()
        {
            statusBarUpdate.Cancel();
            progressBar.Visibility = System.Windows.Visibility.Hidden;
            this.Cursor = null;
        }
        // 受信後処理
        private void CompleteDelegate(Exception e, System.Net.HttpStatusCode statusCode, TargetInfo targetInfo)
        {
            // Clearing the in-flight flag lets the next OK click send to this target again.
            targetInfo.IsChannelSelecting = false;
            // 設定結果の反映
            if (statusCode == System.Net.HttpStatusCode.OK)
            {
                targetInfo.IsChannelSelectSuccessful = true;
            }
            else
            {
                targetInfo.IsChannelSelectSuccessful = false;
            }
            // 処理が残っていたら処理を抜ける
            counter--;
            // The summary is built only after the last outstanding response.
            if (counter > 0)
            {
                return;
            }
            // プログレスバー非表示
            StatusBarUpdateCompleted();

            int selecteditems = 0;
            int successItems = 0;
            int errorItemsDiffProduct = 0;
            int faildItems = 0;

            string MsgChangeProd = "<" + StatusMonitor.Properties.Resources.TextMsg_ProductKindDiff + ">";
            string MsgFailed = "<" + StatusMonitor.Properties.Resources.TextMsg_ConnectionFaild + ">";

            string targetProdDiff = string.Empty;
            string targetFailed = string.Empty;

            // Only ticked items are counted. Items that pass the product filter are counted as
            // successes or listed as failures; the others are listed under the product-kind
            // message. A name is shown, or the IP address when the name is empty.
            foreach (var target in targetList)
            {
                if (target.IsCheck)
                {
                    selecteditems++;
                    // 対象機器がIRD・UDE・NHKである場合
                    if(target.Product == "8" && target.WanFlag == true || target.Product == "128" || target.Product == "512")
                    {
                        // OKの場合
                        if (target.IsChannelSelectSuccessful)
                        {
                            successItems++;
                        }
                        // NGの場合
                        else
                        {
                            if (target.IsChannelSelectSuccessful == false)
                            {
                                targetFailed += "  ";
                                targetFailed = targetFailed + (target.Name == string.Empty ? target.IpAddress : target.Name);
                                targetFailed += "\r\n";
                                faildItems++;
                            }
                        }
                    }
                    else
                    {
                        targetProdDiff += "  ";
                        targetProdDiff = targetProdDiff + (target.Name == string.Empty ? target.IpAddress : target.Name);
                        targetProdDiff += "\r\n";
                        errorItemsDiffProduct++;
                    }
                }
            }
            string resultMsg = string.Empty;
            resultMsg = StatusMonitor.Properties.Resources.TextMsg_TotalNumber + " : " + selecteditems + "\r\n";
            resultMsg = resultMsg + StatusMonitor.Properties.Resources.TextMsg_SuccessNumber + " : " + successItems.ToString() + "\r\n";
            // Failures are derived as selected minus successes, so items listed under the
            // product-kind message are included. Example: 5 selected, 3 succeeded, 1 failed, 1 of
            // another product gives "2".
            resultMsg = resultMsg + StatusMonitor.Properties.Resources.TextMsg_FailedNumber + " : " + (selecteditems - successItems).ToString() + "\r\n";
            resultMsg = resultMsg + "\r\n";
            if (errorItemsDiffProduct > 0)
            {
                resultMsg = resultMsg + MsgChangeProd + "(Count = " + errorItemsDiffProduct.ToString() + ")" +
                    "\r\n" + targetProdDiff + "\r\n";
            }
            if (faildItems > 0)
            {
                resultMsg = resultMsg + MsgFailed + "(Count = " + faildItems.ToString() + ")" +
                    "\r\n" + targetFailed;
            }
            // Any ticked item without a success shows the detailed warning; otherwise only the
            // success count is shown.
            if(selecteditems > successItems)
            {
                MessageBox.Show(resultMsg, StatusMonitor.Properties.Resources.TextMsg_ErrorChannelSelect, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.TextMsg_SuccessChannelSelect + "(Count = " + successItems.ToString() + ")");
            }
        }
    }
}
