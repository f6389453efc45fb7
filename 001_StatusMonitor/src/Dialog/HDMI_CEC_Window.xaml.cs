/*
 * Lets the user switch the HDMI-CEC monitor state on or off for a set of targets, then reports the
 * outcome. The constructor keeps only targets whose Product is "128", binds them to the grid and
 * seeds the three-state select-all box. VerifyAllCheckedState is handed to each target and keeps
 * that box and the selected count in step. Each ON or OFF click sends one PUT per checked, idle
 * target and raises counter. CompleteDelegate records each reply and lowers counter; the reply
 * that brings it to zero stops the progress bar and shows a summary.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelroLio.HttpAccessor;
using StatusMonitor.Properties;
using StatusMonitor.Util;
using System.Text;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// HDMI_CEC_Window.xaml の相互作用ロジック
    /// </summary>
    public partial class HDMI_CEC_Window : Window
    {
        /// <summary>
        /// Connection settings handed to every request; the parameterless constructor leaves this
        /// null.
        /// </summary>
        private ApiConnectInfo connectInfo;
        /// <summary>
        /// The only targets shown and acted on, filled from the caller's list in the constructor.
        /// The same TargetInfo objects are held, so flags set here are seen through the caller's
        /// list too.
        /// </summary>
        private ObservableCollection<TargetInfo> targetList = new ObservableCollection<TargetInfo>();
        private StatusBarUpdate statusBarUpdate;
        /// <summary>
        /// Backs the three-state select-all box: true when every target is checked, null when some
        /// are, false when none are.
        /// </summary>
        private CheckStates checkStates = new CheckStates();
        /// <summary>
        /// A TextBlock created in code rather than in the markup, passed by ref to StatusBarUpdate
        /// together with the progress bar.
        /// </summary>
        private TextBlock dummy = new TextBlock();

        /// <summary>
        /// Number of PUT requests sent and not yet completed. The click handlers raise it once per
        /// request and CompleteDelegate lowers it once per reply.
        /// </summary>
        private uint counter = 0;

        public bool UseHTTPS { get; set; }

        public HDMI_CEC_Window(ObservableCollection<TargetInfo> targetInfoList, ApiConnectInfo connectInfo)
        {
            InitializeComponent();

            foreach(TargetInfo wk in targetInfoList)
            {
                // 機種が R-128のみ表示する
                if (wk.Product == "128")
                {
                    targetList.Add(wk);
                }
            }

            checkStates.TargetInfoList = targetList;

            // Counts checked targets to seed the select-all state. An empty list gives cnt 0 ==
            // Count 0, so the first branch wins and AllChecked becomes true.
            int cnt = 0;
            foreach (TargetInfo ti in targetList)
            {
                ti.ConvertProductIdToName();
                // Each target calls back into VerifyAllCheckedState through this delegate.
                ti.DelegateUpdateAllCheckedBoxState = new TargetInfo.VoidDelegate(this.VerifyAllCheckedState);
                if (ti.IsCheck)
                {
                    cnt += 1;
                }
            }
            if (cnt == targetList.Count)
            {
                // 全てのチェックボックスがONの場合には、全てONに変更
                checkStates.AllChecked = true;
            }
            else if (0 < cnt && cnt < targetList.Count)
            {
                // 一部のチェックボックスがONの場合には、Noneに変更
                checkStates.AllChecked = null;
            }
            else if (cnt == 0)
            {
                // 全てのチェックボックスがOFFの場合には、全てOFFに変更
                checkStates.AllChecked = false;
            }
            checkBox_All.DataContext = checkStates;

            this.dataGrid_status.ItemsSource = targetList;

            // Flipping IsCheck twice leaves the value as it was; the only effect is that the
            // setter runs twice.
            if (targetList.Count > 0)
            {
                // 先頭のチェック状態を反転して元に戻す
                targetList[0].IsCheck = !targetList[0].IsCheck;
                targetList[0].IsCheck = !targetList[0].IsCheck;
            }

            this.connectInfo = connectInfo;
        }

        /// <summary>
        /// Form used without targets: the list stays empty and connectInfo stays null.
        /// </summary>
        public HDMI_CEC_Window()
        {
            InitializeComponent();
            this.checkBox_All.IsChecked = false;
        }


        /// <summary>
        /// ターゲットリストのチェック数を取得し、テキストボックスに出力する
        /// </summary>
        public void VerifyAllCheckedState()
        {
            // Same tally as the constructor, but it also refreshes the count label. For example, 2
            // of 3 checked gives AllChecked null and a text of the form "(label:2)".
            int cnt = 0;
            foreach (TargetInfo ti in targetList)
            {
                if (ti.IsCheck)
                {
                    cnt += 1;
                }
            }

            if (cnt == targetList.Count)
            {
                // 全てのチェックボックスがONの場合には、全てONに変更
                this.checkStates.AllChecked = true;
            }
            else if (0 < cnt && cnt < targetList.Count)
            {
                // 一部のチェックボックスがONの場合には、Noneに変更
                this.checkStates.AllChecked = null;
            }
            else if (cnt == 0)
            {
                // 全てのチェックボックスがOFFの場合には、全てOFFに変更
                this.checkStates.AllChecked = false;
            }

            // ターゲットリストのチェック数を出力
            this.textBlock_SelectedCount.Text = string.Format("({0}:{1})", Properties.Resources.TextLabel_SelectedCount, cnt);
        }

        /// <summary>
        /// ｷｬﾝｾﾙﾎﾞﾀﾝを押し場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        /// <summary>
        /// 全て選択チェックボックスを押下した場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkBox_All_Click(object sender, RoutedEventArgs e)
        {
            // A null IsChecked is the indeterminate state, and a click in that state leaves the
            // targets alone. Otherwise every target takes the box's value.
            CheckBox checkBox = sender as CheckBox;

            // 入力がNoneの場合にはActionを行わない。
            if (checkBox.IsChecked == null) return;

            bool chkFlag = (checkBox.IsChecked == true) ? true : false;

            // 全てのターゲットのチェック状態を変更
            foreach (var item in targetList)
            {
                item.IsCheck = chkFlag;
            }
        }

        /// <summary>
        /// HDMI-CEC ONボタンを押した場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_CEC_On_Click(object sender, RoutedEventArgs e)
        {
            // notSelect turns true as soon as one target is checked, so false after the loop means
            // nothing is selected.
            bool notSelect = false;
            foreach (var item in targetList)
            {
                    if (item.IsCheck)
                    {
                        // 1 台以上選択されているか判定
                        notSelect = true;
                        break;
                    }
            }

            if (!notSelect)
            {
                // 選択された機器がない場合
                MessageBox.Show(Properties.Resources.ErrMsg_DontSelectTargets, System.Windows.Application.ResourceAssembly.GetName().Name, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Every request in this click shares the same UTF-8 body; only the state attribute
            // differs from the OFF handler.
            string send_msg = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
            send_msg += "<monitor state=\"on\" xmlns=\"http://www.velrotor.example/ns/selrevio.version_1_1.relay.control\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />";
            byte[] putByteData = Encoding.UTF8.GetBytes(send_msg);

            foreach (var item in targetList)
            {
                // Skips targets still waiting on an earlier request, so a second click sends
                // nothing new for them while their first request is open.
                if (item.IsCheck && !item.IsHdmiCecControling && item.Product == "128")
                {
                    // Recorded before sending; CompleteDelegate reads it from the target whose
                    // reply finishes the batch to choose the summary titles.
                    item.IsHdmiCecOn = true;

                    // Targets with WanFlag set are addressed by CUID, the others by IP address.
                    // StatusBarUpdateStart and CompleteDelegate are given as callbacks.
                    new MyPutItem()
                    {
                        ConnectInfo = this.connectInfo,
                        Logger = App.logger,
                        Queries = { { "host", item.WanFlag ? item.CUID : item.IpAddress} },
                        RequestPath = "relay/control/HDMI_CEC/monitor",
                        DelegateThreadStart = new VoidDelegate(this.StatusBarUpdateStart),
                        DelegateTerminateConnection = new MyPutItem.MyTerminateConnectionDelegate(this.CompleteDelegate),
                        TargetInfo = item,
                        PutData = putByteData
                      }.Run();

                    // The target is marked busy and counted only after Run returns;
                    // CompleteDelegate clears the flag and lowers the count.
                    item.IsHdmiCecControling = true;
                    ++this.counter;
                }
            }
        }
        /// <summary>
        /// HDMI-CEC OFFボタンを押した場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_CEC_Off_Click(object sender, RoutedEventArgs e)
        {
            bool notSelect = false;
            foreach (var item in targetList)
            {
                if (item.IsCheck)
                {
                    // 1 台以上選択されているか判定
                    notSelect = true;
                    break;
                }
            }

            if (!notSelect)
            {
                // 選択された機器がない場合
                MessageBox.Show(Properties.Resources.ErrMsg_DontSelectTargets, System.Windows.Application.ResourceAssembly.GetName().Name, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            string send_msg = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
            send_msg += "<monitor state=\"off\" xmlns=\"http://www.velrotor.example/ns/selrevio.version_1_1.relay.control\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />";
            byte[] putByteData = Encoding.UTF8.GetBytes(send_msg);

            foreach (var item in targetList)
            {
                // Same filter and bookkeeping as the ON handler, with IsHdmiCecOn set false so the
                // summary uses the OFF titles.
                if (item.IsCheck && !item.IsHdmiCecControling && item.Product == "128")
                {
                    item.IsHdmiCecOn = false;

                    new MyPutItem()
                    {
                        ConnectInfo = this.connectInfo,
                        Logger = App.logger,
                        Queries = { { "host", item.WanFlag ? item.CUID : item.IpAddress } },
                        RequestPath = "relay/control/HDMI_CEC/monitor",
                        DelegateThreadStart = new VoidDelegate(this.StatusBarUpdateStart),
                        DelegateTerminateConnection = new MyPutItem.MyTerminateConnectionDelegate(this.CompleteDelegate),
                        TargetInfo = item,
                        PutData = putByteData
                    }.Run();

                    item.IsHdmiCecControling = true;
                    ++this.counter;
                }
            }
        }

        /// <summary>
        /// Get状態のスレッド開始前の処理
        /// </summary>
        private void StatusBarUpdateStart()
        {
            // 先着順で１台目
            if (this.counter > 0)
            {
                // Returns while any request is counted, so the cursor and progress bar are set up
                // only when counter is zero at the time of the call.
                return;
            }

            // マウスカーソル変更
            this.Cursor = Cursors.Wait;

            // プログレスバー開始
            if (this.statusBarUpdate == null)
            {
                // Created once, with the connection timeout, on first use. Later calls reuse it
                // and restart it only when isRunning is false.
                this.statusBarUpdate = new StatusBarUpdate(this.connectInfo.timeout, ref this.dummy, ref this.progressBar);
                this.statusBarUpdate.Run();
            }

            // 動いていない時は起動
            if (this.statusBarUpdate.isRunning == false)
            {
                this.statusBarUpdate.Run();
            }
        }

        /// <summary>
        /// Get状態のスレッド終了後の処理
        /// </summary>
        private void StatusBarUpdateCompleted()
        {
            // プログレスバー停止
            this.statusBarUpdate.Cancel();
            // Hides the bar after cancelling it, and clearing Cursor restores the default cursor.
            this.progressBar.Visibility = Visibility.Hidden;

            // マウスカーソルをもとにもどす
            this.Cursor = null;
        }

        /// <summary>
        /// 通信完了後の処理
        /// </summary>
        /// <param name="e"></param>
        /// <param name="statusCode"></param>
        /// <param name="targetInfo"></param>
        private void CompleteDelegate(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo)
        {
            // Clears the busy flag. Only HTTP 200 counts as success; any other status, such as
            // 404, is stored as a failure.
            targetInfo.IsHdmiCecControling = false;
            if (statusCode == HttpStatusCode.OK)
            {
                // 正しく取得
                targetInfo.IsHdmiCecSuccessful = true;
            }
            else
            {
                // 取得に失敗
                targetInfo.IsHdmiCecSuccessful = false;
            }

            // カウンターを減らす
            --this.counter;

            // 先着順で最後
            if (this.counter > 0)
            {
                // Returns until the last outstanding reply arrives; only that call stops the
                // progress bar and builds the summary.
                return;
            }

            // プログレスバー停止
            this.StatusBarUpdateCompleted();

            // 全台数カウンター
            int wkTotalNumber = 0;
            // 成功台数カウンター
            int wkSuccessNumber = 0;
            // 選択機種不一致カウンター
            int wkKindDiffNumber = 0;
            // 接続失敗カウンター
            int wkConnectFaildNumber = 0;
            // 選択種類不一致テキスト
            string wkTextKindDiff = "<" + Properties.Resources.TextMsg_ProductKindDiff + ">";
            // 接続失敗テキスト
            string wkTextConnectFaild = "<" + Properties.Resources.TextMsg_ConnectionFaild + ">";
            // 選択種類不一致ターゲットテキスト
            string wkTextKindDiffTarget = string.Empty;
            // 接続失敗ターゲットテキスト
            string wkTextConnectFaildTarget = string.Empty;
            // チェック状態の機器に対してメッセージの作成を行う
            foreach (TargetInfo item in this.targetList)
            {
                // Only checked targets are tallied. A product other than "128" is listed as a kind
                // mismatch; the rest are counted as successes or listed as connection failures.
                if (item.IsCheck)
                {
                    wkTotalNumber += 1;
                    if (item.Product != "128")
                    {
                        // 選択種類不一致
                        wkTextKindDiffTarget += "  ";
                        wkTextKindDiffTarget += (item.Name == string.Empty ? item.IpAddress : item.Name);
                        wkTextKindDiffTarget += "\r\n";
                        ++wkKindDiffNumber;
                        continue;
                    }
                    else
                    {
                        // 状態取得に成功
                        if (item.IsHdmiCecSuccessful == true)
                        {
                            ++wkSuccessNumber;
                        }
                        // 状態取得に失敗
                        else if (item.IsHdmiCecSuccessful == false)
                        {
                            wkTextConnectFaildTarget += "  ";
                            wkTextConnectFaildTarget += (item.Name == string.Empty ? item.IpAddress : item.Name);
                            wkTextConnectFaildTarget += "\r\n";
                            ++wkConnectFaildNumber;
                        }
                    }
                }
            }

            // メッセージボックスに表示するメッセージの作成
            string wkMessage = string.Empty;
            wkMessage = Properties.Resources.TextMsg_TotalNumber + " : " + wkTotalNumber + "\r\n";
            wkMessage += Properties.Resources.TextMsg_SuccessNumber + " : " + wkSuccessNumber.ToString() + "\r\n";
            // The failed count is derived. For example, 3 checked with 2 successes gives 1, so it
            // covers mismatched targets and every checked target not counted as a success.
            wkMessage += Properties.Resources.TextMsg_FailedNumber + " : " + (wkTotalNumber - wkSuccessNumber).ToString() + "\r\n";
            wkMessage += "\r\n";
            if (wkKindDiffNumber > 0)
            {
                wkMessage += wkTextKindDiff + "(Count = " + wkKindDiffNumber.ToString() + ")" + "\r\n";
                wkMessage += wkTextKindDiffTarget + "\r\n";
            }

            if (wkConnectFaildNumber > 0)
            {
                wkMessage += wkTextConnectFaild + "(Count = " + wkConnectFaildNumber.ToString() + ")" + "\r\n";
                wkMessage += wkTextConnectFaildTarget;
            }

            // Titles follow IsHdmiCecOn of the target whose reply brought counter to zero.
            string wkErrMsg = targetInfo.IsHdmiCecOn ? Properties.Resources.TextMsg_ErrorHdmiCecOn : Properties.Resources.TextMsg_ErrorHdmiCecOff;
            string wkSuccessMsg = targetInfo.IsHdmiCecOn ? Properties.Resources.TextMsg_SuccessHdmiCecOn : Properties.Resources.TextMsg_SuccessHdmiCecOff;

            // 選択した機器全て変更できなかった場合
            if (wkTotalNumber > wkSuccessNumber)
            {
                // Any shortfall, even one target, shows the detailed breakdown as a warning;
                // otherwise a short success message with the count is shown.
                MessageBox.Show(wkMessage, wkErrMsg, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }

            // 選択した機器全て変更できた場合
            else
            {
                MessageBox.Show(wkSuccessMsg + "(Count = " + wkSuccessNumber.ToString() + ")");
            }
        }
    }
}
