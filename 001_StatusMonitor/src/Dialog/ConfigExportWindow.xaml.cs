/*
 * Lets the user pick device rows, choose a folder and fetch each selected device's settings over
 * HTTP, saving each successful response as a text file. The constructor filters the rows and wires
 * them, and VerifyAllCheckedState keeps the tri-state select-all box and the selected-count label
 * in step with the rows. Button_OK_Click starts one MyGetItem request per eligible checked row.
 * The shared counter rises as each request starts and falls in CompleteDelegate, and the progress
 * bar stops and the summary from DisplayErrorMessage appears only when it reaches zero.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Media.Effects;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace StatusMonitor.Dialog
{
    public partial class ConfigExportWindow : Window
    {
        /// <summary>
        /// Passed to every request; it is set at the end of the data constructor and stays null
        /// when the parameterless constructor is used.
        /// </summary>
        private BelroLio.HttpAccessor.ApiConnectInfo connectInfo = null;
        /// <summary>
        /// Read only when StatusBarUpdateStart first creates the progress updater.
        /// </summary>
        public int Timeout { get; set; }
        public bool UseHTTPS { get; set; }
        /// <summary>
        /// Holds only the rows kept by the constructor's Product filter; it is bound to the grid
        /// and scanned by every handler below.
        /// </summary>
        private ObservableCollection<TargetInfo> targetList = new ObservableCollection<TargetInfo>();
        /// <summary>
        /// Set in Button_OK_Click and read later by SaveConfigToFile as each response arrives.
        /// </summary>
        private string filepath = string.Empty;
        /// <summary>
        /// Bound to the select-all box: AllChecked is true, false, or null for a mixed selection.
        /// </summary>
        private CheckStates checkStates = new CheckStates();
        private Util.StatusBarUpdate statusBarUpdate = null;
        /// <summary>
        /// Passed by ref to StatusBarUpdate together with progressBar; this code never adds it to
        /// the window.
        /// </summary>
        TextBlock dummy = new TextBlock();
        /// <summary>
        /// Counts export requests that have been started and not yet completed.
        /// </summary>
        private uint counter = 0;

        public ConfigExportWindow(ObservableCollection<TargetInfo> targetInfoList,BelroLio.HttpAccessor.ApiConnectInfo connectInfo)
        {
            InitializeComponent();
            foreach (var data in targetInfoList)
            {
                // Rows with any other Product value are dropped here, so the grid and every later
                // loop see only these.
                if ((data.Product == "8") || (data.Product == "16") || (data.Product == "64") || (data.Product == "128") || (data.Product == "512"))
                {
                    targetList.Add(data);
                }
            }
            int checkCount = 0;
            foreach (var data in this.targetList )
            {
                data.ConvertProductIdToName();
                data.DelegateUpdateAllCheckedBoxState = this.VerifyAllCheckedState;
                if (data.IsCheck == true) checkCount++;
            }
            // With an empty list, checkCount 0 equals Count 0, so this first branch sets
            // AllChecked to true.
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
                // Flipping twice leaves IsCheck as it was, so any effect comes only from the
                // setter running on assignment.
                targetList[0].IsCheck = !(targetList[0].IsCheck);
                targetList[0].IsCheck = !(targetList[0].IsCheck);
            }
            this.connectInfo = connectInfo;
        }
        /// <summary>
        /// Parameterless constructor: it builds no rows and no connectInfo, and the select-all box
        /// starts unchecked.
        /// </summary>
        public ConfigExportWindow()
        {
            InitializeComponent();
            this.checkBox_All.IsChecked = false;
        }

        /// <summary>
        /// Each row holds this method as its callback. It recounts the checked rows and sets both
        /// the select-all state and the label. For example, 2 of 5 checked gives AllChecked null
        /// and "(label:2)".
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
            // With nothing checked, a warning appears and the folder dialog never opens.
            if (selected == false)
            {
                MessageBox.Show(
                    Properties.Resources.ErrMsg_DontSelectTargets,
                    "",
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
                return;
            }

            // 保存先取得
            var dialog = new System.Windows.Forms.FolderBrowserDialog();
            // Cancelling returns with nothing changed and no request sent.
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            button_export.IsEnabled = true;
            filepath = dialog.SelectedPath;

            // ディレクトリ存在確認
            if (!Directory.Exists(filepath))
            {
                try
                {
                    // If the folder cannot be created, the export stops before any request is
                    // started.
                    Directory.CreateDirectory(filepath);
                }
                catch (Exception)
                {
                    MessageBox.Show(
                    Properties.Resources.ErrMsg_FileNotFound,
                    "Error",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
                    return;
                }
            }

                // 対象筐体へHTTPコネクション開始
            foreach (var targetInfo in targetList)
            {
                if (targetInfo.IsCheck == true)
                {
                    // Rows that already have a request in flight are skipped, so repeated clicks
                    // do not send a second request for them.
                    if (targetInfo.IsConfigExporting) continue;
                    if ((targetInfo.Product == "8") || (targetInfo.Product == "16") || (targetInfo.Product == "64") || (targetInfo.Product == "128") || (targetInfo.Product == "512"))
                    {
                        // WAN rows are addressed by CUID and the others by IpAddress; the
                        // credentials go as query values. The row itself comes back to
                        // CompleteDelegate with the result.
                        MyGetItem getItem =
                        new MyGetItem()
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
                            DelegateThreadStart = new BelroLio.HttpAccessor.VoidDelegate(StatusBarUpdateStart),
                            DelegateTerminateConnection = new MyGetItem.MyTerminateConnectionDelegate(CompleteDelegate),
                            TargetInfo = targetInfo,
                        };
                        getItem.Run();
                        // The flag and the counter change after Run returns; CompleteDelegate
                        // undoes both.
                        targetInfo.IsConfigExporting = true;
                        ++counter;
                    }
                }
            }

            // If no request was started, for example because every checked row was already
            // exporting, the summary is shown at once.
            if (counter == 0)
            {
                DisplayErrorMessage();
            }
        }

        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ChkBox_All_Click(object sender, RoutedEventArgs e)
        {
            var chk = sender as CheckBox;
            // A null (mixed) state changes nothing; otherwise every row takes the box's checked
            // value.
            if (!chk.IsChecked.HasValue) return;
            bool isChk = (chk.IsChecked == true) ? true : false;
            foreach (var data in this.targetList)
            {
                data.IsCheck = isChk;
            }
        }

        private void StatusBarUpdateStart()
        {
            // Request threads call this when they start; once the counter is above zero it
            // returns, so the progress display starts only while no request is counted.
            if (counter > 0)
            {
                return;
            }
            this.Cursor = Cursors.Wait;
            // One updater is created on first use and rerun later if it has stopped.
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
            // Reached from CompleteDelegate when the counter returns to zero; it stops the
            // updater, hides the bar and restores the default cursor.
            statusBarUpdate.Cancel();
            this.progressBar.Visibility = System.Windows.Visibility.Hidden;
            this.Cursor = null;
        }

        private void CompleteDelegate(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo, string responseBody)
        {
            // Runs once per finished request, so the row can be exported again.
            targetInfo.IsConfigExporting = false;

            // Only status 200 counts as success and leads to the save, which can still set the
            // flag back to false.
            if (statusCode == HttpStatusCode.OK)
            {
                targetInfo.IsConfigExportSuccessful = true;
                SaveConfigToFile(targetInfo, responseBody);
            }
            else
            {
                targetInfo.IsConfigExportSuccessful = false;
            }
            // Every completion but the last returns here; with three requests, only the third
            // closes the progress display and shows the summary.
            --counter;
            if (counter > 0)
            {
                return;
            }
            StatusBarUpdateCompleted();
            DisplayErrorMessage();
        }

        // 設定読出し成功時ファイルに保存
        private void SaveConfigToFile(TargetInfo targetInfo, string xml)
        {

            // For example, CUID "aa:bb" named "Lobby" gives setvalue_aa-bb_Lobby.txt, and IPv6
            // fe80::1 with an empty Name gives setvalue_fe80--1.txt. An existing file is
            // overwritten. Any exception while naming or writing marks the row as failed.
            try
            {
                // ファイル名取得
                string fileName = "setvalue_";
                // WAN rows are named by CUID plus Name; the other rows are named by their parsed
                // address.
                if (targetInfo.WanFlag)
                {
                    string tmpName = targetInfo.CUID;
                    tmpName =    tmpName.Replace(":", "-");
                    fileName += tmpName;
                    string tmpFilename = targetInfo.Name;

                    // 使用不可能文字列を回避
                    char[] invalids = Path.GetInvalidFileNameChars();
                    // Each character that is not allowed in a file name becomes '-'.
                    foreach(char invalid in invalids )
                    {
                        tmpFilename = tmpFilename.Replace(invalid, '-');
                    }

                    fileName = fileName + "_" + tmpFilename;
                }
                else
                {
                    IPAddress tmp;

                    // IPアドレスの形式か
                    if(!IPAddress.TryParse(targetInfo.IpAddress, out tmp))
                    {
                        // An address that does not parse means no file is written here.
                        return;
                    }

                    if (tmp.AddressFamily == AddressFamily.InterNetwork)
                    {
                        string[] token = targetInfo.IpAddress.Split('.');
                        token[0] = string.Format("{0:D3}", Convert.ToInt32(token[0]));
                        token[1] = string.Format("{0:D3}", Convert.ToInt32(token[1]));
                        token[2] = string.Format("{0:D3}", Convert.ToInt32(token[2]));
                        token[3] = string.Format("{0:D3}", Convert.ToInt32(token[3]));
                        fileName += string.Format("{0}_{1}_{2}_{3}", token[0], token[1], token[2], token[3]);
                    }
                    else if (tmp.AddressFamily == AddressFamily.InterNetworkV6)
                    {
                        // Colons become '-' so that the address can be part of a file name.
                        string addrTmp = targetInfo.IpAddress;
                        addrTmp = addrTmp.Replace(":", "-");
                        addrTmp = addrTmp.Replace("?", "s");
                        fileName += addrTmp;
                    }
                    // A null Name is treated as empty before the unusable characters are replaced.
                    string deviceName = targetInfo.Name ?? string.Empty;

                    // 使用不可能文字列を回避
                    foreach (char invalid in Path.GetInvalidFileNameChars())
                    {
                        deviceName = deviceName.Replace(invalid, '-');
                    }

                    if (string.IsNullOrEmpty(targetInfo.IpAddress))
                    {
                        fileName += deviceName;
                    }
                    else if (!string.IsNullOrEmpty(targetInfo.Name))
                    {
                        fileName = fileName + "_" + deviceName;
                    }
                }
                fileName = fileName + ".txt";

                // 名称+IP

                using (StreamWriter writer = new StreamWriter(
                                                System.IO.Path.Combine(filepath, fileName),
                                                false,
                                                Encoding.UTF8))
                {
                    // The response body is written unchanged; with Encoding.UTF8, StreamWriter
                    // puts a byte order mark first.
                    writer.Write(xml);
                }
            }
            //ショボーンエラー
            catch (Exception)
            {
                targetInfo.IsConfigExportSuccessful = false;
            }
        }

        /// <summary>
        /// Builds the summary over checked rows only. Each one is counted as unsupported, succeeded
        /// or failed, and failed rows are listed by Name.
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
                // エクスポート実施対象の場合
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
                        // The row falls back to IpAddress only when Name is exactly empty; a null
                        // Name adds nothing to the line.
                        unsupportedTargetName += (targetInfo.Name == string.Empty) ? targetInfo.IpAddress : targetInfo.Name;
                        unsupportedTargetName += "\r\n";
                        unsupportedCount++;
                    }
                    // エクスポートに成功していた場合
                    else if (targetInfo.IsConfigExportSuccessful == true)
                    {
                        successCount++;
                    }
                    // エクスポートに失敗していた場合
                    else if (targetInfo.IsConfigExportSuccessful == false)
                    {
                        disconnectTargetName += "  ";
                        disconnectTargetName += (targetInfo.Name == string.Empty) ? targetInfo.IpAddress : targetInfo.Name;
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
            msg += Properties.Resources.TextMsg_SuccessNumber + " : " + successCount.ToString() + "\r\n" ;
            // 失敗数
            msg += Properties.Resources.TextMsg_FailedNumber + " : " + (totalCount - successCount).ToString() + "\r\n";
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
                // The failed figure is total minus successes, so unsupported rows count as
                // failures too. For example, 3 checked with 2 saved shows 3, 2 and 1 under the
                // failure title.
                MessageBox.Show(
                    msg,
                    Properties.Resources.ErrMsg_ExportFailed,
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
                return ;
            }
            // Shown only when every checked row succeeded.
            MessageBox.Show(Properties.Resources.TextMsg_ExportSuccess + "(Count = " + successCount.ToString() + ")");
        }
    }
}
