/*
 * Part of the main window that polls devices for status and keeps a server-side watch list in step
 * with the local database. UpdateStatusOnMultiThread starts one staggered relay/ GET per eligible
 * target. Each reply comes back through OnUpdateStatusCompleted, which parses the XML and retries
 * failed targets; it also uses the shared counter of outstanding requests to decide when the
 * status bar's progress display stops. Get_ControlMonitoring reads the monitoring state, and when
 * that finishes WatchesList_Update reloads targets and groups from the database.
 * WatchesList_Update compares them with the previous list and sends DELETE, PUT or POST requests
 * to the watch endpoint, refilling the grid once watchListCounter falls back to zero. connectInfo
 * and viewModel are shared by every request and binding here.
 */
using BelroLio.HttpAccessor;
using SELREVIO.version_1_1.control.monitoring;
using Microsoft.Win32;
using StatusMonitor.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Data;
using System.Xml.Serialization;
using SELREVIO.version_1_1.relay;
using relay_t = SELREVIO.version_1_1.relay.relay_t;
using System.Linq;
using System.Diagnostics;
using System.Net;
using System.Windows.Media.Animation;
using System.Text.RegularExpressions;

namespace StatusMonitor
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        #region 変数定義

        private string targetSource = "";
        private Dictionary<string, string> categoryList = new Dictionary<string, string>();
        private Dictionary<string, string> columnsWidthList = new Dictionary<string, string>();
        private string categoryName = string.Empty;

        /// <summary>
        /// Root node shown as the only top item of the group tree; WatchesList_Update replaces its
        /// Children and its target totals on each reload.
        /// </summary>
        private Group group = new Group() { ID = -1, Name = "ALL", IsExpanded = true };
        private bool dbEnabled = true;
        private List<string> targetList = new List<string>();
        private List<string> columns = new List<string>();
        private List<string> data = new List<string> { "Manual", "15s", "30s", "1m", "2m", "5m" };

        readonly string[] settingsCategoryList = {
                                                     "statusPlayback",
                                                     "statusGeneral",
                                                     "statusTransfer",
                                                     "settingsSystem",
                                                     "settingsNetwork",
                                                     "settingsMenu",
                                                     "settingsChannel",
                                                     "settingsPlayback",
                                                     "settingsSerial",
                                                     "settingsVideo"
                                                 };

        /// <summary>
        /// Connection settings handed to every request built in this file; its timeout is also
        /// passed to the status bar progress display.
        /// </summary>
        private ApiConnectInfo connectInfo = new ApiConnectInfo();

        /// <summary>
        /// Bound as the window DataContext in the constructor; it holds the target lists and the
        /// watch settings copied into each watch_t body.
        /// </summary>
        private ViewModel viewModel = new ViewModel();
        #endregion

        #region 初期化/終了前処理
        public MainWindow()
        {
            InitializeComponent();
            this.DataContext = viewModel;
            // Each step that finishes increments expCounter, so the logged value shows how far
            // startup got before an exception. Failures are only logged, and the window still
            // opens.
            try
            {
                App.logger.instance.Info("Initialize : Start.");

                CultureResources.ChangeCulture(System.Globalization.CultureInfo.CurrentCulture);
                expCounter++;
                App.logger.instance.Info("Initialize : Changed Culture.");

                CheckSettingsFile();
                expCounter++;
                App.logger.instance.Info("Initialize : exited CheckSettingsFile().");

                InitializeSettings();
                expCounter++;
                App.logger.instance.Info("Initialize : exited InitializeSettings().");

                InitializeTargetList();
                expCounter++;
                App.logger.instance.Info("Initialize : exited InitializeTargetList().");
            }
            catch (Exception ex)
            {
                App.logger.instance.ErrorFormat("Initialize Catch Exception : {0} : {1}.", expCounter, ex.Message);
            }
            // Attached after the try block, so key handling is wired up even when an
            // initialization step throws.
            this.KeyDown += new KeyEventHandler(OnButtonKeyDown);
        }
        private void StatusBarUpdateStart()
        {
            // Does nothing while status requests are outstanding. Only a start seen when counter
            // is zero creates or restarts the progress display.
            if (counter > 0)
            {
                return;
            }

            if (statusBarUpdate == null)
            {
                // Created lazily with connectInfo.timeout on first use; later calls reuse the
                // instance and restart it only when it is not running.
                statusBarUpdate = new StatusBarUpdate(connectInfo.timeout, ref statusBar_text, ref statusBar_progressBar);
                statusBarUpdate.Run();
            }

            if (!statusBarUpdate.isRunning)
            {
                statusBarUpdate.Run();
            }
        }
        private void StatusBarUpdateCompleted()
        {
            // Stops the progress display, collapses the bar to zero width and shows the completion
            // time. Any exception is swallowed, so completion handling never throws to the caller.
            try
            {
                statusBarUpdate.Cancel();
                statusBar_progressBar.Visibility = Visibility.Hidden;
                statusBar_progressBar.Width = 0;
                DateTime now = System.DateTime.Now;
                statusBar_text.Text = StatusMonitor.Properties.Resources.TextLabel_UpdateTime + " : " + Convert.ToString(now);
            }
            catch (System.Exception) { }
        }
        private void StatusBarUpdateRemainTime(int remainTime)
        {
            // "D3" pads to at least three digits, e.g. 7 shows as "007" and 45 as "045".
            textBlock_RemainTime.Text = remainTime.ToString("D3");
        }
        private void StatusBarVisibleRemainText()
        {
            textBlock_RemainTimeAbout.Visibility = Visibility.Visible;
            textBlock_RemainTime.Visibility = Visibility.Visible;
            textBlock_RemainTimeUnit.Visibility = Visibility.Visible;
        }
        private void StatusBarHiddenRemainText()
        {
            textBlock_RemainTimeAbout.Visibility = Visibility.Hidden;
            textBlock_RemainTime.Visibility = Visibility.Hidden;
            textBlock_RemainTimeUnit.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Rebuilds the grid from the current target list without reloading targets. Column widths
        /// are saved before SetDataForDataGrid rebuilds the columns.
        /// </summary>
        private void RefreshView()
        {
            App.logger.instance.Debug("RefreshView : started.");

            dataGridUpdater.ResetTimer();
            App.logger.instance.Debug("RefreshView : reseted timer.");

            SaveColumnsWidth();
            App.logger.instance.Debug("RefreshView : save column width.");

            SetDataForDataGrid();
            App.logger.instance.Debug("RefreshView : exited.");
        }
        /// <summary>
        /// Like RefreshView, but it first reloads targets through InitializeTargetList, optionally
        /// after Terminate, and it does not save column widths.
        /// </summary>
        private void AllRefresh(bool isTerminate = true)
        {
            App.logger.instance.Debug("AllRefresh : started.");

            if (isTerminate)
            {
                Terminate();
            }

            InitializeTargetList();
            dataGridUpdater.ResetTimer();

            SetDataForDataGrid();
            App.logger.instance.Debug("AllRefresh : exited.");
        }

        #endregion

        #region ステータス表示バー更新
        private void UpdateStatusOnMultiThread()
        {
            int intervalParam = 0;

            foreach (var item in viewModel.TargetInfoList)
            {
                // Skips hidden and exclusive targets and any target whose request is still in
                // flight, so this loop never starts a second poll for the same target.
                if (item.IsDisplay && item.IsNotExclusive && !item.IsUpdating)
                {
                    var getItem = new MyGetItem();
                    SetMyItem(ref getItem, item);

                    // Starts are staggered 200 ms apart by eligible index, e.g. the third eligible
                    // target waits 400 ms.
                    getItem.WaitMiliSec = intervalParam * 200;
                    getItem.Run();

                    intervalParam += 1;
                    // counter tracks targets whose final result is still pending;
                    // OnUpdateStatusCompleted decrements it only once a target settles.
                    counter++;
                }
            }
        }

        private void SetMyItem(ref MyGetItem item, TargetInfo target)
        {
            item.ConnectInfo = connectInfo;
            item.Logger = App.logger;
            // WAN targets are addressed by CUID, others by IP address.
            item.Queries.Add("host", (target.WanFlag == true) ? target.CUID : target.IpAddress);

            // Credentials are never sent for product codes "32" and "256"; for other products only
            // non-empty values are added.
            if (target.Product != "32" && target.Product != "256")
            {
                if (!string.IsNullOrEmpty(target.Username))
                {
                    item.Queries.Add("user", target.Username);
                }
                if (!string.IsNullOrEmpty(target.Password))
                {
                    item.Queries.Add("pass", target.Password);
                }
            }

            item.Queries.Add("expanded", "true");
            item.RequestPath = "relay/";
            item.DelegateThreadStart = new VoidDelegate(this.StatusBarUpdateStart);
            item.DelegateTerminateConnection = new MyGetItem.MyTerminateConnectionDelegate(this.OnUpdateStatusCompleted);
            // Marked Loading and IsUpdating before the request runs; OnUpdateStatusCompleted
            // clears IsUpdating when the reply arrives, including before a retry.
            target.Result = TargetInfo.ResultParams.Loading;
            target.IsUpdating = true;
            item.TargetInfo = target;
        }

        private void OnUpdateStatusCompleted(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo, string responseBody)
        {
            targetInfo.IsUpdating = false;
            // Success requires both a 200 status and no exception; anything else goes down the
            // retry/offline path.
            if (statusCode == HttpStatusCode.OK && e == null)
            {
                targetInfo.Result = TargetInfo.ResultParams.Online;
                targetInfo.StatusCode = statusCode;

                relay_t statusRoot;
                XmlSerializer xs = new XmlSerializer(typeof(relay_t));
                using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(responseBody)))
                {
                    ms.Position = 0;
                    try
                    {
                        // A body that does not match relay_t throws InvalidOperationException. It
                        // is logged and RelayInfo becomes null, so the Get* conversions below are
                        // skipped while the target still shows Online.
                        statusRoot = xs.Deserialize(ms) as relay_t;
                    }
                    catch (InvalidOperationException ex)
                    {
                        App.logger.instance.InfoFormat("OnUpdateStatusCompleted : Error : exception = {0}", ex.Message);
                        statusRoot = null;
                    }
                    targetInfo.RelayInfo = statusRoot;
                }

                if (statusRoot != null)
                {
                    StatusMonitor.Util.ConvertObjToHashTable.GetConfig(statusRoot, ref targetInfo);
                    StatusMonitor.Util.ConvertObjToHashTable.GetStatus(statusRoot, ref targetInfo);
                    StatusMonitor.Util.ConvertObjToHashTable.GetControl(statusRoot, ref targetInfo);
                }
                // Restores the retry allowance: after any success, up to two failed replies are
                // retried before the target is shown Offline.
                targetInfo.OnlineCount = 2;
            }
            else
            {
                // Trace: OnlineCount 2, a failure drops it to 1 and retries after 1 s; another
                // failure drops it to 0 and retries; a third failure marks Offline. The early
                // return skips the counter decrement, so a retrying target still counts as
                // outstanding.
                if (targetInfo.OnlineCount > 0)
                {
                    targetInfo.OnlineCount--;

                    MyGetItem getItem = new MyGetItem();
                    SetMyItem(ref getItem, targetInfo);

                    getItem.WaitMiliSec = 1000;
                    getItem.Run();

                    return;
                }

                targetInfo.Result = TargetInfo.ResultParams.Offline;
                targetInfo.StatusCode = statusCode;
                targetInfo.InitStatusProperty();
            }

            // The status bar shows completion only when the last outstanding target has settled.
            counter--;
            if (counter > 0)
            {
                return;
            }

            StatusBarUpdateCompleted();
        }

        #endregion

        #region ポーリング監視機能
        public void Get_ControlMonitoring()
        {
            GetItem getItem = new GetItem();
            getItem.ConnectInfo = this.connectInfo;
            getItem.Logger = App.logger;
            getItem.RequestPath = "control/monitoring/";
            getItem.ParseBodyAndUpdateUI = new ParseAndUpdateDelegate(this.ParseTargetListDelegate);
            // Called whether or not the monitoring request failed, since the exception and status
            // code are ignored here.
            getItem.DelegateThreadComplete = delegate(Exception ex, HttpStatusCode statusCode)
            {
                WatchesList_Update();
            };
            getItem.Run();
        }

        public void WatchesList_Update()
        {
            // The previous list is kept for comparison. Matched entries are removed from it as
            // they are found, so afterwards it holds only targets no longer in the database.
            ObservableCollection<TargetInfo> cacheTargetInfoList = viewModel.InternalTargetList;

            DbControler dbControler = new DbControler("DCM");
            viewModel.InternalTargetList = dbControler.SelectClientTable();
            group.Children = dbControler.GetGroupList();
            int targetNum = 0;
            XmlConf xmlConf = new XmlConf("StatusMonitor", "StatusMonitor");
            groupCache = xmlConf.GetSection("GroupCache");
            // Parent links and restored check states are set only when the GroupCache section
            // exists.
            if (groupCache != null)
            {
                foreach (var item in group.Children)
                {
                    item.Parent = group;
                }
                SetGroupChecked(group.Children);
            }
            foreach (var item in viewModel.InternalTargetList)
            {
                // Adds each target to the count of the group it belongs to; the sum becomes the
                // root's total.
                CountTargetNumOfGroup(item.GroupID, group.Children, ref targetNum);
            }
            group.TargetNumber = targetNum;
            group.TotalTargetNumber = targetNum;

            int leafNumber = 0;
            GetLeafNumber(group.Children, ref leafNumber);
            statusBar_leafNum.Text = leafNumber.ToString();
            treeView_Group.ItemsSource = Enumerable.Repeat(group, 1);

            var httpBaseList = new List<HttpBase>();

            foreach (var item in viewModel.InternalTargetList)
            {
                // Targets with no address (CUID for WAN, IP otherwise) get no watch request.
                if (!string.IsNullOrEmpty(item.WanFlag == true ? item.CUID : item.IpAddress))
                {
                    var updateEnabled = false;
                    var isFind = false;

                    for (int i = 0; i < cacheTargetInfoList.Count; i++)
                    {
                        var pastClientName = cacheTargetInfoList[i].WanFlag == true ? cacheTargetInfoList[i].CUID : cacheTargetInfoList[i].IpAddress;
                        var newClientName = item.WanFlag == true ? item.CUID : item.IpAddress;

                        // Matching ignores case under the current culture, so addresses differing
                        // only in letter case count as the same target.
                        if (string.Compare(pastClientName, newClientName, StringComparison.CurrentCultureIgnoreCase) == 0)
                        {
                            // Status watching keeps the enabled flag of the matched previous
                            // entry; a target not found before starts with status watching
                            // disabled.
                            updateEnabled = cacheTargetInfoList[i].IsWatchEnabled;
                            isFind = true;
                            cacheTargetInfoList.RemoveAt(i);
                            break;
                        }
                    }

                    // Time slot hours are formatted with two digits, e.g. a begin value of 7
                    // becomes "07:00:00".
                    var bodyContent = new watch_t
                    {
                        address = new address_t { text = item.WanFlag == true ? item.CUID : item.IpAddress },
                        caption = new caption_t { text = item.Name },
                        description = new description_t { text = item.HostDescription },
                        user_name = new user_name_t { text = item.Username },
                        password = new password_t { text = item.Password },
                        type = new type_t { text = item.Product_name },
                        log = new log_t
                        {
                            enabled = viewModel.Watch_Log_Enabled ? "true" : "false",
                            interval = new interval_t { text = Convert.ToInt32(viewModel.Watch_Log_Interval), unit = "msec" },
                            lines = new lines_t { text = viewModel.Watch_Log_Line },
                            timeout = new timeout_t { text = Convert.ToInt32(viewModel.Watch_Log_Timeout), unit = "msec" }
                        },
                        status = new status_t
                        {
                            enabled = updateEnabled ? "true" : "false",
                            interval = new interval_t { text = Convert.ToInt32(viewModel.Watch_Status_Interval), unit = "msec" },
                            timeout = new timeout_t { text = Convert.ToInt32(viewModel.Watch_Status_Timeout), unit = "msec" }
                        },
                        limitation = new limitation_t
                        {
                            time_slot = new time_slot_t
                            {
                                begin = new begin_t { text = string.Format("{0:d2}:00:00", viewModel.Watch_Limitation_TimeSlot_Begin) },
                                end = new end_t { text = string.Format("{0:d2}:00:00", viewModel.Watch_Limitation_TimeSlot_End) }
                            },
                            day_of_the_week = new day_of_the_week_t
                            {
                                sunday = new sunday_t { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsSunday ? "true" : "false" },
                                monday = new monday_t { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsMonday ? "true" : "false" },
                                tuesday = new tuesday_t { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsTuesday ? "true" : "false" },
                                wednesday = new wednesday_t { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsWednesday ? "true" : "false" },
                                thursday = new thursday_t { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsThursday ? "true" : "false" },
                                friday = new friday_t { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsFriday ? "true" : "false" },
                                saturday = new saturday_t { enabled = viewModel.Watch_Limitation_DayOfTheWeek_IsSaturday ? "true" : "false" }
                            }
                        },
                    };

                    XmlSerializer xs = new XmlSerializer(typeof(watch_t));
                    byte[] bodyData;
                    using (MemoryStream ms = new MemoryStream())
                    {
                        ms.Position = 0;
                        xs.Serialize(ms, bodyContent);
                        bodyData = ms.ToArray();
                    }

                    // A known address is updated with PUT, identified by the address query; a new
                    // one is created with POST.
                    if (isFind)
                    {
                        var putItem = new PutItem();
                        putItem.PutData = bodyData;
                        putItem.Queries.Add("address", item.WanFlag == true ? item.CUID : item.IpAddress);
                        httpBaseList.Add(putItem);
                    }
                    else
                    {
                        var postItem = new PostItem();
                        postItem.PostData = bodyData;
                        httpBaseList.Add(postItem);
                    }
                }
            }

            foreach (var item in cacheTargetInfoList)
            {
                var deleteItem = new DeleteItem();
                deleteItem.Queries.Add("address", item.WanFlag == true ? item.CUID : item.IpAddress);
                // Inserted at the front, so removals for vanished targets are started before any
                // PUT or POST.
                httpBaseList.Insert(0, deleteItem);
            }

            foreach (var item in httpBaseList)
            {
                item.ConnectInfo = this.connectInfo;
                item.RequestPath = "control/monitoring/watches/watch/";
                item.Logger = App.logger;
                // watchListCounter counts started watch requests; the completion handler
                // decrements it.
                item.DelegateThreadStart = delegate
                {
                    watchListCounter += 1;
                };
                item.DelegateThreadComplete = delegate(Exception ex, HttpStatusCode statusCode)
                {
                    // Failures are only logged; the counter is still decremented so the grid
                    // refresh is not blocked.
                    if (ex != null)
                    {
                        App.logger.instance.InfoFormat("WatchListImportFromDbCompleteDelegate : Error : exception = {0}", ex.Message);
                    }
                    else if (statusCode != HttpStatusCode.OK)
                    {
                        App.logger.instance.InfoFormat("WatchListImportFromDbCompleteDelegate : Error : StatusCode = {0}", statusCode);
                    }

                    watchListCounter -= 1;
                    // The grid is refilled only when the counter returns to zero. If no request
                    // was built at all, nothing runs and the grid is not refilled here.
                    if (watchListCounter > 0)
                    {
                        return;
                    }

                    SetDataForDataGrid();
                };
                item.Run();
            }
        }

        #endregion
    }
}
