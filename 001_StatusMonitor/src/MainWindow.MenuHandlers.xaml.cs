/*
 * Implements the main window's menu, keyboard and selection handlers for the status monitor. Most
 * actions first call SetCheckStatus. It works out which data grid is on screen from category keys
 * stored in XmlConf, which the tab SelectionChanged handlers keep up to date. It then copies that
 * grid's row selection into IsCheck flags on the shared InternalTargetList, and dialogs, threads
 * or explorer windows act on the whole list and read those flags. The update-interval handlers
 * save the chosen interval and then either retune the running RegularIntervalExec or create a new
 * one. SetDataForDataGrid rebuilds the displayed TargetInfoList from InternalTargetList. In DCM
 * mode it filters by checked groups and the exclusion flag, in MANUAL mode by the exclusion flag
 * alone. It then starts a multi-threaded status update.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.IO.Ports;
using System.Collections.Generic;
using System.Threading;
using System.Data;
using System.Web;
using System.Windows.Input;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.Windows.Documents;

using BelroLio.HttpAccessor;

using StatusMonitor.Dialog;

using StatusMonitor.Util;

using StatusMonitor.Control;

namespace StatusMonitor
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        #region メニューイベント##################################################
        #region ステータス
        /// <summary>
        /// ブラウザ表示
        /// </summary>
        private void MenuItem_WebConsole_Click(object sender, RoutedEventArgs e)
        {
            // Without a grid selection, this opens a dialog for picking targets. With a selection,
            // it warns about checked targets whose product code is not supported and then starts
            // the opening thread. The early returns below skip the exit log line.
            App.logger.instance.Debug("MenuItem_WebConsole_Click : started.");

            //重複起動制御：true　行わない
            if (isRunningOpenWebConsole.Value == true) { return; }

            // 要素数チェック
            if (viewModel.TargetInfoList.Count == 0) { return; }

            //全DataGridの情報確認
            if (SetCheckStatus() == false)
            {//レコード未選択状態

                // This branch runs when SetCheckStatus found no selected rows, so every IsCheck
                // flag is now false and the dialog does the target choice itself.
                OpenWebConsoleWindow dlg;

                // The running flag is passed only with a non-null list; the parameterless dialog
                // gets neither targets nor the flag.
                if (viewModel.InternalTargetList != null)
                {
                    // The running flag is passed as a shared box so the window's thread writes the
                    // same flag that the duplicate-start guard above reads.
                    dlg = new OpenWebConsoleWindow(viewModel.InternalTargetList, isRunningOpenWebConsole);
                    dlg.Owner = this;
                }
                else
                {
                    dlg = new OpenWebConsoleWindow();
                    dlg.Owner = this;
                }
                // ShowDialog blocks until the user closes the dialog; the return that follows
                // skips the exit log.
                dlg.ShowDialog();
                return;
            }
            else
            {//レコードが選択された状態

                // Every checked target lands in exactly one of two branches below, so
                // allTargetCount minus allCheckTargetCount always equals failedCheckTargetCount.
                // For example, 5 checked targets with 2 unsupported codes give total 5 and failed
                // 2.
                int allTargetCount = 0;
                int allCheckTargetCount = 0;
                int failedCheckTargetCount = 0;

                // This heading goes above the list of unsupported targets in the warning text.
                string caption1 = "<" + Properties.Resources.TextMsg_ProductKindDiff + ">";
                string message1 = string.Empty;


                // メッセージ用
                foreach (TargetInfo targetInfo in viewModel.InternalTargetList)
                {
                    // IsCheck was set just above by SetCheckStatus from the grid's selected rows.
                    if (targetInfo.IsCheck == true)
                    {
                        allTargetCount++;
                        // The product code must exactly equal one of these strings to count as
                        // supported; any other value, including an empty string, is counted as
                        // failed.
                        if ((targetInfo.Product != "1")
                            && (targetInfo.Product != "2")
                            && (targetInfo.Product != "8")
                            && (targetInfo.Product != "16")
                            && (targetInfo.Product != "64")
                            && (targetInfo.Product != "128") &&
                            (targetInfo.Product != "512") //MXT-P対応
                            )
                        {
                            // Each failed entry is indented by two spaces and sits on its own
                            // line. It shows the target's name, or the IP address when the name is
                            // empty.
                            message1 += " " + " " + ((targetInfo.Name == string.Empty) ? targetInfo.IpAddress : targetInfo.Name) + "\r\n";
                            failedCheckTargetCount++;
                        }
                        else
                        {
                            allCheckTargetCount++;
                        }
                    }
                }

                string message = string.Empty;
                // The summary shows the number of checked targets and the number of unsupported
                // ones, followed by a blank line.
                message = Properties.Resources.TextMsg_TotalNumber + " : " + allTargetCount + "\r\n";
                message += Properties.Resources.TextMsg_FailedNumber + " : " + (allTargetCount - allCheckTargetCount).ToString() + "\r\n";
                message += "\r\n";
                if (failedCheckTargetCount > 0)
                {
                    // The per-target list is added only when at least one target failed, headed by
                    // the caption and the failure count.
                    message += caption1 + "(Count = " + failedCheckTargetCount.ToString() + ")" + "\r\n" + message1 + "\r\n";
                }

                // The warning is informational: after it is dismissed, the thread below still
                // starts.
                if (allTargetCount > allCheckTargetCount)
                {
                    MessageBox.Show(
                        message,
                        Properties.Resources.TextMsg_ErrorOpenWebConsole,
                        MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);
                }


                // The thread gets the whole internal list plus the shared running flag, not just
                // the checked entries. Run returns to this handler without waiting for the thread.
                OpenWebConsoleThread thread = new OpenWebConsoleThread(viewModel.InternalTargetList, isRunningOpenWebConsole);
                thread.Run();

            }
            App.logger.instance.Debug("MenuItem_WebConsole_Click : exited.");
        }


        /// <summary>
        /// 共有フォルダ表示
        /// </summary>
        private void MenuItem_SharedFolder_Click(object sender, RoutedEventArgs e)
        {
            // Follows the same flow as the web console handler. When rows are selected, it opens
            // each supported target's root network share in Explorer.
            App.logger.instance.Debug("MenuItem_SharedFolder_Click : started.");

            // 要素数チェック
            if (viewModel.TargetInfoList.Count == 0) { return; }

            //全DataGridの情報確認
            if (SetCheckStatus() == false)
            {//レコード未選択状態

                // No rows are selected, so the dialog takes the target choice, as in the web
                // console handler.
                OpenShareFolderWindow dlg;
                if (viewModel.InternalTargetList != null)
                {
                    dlg = new OpenShareFolderWindow(viewModel.InternalTargetList);
                    dlg.Owner = this;
                }
                else
                {
                    dlg = new OpenShareFolderWindow();
                    dlg.Owner = this;
                }
                dlg.ShowDialog();
                return;
            }
            else
            {//レコードが選択された状態

                int allTargetCount = 0;
                int allCheckTargetCount = 0;
                int failedCheckTargetCount = 0;


                // The counting and warning below mirror the web console handler but use a
                // different set of supported product codes.
                string caption1 = "<" + Properties.Resources.TextMsg_ProductKindDiff + ">";
                string message1 = string.Empty;


                // メッセージ用
                foreach (TargetInfo targetInfo in viewModel.InternalTargetList)
                {
                    if (targetInfo.IsCheck == true)
                    {
                        allTargetCount++;
                        // The product filter applies only when targetSource is "DCM". In any other
                        // mode every checked target counts as supported and will be opened.
                        if ((targetSource == "DCM")
                        && (targetInfo.Product != "1")
                            && (targetInfo.Product != "4")
                            && (targetInfo.Product != "8")
                            && (targetInfo.Product != "32")
                            && (targetInfo.Product != "128")
                            && (targetInfo.Product != "256") &&
                            (targetInfo.Product != "512") //MXT-P対応
                           )
                        {
                            message1 += " " + " " + ((targetInfo.Name == string.Empty) ? targetInfo.IpAddress : targetInfo.Name) + "\r\n";
                            failedCheckTargetCount++;
                        }
                        else
                        {
                            allCheckTargetCount++;
                        }
                    }
                }

                string message = string.Empty;
                message = Properties.Resources.TextMsg_TotalNumber + " : " + allTargetCount + "\r\n";
                message += Properties.Resources.TextMsg_FailedNumber + " : " + (allTargetCount - allCheckTargetCount).ToString() + "\r\n";
                message += "\r\n";
                if (failedCheckTargetCount > 0)
                {
                    message += caption1 + "(Count = " + failedCheckTargetCount.ToString() + ")" + "\r\n" + message1 + "\r\n";
                }

                // The warning appears only when some checked targets were skipped; supported
                // targets are still opened afterwards.
                if (allTargetCount > allCheckTargetCount)
                {
                    MessageBox.Show(
                        message,
                        Properties.Resources.TextMsg_ErrorOpenShareFolder,
                        MessageBoxButton.OK,
                        MessageBoxImage.Exclamation);
                }


                // 対象ごとに共有フォルダを開く
                foreach (TargetInfo targetInfo in viewModel.InternalTargetList)
                {
                    // This second pass repeats the exact test from the counting loop. That keeps
                    // the folders actually opened in step with the counts in the warning, so the
                    // two conditions must change together.
                    if (targetInfo.IsCheck == true)
                    {
                        if ((targetSource == "DCM")
                            && (targetInfo.Product != "1")
                            && (targetInfo.Product != "4")
                            && (targetInfo.Product != "8")
                            && (targetInfo.Product != "32")
                            && (targetInfo.Product != "128")
                            && (targetInfo.Product != "256") &&
                            (targetInfo.Product != "512") //MXT-P対応
                            )
                        {
                            // 該当なし
                        }
                        else
                        {
                            // The UNC host is the target's name when no IP address is known,
                            // otherwise the IP address.
                            string uriParam = string.Empty;
                            if (string.IsNullOrEmpty(targetInfo.IpAddress))
                            {
                                uriParam = targetInfo.Name;
                            }
                            else
                            {
                                uriParam = targetInfo.IpAddress;
                                // IPAddress.Parse needs IpAddress to be a valid address literal;
                                // any other text throws FormatException.
                                if (System.Net.IPAddress.Parse(uriParam).AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                                {
                                    // Windows UNC paths cannot contain raw IPv6 colons, so the
                                    // address is written in the ipv6-literal.net form. For
                                    // example, fe80::1 becomes fe80--1.ipv6-literal.net.
                                    uriParam = uriParam.Replace(":","-");    // ipv6対応
                                    uriParam = uriParam + ".ipv6-literal.net";
                                }
                            }

                            // 共有フォルダを開く
                            try
                            {
                                // This opens \\host\ in Explorer. Failures are swallowed so one
                                // unreachable target does not stop the remaining ones from
                                // opening.
                                Process.Start("explorer", @"\\" + uriParam + @"\");
                            }
                            catch (Exception)
                            {
                            }
                        }

                    }
                }
            }
            App.logger.instance.Debug("MenuItem_SharedFolder_Click : exited.");
        }

        #endregion

        #region 操作

        /// <summary>
        /// ファームアップデート処理
        /// </summary>
        private void MenuItem_FirmUpdate_Click(object sender, RoutedEventArgs e)
        {
            // The return value of SetCheckStatus is ignored here. The dialog always opens, and the
            // IsCheck flags tell it which rows were selected, if any.
            App.logger.instance.Debug("MenuItem_FirmUpdate_Click : started.");

            // 全DataGrid情報確認
            SetCheckStatus();

            FirmUpdateWindow dlg;
            if (viewModel.InternalTargetList != null)
            {
                // The dialog gets the full target list and the shared connection settings.
                dlg = new FirmUpdateWindow(viewModel.InternalTargetList, connectInfo);
                dlg.Owner = this;
            }
            else
            {
                dlg = new FirmUpdateWindow();
                dlg.Owner = this;
            }
            dlg.ShowDialog();

            App.logger.instance.Debug("MenuItem_FirmUpdate_Click : exited.");
        }

        #region 再起動・シャットダウン
        /// <summary>
        /// 再起動処理
        /// </summary>
        private void MenuItem_Reboot_Click(object sender, RoutedEventArgs e)
        {
            // Uses the same pattern as firmware update: refresh IsCheck from the grid selection,
            // then open a modal dialog on the full list.
            App.logger.instance.Debug("MenuItem_Reboot_Click : started.");

            // 全DataGridの情報確認
            SetCheckStatus();

            RebootWindow dlg;
            if (viewModel.InternalTargetList != null)
            {
                dlg = new RebootWindow(viewModel.InternalTargetList, connectInfo);
                dlg.Owner = this;
            }
            else
            {
                dlg = new RebootWindow();
                dlg.Owner = this;
            }
            dlg.ShowDialog();

            App.logger.instance.Debug("MenuItem_Reboot_Click : exited.");
        }
        /// <summary>
        /// シャットダウン処理
        /// </summary>
        private void MenuItem_Shutdown_Click(object sender, RoutedEventArgs e)
        {
            // Uses the same pattern as reboot: refresh IsCheck, then open a modal dialog on the
            // full list with the connection settings.
            App.logger.instance.Debug("MenuItem_Shutdown_Click : started.");

            // 全DataGridの情報確認
            SetCheckStatus();

            ShutdownWindow dlg;
            if (viewModel.InternalTargetList != null)
            {
                dlg = new ShutdownWindow(viewModel.InternalTargetList, connectInfo);
                dlg.Owner = this;
            }
            else
            {
                dlg = new ShutdownWindow();
                dlg.Owner = this;
            }
            dlg.ShowDialog();

            App.logger.instance.Debug("MenuItem_Shutdown_Click : exited.");
        }
        #endregion

        #region 再生ブロック制御


        /// <summary>
        /// 再生ブロック制御（HDMI）シリアル
        /// </summary>
        private void MenuItem_Control_HDMI_CEC_Click(object sender, RoutedEventArgs e)
        {
            // Refreshes the selection flags and then opens the HDMI-CEC control dialog modally.
            App.logger.instance.Debug("MenuItem_Control_HDMI_CEC_Click : started.");

            // 全DataGridの情報確認
            SetCheckStatus();

            HDMI_CEC_Window dlg;
            if (viewModel.InternalTargetList != null)
            {
                dlg = new HDMI_CEC_Window(viewModel.InternalTargetList, connectInfo);
                dlg.Owner = this;
            }
            else
            {
                dlg = new HDMI_CEC_Window();
                dlg.Owner = this;
            }
            dlg.ShowDialog();

            App.logger.instance.Debug("MenuItem_Control_HDMI_CEC_Click : exited.");
        }

        /// <summary>
        /// 再生ブロック制御（チャンネル切替）
        /// </summary>
        private void MenuItem_Control_ChangeChannel_Click(object sender, RoutedEventArgs e)
        {
            // Refreshes the selection flags and then opens the channel-selection dialog modally.
            App.logger.instance.Debug("MenuItem_Control_ChangeChannel_Click : started.");
            // 全DataGridの情報確認
            SetCheckStatus();

            ChannelSelectWindow dlg;
            if (viewModel.InternalTargetList != null)
            {
                dlg = new ChannelSelectWindow(viewModel.InternalTargetList, connectInfo);
                dlg.Owner = this;
            }
            else
            {
                dlg = new ChannelSelectWindow();
                dlg.Owner = this;
            }
            dlg.ShowDialog();

            App.logger.instance.Debug("MenuItem_Control_ChangeChannel_Click : exited.");
        }

        /// <summary>
        /// 再生ブロック制御（緊急再生停止制御）
        /// </summary>
        private void MenuItem_Control_InterruptPlayback_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the other control dialogs, this window gets no Owner and is shown modelessly.
            App.logger.instance.Debug("MenuItem_Control_ChangeChannel_Click : started.");

            // 全DataGridの情報確認
            SetCheckStatus();

            EmergencyPlaybackWindow dlg;
            if (viewModel.InternalTargetList != null)
            {
                dlg = new EmergencyPlaybackWindow(viewModel.InternalTargetList, connectInfo);
            }
            else
            {
                dlg = new EmergencyPlaybackWindow();
            }
            // Show returns immediately, so the handler exits while the window stays open
            // independently of the main window.
            dlg.Show();	// モードレス：表示のみ

            App.logger.instance.Debug("MenuItem_Control_ChangeChannel_Click : exited.");
        }

        #endregion

        #endregion

        #region 設定

        /// <summary>
        /// 列設定
        /// </summary>
        private void MenuItem_ColumnConfig_Click(object sender, RoutedEventArgs e)
        {
            // Shows the column settings for the grid currently on screen. If the user confirms, it
            // reapplies width, visibility and order from the saved configuration.
            App.logger.instance.Debug("MenuItem_ColumnConfig_Click : started.");

            XmlConf doc = new XmlConf("StatusMonitor", "StatusMonitor");
            // The fallback values apply when the keys are missing from the settings file.
            string category = doc.GetValue(CONF_SEC.Settings, CONF_KEY.category, "DEFAULT@#$");
            string settingsTabCategory = doc.GetValue(CONF_SEC.Settings, CONF_KEY.SettingsCategory, "");
            string statusTabCategory = doc.GetValue(CONF_SEC.Settings, CONF_KEY.StatusCategory, "");

            // 現在カテゴリ設定
            if (category == CATEGORY.status) { category += statusTabCategory; }
            // The status and settings categories are combined with the sub-tab name saved by the
            // tab SelectionChanged handlers. The transfer category has no sub-tab and is replaced
            // by its status form directly.
            if (category == CATEGORY.transfer) { category = CATEGORY.statusTransfer; }
            if (category == CATEGORY.settings) { category += settingsTabCategory; }

            // DataGridに紐づいているカテゴリから列を取得
            DataGrid tgtDataGrid = null;
            // The resolved category must match one of these cases, because the column loop below
            // reads tgtDataGrid.Columns.
            switch (category)
            {
                case CATEGORY.statusPlayback: tgtDataGrid = dataGrid_StatusPlayback; break;
                case CATEGORY.statusGeneral: tgtDataGrid = dataGrid_StatusGeneral; break;
                case CATEGORY.statusTransfer: tgtDataGrid = dataGrid_StatusTransfer; break;

                case CATEGORY.settingsSystem: tgtDataGrid = dataGrid_SettingSystem; break;
                case CATEGORY.settingsNetwork: tgtDataGrid = dataGrid_SettingNetwork; break;
                case CATEGORY.settingsMenu: tgtDataGrid = dataGrid_SettingMenu; break;
                case CATEGORY.settingsChannel: tgtDataGrid = dataGrid_SettingChannel; break;
                case CATEGORY.settingsPlayback: tgtDataGrid = dataGrid_SettingPlayback; break;
                case CATEGORY.settingsSerial: tgtDataGrid = dataGrid_SettingSerial; break;
                case CATEGORY.settingsVideo: tgtDataGrid = dataGrid_SettingVideo; break;
            }


            // データ格納を行う
            var dgConfigList = new System.Collections.ObjectModel.ObservableCollection<DataGridColumnInfo>();
            // Each column is snapshotted with its header text, SortMemberPath as its key, and
            // current width, display index and visibility.
            foreach (DataGridColumn column in tgtDataGrid.Columns)
            {
                dgConfigList.Add(new DataGridColumnInfo
                {
                    DisplayName = column.Header.ToString(),
                    PropertyName = column.SortMemberPath,
                    Width = column.Width.ToString(),
                    DisplayIndex = column.DisplayIndex,
                    ColumnVisibility = column.Visibility
                });
            }

            // 選択された列情報を画面表示
            SaveColumnsWidth();
            // SaveColumnsWidth runs first, so the settings file holds an entry for every column
            // before the dialog opens. The reload below reads those entries back by key.
            ColumnConfigWindow dlg = new ColumnConfigWindow(dgConfigList);
            dlg.Owner = this;
            dlg.ShowDialog();
            // Only a confirmed dialog changes the grid; cancelling leaves the columns as they are.
            if (dlg.DialogResult == true)
            {
                // A fresh XmlConf is loaded instead of reusing doc, so values written since doc
                // was read are picked up.
                XmlConf updateDoc = new XmlConf("StatusMonitor", "StatusMonitor");
                Dictionary<string, string> dgConfigSection = updateDoc.GetSection(category);
                foreach (DataGridColumn column in tgtDataGrid.Columns)
                {
                    // Entries have the form "width,visibility,displayIndex" written by
                    // SaveColumnsWidth; each column's SortMemberPath must exist as a key in the
                    // section. For example, "120,Visible,2" gives a 120-pixel visible column at
                    // index 2.
                    string[] paramList = dgConfigSection[column.SortMemberPath].Split(',');
                    string width = paramList[0];
                    // Any text other than "Visible", including "Hidden", collapses the column.
                    Visibility visibility = (paramList[1] == "Visible") ? Visibility.Visible : Visibility.Collapsed;
                    int displayIndex = Convert.ToInt32(paramList[2]);

                    // DataGrid情報
                    column.Width = (width == "Auto") ? DataGridLength.Auto : Convert.ToDouble(width);
                    column.Visibility = visibility;
                    // A negative display index leaves the column's position unchanged. For
                    // example, "Auto,Collapsed,-1" only sets the width to auto and hides the
                    // column.
                    if (displayIndex >= 0) { column.DisplayIndex = displayIndex; }
                }
            }
            App.logger.instance.Debug("MenuItem_ColumnConfig_Click : exited.");


        }

        /// <summary>
        /// ターゲットリスト
        /// </summary>
        private void MenuItem_Targetlist_Click(object sender, RoutedEventArgs e)
        {
            // MANUAL mode edits the target list itself; other modes edit the exclusion list. A
            // full refresh with true follows only when the dialog returns OK.
            App.logger.instance.Debug("MenuItem_Targetlist_Click : started.");

            if (targetSource == "MANUAL")
            {
                TargetListWindows wnd = new TargetListWindows(viewModel.InternalTargetList, connectInfo);
                wnd.Owner = this;
                wnd.ShowDialog();
                if (wnd.DialogResult == true)
                {
                    AllRefresh(true);
                }
            }
            else
            {
                TargetExclusionListWindow wnd = new TargetExclusionListWindow(viewModel.InternalTargetList, connectInfo, targetSource);
                wnd.Owner = this;
                wnd.ShowDialog();
                if (wnd.DialogResult == true)
                {
                    AllRefresh(true);
                }
            }

            App.logger.instance.Debug("MenuItem_Targetlist_Click : exited.");
        }

        /// <summary>
        /// 基本設定
        /// </summary>
        private void MenuItem_BasicConfig_Click(object sender, RoutedEventArgs e)
        {
            // After the basic settings dialog closes, whatever its result, this reloads timeout,
            // mode, layout and connection settings and refreshes everything.
            App.logger.instance.Debug("MenuItem_BasicConfig_Click : started.");

            // 基本設定画面
            BasicSettingsWindow dlg = new BasicSettingsWindow();
            // The dialog receives the live view model and connection object, not copies made here.
            dlg.ViewModel = viewModel;
            dlg.ConnectionInfo = connectInfo;
            dlg.Owner = this;
            dlg.ShowDialog();

            // 共通　終了代理
            Terminate(); 

            // 基本情報取得
            XmlConf doc = new XmlConf("StatusMonitor", "StatusMonitor");
            // The timeout falls back to "60000" when the key is missing; Convert.ToInt32 throws if
            // the stored text is not an integer.
            connectInfo.timeout = Convert.ToInt32(doc.GetValue(CONF_SEC.Settings, CONF_KEY.Timeout, "60000"));

            // モード
            RegistryReader reg = new RegistryReader(@"SOFTWARE\VELROTOR\StatusMonitor");
            // The mode is read from the per-user registry value and drives both the layout and the
            // connection settings below.
            targetSource = reg.GetUserValueString(RegistryConfig.MODE);
            if (targetSource == TargetSource.DCM)
            {
                // グループ一覧の幅
                string groupWidth = doc.GetValue(CONF_SEC.Settings, CONF_KEY.GridColumnWidth, null);
                // An empty or "Auto" width sizes the group column to its content. A value
                // containing '*' becomes a star width. Any other value is parsed as pixels.
                if (string.IsNullOrEmpty(groupWidth) || (groupWidth == "Auto"))
                {
                    gridColumn_Group.Width = new GridLength(1.0, GridUnitType.Auto);
                }
                else if (groupWidth.IndexOf('*') >= 0)
                {
                    // This drops the last character, assuming it is the star. For example, "2*"
                    // becomes 2 star, and a bare "*" becomes "1.0" star.
                    string width = groupWidth.Substring(0,groupWidth.Length - 1);
                    width = string.IsNullOrEmpty(width) ? "1.0" : width;
                    gridColumn_Group.Width = new GridLength(Convert.ToDouble(width), GridUnitType.Star);
                }
                else
                {
                    double width = Convert.ToDouble(groupWidth);
                    // Zero or negative pixel widths leave the current width untouched; for
                    // example, "250" gives 250 pixels.
                    if (width > 0.0)
                    {
                        gridColumn_Group.Width = new GridLength(width, GridUnitType.Pixel);
                    }
                }
                // In DCM mode the splitter gets 4 pixels and the leaf count label is shown. MANUAL
                // mode collapses both.
                gridColumn_Splitter.Width = new GridLength(4.0, GridUnitType.Pixel);
                textBlock_leafNumLabel.Visibility = Visibility.Visible;
            }
            else if (targetSource == TargetSource.MANUAL)
            {
                gridColumn_Group.Width = new GridLength(0.0, GridUnitType.Pixel);
                gridColumn_Splitter.Width = new GridLength(0.0, GridUnitType.Pixel);
                textBlock_leafNumLabel.Visibility = Visibility.Collapsed;

                // The server address is always overwritten, even with an empty value. The base
                // path, username and password are replaced only when the registry holds a
                // non-empty value, so earlier values survive otherwise.
                connectInfo.serverAddress = reg.GetUserValueString(RegistryConfig.MeApiHost);
                string basePath = reg.GetUserValueString(RegistryConfig.MeApiBasePath);
                if (!string.IsNullOrEmpty(basePath))
                {
                    connectInfo.basePath = basePath;
                }
                string username = reg.GetUserValueString(RegistryConfig.MeApiUsername);
                if (!string.IsNullOrEmpty(username))
                {
                    connectInfo.serverUsername = username;
                }
                string password = reg.GetUserValueString(RegistryConfig.MeApiPassword);
                if (!string.IsNullOrEmpty(password))
                {
                    connectInfo.serverPassword = password;
                }
            }

            // 強制再読み込み
            AllRefresh(false);

            App.logger.instance.Debug("MenuItem_BasicConfig_Click : exited.");
        }

        /// <summary>
        /// 個別設定
        /// </summary>
        private void MenuItem_Config_Click(object sender, RoutedEventArgs e)
        {
            // First sends a GET with an empty request path through GetItem. The individual
            // settings window opens only from the completion callback, and only when that request
            // succeeds.
            App.logger.instance.Debug("MenuItem_Config_Click : started.");

            GetItem getItem = new GetItem();
            getItem.RequestPath = "";
            getItem.Logger = App.logger;
            getItem.ConnectInfo = connectInfo;
            // The callback receives either an exception or the HTTP status of the finished
            // request.
            getItem.DelegateThreadComplete = delegate(Exception ex, HttpStatusCode statusCode)
            {
                bool isMsgDisp = false;

                // An exception takes priority over the status code. Any status other than 200 OK
                // is also treated as a failure.
                if (ex != null)
                {
                    App.logger.instance.ErrorFormat("Get_ControlMonitoring : Clear WatchList : Error : exception = {0}", ex.Message);
                    isMsgDisp = true;
                }
                else if (statusCode != HttpStatusCode.OK)
                {
                    App.logger.instance.ErrorFormat("Get_ControlMonitoring : Clear WatchList : Error : StatusCode = {0}", statusCode);
                    isMsgDisp = true;
                }

                if (isMsgDisp == true)
                {
                    MessageBox.Show(
                        Properties.Resources.ErrMsg_ApiConnectionFailed,
                        Properties.Resources.TitleLabel_AppName,
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);

                    // This returns from the callback only, so the settings window is never created
                    // after a failed request.
                    return;
                }

                // DCM/CMC/機器リスト作成
                ConfigWindow wnd = new ConfigWindow();
                // The window works directly on the live view model and connection settings, and
                // its two initialisation calls run before it is shown.
                wnd.ViewModel = viewModel;
                wnd.ConnectionInfo = connectInfo;
                wnd.Owner = this;
                wnd.InitializeDcmcmcList();
                wnd.UpdateAllInfo();
                wnd.ShowDialog();
                // After the window closes, the same Terminate and forced reload run as after basic
                // settings.
                Terminate();

                // 強制再読み込み
                AllRefresh(false);
            };
            // Run starts the request; everything after it depends on the completion callback.
            getItem.Run();

            App.logger.instance.Debug("MenuItem_Config_Click : exited.");
        }

        /// <summary>
        /// ログ取得
        /// </summary>
        private void MenuItem_GetLog_Click(object sender, RoutedEventArgs e)
        {
            // エクスプローラで所定のフォルダを開く
            string path = string.Empty;
            // The log folder sits under the roaming application data folder. Process.Start on a
            // folder path opens it through the shell, and any error is shown in a message window.
            try
            {
                path += Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                path += @"\VELROTOR\StatusMonitor\Log\";
                Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageWindow dlg = new MessageWindow(ex.Message);
                dlg.Owner = this;
                dlg.ShowDialog();
            }
        }

        #endregion

        #region ヘルプ

        /// <summary>
        /// バージョン情報
        /// </summary>
        private void MenuItem_About_Click(object sender, RoutedEventArgs e)
        {
            // Shows the version dialog modally, owned by the main window.
            AboutWindow dlg = new AboutWindow();
            dlg.Owner = this;
            dlg.ShowDialog();
        }

        #endregion
        #endregion

        #region 更新間隔変更
        /// <summary>
        /// 更新間隔を変更
        /// </summary>
        private void ChangeUpdateInterval()
        {
            // 実行間隔を変更
            dataGridUpdater.ChangeInterval(updateInterval);
            // The timer is reset after the interval changes so the new period counts from now.
            dataGridUpdater.ResetTimer();
        }

        /// <summary>
        /// 更新間隔メニュー一覧の排他制御
        /// </summary>
        private void ExclusiveControl_UpdateIntervalChecked()
        {
            // All interval items are cleared first, then only the one matching updateInterval is
            // checked. A value with no matching item leaves none checked.
            MenuItem_Interval_Manual.IsChecked = false;
            MenuItem_Interval_15.IsChecked = false;
            MenuItem_Interval_30.IsChecked = false;
            MenuItem_Interval_60.IsChecked = false;
            MenuItem_Interval_120.IsChecked = false;
            MenuItem_Interval_300.IsChecked = false;

            switch(updateInterval)
            {
                case 0:MenuItem_Interval_Manual.IsChecked = true;break;
                case 15: MenuItem_Interval_15.IsChecked = true; break;
                case 30: MenuItem_Interval_30.IsChecked = true; break;
                case 60: MenuItem_Interval_60.IsChecked = true; break;
                case 120: MenuItem_Interval_120.IsChecked = true; break;
                case 300: MenuItem_Interval_300.IsChecked = true; break;
            }


        }

        /// <summary>
        /// 定期実行初期化(更新間隔で実行)
        /// </summary>
        private void InitializeThreadingTimer()
        {
            // The menu checks are synced before the timer changes; dataGridUpdater must already
            // exist here because IsRunning is read.
            ExclusiveControl_UpdateIntervalChecked();

            // 起動済み：更新間隔を変更する
            if (dataGridUpdater.IsRunning == true)
            {
                // A running updater is retuned in place rather than replaced.
                ChangeUpdateInterval();
            }
            else
            {
                // 並列実行初期化・呼出し
                dataGridUpdater = new RegularIntervalExec(updateInterval, regularIntervalExec,
                    updateRemainTime, visibleRemainTime, hiddenRemainTime, syncObject);
                // A new updater shares the remaining-time fields and syncObject with the window,
                // then starts.
                dataGridUpdater.Run();
            }

        }

        private void ChangeUpdateInterval_Manual(object sender, RoutedEventArgs e)
        {
            // Each interval handler writes the value as text to the settings file, updates the
            // field, and reapplies the timer. The value 0 matches the Manual menu item.
            XmlConf doc = new XmlConf("StatusMonitor", "StatusMonitor");
            doc.SetValue(CONF_SEC.Settings, CONF_KEY.updateInterval, "0");
            updateInterval = 0;
            InitializeThreadingTimer();
        }

        /// <summary>
        /// Stores and applies an interval of 15, matched by the 15 menu item.
        /// </summary>
        private void ChangeUpdateInterval_15(object sender, RoutedEventArgs e)
        {
            XmlConf doc = new XmlConf("StatusMonitor", "StatusMonitor");
            doc.SetValue(CONF_SEC.Settings, CONF_KEY.updateInterval, "15");
            updateInterval = 15;
            InitializeThreadingTimer();
        }
        private void ChangeUpdateInterval_30(object sender, RoutedEventArgs e)
        {
            XmlConf doc = new XmlConf("StatusMonitor", "StatusMonitor");
            doc.SetValue(CONF_SEC.Settings, CONF_KEY.updateInterval, "30");
            updateInterval = 30;
            InitializeThreadingTimer();
        }
        private void ChangeUpdateInterval_60(object sender, RoutedEventArgs e)
        {
            XmlConf doc = new XmlConf("StatusMonitor", "StatusMonitor");
            doc.SetValue(CONF_SEC.Settings, CONF_KEY.updateInterval, "60");
            updateInterval = 60;
            InitializeThreadingTimer();
        }
        private void ChangeUpdateInterval_120(object sender, RoutedEventArgs e)
        {
            XmlConf doc = new XmlConf("StatusMonitor", "StatusMonitor");
            doc.SetValue(CONF_SEC.Settings, CONF_KEY.updateInterval, "120");
            updateInterval = 120;
            InitializeThreadingTimer();
        }
        private void ChangeUpdateInterval_300(object sender, RoutedEventArgs e)
        {
            XmlConf doc = new XmlConf("StatusMonitor", "StatusMonitor");
            doc.SetValue(CONF_SEC.Settings, CONF_KEY.updateInterval, "300");
            updateInterval = 300;
            InitializeThreadingTimer();
        }
        #endregion


        #region コマンドイベント
        /// <summary>
        /// F5 only redraws through RefreshView, while the force-reload command calls
        /// AllRefresh(true).
        /// </summary>
        private void OnButtonKeyDown(Object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.F5)
            {
                // 再描画
                RefreshView();
            }
        }

        /// <summary>
        /// 強制更新時に発生するイベント
        /// </summary>
        private void CommandBinding_ForceReload_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // 強制再読み込み
            AllRefresh(true);
        }

        #endregion

        #region DataGridSelectionChanged_Event
        /// <summary>
        /// Statusタブの選択カテゴリを保存
        /// </summary>
        private void tabControl_status_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The array order must match the tab order, because the selected index is used
            // directly. An index of -1 would be outside the array.
            int index = tabControl_status.SelectedIndex;

            string[] statusCategoryList = { "Playback", "General" };
            XmlConf doc = new XmlConf("StatusMonitor", "StatusMonitor");
            doc.SetValue(CONF_SEC.Settings, "StatusCategory", statusCategoryList[index]);
        }

        /// <summary>
        /// Settingsタブの選択カテゴリを保存
        /// </summary>
        private void tabControl_config_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The seven names must match the settings tabs in order, since the selected index is
            // used directly.
            int index = tabControl_config.SelectedIndex;

            string[] settingsCategoryList = { "System", "Network", "Menu", "Channel", "Playback", "Serial", "Video" };
            XmlConf doc = new XmlConf("StatusMonitor", "StatusMonitor");
            doc.SetValue(CONF_SEC.Settings, "SettingsCategory", settingsCategoryList[index]);
        }

        /// <summary>
        /// DataGrid の選択状態をセット
        /// </summary>
        private bool SetCheckStatus()
        {
            // 現在カテゴリ取得
            XmlConf doc = new XmlConf("StatusMonitor", "StatusMonitor");
            // Resolves the current grid the same way the column settings handler does. It returns
            // false when nothing is selected there; in that case every target's IsCheck has been
            // cleared.
            string category = doc.GetValue(CONF_SEC.Settings, CONF_KEY.category, "DEFAULT@#$");
            string settingsTabCategory = doc.GetValue(CONF_SEC.Settings, CONF_KEY.SettingsCategory, "");
            string statusTabCategory = doc.GetValue(CONF_SEC.Settings, CONF_KEY.StatusCategory, "");

            // 現在カテゴリ設定
            if (category == CATEGORY.status) { category += statusTabCategory; }
            if (category == CATEGORY.transfer) { category = CATEGORY.statusTransfer; }
            if (category == CATEGORY.settings) { category += settingsTabCategory; }

            // DataGridに紐づいているカテゴリから列を取得
            DataGrid tgtDataGrid = null;
            switch (category)
            {
                case CATEGORY.statusPlayback: tgtDataGrid = dataGrid_StatusPlayback; break;
                case CATEGORY.statusGeneral: tgtDataGrid = dataGrid_StatusGeneral; break;
                case CATEGORY.statusTransfer: tgtDataGrid = dataGrid_StatusTransfer; break;

                case CATEGORY.settingsSystem: tgtDataGrid = dataGrid_SettingSystem; break;
                case CATEGORY.settingsNetwork: tgtDataGrid = dataGrid_SettingNetwork; break;
                case CATEGORY.settingsMenu: tgtDataGrid = dataGrid_SettingMenu; break;
                case CATEGORY.settingsChannel: tgtDataGrid = dataGrid_SettingChannel; break;
                case CATEGORY.settingsPlayback: tgtDataGrid = dataGrid_SettingPlayback; break;
                case CATEGORY.settingsSerial: tgtDataGrid = dataGrid_SettingSerial; break;
                case CATEGORY.settingsVideo: tgtDataGrid = dataGrid_SettingVideo; break;
            }

            // All flags are cleared first, so rows selected earlier in another grid do not stay
            // checked; InternalTargetList must not be null.
            foreach (TargetInfo targetInfo in viewModel.InternalTargetList)
            {
                targetInfo.IsCheck = false;
            }

            // 該当データグリッドに選択状態があるか確認
            if (tgtDataGrid.SelectedItems.Count == 0)
            {
                return false;
            }

            // Selected items must be TargetInfo objects. Because the grid rows are the same
            // objects held in InternalTargetList, setting IsCheck here marks them in the internal
            // list too.
            foreach (TargetInfo targetInfo in tgtDataGrid.SelectedItems)
            {
                targetInfo.IsCheck = true;

            }

            return true;
        }

        /// <summary>
        /// 列の設定を保存
        /// </summary>
        private void SaveColumnsWidth()
        {
            // Writes every column of every grid in settingsCategoryList into its category's
            // section, keyed by SortMemberPath.
            App.logger.instance.Debug("SaveColumnsWidth");

            XmlConf doc = new XmlConf("StatusMonitor", "StatusMonitor");
            foreach (string category in settingsCategoryList)
            {
                // DataGridに紐づいているカテゴリから列を取得
                DataGrid tgtDataGrid = null;
                switch (category)
                {
                    case CATEGORY.statusPlayback: tgtDataGrid = dataGrid_StatusPlayback; break;
                    case CATEGORY.statusGeneral: tgtDataGrid = dataGrid_StatusGeneral; break;
                    case CATEGORY.statusTransfer: tgtDataGrid = dataGrid_StatusTransfer; break;

                    case CATEGORY.settingsSystem: tgtDataGrid = dataGrid_SettingSystem; break;
                    case CATEGORY.settingsNetwork: tgtDataGrid = dataGrid_SettingNetwork; break;
                    case CATEGORY.settingsMenu: tgtDataGrid = dataGrid_SettingMenu; break;
                    case CATEGORY.settingsChannel: tgtDataGrid = dataGrid_SettingChannel; break;
                    case CATEGORY.settingsPlayback: tgtDataGrid = dataGrid_SettingPlayback; break;
                    case CATEGORY.settingsSerial: tgtDataGrid = dataGrid_SettingSerial; break;
                    case CATEGORY.settingsVideo: tgtDataGrid = dataGrid_SettingVideo; break;
                }

                foreach (DataGridColumn column in tgtDataGrid.Columns)
                {
                    string key = column.SortMemberPath;
                    // For example, an auto-width visible first column is stored as
                    // "Auto,Visible,0", which the column settings handler parses back.
                    string val = Convert.ToString(column.Width) + "," + column.Visibility.ToString() + "," + column.DisplayIndex.ToString();
                    // Values are set with the fourth argument false, and the file is written once
                    // by SaveDocument after all grids.
                    doc.SetValue(category, key, val, false);
                }
            }

            // Writes all collected column entries to the file in one step.
            doc.SaveDocument();
        }

        /// <summary>
        /// 転送DataGrid項目が選択された際のイベント
        /// </summary>
        private void dataGrid_transfer_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The cast yields null when nothing is selected, and the return then leaves the list
            // boxes showing the previous target's files.
            TargetInfo selectedInfo = dataGrid_StatusTransfer.SelectedItem as TargetInfo;

            // 要素チェック
            if (selectedInfo == null) { return; }

            // 転送予定ファイル一覧を設定
            if (selectedInfo.TransferFileNames != null)
            {
                // Each list box is rebound only when the matching file list is non-null; otherwise
                // it keeps its previous contents.
                listBox_transfer_transfer.ItemsSource = selectedInfo.TransferFileNames;
            }

            // 転送完了ファイル一覧を設定
            if (selectedInfo.TransferredFileNames != null)
            {
                listBox_transfer_transferred.ItemsSource = selectedInfo.TransferredFileNames;
            }

            // 転送失敗ファイル一覧を設定
            if (selectedInfo.FailedFileNames != null)
            {
                listBox_transfer_transfer_failed.ItemsSource = selectedInfo.FailedFileNames;
            }

            // 更新完了ファイル一覧を設定
            if (selectedInfo.UpdatedFileNames != null)
            {
                listBox_transfer_updated.ItemsSource = selectedInfo.UpdatedFileNames;
            }

        }

        #endregion

        #region DataGrid操作

        /// <summary>
        /// DataGridへ反映する
        /// </summary>
        private void SetDataForDataGrid()
        {
            // DataGridの選択状態を確認
            SetCheckStatus();

            // SetCheckStatus runs before Clear, because clearing the bound list removes the grid
            // rows and their selection. The IsCheck flags keep that selection.
            viewModel.TargetInfoList.Clear();
            // This flag becomes true only when at least one target was added to the displayed
            // list.
            bool setCountExist = false; // 要素追加

            // 要素がありません
            if ((viewModel.InternalTargetList == null) || (viewModel.InternalTargetList.Count == 0))
            { 
                return;
            }

            // 更新対象から外しているターゲットの枠付を外すため初期化する
            XmlConf conf = new XmlConf("StatusMonitor", "StatusMonitor");
            // Targets whose name appears in the configured exclusion list get IsNotExclusive set
            // to false. Nothing here sets it back to true.
            foreach (TargetInfo ti in viewModel.InternalTargetList)
            {
                if (conf.IsExistExclusionTarget(ti.Name))
                    ti.IsNotExclusive = false;
            }

            // DCM mode filters by checked groups as well as the exclusion flag, and
            // SetTargetIsUpdate appends to the list that was just cleared.
            if (targetSource == TargetSource.DCM)
            {
                // 実行前に除外チェック状態の最終確認
                SetTargetIsUpdate();

                if (viewModel.TargetInfoList.Count > 0)
                {
                    setCountExist = true;
                }
            }
            else if (targetSource == TargetSource.MANUAL)
            {
                // MANUAL mode has no group filter: every target not excluded is shown, and
                // IsDisplay is left untouched.
                foreach (TargetInfo targetInfo in viewModel.InternalTargetList)
                {
                    if (targetInfo.IsNotExclusive) 
                    { 
                        setCountExist = true;
                        viewModel.TargetInfoList.Add(targetInfo);
                    }
                }
            }

            // 追加時マルチスレッド バルーン解除
            if (setCountExist)
            {
                // The multi-threaded status update starts only when the displayed list is
                // non-empty.
                UpdateStatusOnMultiThread();
            }
        }

        /// <summary>
        /// IsUpdateを確認し、viewModel.TargetInfoListへ維持する
        /// </summary>
        private void SetTargetIsUpdate()
        {
            // Collects the checked group IDs and sets IsDisplay on every target. Targets that are
            // both displayed and not excluded are appended to TargetInfoList, which the caller
            // must have cleared first to avoid duplicates.
            App.logger.instance.Debug("SetTargetIsUpdate : started.");

            // チェックされているグループを取得
            List<int> checkedGroupList = new List<int>();
            // The walk starts from the root group's children and fills checkedGroupList
            // recursively.
            GetChildGroupID(group.Children, checkedGroupList);

            // viewModel.InternalTargetListを作成しているため、こちらに再度登録しない。
            foreach (TargetInfo targetInfo in viewModel.InternalTargetList)
            {
                // 表示対象の確認
                targetInfo.IsDisplay = checkedGroupList.Contains(targetInfo.GroupID);

                if (targetInfo.IsDisplay && targetInfo.IsNotExclusive)
                {
                    // The same object from the internal list is added, so flags set later through
                    // the grid show in InternalTargetList.
                    viewModel.TargetInfoList.Add(targetInfo);
                }

            }
            App.logger.instance.Debug("SetTargetIsUpdate : finished.");
        }

        /// <summary>
        /// IsCheckが入っているChildIDをリストに格納する処理を再帰する
        /// </summary>
        private void GetChildGroupID(System.Collections.ObjectModel.ObservableCollection<Group> children, List<int> groupIDList)
        { 
            // childにユーザ情報があれば、それを取得する
            foreach (Group child in children)
            {
                // チェックボックスがTrueなら、IDをリストにぶち込む
                if (!child.IsServer)    // サーバでは登録しない
                {
                    // Only a value of true adds the ID. Children are visited whatever the parent's
                    // state, so a checked group under an unchecked parent still counts.
                    if (child.IsChecked == true)
                    {
                        groupIDList.Add(child.ID);
                    }
                }

                // 次階層に
                if (child.Children.Count > 0)
                {
                    // The walk is depth-first, adding each level's IDs before descending; server
                    // nodes are skipped but their children are still visited.
                    GetChildGroupID(child.Children, groupIDList);
                }
            }
        }
        #endregion
    }
}
