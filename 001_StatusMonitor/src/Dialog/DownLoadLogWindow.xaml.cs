/*
 * Shows a dialog that lists targets whose product code is in a fixed set, lets the user tick rows,
 * and downloads each ticked device's log through the relay API into a folder the user picks. The
 * constructor filters the list, points each target's check-change delegate at
 * VerifyAllCheckedState and derives the tri-state state of the "all" box. Button_Ok_Click starts
 * one MyGetItem request per eligible target and counts it in counter, while StatusBarUpdateStart
 * shows the wait cursor and progress bar. Each CompleteDelegate call saves that target's response
 * to a text file and decrements counter; when counter reaches zero the progress display stops and
 * a summary is shown.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Net;
using FolderBrowserDialog = System.Windows.Forms.FolderBrowserDialog;
using System.IO;
using StatusMonitor.Util;
using BelroLio.HttpAccessor;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// DownLoadLogWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class DownLoadLogWindow : Window
    {
        /// <summary>
        /// httpsを利用するかのフラグ
        /// </summary>
        public bool UseHTTPS { get; set; }

        /// <summary>
        /// APIアクセサに渡す接続情報
        /// </summary>
        private ApiConnectInfo connectInfo;

        /// <summary>
        /// ターゲットID
        /// </summary>
        private string targetSource;

        /// <summary>
        /// ターゲットリスト
        /// </summary>
        private ObservableCollection<TargetInfo> targetList = new ObservableCollection<TargetInfo>();

        /// <summary>
        /// ステートバー更新用クラス
        /// </summary>
        private StatusBarUpdate statusBarUpdate;

        /// <summary>
        /// ファイル保存先パス
        /// </summary>
        private string filepath;

        /// <summary>
        /// チェックボックスの状態を保持するオブジェクト
        /// </summary>
        private CheckStates checkStates = new CheckStates();

        /// <summary>
        /// 隠し（使わない）オブジェクト
        /// </summary>
        private TextBlock dummy = new TextBlock();

        /// <summary>
        /// ログ取得処理完了カウンタ
        /// </summary>
        private uint counter;

        /// <summary>
        /// Builds a private list from targetInfoList rather than using the caller's collection, so
        /// rows with other product codes never appear in the grid or take part in downloads.
        /// </summary>
        public DownLoadLogWindow(ObservableCollection<TargetInfo> targetInfoList,
            ApiConnectInfo connectInfo, string targetSource)
        {
            InitializeComponent();

            // over5000リストを持たない
            // product check
            foreach (TargetInfo target in targetInfoList)
            {
                // Only these seven product codes are kept; any other code, including an empty or
                // null string, is dropped.
                if ((target.Product == "1") ||
                    (target.Product == "2") ||
                    (target.Product == "8") ||
                    (target.Product == "16") ||
                    (target.Product == "64") ||
                    (target.Product == "128") ||
                    (target.Product == "512"))
                {
                    targetList.Add(target);
                }
            }

            // product_idを製品名に変換する
            int checkedItemCount = 0;
            foreach (TargetInfo target in targetList)
            {
                target.ConvertProductIdToName();
                // Lets each row report a change of its check state, so the "all" box and the
                // selected-count text are recomputed whenever a row changes.
                target.DelegateUpdateAllCheckedBoxState = new TargetInfo.VoidDelegate(VerifyAllCheckedState);

                if (target.IsCheck)
                {
                    checkedItemCount++;
                }
            }

            // 初期状態を保持する
            if (checkedItemCount == targetList.Count)
            {
                // With an empty list, 0 equals Count and the box starts checked; with 3 of 5
                // ticked the middle branch sets null, which shows the box as indeterminate.
                checkStates.AllChecked = true;
            }
            else if ((0 < checkedItemCount) && (checkedItemCount < targetList.Count))
            {
                checkStates.AllChecked = null;
            }
            else if (checkedItemCount == 0)
            {
                checkStates.AllChecked = false;
            }
            // The "all" checkbox binds to checkStates, so later writes to AllChecked in
            // VerifyAllCheckedState update it.
            checkBox_All.DataContext = checkStates;

            // 各行チェックON／OFF。ステータスバー表示更新のトリガー
            dataGrid_status.ItemsSource = targetList;
            if (targetList.Count > 0)
            {
                // The two inversions cancel, so the first row keeps its state; they only run
                // IsCheck's setter twice, which the comment above relies on to refresh the
                // display.
                targetList[0].IsCheck = !targetList[0].IsCheck;
                targetList[0].IsCheck = !targetList[0].IsCheck;
            }

            // connectInfo is stored only after the rows are set up; it is read later when
            // downloads start and when the progress bar is created.
            this.connectInfo = connectInfo;
            this.targetSource = targetSource;
        }

        /// <summary>
        /// Parameterless form: the list stays empty and connectInfo is null, so OK does nothing and
        /// no download can start.
        /// </summary>
        public DownLoadLogWindow()
        {
            InitializeComponent();
            checkBox_All.IsChecked = false;
        }

        /// <summary>
        /// チェックボックスの状態を検証する
        /// </summary>
        public void VerifyAllCheckedState()
        {
            // 選択状態の検証
            int checkedItemCount = 0;
            // Recounts every row on each call, the same tri-state rule as the constructor, and
            // also writes the count into the selected-count label.
            foreach (TargetInfo target in targetList)
            {
                if (target.IsCheck)
                {
                    checkedItemCount++;
                }
            }
            // 初期状態を保持する
            if (checkedItemCount == targetList.Count)
            {
                checkStates.AllChecked = true;
            }
            else if ((0 < checkedItemCount) && (checkedItemCount < targetList.Count))
            {
                checkStates.AllChecked = null;
            }
            else if (checkedItemCount == 0)
            {
                checkStates.AllChecked = false;
            }

            // テキスト更新
            textBlock_SelectedCount.Text = string.Format("({0}:{1})",
                Properties.Resources.TextLabel_SelectedCount, checkedItemCount);
        }

        /// <summary>
        /// OKボタンアクション
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void Button_Ok_Click(object sender, RoutedEventArgs e)
        {
            // リストがnullの時は何もしない
            if (targetList == null || targetList.Count == 0)
            {
                // Empty list: no dialog, no download.
                return;
            }

            // チェックが付いているかを調べる
            bool IsAnyValueChecked = false;
            foreach (TargetInfo target in targetList)
            {
                if (target.IsCheck)
                {
                    IsAnyValueChecked = true;
                }
            }

            // 未チェックだったら警告表示　＞　何もせず処理終了
            if (!IsAnyValueChecked)
            {
                MessageBox.Show(Properties.Resources.ErrMsg_DontSelectTargets,
                    "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // ダイアログ表示
            FolderBrowserDialog FBD = new FolderBrowserDialog();
            // Cancelling the folder dialog leaves filepath unchanged and starts nothing.
            if (FBD.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // Stored in a field because SaveToFile runs later from CompleteDelegate and builds
            // every output path from it.
            filepath = FBD.SelectedPath;

            // １台ずつダウンロード
            foreach (TargetInfo target in targetList)
            {

                // Rows that are still downloading are skipped, so pressing OK again does not send
                // a second request for the same device.
                if (target.IsCheck                    // 選択されている
                    && !target.IsLogDownloading       // Status読み込み中ではない
                    && !(target.Product == "4")       // AirStation-Proでない
                    && !(target.Product == "32"))     // CG-Managementサーバでない
                {
                    // ログ取得スレッド開始
                    MyGetItem myGetItem = new MyGetItem();
                    myGetItem.ConnectInfo = connectInfo;
                    myGetItem.Logger = App.logger;
                    // WAN targets are addressed by CUID, others by IP address.
                    myGetItem.Queries.Add("host", target.WanFlag ? target.CUID : target.IpAddress);
                    // フルログ取得
                    if(target.Product == "128") //USB Accessポイント
                    {
                        // Product "128" uses the system_log path; every other eligible product
                        // asks for full_log.
                        myGetItem.RequestPath = "relay/status/system_log";
                    }
                    else
                    {
                        myGetItem.RequestPath = "relay/status/full_log";
                    }
                    // Both delegates are handed to the request: StatusBarUpdateStart when it
                    // begins, CompleteDelegate with the outcome when it ends.
                    myGetItem.DelegateThreadStart = StatusBarUpdateStart;
                    myGetItem.DelegateTerminateConnection = CompleteDelegate;
                    myGetItem.TargetInfo = target;
                    myGetItem.Run();
                    target.IsLogDownloading = true;

                    // Each started request adds one; CompleteDelegate takes one away, and the
                    // summary appears only when the count is back at zero.
                    counter += 1;
                }
            }
        }

        /// <summary>
        /// キャンセルボタンアクション
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window when it was opened with ShowDialog.
            DialogResult = false;
        }

        /// <summary>
        /// all checkボックスの動作
        /// 全行のチェックボックスの状態が変化する
        /// Indeterminate（全行のチェック状態が一律でない）状態から、
        /// このイベントを発生させることはない
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void ChkBox_All_Click(object sender, RoutedEventArgs e)
        {
            CheckBox CB = sender as CheckBox;
            // A null (indeterminate) state changes no rows.
            if (CB.IsChecked == null) { return; }

            bool NewValue = (CB.IsChecked == true);
            // Writes the same value to every row; each write goes through IsCheck's setter, which
            // may call back into VerifyAllCheckedState.
            foreach (TargetInfo item in targetList)
            {
                item.IsCheck = NewValue;
            }
        }

        /// <summary>
        /// ステータスバー更新開始処理を行う
        /// </summary>
        private void StatusBarUpdateStart()
        {
            // カーソルの変更とステータスバー更新はスレッドの初めの1つだけ実行する
            if (counter > 0)
            {
                return;
            }

            // Reached only while counter is zero, so the cursor and progress bar are set up once
            // per batch rather than once per request.
            this.Cursor = Cursors.Wait;
            // ステータスバー更新開始
            if (statusBarUpdate == null)
            {
                // Created on first use with the connection timeout; dummy is passed in place of a
                // status text target, so only progressBar is visibly driven.
                statusBarUpdate = new StatusBarUpdate(
                    connectInfo.timeout, ref dummy, ref progressBar);
                statusBarUpdate.Run();
            }
            // An existing updater that was cancelled after an earlier batch is started again here.
            if (!statusBarUpdate.isRunning)
            {
                statusBarUpdate.Run();
            }
        }

        /// <summary>
        /// ステータスバー更新完了処理を行う
        /// </summary>
        private void StatusBarUpdateCompleted()
        {
            // Stops the updater but keeps the instance, so the next batch reuses it through the
            // isRunning check.
            statusBarUpdate.Cancel();
            // ProgressBarを非表示にする
            progressBar.Visibility = Visibility.Hidden;
            // カーソルを戻す
            this.Cursor = null;
        }

        #region 動作終了

        private void CompleteDelegate(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo, string responseBody)
        {
            // Cleared first, so this row can be downloaded again by a later OK.
            targetInfo.IsLogDownloading = false;

            // 成功
            if (statusCode == HttpStatusCode.OK)
            {
                targetInfo.IsLogDownloadSuccessful = true;
                // Only an OK response is written to disk; SaveToFile may still mark the row failed
                // if writing fails.
                SaveToFile(targetInfo, responseBody);
            }
            // 失敗
            else
            {
                targetInfo.IsLogDownloadSuccessful = false;
            }

            // カウンタ操作　＞　０より大きければ残りスレッドあり、０なら１番最後のスレッド
            counter -= 1;
            // Returns until the last outstanding request finishes; only that call stops the
            // progress display and shows the summary.
            if (counter > 0)
            {
                return;
            }

            // ステートバー属性変更
            StatusBarUpdateCompleted();

            // 状態表示
            DisplayErrorMessage();
        }

        private void SaveToFile(TargetInfo targetInfo, string xml)
        {
            // ファイル名生成
            string filename = "log_";
            if (Regex.IsMatch(targetInfo.IpAddress, @"^\d{1,3}.\d{1,3}.\d{1,3}.\d{1,3}$"))
            {
                // 数字を３桁にそろえる
                string[] IP = targetInfo.IpAddress.Split('.');
                IP[0] = string.Format("{0:D3}", Convert.ToInt32(IP[0]));
                IP[1] = string.Format("{0:D3}", Convert.ToInt32(IP[1]));
                IP[2] = string.Format("{0:D3}", Convert.ToInt32(IP[2]));
                IP[3] = string.Format("{0:D3}", Convert.ToInt32(IP[3]));

                filename += string.Format("{0}_{1}_{2}_{3}", IP[0], IP[1], IP[2], IP[3]);
            }
            else
            {
                // IPv6
                // 禁止文字
                // :
                // ?
                // 禁止文字を置換する
                string repStr = targetInfo.IpAddress;
                // Any address that does not match, such as fe80::1, has ':' replaced by '-' and
                // '?' by 's', giving "log_fe80--1".
                repStr = repStr.Replace(":", "-");
                repStr = repStr.Replace("?", "s");
                filename += repStr;
            }
            // 機器名を追加する
            if (string.IsNullOrEmpty(targetInfo.IpAddress))
            {
                // With no IP address the name is appended with no separator, for example
                // "log_AP1".
                filename += targetInfo.Name;
            }
            else
            {
                if (!string.IsNullOrEmpty(targetInfo.Name))
                {
                    filename = filename + "_" + targetInfo.Name;
                }
            }
            // The name may contain characters not allowed in file names, so they are replaced
            // before the extension and folder are added.
            filename = ReplaceInvalidFileNameChars(filename);
            filename += ".txt";

            string fullPath = filepath + "\\" + filename;

            // ファイル保存
            try
            {
                // Overwrites any existing file of the same name and writes UTF-8, which
                // StreamWriter with Encoding.UTF8 begins with a byte-order mark.
                using (System.IO.StreamWriter file = new StreamWriter(fullPath, false, System.Text.Encoding.UTF8))
                {
                    file.Write(xml);
                }
            }
            catch (UnauthorizedAccessException uex)
            {
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_UnauthrizeAccess,
                    "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                App.logger.instance.InfoFormat("DownLoadLogWindow : Catch UnauthorizedAccessException : {0}", uex.ToString());
                // A failed write counts as a failed download in the summary even though the HTTP
                // request succeeded.
                targetInfo.IsLogDownloadSuccessful = false;
                return;
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_FileSaveError,
                    "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                App.logger.instance.InfoFormat("DownLoadLogWindow : Catch exception : {0}", ex.ToString());
                targetInfo.IsLogDownloadSuccessful = false;
                return;
            }
        }

        /// <summary>
        /// ファイル名に使用できない文字（パス区切りを含む）を置換する
        /// </summary>
        /// <param name="name">ファイル名</param>
        /// <returns>置換後のファイル名</returns>
        internal static string ReplaceInvalidFileNameChars(string name)
        {
            // The invalid set includes the path separators, so a name such as "a/b" becomes "a_b"
            // and cannot point into another folder.
            char[] invalidChars = Path.GetInvalidFileNameChars();
            StringBuilder builder = new StringBuilder(name.Length);
            foreach (char c in name)
            {
                builder.Append(Array.IndexOf(invalidChars, c) >= 0 ? '_' : c);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Counts only ticked rows, dividing them into skipped products, successes and failures,
        /// and shows a warning listing the names when any ticked row did not succeed.
        /// </summary>
        private void DisplayErrorMessage()
        {
            int total = 0;
            int success = 0;
            int skipCount = 0;
            int failCount = 0;
            string skipMessage = "<" + Properties.Resources.TextMsg_ProductKindDiff + ">";
            string failMessage = "<" + Properties.Resources.TextMsg_ConnectionFaild + ">";
            string skip = string.Empty;
            string fail = string.Empty;

            foreach (TargetInfo item in this.targetList)
            {
                if (item.IsCheck)
                {
                    total++;

                    // Products "4" and "32" count as skipped, named by Name or, when Name is
                    // empty, by IP address.
                    if ((item.Product == "4") || (item.Product == "32"))
                    {
                        skip += "  ";
                        skip += (item.Name == string.Empty) ? item.IpAddress : item.Name;
                        skip += "\r\n";
                        skipCount++;
                    }
                    else
                    {
                        // A row whose flag is neither true nor false is not listed but still
                        // counts toward the failed total below.
                        if (item.IsLogDownloadSuccessful == true)
                        {
                            success++;
                        }
                        else if (item.IsLogDownloadSuccessful == false)
                        {
                            fail += "  ";
                            fail += (item.Name == string.Empty) ? item.IpAddress : item.Name;
                            fail += "\r\n";
                            failCount++;
                        }
                    }
                }
            }

            string errMessage = string.Empty;

            errMessage =  Properties.Resources.TextMsg_TotalNumber + " : " + total + "\r\n";
            errMessage += Properties.Resources.TextMsg_SuccessNumber + " : " + success.ToString() + "\r\n";
            // Failed is total minus success, so skipped rows are counted as failed too; for
            // example, 5 ticked with 3 successes and 1 skip shows 2 failed.
            errMessage += Properties.Resources.TextMsg_FailedNumber + " : " + (total - success).ToString() + "\r\n";
            errMessage += "\r\n";

            if (skipCount > 0)
            {
                errMessage += skipMessage + "(Count = " + skipCount.ToString() + ")\r\n" + skip + "\r\n";
            }
            if (failCount > 0)
            {
                errMessage += failMessage + "(Count = " + failCount.ToString() + ")\r\n" + fail;
            }

            // Any shortfall gives the detailed warning; otherwise a short message gives the
            // success count.
            if (total > success)
            {
                MessageBox.Show(errMessage, Properties.Resources.TextMsg_ErrorLogCopy,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                MessageBox.Show(Properties.Resources.TextMsg_OKLogCopy + "(Count = " + success.ToString() + ")");
            }
        }
        #endregion
    }
}
