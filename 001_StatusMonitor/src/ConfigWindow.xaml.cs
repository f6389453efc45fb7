/*
 * Runs a settings window that reads and edits a server's monitoring setup over HTTP: watch
 * targets, issue definitions, mail notification, logging, and a list of discovered clients that
 * can be dragged into the target list. Reads parse XML from control/monitoring/ or
 * status/dcmcms/clients/ into the ViewModel that the window binds to. Edits build request objects
 * and send them with PUT, POST or DELETE helpers. Requests started through
 * PrepareConnectingDelegate share a counter with the completion delegates, so a burst of requests
 * raises the busy indicator once and reports one error. Target and recipient edits then end in
 * UpdateAllInfoDelegate, which re-reads control/monitoring/.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.IO;
using System.Text.RegularExpressions;
using SELREVIO.version_1_1.control.monitoring;
using api = SELREVIO.version_1_1;
using BelroLio.HttpAccessor;
using System.Threading;
using System.ComponentModel;
using System.Net;
using System.Diagnostics;
using StatusMonitor.Util;

namespace StatusMonitor
{
    /// <summary>
    /// ConfigWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class ConfigWindow : Window
    {
        /// <summary>
        /// Both are set from the per-user registry value Mode in the constructor. targetSource
        /// picks the target-list layout there; prevTargetSource keeps the value as first read.
        /// </summary>
        private string prevTargetSource;
        private string targetSource;

        /// <summary>
        /// Counts requests that have started and not yet completed. PrepareConnectingDelegate and
        /// CountAndUpdateAllInfoDelegate raise it, and every completion delegate lowers it. Only
        /// the completion that brings it back to zero ends the batch. Example: the log settings
        /// button with two targets starts four PUTs, so the count goes 1, 2, 3, 4. Completions then
        /// take it to 3, 2, 1, 0, and only the last one shows the error and clears the busy
        /// indicator.
        /// </summary>
        private int connectingCount;
        /// <summary>
        /// Error flag that stays set for the whole batch. Any completion in the batch can set it,
        /// and it is read and reset only when connectingCount reaches zero, so several failures
        /// produce one message box.
        /// </summary>
        private bool isConnectionError;
        /// <summary>
        /// Counts PasswordChanged events on the mail password box after it is initialized.
        /// button_MailNotificationConfig_Reflect_Click sends the box's content only when the count
        /// is above one. The GotFocus handler clears the box only while the count is zero or below.
        /// </summary>
        private int passwordMailConfigChanges;
        private ViewModel _ViewModel;
        /// <summary>
        /// The setter also makes the value the window's DataContext, so replacing the ViewModel
        /// rebinds the whole window. Every list and parse method here dereferences it, so it must
        /// be assigned before InitializeDcmcmcList, UpdateAllInfo or any button handler runs.
        /// </summary>
        public ViewModel ViewModel
        {
            set
            {   _ViewModel = value;
                this.DataContext = _ViewModel;
            }
            get
            {   return _ViewModel;
            }
        }
        
        private ApiConnectInfo _ConnectionInfo;
        /// <summary>
        /// Connection details handed to every request helper and child dialog in this class. It has
        /// no default, so callers must assign it before the first request.
        /// </summary>
        public ApiConnectInfo ConnectionInfo
        {
            set { _ConnectionInfo = value; }
            get { return _ConnectionInfo; }
        }

        /// <summary>
        /// CheckBoxの状態クラス
        /// </summary>
        private CheckStates checkStates = new CheckStates();

        /// <summary>
        /// 生成処理
        /// </summary>
        public ConfigWindow()
        {
            // Must run before the switch below, because that switch touches named controls created
            // from the XAML.
            InitializeComponent();

            XmlConf xmlConfFile = new XmlConf("StatusMonitor","StatusMonitor");
            //既存のsettingsが残っているので、とりあえずdefaultをロードさせる
            Object o = xmlConfFile.GetValue("Settings", "Timeout", "60000");
            // Target mode and API settings are read per user from this registry key. Only Mode is
            // used further in this constructor.
            RegistryReader reader = new RegistryReader("SOFTWARE\\VELROTOR\\StatusMonitor");
            this.targetSource = reader.GetUserValueString("Mode");
            this.prevTargetSource = this.targetSource;
            String apiHost = reader.GetUserValueString("MeApiHost");
            String apiBasePath = reader.GetUserValueString("MeApiBasePath");
            String apiUsername = reader.GetUserValueString("MeApiUsername");
            String apiPassword = reader.GetUserValueString("MeApiPassword");

            // "DCM" hides the target-list toolbar and splitter and shrinks their row to one pixel.
            // "MANUAL" shows them and gives the row a star share of the height. Any other value,
            // including a missing one, leaves the layout as the XAML defines it.
            switch (this.targetSource)
            {
                case "DCM":
                    toolBar_TargetList.Visibility = Visibility.Collapsed;
                    gridSplitter_TargetList.Visibility = Visibility.Collapsed;
                    rowDefinition_TargetList_Dcmcmc.Height = new GridLength(1, GridUnitType.Pixel);
                    break;
                case "MANUAL":
                    toolBar_TargetList.Visibility = Visibility.Visible;
                    gridSplitter_TargetList.Visibility = Visibility.Visible;
                    rowDefinition_TargetList_Dcmcmc.Height = new GridLength(1, GridUnitType.Star);
                    break;
            }
        }

        /// <summary>
        /// Prepares the discovered-client view. It hooks each target's check-box callbacks, sets
        /// the three-state "all" check box from the current targets, empties DcmcmcList, and starts
        /// the GET whose parser refills it. It relies on ViewModel.InternalTargetList being filled
        /// already, for example by an earlier UpdateAllInfo.
        /// </summary>
        public void InitializeDcmcmcList()
        {
            int CheckNumber = 0;
            foreach (TargetInfo targetInfo in this.ViewModel.InternalTargetList)
            {
                // The targets call back into this window when their check box changes.
                // VerifyAllCheckedState recomputes the "all" box, and
                // SaveCheckSteateForXmlDelegate records the change in the exclusion list of the
                // XML settings file.
                targetInfo.DelegateUpdateAllCheckedBoxState = new TargetInfo.VoidDelegate(VerifyAllCheckedState);
                targetInfo.DelegateSaveCheckSteateForXml = new TargetInfo.SaveCheckSteateForXmlDelegate(SaveCheckSteateForXmlDelegate);
                
                if (targetInfo.IsNotExclusive == true)
                {
                    CheckNumber++;
                }
            }
            //checkBox_Allにバインド　→　SelectAllはDataContextで、何故かattachedPropertyがバインドできないのでhard設定
            this.checkBox_All.DataContext = this.checkStates;

            // Same three-state rule as VerifyAllCheckedState: true when every target is checked,
            // null for a mix, false when none is checked. With an empty list, 0 equals Count, so
            // the first branch wins and the box shows checked.
            if (CheckNumber == this.ViewModel.InternalTargetList.Count)       //チェックが全てついているとき
            {
                checkStates.AllChecked = true;
            }
            else if ((0 < CheckNumber) && (CheckNumber < this.ViewModel.InternalTargetList.Count))  //チェックが一部ついているとき
            {
                checkStates.AllChecked = null;
            }
            else if (CheckNumber == 0)      //チェックが全て外されたとき
            {
                checkStates.AllChecked = false;
            }

            // Emptied before the request because ParseDcmcmcDelegate only appends. Without this,
            // each call would duplicate the client list.
            this.ViewModel.DcmcmcList.Clear();

            // The start delegate counts this request into the batch. The parser fills DcmcmcList
            // from the response, and CompletedDcmcmsDelegate ends the batch and lowers the busy
            // indicator.
            GetItem status_dcmcms_clients = new GetItem()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "status/dcmcms/clients/",
                DelegateThreadStart = this.PrepareConnectingDelegate,
                ParseBodyAndUpdateUI = ParseDcmcmcDelegate,
                DelegateThreadComplete = CompletedDcmcmsDelegate
            };
            status_dcmcms_clients.Run();
        }

        /// <summary>
        /// 「更新」リスト
        /// </summary>
        private void Refresh_Executed(object sender, RoutedEventArgs e)
        {
            // Re-reads the whole monitoring tree. ParseTargetListDelegate rebuilds the target,
            // mail, logging and issue-definition views, and CompletedConnectionDelegate reports
            // failure once the batch ends.
            App.logger.instance.Debug("Refresh_Executed : started.");
            new GetItem()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/",
                DelegateThreadStart = this.PrepareConnectingDelegate,
                ParseBodyAndUpdateUI = ParseTargetListDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate,
            }.Run();

            App.logger.instance.Debug("Refresh_Executed : exited.");
        }
        /// <summary>
        /// 「OK」ボタン
        /// </summary>
        public void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a window opened with ShowDialog closes it and makes
            // ShowDialog return true. Settings are not sent here; they go to the server when the
            // separate reflect buttons are used.
            this.DialogResult = true;
        }

        /// <summary>
        /// menuItem_Enable_Clicked
        /// </summary>
        private void menuItem_WatchEnable_Click(object sender, RoutedEventArgs e)
        {
            // Both the null case and the empty-selection case show the same "no item selected"
            // message before any request is built.
            if (null == this.DataGrid_TargetList.SelectedItems)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_NotSelectedItem);
                return;
            }
            if (this.DataGrid_TargetList.SelectedItems.Count == 0)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_NotSelectedItem);
                return;
            }
            // A request is sent only for selected targets that are currently disabled, so
            // already-enabled rows cost nothing. The local flag is flipped first, so the grid
            // shows the new state at once. UpdateAllInfoDelegate re-reads the server after the
            // last request and replaces the list with what the server holds.
            foreach (TargetInfo target in this.DataGrid_TargetList.SelectedItems)
            {
                if (target.IsWatchEnabled == false)
                {
                    target.IsWatchEnabled = true;
                    status_t watch_Status = new status_t()
                    {
                        enabled = "true"
                    };

                    // Watches are keyed on the server by address. WAN targets use their CUID and
                    // LAN targets use their IP address, and the same rule is used by every watch
                    // request in this class.
                    PutItemEx<status_t> put_watch_status = new PutItemEx<status_t>()
                    {
                        ConnectInfo = this.ConnectionInfo,
                        RequestPath = "control/monitoring/watches/watch/status/",
                        Queries = 
                        { 
                            { "address", 
                                target.WanFlag ? target.CUID : target.IpAddress }
                        },
                        PutDataEx = watch_Status,
                        DelegateThreadStart = PrepareConnectingDelegate,
                        DelegateThreadComplete = UpdateAllInfoDelegate,
                    };
                    put_watch_status.Run();
                }
            }
        }

        /// <summary>
        /// menuItem_Disable_Clicked
        /// </summary>
        private void menuItem_WatchDisable_Click(object sender, RoutedEventArgs e)
        {
            if (null == this.DataGrid_TargetList.SelectedItems)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_NotSelectedItem);
                return;
            }
            if (this.DataGrid_TargetList.SelectedItems.Count == 0)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_NotSelectedItem);
                return;
            }
            foreach (TargetInfo target in this.DataGrid_TargetList.SelectedItems)
            {
                // Mirror of the enable handler: only enabled rows are flipped locally and sent a
                // PUT with enabled set to "false".
                if (target.IsWatchEnabled == true)
                {
                    target.IsWatchEnabled = false;

                    status_t watch_Status = new status_t()
                    {
                        enabled = "false"
                    };

                    PutItemEx<status_t> put_watch_status = new PutItemEx<status_t>()
                    {
                        ConnectInfo = this.ConnectionInfo,
                        RequestPath = "control/monitoring/watches/watch/status/",
                        Queries = 
                        { 
                            { "address", 
                                target.WanFlag ? target.CUID : target.IpAddress }
                        },
                        PutDataEx = watch_Status,
                        DelegateThreadStart = PrepareConnectingDelegate,
                        DelegateThreadComplete = UpdateAllInfoDelegate,
                    };
                    put_watch_status.Run();
                }
            }
        }

        /// <summary>
        /// button_MonitoringList_Edit_Clicked
        /// </summary>
        private void button_MonitoringList_Edit_Click(object sender, RoutedEventArgs e)
        {
            if (null == this.DataGrid_TargetList.SelectedItems)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_NotSelectedItem);
                return;
            }
            if (this.DataGrid_TargetList.SelectedItems.Count == 0)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_NotSelectedItem);
                return;
            }
            // With several rows selected, only the first one in SelectedItems is opened for
            // editing.
            TargetInfo target = this.DataGrid_TargetList.SelectedItems[0] as TargetInfo;

            // ShowDialog blocks until the dialog closes. The dialog calls
            // CountAndUpdateAllInfoDelegate when its own request finishes, which triggers the
            // refresh.
            new StatusMonitor.Dialog.WatchTargetWindow(this.ViewModel, target, ConnectionInfo)
            {
                Owner = this,
                DelegateThreadComplete = CountAndUpdateAllInfoDelegate
            }.ShowDialog();
        }

        /// <summary>
        /// 「すべて削除」ボタン
        /// </summary>
        private void button_MonitoringList_AllClear_Click(object sender, RoutedEventArgs e)
        {
            // Cancel or closing the box aborts the operation before any request is made.
            if (MessageBoxResult.Cancel == MessageBox.Show(Properties.Resources.TextMsg_WatchListClear,
                                                         Properties.Resources.TitleLabel_AppName, 
                                                         MessageBoxButton.OKCancel, 
                                                         MessageBoxImage.Asterisk))
            {
                return;
            }

            // The list is fetched fresh before deleting, so the deletions use the server's current
            // watches rather than a stale grid. The completion lambda below plays the part of
            // CompletedConnectionDelegate for this GET and then starts the deletions.
            GetItem getWatches = new GetItem()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/",
                DelegateThreadStart = PrepareConnectingDelegate,
                ParseBodyAndUpdateUI = ParseTargetListDelegate,
                DelegateThreadComplete = (Exception ex, HttpStatusCode statusCode) =>
                    {
                        //Decrement of the number of batches
                        this.connectingCount--;
                        // If other requests in the same batch are still running, this completion
                        // only lowers the counter and does nothing else, so no deletion happens.
                        if (this.connectingCount > 0) return;

                        if (ex != null)
                        {
                            App.logger.instance.ErrorFormat("button_MonitoringList_AllClear_Click : GetInfo : Error : exception = {0}", ex.Message);
                            MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_ConnectionFailedServer);
                            busyIndicator.IsBusy = false;
                            return;
                        }
                        if (statusCode != HttpStatusCode.OK)
                        {
                            App.logger.instance.ErrorFormat("button_MonitoringList_AllClear_Click : GetInfo : Error : StatusCode = {0}", statusCode);
                            MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_ConnectionFailedServer);
                            busyIndicator.IsBusy = false;
                            return;
                        }
                        App.logger.instance.Info("button_MonitoringList_AllClear_Click : Success");
                        // Nothing to delete, so the busy indicator raised by the GET is lowered
                        // here instead of by a later completion.
                        if (this.ViewModel.InternalTargetList.Count == 0)
                        {
                            busyIndicator.IsBusy = false;
                            return;
                        }
                        // One DELETE per watch, keyed by CUID or IP address. Each DELETE is
                        // counted in by PrepareConnectingDelegate, and UpdateAllInfoDelegate
                        // refreshes the list after the last one, so the busy indicator stays up
                        // across the whole clear.
                        foreach (TargetInfo target in this.ViewModel.InternalTargetList)
                        {
                            new DeleteItem()
                            {
                                ConnectInfo = this.ConnectionInfo,
                                Logger = App.logger,
                                RequestPath = "control/monitoring/watches/watch/",
                                Queries =
                                    {
                                        { "address", target.WanFlag ? target.CUID : target.IpAddress }
                                    },
                                DelegateThreadStart = PrepareConnectingDelegate,
                                DelegateThreadComplete = UpdateAllInfoDelegate,
                            }.Run();
                        }
                    }
            };
            getWatches.Run();
        }

        /// <summary>
        /// 「追加」ボタン
        /// </summary>
        private void button_MonitoringList_Add_Click(object sender, RoutedEventArgs e)
        {
            // A null target tells WatchTargetWindow to create a new watch instead of editing one.
            // Completion runs through CountAndUpdateAllInfoDelegate like the edit button.
            new StatusMonitor.Dialog.WatchTargetWindow(this.ViewModel, null, ConnectionInfo)
            {
                Owner = this,
                DelegateThreadComplete = CountAndUpdateAllInfoDelegate
            }.ShowDialog();
        }

        /// <summary>
        /// 「削除」ボタン
        /// </summary>
        private void button_MonitoringList_Delete_Click(object sender, RoutedEventArgs e)
        {
            if (null == this.DataGrid_TargetList.SelectedItems)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_NotSelectedItem);
                return;
            }
            if (this.DataGrid_TargetList.SelectedItems.Count == 0)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_NotSelectedItem);
                return;
            }

            // One DELETE per selected row, keyed by CUID or IP address. All of them share the
            // counter, so the list is refreshed once, after the last DELETE completes.
            foreach (Object o in this.DataGrid_TargetList.SelectedItems)
            {
                TargetInfo target = o as TargetInfo;
                new DeleteItem()
                {
                    ConnectInfo = this.ConnectionInfo,
                    RequestPath = "control/monitoring/watches/watch/",
                    Queries =
                        {
                            { "address", target.WanFlag ? target.CUID : target.IpAddress }
                        },
                    DelegateThreadStart = PrepareConnectingDelegate,
                    DelegateThreadComplete = UpdateAllInfoDelegate,
                }.Run();
            }
        }

        /// <summary>
        /// Target追加時に、名前が重複していないか
        /// </summary>
        private int CheckNameDupulicate(TargetInfo target)
        {
            // Returns the highest number n among existing names of the form "Name(n)". It returns
            // 0 if only the bare name exists and -1 if neither form exists. Example: with targets
            // "Dec" and "Dec(2)", "Dec" fails the pattern but equals the name, giving 0, and
            // "Dec(2)" matches with subscript 2, so the result is 2. The name is escaped, so
            // characters such as dots or brackets are matched literally.
            Regex regex = new Regex("^" + Regex.Escape(target.Name) + @"(\((?<subscript>\d+)\))$");
            int NoHitCount = -1;
            foreach (TargetInfo targetInfo in this.ViewModel.InternalTargetList)
            {
                System.Text.RegularExpressions.Match match = regex.Match(targetInfo.Name);
                if (match.Success)
                {
                    int subscript = Convert.ToInt32(match.Groups["subscript"].Value);
                    NoHitCount = subscript > NoHitCount ? subscript : NoHitCount;
                }
                else if (target.Name == targetInfo.Name)
                {
                    // A bare match raises the result to 0 but never lowers a subscript already
                    // found.
                    NoHitCount = NoHitCount < 0 ? 0 : NoHitCount;
                }
            }
            return NoHitCount;
        }

        private string GetBaseName(string source)
        {
            string destName = String.Empty;
            // Strips one trailing "(digits)" suffix. "Alpha(12)" gives "Alpha", "X(1)(2)" gives
            // "X(1)" because the greedy name group takes as much as it can, and "A(b)" stays
            // unchanged because the suffix must be digits.
            Regex regex = new Regex(@"^(?<name>.*)(\((?<subscript>\d+)\))$");
            Match match = regex.Match(source);
            if (match.Success)
            {
                destName = match.Groups["name"].Value;
            }
            else
            {
                destName = source;
            }
            return destName;
        }

        /// <summary>
        /// 「TargetListTable」にDrop
        /// ListView_DcmcmsClientsの項目を、
        /// DataGrid_TargetListにドロップした
        /// </summary>
        private void targetListTable_Drop(object sender, DragEventArgs e)
        {
            // Handles a drop from the discovered-client list. Any drop that does not carry a
            // Dcmcmc object is ignored.
            Dcmcmc sourceTargetInfo = e.Data.GetData(typeof(Dcmcmc)) as Dcmcmc;
            if (sourceTargetInfo == null)
            {
                return;
            }
            // Only these two device strings can be dropped. ParseDcmcmcDelegate rewrites the
            // server's "Decoder" to "VELROTOR Decoder", so the two spellings must be changed
            // together.
            if ((sourceTargetInfo.Device != "VELROTOR Decoder") && (sourceTargetInfo.Device != "HDMA-4100"))
            {
                return;
            }
            // Dropped clients are registered as WAN targets, so their Eigenvalue becomes the CUID
            // that keys the watch. Product is "128" for the decoder and "8" for the other device.
            // The login starts as "admin" with an empty password.
            TargetInfo dropTargetInfo = new TargetInfo()
            {
                IpAddress = sourceTargetInfo.IP_address,
                Name = sourceTargetInfo.Host_name,
                Product = sourceTargetInfo.Device == "VELROTOR Decoder" ? "128" : "8",
                Username = "admin",
                Password = "",
                HostDescription = sourceTargetInfo.Description,
                CUID = sourceTargetInfo.Eigenvalue,
                WanFlag = true,
                DelegateUpdateAllCheckedBoxState = VerifyAllCheckedState,
            };

            // Computed once, before the loop, from the name as dropped. The loop uses it to detect
            // a name clash and to choose the next free subscript.
            int UsedSubscript = CheckNameDupulicate(dropTargetInfo);

            // A CUID that is already registered aborts the drop with nothing added or sent. A
            // target whose base name equals the dropped name, with a different CUID, leads to a
            // Yes/No prompt instead.
            foreach (TargetInfo targetInfo in this.ViewModel.InternalTargetList)
            {
                if (targetInfo.CUID == dropTargetInfo.CUID)
                {   //既に登録されているCUIDと重複している場合
                    MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_ExistSameCUID, 
                        StatusMonitor.Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, 
                        MessageBoxImage.Asterisk);
                    return;
                }
                if (UsedSubscript >= 0 && 
                    GetBaseName(targetInfo.Name) == dropTargetInfo.Name && 
                    targetInfo.CUID != dropTargetInfo.CUID)
                {   //名前が重複していても、CUIDは重複していない場合
                    if (MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_ExistSameName + "\r\n\r\n" + StatusMonitor.Properties.Resources.ErrMsg_ExistSameName_Confirm, StatusMonitor.Properties.Resources.TitleLabel_AppName, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        return;
                    }
                    // Example: if "Dec" and "Dec(2)" already exist, UsedSubscript is 2 and the new
                    // target becomes "Dec(3)". If only "Dec" exists it becomes "Dec(1)".
                    dropTargetInfo.Name = string.Format("{0}({1})", dropTargetInfo.Name, UsedSubscript + 1);
                }
            }
            // The target appears in the grid before the server confirms it. The refresh started by
            // UpdateAllInfoDelegate later replaces the list with the server's copy.
            this.ViewModel.InternalTargetList.Add(dropTargetInfo);

            if (this.ViewModel.InternalTargetList.Count > 0)
            {
                // Flipping the first item's flag twice leaves its value as it was, while still
                // running its property setter twice.
                this.ViewModel.InternalTargetList[0].IsNotExclusive = !this.ViewModel.InternalTargetList[0].IsNotExclusive;
                this.ViewModel.InternalTargetList[0].IsNotExclusive = !this.ViewModel.InternalTargetList[0].IsNotExclusive;
            }

            // The new watch copies the shared log, status and limitation settings from the
            // ViewModel, but its status monitoring starts disabled. Hours are written with two
            // digits, so a begin hour of 7 becomes "07:00:00", which is the form ParseWatches
            // reads back.
            watch_t watch = new watch_t()
            {
                address = new address_t() { text = dropTargetInfo.WanFlag ? dropTargetInfo.CUID : dropTargetInfo.IpAddress },
                caption = new caption_t() { text = dropTargetInfo.Name },
                description = new description_t() { text = dropTargetInfo.HostDescription },
                user_name = new user_name_t() { text = dropTargetInfo.Username },
                password = new password_t() { text = dropTargetInfo.Password },
                type = new type_t() { text = dropTargetInfo.Product_name },
                log = new log_t()
                {
                    enabled = (this.ViewModel.Watch_Log_Enabled) ? "true" : "false",
                    interval = new interval_t()
                    {
                        text = Convert.ToInt32(this.ViewModel.Watch_Log_Interval),
                        unit = "msec"
                    },
                    lines = new lines_t()
                    {
                        text = this.ViewModel.Watch_Log_Line
                    },
                    timeout = new timeout_t()
                    {
                        text = Convert.ToInt32(this.ViewModel.Watch_Log_Timeout),
                        unit = "msec"
                    }
                },
                status = new status_t()
                {
                    enabled = "false",
                    interval = new interval_t()
                    {
                        text = Convert.ToInt32(this.ViewModel.Watch_Status_Interval),
                        unit = "msec"
                    },
                    timeout = new timeout_t()
                    {
                        text = Convert.ToInt32(this.ViewModel.Watch_Status_Timeout),
                        unit = "msec"
                    }
                },
                limitation =new limitation_t()
                {
                    time_slot = new time_slot_t()
                    {
                        begin = new begin_t()
                        {
                            text = string.Format("{0:d2}:00:00", this.ViewModel.Watch_Limitation_TimeSlot_Begin)
                        },
                        end = new end_t()
                        {
                            text = string.Format("{0:d2}:00:00", this.ViewModel.Watch_Limitation_TimeSlot_End)
                        }
                    },
                    day_of_the_week = new day_of_the_week_t()
                    {
                        sunday = new sunday_t()
                        {
                            enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsSunday) ? "true" : "false"
                        },
                        monday = new monday_t()
                        {
                            enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsMonday) ? "true" : "false"
                        },
                        tuesday = new tuesday_t()
                        {
                            enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsTuesday) ? "true" : "false"
                        },
                        wednesday = new wednesday_t()
                        {
                            enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsWednesday) ? "true" : "false"
                        },
                        thursday = new thursday_t()
                        {
                            enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsThursday) ? "true" : "false"
                        },
                        friday = new friday_t()
                        {
                            enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsFriday) ? "true" : "false"
                        },
                        saturday = new saturday_t()
                        {
                            enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsSaturday) ? "true" : "false"
                        }
                    }
                }
            };
            // POST creates the watch. UpdateAllInfoDelegate then checks the result and starts the
            // list refresh.
            PostItemEx<watch_t> createWatch = new PostItemEx<watch_t>()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/watches/watch/",
                PostDataEx = watch,
                DelegateThreadStart = PrepareConnectingDelegate,
                DelegateThreadComplete = UpdateAllInfoDelegate,
            };
            // The busy indicator is raised here directly as well as by the start delegate.
            // It is lowered later by the completion chain that starts in UpdateAllInfoDelegate.
            busyIndicator.IsBusy = true;
            createWatch.Run();
        }

        /// <summary>
        /// checkBox_All
        /// </summary>
        private void ChkBox_All_Click(object sender, RoutedEventArgs e)
        {
            // The "all" box sets every target's flag to its own checked state. The indeterminate
            // state changes nothing. Each target then reports back through its callbacks, which
            // keeps the box and the XML exclusion list in step.
            CheckBox chkBox = sender as CheckBox;
            bool isEnable;
            if (chkBox.IsChecked == null)
            {
                return;
            }
            else
            {
                isEnable = (chkBox.IsChecked == true ? true : false);
                foreach (TargetInfo targetInfo in this.ViewModel.InternalTargetList)
                {
                    targetInfo.IsNotExclusive = isEnable;
                }
            }
        }

        /// <summary>
        /// columnHeaderをクリックすると、その列で順でデータを並び替える
        /// </summary>
        private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // The column header's Tag must hold the bound property name, because it becomes the
            // SortDescription's property name.
            string tagColumnName = (sender as GridViewColumnHeader).Tag as string;
            SortListView(ListView_DcmcmsClients, tagColumnName, false);
        }

        /// <summary>
        /// ListViewをソートする
        /// </summary>
        /// <param name="listView">ListViewオブジェクト</param>
        /// <param name="headerTagName"></param>
        /// <param name="IsMultiSort">複合ソートを行うか</param>
        public void SortListView(ListView listView, string headerTagName, bool IsMultiSort)
        {
            //指定したリスト項目をソートする
            if (listView.Items == null && listView.Items.Count == 0)
            {
                return;
            }
            // The first click on a column sorts it descending, and later clicks alternate
            // ascending and descending. The old entry for the column is removed before the new one
            // is added, so a column never has two sort entries.
            var sortDescriptions = listView.Items.SortDescriptions.Where(x => x.PropertyName == headerTagName);
            ListSortDirection sort;
            if (sortDescriptions.Count() == 0)          //まだ、ヘッダがクリックされていないとき
            {
                sort = ListSortDirection.Descending;
            }
            else                                         //既に、ヘッダがクリックされているとき
            {
                sort =
                    (sortDescriptions.First().Direction == ListSortDirection.Descending)
                      ? ListSortDirection.Ascending
                      : ListSortDirection.Descending;

                //既にソートしてある場合は、ListSortDirectionを変えて、情報を更新する
                listView.Items.SortDescriptions.Remove(sortDescriptions.First());

            }
            // With multi-sort off, the other columns' sort entries are dropped, so only the
            // clicked column orders the list.
            if (!IsMultiSort)                            //複合ソートしない場合は、一度、リストのソート情報をクリアする、　多段ソートをしたいのなら外す
            {
                listView.Items.SortDescriptions.Clear();
            }
            listView.Items.SortDescriptions.Add(new SortDescription(headerTagName, sort));
        }

        /// <summary>
        /// mailAddressListView
        /// </summary>
        private void button_MailRecipient_Add_Click(object sender, RoutedEventArgs e)
        {
            // The current addresses are handed to the dialog as a plain list of strings.
            List<string> currentMailAddrList = new List<string>();
            foreach (MailAddressItem mailAddress in this.ViewModel.MailAddrList)
            {
                currentMailAddrList.Add(mailAddress.Address);
            }
            // A failed add shows the connection error and stops. Success goes through
            // CountAndUpdateAllInfoDelegate so the recipient list is re-read.
            new Dialog.MailRecipientWindow(ConnectionInfo, null) { Owner = this, RecipientAddressList = currentMailAddrList, DelegateThreadComplete = (ex, statusCode) => {
                if (ex != null || statusCode != HttpStatusCode.OK)
                {
                    MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_ConnectionFailedServer);
                    return;
                }
                this.CountAndUpdateAllInfoDelegate(ex, statusCode);
            } }.ShowDialog();
        }

        /// <summary>
        /// mailAddressListView
        /// </summary>
        private void button_MailRecipient_Edit_Click(object sender, RoutedEventArgs e)
        {
            // Editing takes the single selected recipient, and null means nothing is selected.
            MailAddressItem selectedItem = this.ListView_SendList.SelectedItem as MailAddressItem;
            if (selectedItem == null)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_NotSelectedItem);
                return;
            }
            new Dialog.MailRecipientWindow(ConnectionInfo, selectedItem) { Owner = this, DelegateThreadComplete = (ex, statusCode) => {
                if (ex != null || statusCode != HttpStatusCode.OK)
                {
                    MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_ConnectionFailedServer);
                    return;
                }
                this.CountAndUpdateAllInfoDelegate(ex, statusCode);
            } }.ShowDialog();
        }

        /// <summary>
        /// mailAddressListView
        /// </summary>
        private void button_MailRecipient_Delete_Click(object sender, RoutedEventArgs e)
        {
            MailAddressItem selectedItem = this.ListView_SendList.SelectedItem as MailAddressItem;
            if (selectedItem == null)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_NotSelectedItem);
                return;
            }
            // No start delegate is set, so this DELETE is not counted in. On success,
            // CountAndUpdateAllInfoDelegate adds the missing count before UpdateAllInfoDelegate
            // subtracts it, which keeps connectingCount balanced.
            new DeleteItem()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/mail_notification/recipients/recipient/",
                Queries =
                        {
                            { "address", selectedItem.Address }
                        },
                DelegateThreadComplete = (ex, statusCode) =>
                {
                    if (ex != null || statusCode != HttpStatusCode.OK)
                    {
                        MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_ConnectionFailedServer);
                        return;
                    }
                    this.CountAndUpdateAllInfoDelegate(ex, statusCode);
                },
            }.Run();
        }

        /// <summary> 
        /// 「反映」ボタン(「モニタリング設定」)
        /// </summary>
        private void button_MonitoringConfig_Reflect_Click(object sender, RoutedEventArgs e)
        {
            // If any bound field still fails validation, nothing is sent, so the server never
            // receives a half-valid configuration.
            if (Validation.GetHasError(this.textBox_MonitoringConfig_WatcheInterval)
             || Validation.GetHasError(this.textBox_MonitoringConfig_WatchTimeout)
             || Validation.GetHasError(this.textBox_MonitoringConfig_WatchDetectionCount)
             || Validation.GetHasError(this.comboBox_MonitoringConfig_BeginTime)
             || Validation.GetHasError(this.comboBox_MonitoringConfig_EndTime))
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_InvalidValue);
                return;
            }
            // The three issue definitions share one detection count from the ViewModel and differ
            // in their enabled flag and texts. They are sent as separate PUTs keyed by their name
            // query.
            issue_definition_t issueDefinitionAccessException = new issue_definition_t()
            {
                enabled = (this.ViewModel.IssueDefinition_AccessException_Enabled) ? "true" : "false",
                detection_count = new detection_count_t()
                {
                    text = this.ViewModel.IssueDefinition_DetectionCount
                },
                caption = new caption_t()
                {
                    text = this.ViewModel.IssueDefinition_AccessException_Caption
                },
                description = new description_t()
                {
                    text = this.ViewModel.IssueDefinition_AccessException_Description
                },
                description_at_recovery = new description_at_recovery_t()
                {
                    text = this.ViewModel.IssueDefinition_AccessException_DescriptionRecover
                }
            };
            new PutItemEx<issue_definition_t>()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/issue_definitions/issue_definition/",
                Queries =
                {
                    {"name", "AccessException"}
                },
                PutDataEx = issueDefinitionAccessException,
                DelegateThreadStart = PrepareConnectingDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate
            }.Run();

            issue_definition_t issueDefinitionHdmiOutput = new issue_definition_t()
            {
                enabled = (this.ViewModel.IssueDefinition_HdmiOutput_Enabled) ? "true" : "false",
                detection_count = new detection_count_t()
                {
                    text = this.ViewModel.IssueDefinition_DetectionCount
                },
                caption = new caption_t()
                {
                    text = this.ViewModel.IssueDefinition_HdmiOutput_Caption
                },
                description = new description_t()
                {
                    text = this.ViewModel.IssueDefinition_HdmiOutput_Description
                },
                description_at_recovery = new description_at_recovery_t()
                {
                    text = this.ViewModel.IssueDefinition_HdmiOutput_DescriptionRecover
                }
            };
            new PutItemEx<issue_definition_t>()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/issue_definitions/issue_definition/",
                Queries =
                {
                    {"name", "HDMI_output"}
                },
                PutDataEx = issueDefinitionHdmiOutput,
                DelegateThreadStart = PrepareConnectingDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate
            }.Run();

            issue_definition_t issueDefinitionRunningModeError = new issue_definition_t()
            {
                enabled = (this.ViewModel.IssueDefinition_RunningModeError_Enabled) ? "true" : "false",
                detection_count = new detection_count_t()
                {
                    text = this.ViewModel.IssueDefinition_DetectionCount
                },
                caption = new caption_t()
                {
                    text = this.ViewModel.IssueDefinition_RunningModeError_Caption
                },
                description = new description_t()
                {
                    text = this.ViewModel.IssueDefinition_RunningModeError_Description
                },
                description_at_recovery = new description_at_recovery_t()
                {
                    text = this.ViewModel.IssueDefinition_RunningModeError_DescriptionRecover
                }
            };
            new PutItemEx<issue_definition_t>()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/issue_definitions/issue_definition/",
                Queries =
                {
                    {"name", "RunningMode_Error"}
                },
                PutDataEx = issueDefinitionRunningModeError,
                DelegateThreadStart = PrepareConnectingDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate
            }.Run();

            // Each watch gets a partial watch_t with only the status interval, timeout and time or
            // day limits, so its enabled state, log settings and identity are not included in the
            // body. All these PUTs join the same batch as the issue-definition PUTs above.
            foreach (TargetInfo target in this.ViewModel.InternalTargetList)
            {
                watch_t watch = new watch_t()
                {
                    status = new status_t()
                    {
                        interval = new interval_t()
                        {
                            text = Convert.ToInt32(this.ViewModel.Watch_Status_Interval),
                            unit = "msec"
                        },
                        timeout = new timeout_t()
                        {
                            text = Convert.ToInt32(this.ViewModel.Watch_Status_Timeout),
                            unit = "msec"
                        }
                    },
                    limitation = new limitation_t()
                    {
                        time_slot = new time_slot_t()
                        {
                            begin = new begin_t()
                            {
                                text = string.Format("{0:d2}:00:00", this.ViewModel.Watch_Limitation_TimeSlot_Begin)
                            },
                            end = new end_t()
                            {
                                text = string.Format("{0:d2}:00:00", this.ViewModel.Watch_Limitation_TimeSlot_End)
                            }
                        },
                        day_of_the_week = new day_of_the_week_t()
                        {
                            sunday = new sunday_t()
                            {
                                enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsSunday) ? "true" : "false"
                            },
                            monday = new monday_t()
                            {
                                enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsMonday) ? "true" : "false"
                            },
                            tuesday = new tuesday_t()
                            {
                                enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsTuesday) ? "true" : "false"
                            },
                            wednesday = new wednesday_t()
                            {
                                enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsWednesday) ? "true" : "false"
                            },
                            thursday = new thursday_t()
                            {
                                enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsThursday) ? "true" : "false"
                            },
                            friday = new friday_t()
                            {
                                enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsFriday) ? "true" : "false"
                            },
                            saturday = new saturday_t()
                            {
                                enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsSaturday) ? "true" : "false"
                            }
                        }
                    }
                };
                // Keyed by CUID or IP address. CompletedConnectionDelegate ends the batch without
                // refreshing the list.
                new PutItemEx<watch_t>()
                {
                    ConnectInfo = this.ConnectionInfo,
                    Logger = App.logger,
                    RequestPath = "control/monitoring/watches/watch/",
                    Queries =
                    {
                        {"address", target.WanFlag ? target.CUID : target.IpAddress}
                    },
                    PutDataEx = watch,
                    DelegateThreadStart = PrepareConnectingDelegate,
                    DelegateThreadComplete = CompletedConnectionDelegate
                }.Run();
            }
        }

        /// <summary>
        /// 「反映」ボタン(「メールアドレス設定」)
        /// </summary>
        private void button_MailNotificationConfig_Reflect_Click(object sender, RoutedEventArgs e)
        {
            // Only the send interval and SMTP port fields are checked before building the request.
            if (Validation.GetHasError(this.textBox_MailNotificationConfig_SendInterval) ||
                Validation.GetHasError(this.textBox_MailCondig_SmtpPort))
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_InvalidValue);
                return;
            }
            mail_notification_t mailNotification = new mail_notification_t();
            mailNotification.enabled = (this.ViewModel.MailNotification_Enabled) ? "true" : "false";
            mailNotification.sender_address = new sender_address_t()
            {
                text = this.ViewModel.MailNotification_Account_Address
            };
            mailNotification.interval = new interval_t()
            {
                text = Convert.ToInt32(this.ViewModel.MailNotification_Interval),
                unit = "msec"
            };
            mailNotification.title = new title_t()
            {
                text = this.ViewModel.MailNotification_Title
            };
            mailNotification.caption_of_status = new caption_of_status_t();
            mailNotification.caption_of_status.occurred = new occurred_t()
            {
                text = this.ViewModel.MailNotification_Caption_Occurred
            };
            mailNotification.caption_of_status.ongoing = new ongoing_t()
            {
                text = this.ViewModel.MailNotification_Caption_Ongoing
            };
            mailNotification.caption_of_status.recovered = new recovered_t()
            {
                text = this.ViewModel.MailNotification_Caption_Recovered
            };
            mailNotification.SMTP_server = new SMTP_server_t();
            mailNotification.SMTP_server.host_name = new host_name_t()
            {
                text = this.ViewModel.MailNotification_Account_SmtpAddress
            };
            mailNotification.SMTP_server.port = new port_t()
            {
                text = this.ViewModel.MailNotification_Account_SmtpPort
            };
            mailNotification.SMTP_server.user_name = new user_name_t()
            {
                text = this.ViewModel.MailNotification_Account_Username
            };
            // The password element is added only after more than one counted change. With zero or
            // one change the SMTP password element stays null and is left out of the request.
            if (passwordMailConfigChanges > 1)
            {
                mailNotification.SMTP_server.password = new password_t()
                {
                    text = this.passwordBox_MailConfig_Password.Password
                };
            }
            mailNotification.SMTP_server.SSL = new SSL_t()
            {
                enabled = (this.ViewModel.MailNotification_Account_SslEnabled) ? "true" : "false"
            };
            // Send Request
            new PutItemEx<mail_notification_t>()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/mail_notification/",
                PutDataEx = mailNotification,
                DelegateThreadStart = PrepareConnectingDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate
            }.Run();
        }

        /// <summary>
        /// 「送信」ボタン(「テストメール」)
        /// </summary>
        private void button_TestMail_Send_Click(object sender, RoutedEventArgs e)
        {
            // Sends a test message with the subject and body typed in the window.
            PostItemEx<mail_t> postItem = new PostItemEx<mail_t>();
            postItem.ConnectInfo = this.ConnectionInfo;
            postItem.Logger = App.logger;
            postItem.RequestPath = "control/monitoring/mail_notification/mail";
            postItem.PostDataEx = new mail_t()
            {
                subject = new subject_t()
                {
                    text = this.ViewModel.TestMailTitle
                },
                body = new body_t()
                {
                    text = this.ViewModel.TestMailBody
                }
            };
            // With no start delegate, this request neither raises the busy indicator nor touches
            // connectingCount, and its own completion reports the result.
            postItem.DelegateThreadStart = null;
            postItem.DelegateThreadComplete = (ex, statusCode) =>
            {
                // Any status other than OK is treated as failure. The helper's ErrorDescription is
                // preferred over the exception text when it is present.
                if (statusCode == HttpStatusCode.OK)
                {
                    MessageBox.Show(StatusMonitor.Properties.Resources.TextMsg_TestMailSendCompleted);
                }
                else
                {
                    if (string.IsNullOrEmpty(postItem.ErrorDescription))
                    {
                        MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_TestMailSendFailed
                                      + " : " + ex.Message);
                    }
                    else
                    {
                        MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_TestMailSendFailed
                                    + " : " + postItem.ErrorDescription);
                    }
                }
            };
            postItem.Run();
        }

        /// <summary>
        /// passwordBox textbox
        /// </summary>
        private void passwordBox_MailConfig_Password_GotFocus(object sender, RoutedEventArgs e)
        {
            // On focus, the box is emptied only while no change has been counted, so text already
            // typed is kept when the user returns to the field.
            if (passwordMailConfigChanges <= 0)
            {
                passwordBox_MailConfig_Password.Clear();
            }
        }
        /// <summary>
        /// passwordBox textbox
        /// </summary>
        private void passwordBox_MailConfig_Password_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Changes are counted only once the control is initialized, so values set while the
            // control is being built are not counted.
            if (passwordBox_MailConfig_Password.IsInitialized)
            {
                passwordMailConfigChanges++;
            }
        }

        /// <summary> 
        /// 「反映」ボタン(「ログ設定」)
        /// </summary>
        private void button_LogConfig_Reflect_Click(object sender, RoutedEventArgs e)
        {
            // A validation error in any of the three log fields stops the whole update before any
            // request.
            if (Validation.GetHasError(textBox_Log_SaveDays)
             || Validation.GetHasError(textBox_Log_HttpInterval)
             || Validation.GetHasError(textBox_Log_HttpLines)
             )
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_InvalidValue);
                return;
            }
            // Retention days and the syslog switch are global settings. Each is sent once, while
            // the log settings below are sent once per watch.
            new PutItemEx<retention_days_t>()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/logging/collected_log/retention_days",
                PutDataEx = new retention_days_t()
                {
                    text = this.ViewModel.Monitoring_Logging_RetentionDays
                },
                DelegateThreadStart = PrepareConnectingDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate
            }.Run();

            // Only the enabled flag is sent for the syslog server.
            new PutItemEx<syslog_server_t>()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/syslog_server/",
                PutDataEx = new syslog_server_t()
                {
                    enabled = (this.ViewModel.Monitoring_Syslog_Enabled) ? "true" : "false"
                },
                DelegateThreadStart = PrepareConnectingDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate
            }.Run();

            // Every watch receives the same log settings. The PUTs join one batch, so a failure
            // shows a single message at the end.
            foreach (TargetInfo targetInfo in this.ViewModel.InternalTargetList)
            {
                new PutItemEx<log_t>()
                {
                    ConnectInfo = this.ConnectionInfo,
                    Logger = App.logger,
                    RequestPath = "control/monitoring/watches/watch/log/",
                    Queries =
                    {
                        {"address", targetInfo.WanFlag ? targetInfo.CUID : targetInfo.IpAddress}
                    },
                    PutDataEx = new log_t()
                    {
                        enabled = (this.ViewModel.Watch_Log_Enabled) ? "true" : "false",
                        interval = new interval_t()
                        {
                            text = Convert.ToInt32(this.ViewModel.Watch_Log_Interval),
                            unit = "msec"
                        },
                        lines = new lines_t()
                        {
                            text = this.ViewModel.Watch_Log_Line
                        },
                        timeout = new timeout_t()
                        {
                            text = Convert.ToInt32(this.ViewModel.Watch_Log_Timeout),
                            unit = "msec"
                        }
                    },
                    DelegateThreadStart = PrepareConnectingDelegate,
                    DelegateThreadComplete = CompletedConnectionDelegate
                }.Run();
            }
        }

        /// <summary>
        /// 全てチェックが入っているかを判定し、入っていれば、全てにチェックを入れる
        /// </summary>
        public void VerifyAllCheckedState()
        {
            // Recomputes the three-state "all" box after a target's check box changes. Targets
            // call it through DelegateUpdateAllCheckedBoxState.
            int CheckNumber = 0;
            foreach (TargetInfo targetInfo in this.ViewModel.InternalTargetList)
            {
                if (targetInfo.IsNotExclusive == true)
                {
                    CheckNumber++;
                }
            }
            // Example: with three targets and two checked, 0 < 2 < 3 gives null, the mixed state.
            // With none checked the result is false, and with all three checked it is true.
            if (CheckNumber == this.ViewModel.InternalTargetList.Count) //チェックが全てついているとき
            {
                checkStates.AllChecked = true;
            }
            else if ((0 < CheckNumber) && (CheckNumber < this.ViewModel.InternalTargetList.Count))  //チェックが一部ついているとき
            {
                checkStates.AllChecked = null;
            }
            else if (CheckNumber == 0)                              //チェックが全て外されたとき
            {
                checkStates.AllChecked = false;
            }
        }

        /// <summary>
        /// SaveCheckSteateForXmlDelgate
        /// </summary>
        private void SaveCheckSteateForXmlDelegate(bool isChecked, String name)
        {
            // Keeps the XML exclusion list in step with a target's check box. A checked name that
            // is listed is removed from the list. Any other case, including an unchecked name,
            // calls AddExclusionTarget.
            XmlConf xmlFile = new XmlConf("StatusMonitor","StatusMonitor");
            if (isChecked && xmlFile.IsExistExclusionTarget(name))
            {
                xmlFile.DeleteExclusionTarget(name);
            }
            else
            {
                xmlFile.AddExclusionTarget(name);
            }
        }

        /// <summary>
        /// xmlファイルを解析する
        /// </summary>
        private void ParseDcmcmcDelegate(string xml)
        {
            // Turns the status/dcmcms/clients response into Dcmcmc rows. Each client carries
            // name/value properties, and those are copied into matching fields.
            api.status.dcmcms.clients_t clients;
            //Xmlファイルから末端情報ノードのみをデシリアライズしリストに格納します
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(api.status.dcmcms.clients_t));
                using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                {
                    memoryStream.Position = 0;
                    clients = xmlSerializer.Deserialize(memoryStream) as api.status.dcmcms.clients_t;
                }
            }
            catch (Exception e)
            {
                // A parse failure is logged and leaves DcmcmcList as InitializeDcmcmcList emptied
                // it.
                App.logger.instance.InfoFormat("Failed xml parse /status/dcmcms/clients : {0}", e.Message);
                return;
            }
            if (clients == null || clients.client == null)
            {
                return;
            }
            // Property names that are not listed in the switch are ignored, and a field missing
            // from the response stays at its default.
            foreach (api.status.dcmcms.client_t client in clients.client)
            {
                Dcmcmc dcmcmc = new Dcmcmc();
                foreach (api.status.dcmcms.property_t property in client.property)
                {
                    switch (property.name)
                    {
                        case "device":
                            // The server's "Decoder" is shown as "VELROTOR Decoder", the only
                            // spelling targetListTable_Drop accepts. This break leaves the switch,
                            // not the loop.
                            if (property.value == "Decoder")
                            {
                                dcmcmc.Device = "VELROTOR Decoder";
                                break;
                            }
                            dcmcmc.Device = property.value;
                            break;
                        case "version":
                            dcmcmc.Version = property.value;
                            break;
                        case "IP_address":
                            dcmcmc.IP_address = property.value;
                            break;
                        case "host_name":
                            dcmcmc.Host_name = property.value;
                            break;
                        case "description":
                            dcmcmc.Description = property.value;
                            break;
                        case "eigenvalue":
                            dcmcmc.Eigenvalue = property.value;
                            break;
                        default: break;
                    }
                }
                // Clients whose device is "CLR" are left out of the list.
                if (dcmcmc.Device != "CLR")
                {
                    ViewModel.DcmcmcList.Add(dcmcmc);
                }
            }
        }
        
        /// <summary>
        /// connectingCountをカウントアップする。
        /// </summary>
        private void PrepareConnectingDelegate()
        {
            // Start delegate for counted requests. The 0 to 1 step raises the busy indicator, so
            // overlapping requests raise it once.
            if (connectingCount == 0)
            {
                busyIndicator.IsBusy = true;
            }
            connectingCount++;
        }
        
        /// <summary>
        /// connectingCountをカウントダウンする。
        /// </summary>
        private void CompletedConnectionDelegate(Exception ex, HttpStatusCode statusCode)
        {
            // Records failure from an exception or a non-OK status, then ends the batch if this
            // was the last request, showing at most one message for it.
            if (ex != null)
            {
                isConnectionError = true;
            }
            else if (statusCode != HttpStatusCode.OK)
            {
                isConnectionError = true;
            }
            //Decrement of the number of batches
            connectingCount--;
            if (connectingCount > 0) return;
            if (isConnectionError == true)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_ConnectionFailedServer);
            }
            isConnectionError = false;
            busyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Completion for the client-list GET. It reads only the shared error flag, not its own
        /// arguments, before ending the batch and lowering the busy indicator.
        /// </summary>
        private void CompletedDcmcmsDelegate(Exception ex, HttpStatusCode statusCode)
        {
            //Decrement of the number of batches
            connectingCount--;
            if (connectingCount > 0) return;
            if (isConnectionError == true)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_ConnectionFailedServer);
            }
            isConnectionError = false;
            busyIndicator.IsBusy = false;
        }

        /// <summary>
        /// For a request that started without PrepareConnectingDelegate: counts it into the batch
        /// first, so UpdateAllInfoDelegate's count-down stays matched.
        /// </summary>
        private void CountAndUpdateAllInfoDelegate(Exception e, HttpStatusCode statusCode)
        {
            connectingCount++;
            UpdateAllInfoDelegate(e, statusCode);
        }

        /// <summary>
        /// Completion for requests that change targets or recipients. It flags failure, lowers the
        /// counter, and after the last request in the batch either reports the error or re-reads
        /// control/monitoring/.
        /// </summary>
        private void UpdateAllInfoDelegate(Exception e, HttpStatusCode statusCode)
        {
            if (e != null)
            {
                App.logger.instance.ErrorFormat("UpdateAllInfoDelegate : Clear WatchList : Error : exception = {0}", e.Message);
                isConnectionError = true;
            }
            else if (statusCode != HttpStatusCode.OK)
            {
                App.logger.instance.ErrorFormat("UpdateAllInfoDelegate : Clear WatchList : Error : StatusCode = {0}", statusCode);
                isConnectionError = true;
            }

            //Decrement of the number of batches
            connectingCount--;
            if (connectingCount > 0) return;
            // When the batch failed, no refresh is started, so the grid keeps any local changes
            // made before the requests.
            if (isConnectionError == true)
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_ConnectionFailedServer);
                isConnectionError = false;
                busyIndicator.IsBusy = false;
                return;
            }
            isConnectionError = false;
            // The refresh GET is itself counted by PrepareConnectingDelegate and finished by
            // CompletedConnectionDelegate, so it ends the cycle instead of calling this method
            // again. The busy indicator stays raised while the batch hands over to the refresh.
            new GetItem()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/",
                DelegateThreadStart = PrepareConnectingDelegate,
                ParseBodyAndUpdateUI = ParseTargetListDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate
            }.Run();
        }

        /// <summary>
        /// UpdateAllInfo
        /// control/monitoring/をとって来て、
        /// Parseして、表示を更新する
        /// </summary>
        public void UpdateAllInfo()
        {
            // Public entry point for the full re-read, with the same request setup as the refresh
            // button.
            new GetItem()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/",
                DelegateThreadStart = PrepareConnectingDelegate,
                ParseBodyAndUpdateUI = ParseTargetListDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate
            }.Run();
        }

        /// <summary>
        /// 情報を更新するDelegate
        /// </summary>
        private void ParseTargetListDelegate(string xml)
        {   //Monitoring情報
            // Deserializes the whole control/monitoring/ document and spreads it over the
            // ViewModel section by section. Sections missing from the response leave the earlier
            // ViewModel values untouched.
            api.control.monitoring.monitoring_t monitoring;
            //Xmlファイルから末端情報ノードのみをデシリアライズしリストに格納します
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(api.control.monitoring.monitoring_t));
            using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                memoryStream.Position = 0;
                monitoring = xmlSerializer.Deserialize(memoryStream) as api.control.monitoring.monitoring_t;
            }
            #region logging
            // Retention days are copied only when both logging and collected_log are present.
            if (monitoring.logging != null && monitoring.logging.collected_log != null)
            {
                this.ViewModel.Monitoring_Logging_RetentionDays = monitoring.logging.collected_log.retention_days.text;
            }
            #endregion

            #region syslog_server
            if (monitoring.syslog_server != null)
            {
                // The syslog flag is compared case-insensitively, so "True" also counts as
                // enabled.
                this.ViewModel.Monitoring_Syslog_Enabled = (monitoring.syslog_server.enabled.ToLower() == "true");
            }
            #endregion

            // Mail and watch sections are parsed before issue definitions, because the
            // default-registration steps below read values that ParseIssueDifinition has just set.
            ParseMailNotification(monitoring.mail_notification);
            ParseWatches(monitoring.watches);

            #region issue_definitions
            ParseIssueDifinition(monitoring.issue_definitions);
            // The IsDefault flag is set by ParseIssueDifinition when AccessException still has its
            // stock caption and description. The replacement is sent once, and the flag is cleared
            // so the next parse does not repeat it unless the server again reports the stock
            // texts.
            if (this.ViewModel.IssueDefinition_AccessException_IsDefault)
            {
                InitializeAccessIssueDefinition();
                this.ViewModel.IssueDefinition_AccessException_IsDefault = false;
            }
            // The HDMI and running-mode definitions are created on the server when the last parse
            // did not find them.
            if (!this.ViewModel.IssueDefinition_HdmiOutput_IsRegistered)
            {
                RegisterHdmiIssueDefinition();
            }
            if (!this.ViewModel.IssueDefinition_RunningModeError_IsRegistered)
            {
                RegisterFillerIssueDefinition();
            }
            #endregion
        }

        private void ParseMailNotification(api.control.monitoring.mail_notification_t mail_notification)
        {
            if (mail_notification == null)
            {
                return;
            }
            // Only the exact lowercase string "true" enables mail, unlike the syslog flag, which
            // ignores case.
            this.ViewModel.MailNotification_Enabled = mail_notification.enabled == "true";

            if (mail_notification.interval != null)
            {
                this.ViewModel.MailNotification_Interval = mail_notification.interval.text;
            }

            if (mail_notification.title != null)
            {
                this.ViewModel.MailNotification_Title = mail_notification.title.text;
            }

            #region caption_of_status
            if (mail_notification.caption_of_status != null)
            {
                if (mail_notification.caption_of_status.occurred != null)
                {
                    this.ViewModel.MailNotification_Caption_Occurred = mail_notification.caption_of_status.occurred.text != null ?
                        mail_notification.caption_of_status.occurred.text : "";
                }

                if (mail_notification.caption_of_status.ongoing != null)
                {
                    this.ViewModel.MailNotification_Caption_Ongoing = mail_notification.caption_of_status.ongoing.text != null ?
                        mail_notification.caption_of_status.ongoing.text : "";
                }

                if (mail_notification.caption_of_status.recovered != null)
                {
                    this.ViewModel.MailNotification_Caption_Recovered = mail_notification.caption_of_status.recovered.text != null ?
                        mail_notification.caption_of_status.recovered.text : "";
                }
            }
            #endregion

            #region SMTP_server
            if (mail_notification.sender_address != null)
            {
                this.ViewModel.MailNotification_Account_Address = mail_notification.sender_address.text != null ?
                    mail_notification.sender_address.text : "";
            }
            if (mail_notification.SMTP_server != null)
            {
                if (mail_notification.SMTP_server.host_name != null)
                {
                    this.ViewModel.MailNotification_Account_SmtpAddress = mail_notification.SMTP_server.host_name.text != null ?
                        mail_notification.SMTP_server.host_name.text : "";
                }

                if (mail_notification.SMTP_server.user_name != null)
                {
                    this.ViewModel.MailNotification_Account_Username = (mail_notification.SMTP_server.user_name != null) ?
                        mail_notification.SMTP_server.user_name.text : "";
                }

                if (mail_notification.SMTP_server.port != null)
                {
                    this.ViewModel.MailNotification_Account_SmtpPort = mail_notification.SMTP_server.port.text;
                }

                if (mail_notification.SMTP_server.SSL != null)
                {
                    this.ViewModel.MailNotification_Account_SslEnabled = mail_notification.SMTP_server.SSL.enabled == "true";
                }

            }
            #endregion

            #region recipients
            // The recipient list is rebuilt from scratch, so an absent recipients element leaves
            // it empty.
            this.ViewModel.MailAddrList.Clear();
            if (mail_notification.recipients != null && mail_notification.recipients.recipient != null)
            {
                foreach (api.control.monitoring.recipient_t recipient in mail_notification.recipients.recipient)
                {
                    this.ViewModel.MailAddrList.Add(new MailAddressItem()
                    {
                        Enabled = recipient.enabled == "true",
                        Title = recipient.caption.text,
                        Address = recipient.address.text,
                        Description = recipient.description.text
                    });
                }
            }
            #endregion
        }

        private void ParseWatches(api.control.monitoring.watches_t watches)
        {
            if (watches == null)
            {
                return;
            }
            // Cleared only when the response has a watches element. If watch is null, the list
            // stays empty.
            this.ViewModel.InternalTargetList.Clear();
            if (watches.watch == null)
            {
                return;
            }
            // The log, status and limitation settings are shown once for all watches, and the
            // first watch in the response supplies them.
            bool firstLoop = true;
            foreach (api.control.monitoring.watch_t watch in watches.watch)
            {
                TargetInfo targetInfo = new TargetInfo();

                #region general
                targetInfo.Name = watch.caption.text;
                IPAddress tmp;
                // An address that parses as an IP address marks a LAN target. Anything else is
                // taken as a CUID and marks the target as WAN, which decides which key later
                // requests send.
                if (IPAddress.TryParse(watch.address.text, out tmp))
                {
                    targetInfo.IpAddress = watch.address.text;
                    targetInfo.WanFlag = false;
                }
                else
                {
                    targetInfo.CUID = watch.address.text;
                    targetInfo.WanFlag = true;
                }
                // A type text that is not in productNameIdList leaves Product at its default.
                if (watch.type != null && watch.type.text != null
                  && TargetInfo.productNameIdList.ContainsKey(watch.type.text))
                {
                    targetInfo.Product = TargetInfo.productNameIdList[watch.type.text];
                }
                targetInfo.HostDescription = watch.description.text;
                targetInfo.IsWatchEnabled = (watch.status.enabled == "true");
                if (watch.user_name != null && watch.user_name.text != null)
                {
                    targetInfo.Username = watch.user_name.text;
                }
                #endregion

                // The check box state comes from the local XML exclusion list, matched by target
                // name. Names listed there show unchecked.
                XmlConf xmlConfFile = new XmlConf("StatusMonitor","StatusMonitor");
                targetInfo.IsNotExclusive = !xmlConfFile.IsExistExclusionTarget(targetInfo.Name);
                targetInfo.DelegateUpdateAllCheckedBoxState = VerifyAllCheckedState;
                targetInfo.DelegateSaveCheckSteateForXml = SaveCheckSteateForXmlDelegate;
                this.ViewModel.InternalTargetList.Add(targetInfo);

                #region log
                // Log settings are taken from the first watch only.
                if (firstLoop)
                {
                    this.ViewModel.Watch_Log_Enabled = (watch.log.enabled.ToLower() == "true");
                    this.ViewModel.Watch_Log_Interval = watch.log.interval.text;
                    this.ViewModel.Watch_Log_Timeout = watch.log.timeout.text;
                    this.ViewModel.Watch_Log_Line = watch.log.lines.text;
                }
                #endregion

                #region status
                if (firstLoop)
                {
                    this.ViewModel.Watch_Status_Enabled = (watch.status.enabled == "true");
                    this.ViewModel.Watch_Status_Interval = watch.status.interval.text;
                    this.ViewModel.Watch_Status_Timeout = watch.status.timeout.text;
                    // Only the hour part of the time slot is kept. For example, "07:30:00" gives
                    // hh "07", so the ViewModel gets 7 and the minutes are dropped.
                    Regex reDayOfTheWeek = new Regex("^(?<hh>[0-9]{2}):(?<mm>[0-9]{2}):(?<ss>[0-9]{2})$");
                    int beginTime = Convert.ToInt32(reDayOfTheWeek.Match(watch.limitation.time_slot.begin.text).Groups["hh"].ToString());
                    int endTime = Convert.ToInt32(reDayOfTheWeek.Match(watch.limitation.time_slot.end.text).Groups["hh"].ToString());
                    //monitoring_t監視条件
                    this.ViewModel.Watch_Limitation_TimeSlot_Begin = beginTime;
                    this.ViewModel.Watch_Limitation_TimeSlot_End = endTime;
                    this.ViewModel.Watch_Limitation_DayOfTheWeek_IsSunday = watch.limitation.day_of_the_week.sunday.enabled == "true";
                    this.ViewModel.Watch_Limitation_DayOfTheWeek_IsMonday = watch.limitation.day_of_the_week.monday.enabled == "true";
                    this.ViewModel.Watch_Limitation_DayOfTheWeek_IsTuesday = watch.limitation.day_of_the_week.tuesday.enabled == "true";
                    this.ViewModel.Watch_Limitation_DayOfTheWeek_IsWednesday = watch.limitation.day_of_the_week.wednesday.enabled == "true";
                    this.ViewModel.Watch_Limitation_DayOfTheWeek_IsThursday = watch.limitation.day_of_the_week.thursday.enabled == "true";
                    this.ViewModel.Watch_Limitation_DayOfTheWeek_IsFriday = watch.limitation.day_of_the_week.friday.enabled == "true";
                    this.ViewModel.Watch_Limitation_DayOfTheWeek_IsSaturday = watch.limitation.day_of_the_week.saturday.enabled == "true";
                    firstLoop = false;
                }
                #endregion
            }
        }

        private void ParseIssueDifinition(api.control.monitoring.issue_definitions_t issue_definitions)
        {
            if (issue_definitions == null)
            {
                return;
            }
            if (issue_definitions.issue_definition == null)
            {
                return;
            }

            foreach (api.control.monitoring.issue_definition_t issue_definition in issue_definitions.issue_definition)
            {
                #region AccessException
                // Names are compared exactly. Definitions with other names are skipped.
                if (issue_definition.name.text == "AccessException")
                {
                    this.ViewModel.IssueDefinition_AccessException_Enabled = issue_definition.enabled == "true";
                    // The shared detection count shown in the window is taken from the
                    // AccessException definition only.
                    this.ViewModel.IssueDefinition_DetectionCount = issue_definition.detection_count.text;
                    this.ViewModel.IssueDefinition_AccessException_Caption = issue_definition.caption != null ? issue_definition.caption.text : "";
                    this.ViewModel.IssueDefinition_AccessException_Description = issue_definition.description != null ? issue_definition.description.text : "";
                    this.ViewModel.IssueDefinition_AccessException_DescriptionRecover = issue_definition.description_at_recovery != null ? issue_definition.description_at_recovery.text : "";
                    // Both texts must equal the stock strings for the definition to be treated as
                    // default and rewritten by InitializeAccessIssueDefinition.
                    if (this.ViewModel.IssueDefinition_AccessException_Caption == "Access Exception" &&
                        this.ViewModel.IssueDefinition_AccessException_Description == "An exception occurred while getting the status.")
                    {
                        this.ViewModel.IssueDefinition_AccessException_IsDefault = true;
                    }
                }
                #endregion

                #region HDMI_output
                else if (issue_definition.name.text == "HDMI_output")
                {
                    this.ViewModel.IssueDefinition_HdmiOutput_IsRegistered = true;
                    this.ViewModel.IssueDefinition_HdmiOutput_Enabled = issue_definition.enabled == "true";
                    this.ViewModel.IssueDefinition_HdmiOutput_Caption = issue_definition.caption != null ? issue_definition.caption.text : "";
                    this.ViewModel.IssueDefinition_HdmiOutput_Description = issue_definition.description != null ? issue_definition.description.text : "";
                    this.ViewModel.IssueDefinition_HdmiOutput_DescriptionRecover = issue_definition.description_at_recovery != null ? issue_definition.description_at_recovery.text : "";
                }
                #endregion

                #region RunningMode
                else if (issue_definition.name.text == "RunningMode_Error")
                {
                    this.ViewModel.IssueDefinition_RunningModeError_IsRegistered = true;
                    this.ViewModel.IssueDefinition_RunningModeError_Enabled = issue_definition.enabled == "true";
                    this.ViewModel.IssueDefinition_RunningModeError_Caption = issue_definition.caption != null ? issue_definition.caption.text : "";
                    this.ViewModel.IssueDefinition_RunningModeError_Description = issue_definition.description != null ? issue_definition.description.text : "";
                    this.ViewModel.IssueDefinition_RunningModeError_DescriptionRecover = issue_definition.description_at_recovery != null ? issue_definition.description_at_recovery.text : "";
                }
                #endregion
            }
        }

        /// <summary>
        /// 監視情報を取得した際に、
        /// AccessExceptionの値が規定値の場合には、上書きを行う
        /// </summary>
        private void InitializeAccessIssueDefinition()
        {
            // Replaces AccessException's stock texts with network-connection wording. Its enabled
            // flag and detection count are kept as the ViewModel holds them.
            issue_definition_t i1 = new issue_definition_t()
            {
                enabled = (this.ViewModel.IssueDefinition_AccessException_Enabled) ? "true" : "false",

                detection_count = new detection_count_t()
                {
                    text = this.ViewModel.IssueDefinition_DetectionCount
                },
                caption = new caption_t()
                {
                    text = "Network Connection Error"
                },
                description = new description_t()
                {
                    text = "There is a problem with the network connection."
                },
                description_at_recovery = new description_at_recovery_t()
                {
                    text = "Was returning from the problem of the network connection."
                }
            };

            // The window shows the new texts at once, without waiting for the PUT to succeed.
            this.ViewModel.IssueDefinition_AccessException_Caption             = "Network Connection Error";
            this.ViewModel.IssueDefinition_AccessException_Description          = "There is a problem with the network connection.";
            this.ViewModel.IssueDefinition_AccessException_DescriptionRecover   = "Was returning from the problem of the network connection.";
            
            byte[] buffer;
            // Serialized to bytes by hand and sent with the byte-based PutItem, keyed by the name
            // query.
            XmlSerializer xmlSerial = new XmlSerializer(typeof(api.control.monitoring.issue_definition_t));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                memoryStream.Position = 0;
                xmlSerial.Serialize(memoryStream, i1);
                buffer = memoryStream.ToArray();
            }
            new PutItem()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/issue_definitions/issue_definition/",
                Queries =
                {
                    {"name", "AccessException"}
                },
                PutData = buffer,
                DelegateThreadStart = PrepareConnectingDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate
            }.Run();
        }

        /// <summary>
        /// 監視情報を取得した際に、
        /// HDMI_outputが、アイテム一覧に含まれているかを判定し、
        /// 含まれていなければ、登録
        /// </summary>
        private void RegisterHdmiIssueDefinition()
        {
            // Created disabled, so registering it does not start raising HDMI issues until the
            // user enables it.
            issue_definition_t issue_definition = new issue_definition_t()
            {
                enabled = "false",
                name = new name_t() { text = "HDMI_output" },
                caption = new caption_t() { text = "HDMI output probrems" },
                description = new description_t() { text = "There is a problem with the output HDMI. May be the cable is not connected, the main power supply or the monitor is not turned on. There was an error in the playback." },
                description_at_recovery = new description_at_recovery_t() { text = "Was returning from the problem of output HDMI." },
                detection_count = new detection_count_t() { text = this.ViewModel.IssueDefinition_DetectionCount }
            };
            byte[] definition;
            XmlSerializer xmlDefinition = new XmlSerializer(typeof(api.control.monitoring.issue_definition_t));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                memoryStream.Position = 0;
                xmlDefinition.Serialize(memoryStream, issue_definition);
                definition = memoryStream.ToArray();
            }
            // The definition and its condition go out as two separate counted requests, started
            // one after the other without waiting.
            new PostItem()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/issue_definitions/issue_definition/",
                PostData = definition,
                DelegateThreadStart = PrepareConnectingDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate
            }.Run();

            // The condition compares the value at the XPath /status/video/HDMI/output in a
            // device's status with "disconnected".
            api.control.monitoring.condition_t condition = new api.control.monitoring.condition_t()
            {
                type = new type_t(){text = "status.xpath.value"},
                lhs = new lhs_t() { text = "/status/video/HDMI/output" },
                @operator = new @operator_t() { text = "equal" },
                rhs = new rhs_t() { text = "disconnected" }
            };
            byte[] conditionBuf;
            {
                XmlSerializer xmlCondition = new XmlSerializer(typeof(api.control.monitoring.condition_t));
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    memoryStream.Position = 0;
                    xmlCondition.Serialize(memoryStream, condition);
                    conditionBuf = memoryStream.ToArray();
                }
                // The name query attaches the condition to the HDMI_output definition.
                new PostItem()
                {
                    ConnectInfo = this.ConnectionInfo,
                    Logger = App.logger,
                    RequestPath = "control/monitoring/issue_definitions/issue_definition/conditions/condition/",
                    Queries = { {"name", "HDMI_output"} },
                    PostData = conditionBuf,
                    DelegateThreadStart = PrepareConnectingDelegate,
                    DelegateThreadComplete = CompletedConnectionDelegate
                }.Run();
            }
        }

        /// <summary>
        /// 監視情報を取得した際に、
        /// RunningMode_Errorが、アイテム一覧に含まれているかを判定し、
        /// 含まれていなければ、登録
        /// </summary>
        private void RegisterFillerIssueDefinition()
        {
            // Same two-step registration as RegisterHdmiIssueDefinition, for the running-mode
            // definition, which is also created disabled.
            issue_definition_t issue_definition = new issue_definition_t()
            {
                enabled = "false",
                name = new name_t() { text = "RunningMode_Error" },
                caption = new caption_t() { text = "Running Mode Error" },
                description = new description_t() { text = "There was an error in the playback." },
                description_at_recovery = new description_at_recovery_t() {text = "Was returning from the problem of playback errors."},
                detection_count = new detection_count_t() { text = this.ViewModel.IssueDefinition_DetectionCount }
            };
            byte[] definition;
            XmlSerializer xmlDefinition = new XmlSerializer(typeof(api.control.monitoring.issue_definition_t));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                memoryStream.Position = 0;
                xmlDefinition.Serialize(memoryStream, issue_definition);
                definition = memoryStream.ToArray();
            }
            new PostItem()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/issue_definitions/issue_definition/",
                PostData = definition,
                DelegateThreadStart = PrepareConnectingDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate
            }.Run();

            // Matches when the health attribute of /status/running_mode equals "bad".
            api.control.monitoring.condition_t condition = new api.control.monitoring.condition_t()
            {
                type = new type_t() { text = "status.xpath.value" },
                lhs = new lhs_t() { text = "/status/running_mode/@health" },
                @operator = new @operator_t() { text = "equal" },
                rhs = new rhs_t() { text = "bad" }
            };
            byte[] conditionBuf;
            {
                XmlSerializer xmlCondition = new XmlSerializer(typeof(api.control.monitoring.condition_t));
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    memoryStream.Position = 0;
                    xmlCondition.Serialize(memoryStream, condition);
                    conditionBuf = memoryStream.ToArray();
                }
                // The condition is attached to RunningMode_Error through the name query.
                new PostItem()
                {
                    ConnectInfo = this.ConnectionInfo,
                    Logger = App.logger,
                    RequestPath = "control/monitoring/issue_definitions/issue_definition/conditions/condition/",
                    Queries = { { "name", "RunningMode_Error" } },
                    PostData = conditionBuf,
                    DelegateThreadStart = PrepareConnectingDelegate,
                    DelegateThreadComplete = CompletedConnectionDelegate
                }.Run();
            }
        }
    }
}
