/*
 * Lets the user pick device rows and one settings text file, then sends that file's contents to
 * each selected device in an HTTP PUT. Row filtering, select-all upkeep and the request counter
 * work as in the export dialog. The chosen file is read once into putData, and that byte array is
 * shared by every request started in the same click. CompleteDelegate only records the HTTP
 * status; when the last request finishes, it stops the progress display and shows the summary.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// ConfigImport.xaml の相互作用ロジック
    /// </summary>
    public partial class ConfigImportWindow : Window
    {
        /// <summary>
        /// Passed to every request; it stays null when the parameterless constructor is used.
        /// </summary>
        private BelroLio.HttpAccessor.ApiConnectInfo connectInfo = null;

        /// <summary>
        /// Read only when StatusBarUpdateStart first creates the progress updater.
        /// </summary>
        public int Timeout { get; set; }
        public bool UseHTTPS { get; set; }

        /// <summary>
        /// Holds only the rows whose Product passed the constructor's filter.
        /// </summary>
        private ObservableCollection<TargetInfo> targetList = new ObservableCollection<TargetInfo>();
        private string filepath = string.Empty;
        private CheckStates checkStates = new CheckStates();
        /// <summary>
        /// File contents as UTF-8 bytes; each click that reads a file replaces them.
        /// </summary>
        private byte[] putData = null;
        private Util.StatusBarUpdate statusBarUpdate = null;
        /// <summary>
        /// Passed by ref to StatusBarUpdate with progressBar; this code never adds it to the
        /// window.
        /// </summary>
        TextBlock dummy = new TextBlock();

        /// <summary>
        /// Counts import requests that have been started and not yet completed.
        /// </summary>
        private uint counter = 0;
        public ConfigImportWindow(
            ObservableCollection<TargetInfo> targetInfoList,
            BelroLio.HttpAccessor.ApiConnectInfo connectInfo)
        {
            InitializeComponent();
            foreach (var data in targetInfoList)
            {
                // Any other Product value is left out of the grid and of every later loop.
                if ((data.Product == "8") || (data.Product == "16") || (data.Product == "64") || (data.Product == "128") || (data.Product == "512"))
                {
                    targetList.Add(data);
                }
            }
            int checkCount = 0;
            foreach (var data in this.targetList)
            {
                data.ConvertProductIdToName();
                data.DelegateUpdateAllCheckedBoxState = this.VerifyAllCheckedState;
                if (data.IsCheck == true) checkCount++;
            }
            // An empty list gives 0 == 0 here, so AllChecked becomes true.
            if (checkCount == targetList.Count)
            {
                this.checkStates.AllChecked = true;
            }
            else if ((0 < checkCount) && (checkCount < targetList.Count))
            {
                this.checkStates.AllChecked = null;
            }
            else if (checkCount == 0)
            {
                this.checkStates.AllChecked = false;
            }
            this.checkBox_All.DataContext = this.checkStates;

            dataGrid.ItemsSource = targetList;
            if (targetList.Count > 0)
            {
                // Two flips restore the original value; only the setter's side effects remain.
                targetList[0].IsCheck = !(targetList[0].IsCheck);
                targetList[0].IsCheck = !(targetList[0].IsCheck);
            }
            this.connectInfo = connectInfo;
        }

        /// <summary>
        /// デザイナ対応用
        /// </summary>
        public ConfigImportWindow()
        {
            InitializeComponent();
            this.checkBox_All.IsChecked = false;
        }

        /// <summary>
        /// Each row calls this back; for example, 0 of 4 checked sets AllChecked false and the
        /// label to "(label:0)".
        /// </summary>
        public void VerifyAllCheckedState()
        {
            int checkCount = 0;
            foreach (var data in this.targetList)
            {
                if (data.IsCheck == true) checkCount++;
            }
            if (checkCount == targetList.Count)
            {
                this.checkStates.AllChecked = true;
            }
            else if ((0 < checkCount) && (checkCount < targetList.Count))
            {
                this.checkStates.AllChecked = null;
            }
            else if (checkCount == 0)
            {
                this.checkStates.AllChecked = false;
            }
            this.textBlock_SelectedCount.Text = string.Format("({0}:{1})", Properties.Resources.TextLabel_SelectedCount, checkCount);
        }
        private void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            bool selected = false;

            foreach (var data in targetList)
            {
                if (data.IsCheck) selected = true;
            }
            // With no row checked, the user is warned before any file dialog opens.
            if (selected == false)
            {
                MessageBox.Show(
                    Properties.Resources.ErrMsg_DontSelectTargets,
                    "",
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
                return;
            }
            // ファイル取得
            var dialog = new Microsoft.Win32.OpenFileDialog();
            // CheckFileExists makes the dialog refuse names that do not exist.
            dialog.Filter = "Settings Files(*.txt)|*.txt;";
            dialog.CheckFileExists = true;
            if (dialog.ShowDialog() != true)
            {
                return;
            }
            filepath = dialog.FileName;
            try
            {
                // StreamReader skips a leading UTF-8 byte order mark, so the re-encoded bytes
                // carry none.
                using (System.IO.StreamReader reader =  new System.IO.StreamReader(this.filepath, System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    string readdata = reader.ReadToEnd();
                    // ファイル読込
                    this.putData = System.Text.Encoding.UTF8.GetBytes(readdata);
                }
            }
            catch (Exception)
            {
                // Any read error stops the import before a request is sent.
                MessageBox.Show(
                    Properties.Resources.ErrMsg_FileImportFailed,
                    "Error",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
                return;
            }

            // The path is checked again after reading; if the file is missing, an error appears
            // and no request is sent.
            if (System.IO.File.Exists(filepath))
            {
                // 対象筐体へHTTPコネクション開始
                foreach (var targetInfo in targetList)
                {
                    if (targetInfo.IsCheck == true)
                    {
                        // Rows with a request still running are skipped.
                        if (targetInfo.IsConfigImporting) continue;

                        if ((targetInfo.Product == "8") || (targetInfo.Product == "16") || (targetInfo.Product == "64") || (targetInfo.Product == "128") || (targetInfo.Product == "512"))
                        {
                            // Same address and credential scheme as the export, but the request is
                            // a PUT whose body is the shared putData, labelled as UTF-8 plain
                            // text.
                            MyPutItem putItem =
                            new MyPutItem()
                            {
                                ConnectInfo = this.connectInfo,
                                Logger = App.logger,
                                Queries =
                        {
                            { "host", targetInfo.WanFlag ?  targetInfo.CUID : targetInfo.IpAddress },
                            { "user", targetInfo.Username },
                            { "pass", targetInfo.Password }
                        },
                                RequestPath = "relay/settings/list",
                                ContentType = "text/plain; charset=utf-8",
                                DelegateThreadStart = new BelroLio.HttpAccessor.VoidDelegate(StatusBarUpdateStart),
                                DelegateTerminateConnection = new MyPutItem.MyTerminateConnectionDelegate(CompleteDelegate),
                                TargetInfo = targetInfo,
                                PutData = putData,
                            };
                            putItem.Run();
                            // The flag and counter are undone in CompleteDelegate.
                            targetInfo.IsConfigImporting = true;
                            ++counter;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Can not find file specified.",
                                "Error",
                                MessageBoxButton.OK,
                                MessageBoxImage.Error);
            }
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ChkBox_All_Click(object sender, RoutedEventArgs e)
        {
            var chk = sender as CheckBox;
            // A mixed (null) state leaves the rows as they are.
            if (!chk.IsChecked.HasValue) return;
            bool isChk = (chk.IsChecked.Value == true) ? true : false;
            foreach (var data in this.targetList)
            {
                data.IsCheck = isChk;
            }
        }

        private void StatusBarUpdateStart()
        {
            // Once any request is counted, later start callbacks return here.
            if (counter > 0)
            {
                return;
            }
            this.Cursor = Cursors.Wait;
            if (statusBarUpdate == null)
            {
                statusBarUpdate = new Util.StatusBarUpdate(this.Timeout, ref dummy, ref this.progressBar);
                statusBarUpdate.Run();
            }
            if (statusBarUpdate.isRunning == false)
            {
                statusBarUpdate.Run();
            }
        }

        private void StatusBarUpdateCompleted()
        {
            // Reached when the last request completes; it stops the updater and clears the wait
            // cursor.
            statusBarUpdate.Cancel();
            this.progressBar.Visibility = System.Windows.Visibility.Hidden;
            this.Cursor = null;
        }

        /// <summary>
        /// Only status 200 marks the row successful. The last completion, when the counter returns
        /// to zero, shows the summary.
        /// </summary>
        private void CompleteDelegate(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo)
        {
            targetInfo.IsConfigImporting = false;

            if (statusCode == HttpStatusCode.OK)
            {
                targetInfo.IsConfigImportSuccessful = true;
            }
            else
            {
                targetInfo.IsConfigImportSuccessful = false;
            }
            --counter;
            if (counter > 0)
            {
                return;
            }
            StatusBarUpdateCompleted();
            DisplayErrorMessage();
        }

        /// <summary>
        /// Only checked rows are counted; each one is unsupported, succeeded or failed.
        /// </summary>
        private void DisplayErrorMessage()
        {
            int totalCount = 0;
            int successCount = 0;
            int unsupportedCount = 0;
            int disconnectCount = 0;
            string productMsg = "<" + Properties.Resources.TextMsg_ProductKindDiff + ">";
            string connectionFaildMsg = "<" + Properties.Resources.TextMsg_ConnectionFaild + ">";

            string unsupportedTargetName = string.Empty;
            string disconnectTargetName = string.Empty;

            foreach (var targetInfo in this.targetList)
            {
                // インポート実施対象の場合
                if (targetInfo.IsCheck == true)
                {
                    totalCount++;
                    // サポート対象外のT-2000だった場合
                    if ((targetInfo.Product != "8") &&
                         (targetInfo.Product != "16") &&
                         (targetInfo.Product != "64") &&
                         (targetInfo.Product != "128") &&
                         (targetInfo.Product != "512"))
                    {
                        unsupportedTargetName += "  ";
                        // The row falls back to IpAddress only when Name is exactly empty.
                        unsupportedTargetName += ( targetInfo.Name == string.Empty ) ? targetInfo.IpAddress : targetInfo.Name;
                        unsupportedTargetName += "\r\n";
                        unsupportedCount++;
                    }
                    // インポートに成功していた場合
                    else if (targetInfo.IsConfigImportSuccessful == true)
                    {
                        successCount++;
                    }
                    // インポートに失敗していた場合
                    else if (targetInfo.IsConfigImportSuccessful == false)
                    {
                        disconnectTargetName += "  ";
                        disconnectTargetName += ( targetInfo.Name == string.Empty ) ? targetInfo.IpAddress : targetInfo.Name;
                        disconnectTargetName += "\r\n";
                        disconnectCount++;
                        continue;
                    }
                }
            }
            // 例外エラー処理
            string msg = string.Empty;
            // 処理筐体合計
            msg = Properties.Resources.TextMsg_TotalNumber + " : " + totalCount + "\r\n";
            // 成功数
            msg += Properties.Resources.TextMsg_SuccessNumber + " : " + successCount.ToString() + "\r\n";
            // 失敗数
            msg += Properties.Resources.TextMsg_FailedNumber + " : " + (totalCount - successCount).ToString() + "\r\n";
            // The failed figure above is total minus successes, so unsupported rows count as
            // failed.
            msg += "\r\n";

            // 形式違い機器名
            if (unsupportedCount > 0)
            {
                msg += productMsg + "(Count = " + unsupportedCount.ToString() + ")\r\n" + unsupportedTargetName + "\r\n"; 
            }
            // 接続失敗機器名
            if (disconnectCount > 0)
            {
                msg += connectionFaildMsg + "(Count = " + disconnectCount.ToString() + ")\r\n" + disconnectTargetName;
            }
            // 失敗した機器があるか
            if (totalCount > successCount)
            {
                // Shown whenever at least one checked row did not succeed, with the lists built
                // above.
                MessageBox.Show(
                    msg,
                    Properties.Resources.ErrMsg_ImportFailed,
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
                return;
            }
            // Reached only when every checked row succeeded.
            MessageBox.Show(Properties.Resources.TextMsg_ImportSuccess + "(Count = " + successCount.ToString() + ")");
        }
    }
}
