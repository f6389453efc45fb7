/*
 * Runs a settings dialog that chooses where monitored targets come from: a database ("DCM") or a
 * hand-kept list ("MANUAL"). It saves that choice and the API server account as per-user registry
 * values, and keeps the server's watch list in step with the chosen source. Applying a switch of
 * source starts a chain of HTTP calls whose results arrive in callbacks: a GET of
 * control/monitoring/ fills the view model, DELETEs clear each watch it listed, and POSTs then
 * register each target of the new source. All chains share connectingCount and isConnectionError:
 * PrepareConnectingDelegate counts each request as it starts, and the completion that brings the
 * count back to zero reports one error and hides the busy indicator. A separate test-connection
 * path tries HTTPS and then HTTP on temporary connection details that leave ConnectionInfo
 * untouched.
 */
using BelroLio.HttpAccessor;
using SELREVIO.version_1_1.control.monitoring;
using StatusMonitor.Properties;
using StatusMonitor.Util;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Serialization;


namespace StatusMonitor.Dialog
{
    /// <summary>
    /// BasicSettingsWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class BasicSettingsWindow : Window
    {
        /// <summary>
        /// Source mode currently selected in the dialog: "DCM", "MANUAL", or whatever string the
        /// registry held when neither radio button matches. It is written back to the registry only
        /// when the apply button is pressed.
        /// </summary>
        private string targetSource;
        /// <summary>
        /// Mode as of the last apply, or as loaded at start. The apply button compares it with
        /// targetSource to detect a MANUAL-to-DCM or DCM-to-MANUAL switch, then copies targetSource
        /// into it.
        /// </summary>
        private string prevTargetSource;
        /// <summary>
        /// Stays set across a whole batch of requests. Any completion that sees an exception or a
        /// non-OK status sets it, and only the completion that reports the batch result clears it,
        /// so one failure among many requests is not lost.
        /// </summary>
        private bool isConnectionError;             // Flag of connection error. if connection successfuly, this flag will handle as false.
        /// <summary>
        /// Requests started but not yet completed, shared by every request chain in this window.
        /// PrepareConnectingDelegate raises it, and each completion handler lowers it and acts only
        /// when it reaches zero.
        /// </summary>
        private int connectingCount;                // Number of connecting procedures una using in this time.

        /// <summary>
        /// Connection details built from the text boxes, used only by the test-connection button.
        /// The HTTPS and HTTP attempts both read it, and the fallback attempt clears its isUseHTTPS
        /// flag.
        /// </summary>
        private ApiConnectInfo tmpConnectionInfo;
        /// <summary>
        /// Credentials for the test connection, registered for Basic, NTLM and Negotiate under both
        /// the http and https URIs of the entered host.
        /// </summary>
        private CredentialCache tmpCredenialCache;

        private ViewModel _ViewModel;               // params for screen
        /// <summary>
        /// Setting the view model also makes it the DataContext, so the XAML bindings follow the
        /// new instance. Every parse, backup and import method reads and writes through this
        /// property, so it must be assigned before any of them runs.
        /// </summary>
        public ViewModel ViewModel
        {
            get
            {
                return _ViewModel;
            }

            set
            {
                _ViewModel = value;
                this.DataContext = _ViewModel;
            }
        }

        private ApiConnectInfo _ConnectionInfo;
        /// <summary>
        /// Connection used by every monitoring GET, DELETE and POST. The apply button writes the
        /// host, user name and password into this object in MANUAL mode, so a caller must assign it
        /// before the dialog is used.
        /// </summary>
        public ApiConnectInfo ConnectionInfo
        {
            get
            {
                return _ConnectionInfo;
            }

            set
            {
                _ConnectionInfo = value;
            }
        }

        /// <summary>
        /// Loads the stored state into the controls: the timeout from the XML configuration, and
        /// the mode and API account from per-user registry values. It sets the radio button and
        /// field states to match the mode.
        /// </summary>
        public BasicSettingsWindow()
        {
            InitializeComponent();

            string apptitle = "StatusMonitor";
            string appname = "StatusMonitor";
            // Every XmlConf in this window is built from the same two names, so settings written
            // by one instance are read back by the others.
            XmlConf xml = new XmlConf(apptitle, appname);

            // Read from the Settings section with "60000" as the third argument. The apply button
            // writes the same key back from textBox_Timeout.
            string timeout = xml.GetValue("Settings", "Timeout", "60000");

            // The mode and API account are read here and written by the apply button through
            // RegistryReader instances built on this same key path.
            RegistryReader installedValueReader = new RegistryReader(@"SOFTWARE\VELROTOR\StatusMonitor");
            this.targetSource = installedValueReader.GetUserValueString("Mode");
            // Both fields start at the stored mode, so an apply without any radio change starts no
            // source switch.
            this.prevTargetSource = this.targetSource;
            string meApiHost;
            string meApiBasePath;
            string meApiUsername;
            string meApiPassword;

            meApiHost = installedValueReader.GetUserValueString("MeApiHost");
            meApiBasePath = installedValueReader.GetUserValueString("MeApiBasePath");
            meApiUsername = installedValueReader.GetUserValueString("MeApiUsername");
            meApiPassword = installedValueReader.GetUserValueString("MeApiPassword");
            

            // DCM collapses the expander and disables the account fields, because the apply button
            // only writes the account in MANUAL. Any other stored value leaves the radio buttons
            // and fields in their XAML state. Unlike radioIpSourceEvent, this switch leaves the
            // test-connection button alone.
            switch (this.targetSource)
            {
                case "DCM":
                    DCM.IsChecked = true;
                    Expander_MeApi.IsExpanded = false;
                    textBox_MeApiHost.IsEnabled = false;
                    textBox_MeApiUsername.IsEnabled = false;
                    passwordBox_MeApiPassword.IsEnabled = false;
                    break;
                case "MANUAL":
                    Manual.IsChecked = true;
                    Expander_MeApi.IsExpanded = true;
                    textBox_MeApiHost.IsEnabled = true;
                    textBox_MeApiUsername.IsEnabled = true;
                    passwordBox_MeApiPassword.IsEnabled = true;
                    break;
                default:    // NOT SELECTED TARGET SOURCE
                    break;
            }
            // The fields are filled in every mode, so in DCM the disabled boxes still show the
            // stored account.
            this.textBox_MeApiHost.Text = meApiHost;
            this.textBox_MeApiUsername.Text = meApiUsername;
            this.passwordBox_MeApiPassword.Password = meApiPassword;
            this.textBox_Timeout.Text = timeout;
        }

        // when push this button, set global parameters3, and send to config file
        private void button_ModeConfig_Reflect_Click(object sender, RoutedEventArgs e)
        {
            // An empty host in MANUAL stops the apply before anything is written, so the registry,
            // the XML configuration and ConnectionInfo all stay unchanged.
            if (this.targetSource == "MANUAL" && (string.IsNullOrEmpty(this.textBox_MeApiHost.Text)))
            {
                MessageBox.Show(Properties.Resources.ErrMsg_EmptyServerHost, Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            RegistryReader registryControler = new RegistryReader(@"SOFTWARE\VELROTOR\StatusMonitor");
            // The mode is written in both modes. In DCM the account values are not written, so the
            // previous registry values remain for a later return to MANUAL.
            registryControler.SetUserValueString("Mode", this.targetSource);
            if (this.targetSource == "MANUAL")
            {
                registryControler.SetUserValueString("MeApiHost", this.textBox_MeApiHost.Text);
                registryControler.SetUserValueString("MeApiUsername", this.textBox_MeApiUsername.Text);
                registryControler.SetUserValueString("MeApiPassword", this.passwordBox_MeApiPassword.Password);

                // ConnectionInfo carries the new account into the requests started below. In DCM
                // it keeps whatever it held before. It must already be assigned here, or this line
                // throws.
                ConnectionInfo.serverAddress = this.textBox_MeApiHost.Text;
                ConnectionInfo.serverUsername = this.textBox_MeApiUsername.Text;
                ConnectionInfo.serverPassword = this.passwordBox_MeApiPassword.Password;
            }


            string apptitle = "StatusMonitor";
            string appname = "StatusMonitor";
            XmlConf xml = new XmlConf(apptitle, appname);

            // Save Information
            xml.SetValue("Settings", "Timeout", this.textBox_Timeout.Text);

            // Manual to DCM
            if (this.prevTargetSource == "MANUAL" && this.targetSource == "DCM")
            {
                //Save "MANUAL"
                xml.SaveAllManualTarget(new List<TargetInfo>(ViewModel.InternalTargetList));

                // The manual list is saved from a copy of InternalTargetList before this call,
                // because the reload replaces that list with the server's watches and then the
                // database clients. ImportManualTargets reads the saved list back on a later
                // switch to MANUAL.
                ReloadFromDb();
            }
            else
            if (this.prevTargetSource == "DCM" && this.targetSource == "MANUAL")
            {
                // The backup must come before Get_ControlMonitoring. Its GET runs
                // ParseTargetListDelegate, whose ParseWatches overwrites the view model's watch
                // settings with those of the first server watch. ReadDcmSettings restores the
                // backed-up values on the next switch back to DCM.
                BackupDcmSetting();
                Get_ControlMonitoring();
            }
            // Updated on every apply, so a second apply in the same mode starts no requests. It
            // still saves the registry values and the timeout.
            this.prevTargetSource = this.targetSource;

            // Server Addressが空なら、入力しなおし
            if (this.targetSource == "MANUAL" && (String.IsNullOrEmpty(this.textBox_MeApiHost.Text)))
            {
                MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_MeApiHost_Empty, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                Keyboard.Focus(this.textBox_MeApiHost);
                return;
            }
        }

        private void button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog and returns false to the
            // caller. Nothing entered in the dialog is saved.
            DialogResult = false;
        }

        /// <summary>
        /// Get process for Management-Agent Configuration
        /// </summary>
        public void Get_ControlMonitoring()
        {
            // Moves the server to the manual targets in three stages. This GET of
            // control/monitoring/ is parsed into the view model, where ParseWatches replaces
            // InternalTargetList with the server's watches. The completion then DELETEs each of
            // those watches, and after the deletes ImportManualTargets posts the saved manual
            // list. The GET is counted through PrepareConnectingDelegate, so the busy indicator
            // shows from the first request.
            var getAccessor = new GetItem()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/",
                DelegateThreadStart = PrepareConnectingDelegate,
                ParseBodyAndUpdateUI = ParseTargetListDelegate,
                DelegateThreadComplete = delegate(Exception ex, HttpStatusCode statusCode)
                {
                    // An exception is checked before the status code. Either case sets the shared
                    // error flag that the check below acts on.
                    if(ex != null)
                    {
                        App.logger.instance.ErrorFormat("Get_ControlMonitoring : Error : exception = {0}", ex.Message);
                        this.isConnectionError = true;
                    }
                    else if(statusCode != HttpStatusCode.OK)
                    {
                        App.logger.instance.ErrorFormat("Get_ControlMonitoring : Error : StatusCode = {0}", statusCode);
                        this.isConnectionError = true;
                    }

                    // Lowers the count for the GET itself. Unlike the delete completions below,
                    // this handler does not wait for the count to reach zero before deciding.
                    connectingCount--;
                    // A failed GET ends the chain here: the message is shown, the flag is cleared
                    // and the busy indicator is hidden. No watches are deleted and no manual
                    // targets are posted.
                    if (this.isConnectionError)
                    {
                        MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_ApiConnectionFailed, StatusMonitor.Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        this.isConnectionError = false;
                        this.busyIndicator.IsBusy = false;
                        return;
                    }

                    // With no server watches there is nothing to delete, so the import starts at
                    // once. The busy indicator is hidden first, and the import's POSTs raise it
                    // again through PrepareConnectingDelegate.
                    if (ViewModel.InternalTargetList.Count == 0)
                    {
                        this.busyIndicator.IsBusy = false;
                        this.ImportManualTargets();
                        return;
                    }

                    // Clear All watch
                    foreach (TargetInfo target in ViewModel.InternalTargetList)
                    {
                        // Each watch is deleted by the same key it would be posted under: the CUID
                        // for WAN targets and the IP address otherwise. This matches how
                        // ParseWatches split the address it read.
                        var deleteAccessor = new DeleteItem()
                        {
                            ConnectInfo = ConnectionInfo,
                            Logger = App.logger,
                            RequestPath = "control/monitoring/watches/watch/",
                            Queries = { { "address", target.WanFlag ? target.CUID : target.IpAddress } },
                            DelegateThreadStart = PrepareConnectingDelegate,
                            DelegateThreadComplete = delegate(Exception del_exp, HttpStatusCode del_statusCode)
                            {
                                if(del_exp != null)
                                {
                                    App.logger.instance.ErrorFormat("Get_ControlMonitoring : Clear WatchList : Error : exception = {0}", del_exp.Message);
                                    this.isConnectionError = true;
                                }
                                else if(del_statusCode != HttpStatusCode.OK)
                                {
                                    App.logger.instance.ErrorFormat("Get_ControlMonitoring : Clear WatchList : Error : StatusCode = {0}", del_statusCode);
                                    this.isConnectionError = true;
                                }

                                // Only the completion that brings the shared count to zero goes
                                // on, so one message covers any number of failed deletes. For
                                // example, if three deletes have all started and the second fails,
                                // the counts run 2, 1, 0, and the last completion shows a single
                                // message.
                                connectingCount--;
                                if (connectingCount > 0) return;
                                if (this.isConnectionError)
                                {
                                    MessageBox.Show(Properties.Resources.ErrMsg_ConnectionFailedServer, Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                }

                                // Unlike the failed-GET path, the import still runs after failed
                                // deletes. The flag is cleared first, so the import's POSTs start
                                // with no error left over.
                                this.isConnectionError = false;
                                this.busyIndicator.IsBusy = false;
                                App.logger.instance.Debug("Get_ControlMonitoring : Success.");

                                this.ImportManualTargets();
                            }
                        };
                        deleteAccessor.Run();
                    }          
                }
            };         
            getAccessor.Run();
            // Logged after Run returns. The completion handlers above may still be pending at this
            // point.
            App.logger.instance.Debug("Get_ControlMonitoring : exit.");

        }

        /// <summary>
        /// Replaces InternalTargetList with the manual targets stored in the XML configuration,
        /// then posts them as watches. The view model's shared watch settings are used as they
        /// stand when this runs.
        /// </summary>
        private void ImportManualTargets()
        {
            // import manual target list
            XmlConf manual_xml = new XmlConf("StatusMonitor", "StatusMonitor");
            // Clearing first makes the list hold exactly the stored manual targets, with no server
            // watches left over.
            ViewModel.InternalTargetList.Clear();
            foreach (var manual_target in manual_xml.GetAllManualTargets())
            {
                ViewModel.InternalTargetList.Add(manual_target);
            }
            // WATCH LIST IMPORT
            this.WatchesList_Import(ViewModel.InternalTargetList);
        }

        /// <summary>
        /// Posts one watch for each target in targetList. Each body combines the target's own
        /// fields with the shared log, status and limitation settings from the view model, so every
        /// watch gets the same timing. Completions go to UpdateAllInfoDelegate, which reloads
        /// control/monitoring/ after the last POST succeeds.
        /// </summary>
        private void WatchesList_Import(ObservableCollection<TargetInfo> targetList)
        {
            App.logger.instance.Debug("WatchesList_Import : start");
            foreach (TargetInfo target in targetList)
            {
                // A target without the address its kind needs (a CUID for WAN, an IP address
                // otherwise) is skipped: no request is sent and the count is not raised. If every
                // target is skipped, no completion runs and the view model is not reloaded.
                if (!String.IsNullOrEmpty(target.WanFlag ? target.CUID : target.IpAddress))
                {
                    // Intervals and timeouts are sent with the unit "msec". Time-slot hours become
                    // hh:00:00 strings, so a begin of 7 gives "07:00:00" and an end of 18 gives
                    // "18:00:00". Flags are sent as the strings "true" or "false".
                    watch_t watch = new watch_t()
                    {
                        address = new address_t { text = target.WanFlag ? target.CUID : target.IpAddress},
                        caption = new caption_t { text = target.Name },
                        description = new description_t { text = target.HostDescription },
                        user_name = new user_name_t { text = target.Username },
                        password = new password_t { text = target.Password },
                        type = new type_t { text = target.Product_name },
                        log = new log_t
                        {
                            enabled = (this.ViewModel.Watch_Log_Enabled ? "true" : "false"),
                            interval = new interval_t { text = Convert.ToInt32(this.ViewModel.Watch_Log_Interval), unit = "msec" },
                            lines = new lines_t { text = this.ViewModel.Watch_Log_Line },
                            timeout = new timeout_t { text = Convert.ToInt32(this.ViewModel.Watch_Log_Timeout), unit = "msec" },
                        },
                        status = new status_t
                        {
                            enabled = (this.ViewModel.Watch_Status_Enabled ? "true" : "false"),
                            interval = new interval_t { text = Convert.ToInt32(this.ViewModel.Watch_Status_Interval), unit = "msec" },
                            timeout = new timeout_t { text = Convert.ToInt32(this.ViewModel.Watch_Status_Timeout), unit = "msec" }
                        },
                        limitation = new limitation_t
                        {
                            time_slot = new time_slot_t
                            {
                                begin = new begin_t { text = String.Format("{0:d2}:00:00", this.ViewModel.Watch_Limitation_TimeSlot_Begin) },
                                end = new end_t { text = String.Format("{0:d2}:00:00", this.ViewModel.Watch_Limitation_TimeSlot_End) }
                            },
                            day_of_the_week = new day_of_the_week_t
                            {
                                sunday = new sunday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsSunday ? "true" : "false") },
                                monday = new monday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsMonday ? "true" : "false") },
                                tuesday = new tuesday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsTuesday ? "true" : "false") },
                                wednesday = new wednesday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsWednesday ? "true" : "false") },
                                thursday = new thursday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsThursday ? "true" : "false") },
                                friday = new friday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsFriday ? "true" : "false") },
                                saturday = new saturday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsSaturday ? "true" : "false") }
                            }
                        },

                    };
                    // POSTed to the watch path with the address as a query value.
                    // DelegateThreadStart raises connectingCount, so the busy indicator appears
                    // with the first POST.
                    var postAccessor = new PostItemEx<watch_t>()
                    {
                        ConnectInfo = ConnectionInfo,
                        Logger = App.logger,
                        RequestPath = "control/monitoring/watches/watch/",
                        Queries = { { "address", target.WanFlag ? target.CUID : target.IpAddress } },
                        PostDataEx = watch,                        
                        DelegateThreadStart = PrepareConnectingDelegate,
                        DelegateThreadComplete = UpdateAllInfoDelegate,
                    };
                    postAccessor.Run();
                }
            }
            App.logger.instance.Debug("WatchesList_Import : end");

        }

        /// <summary>
        /// Saves the view model's watch settings as 15 string pairs in the WatchesSettings section,
        /// for ReadDcmSettings to restore. Watch_Status_Enabled is not among them. Flags go through
        /// bool.ToString, so they are stored as "True" or "False".
        /// </summary>
        public void BackupDcmSetting()
        {
            var settings = new Dictionary<string, string>
            {
                { "Limitation_IsSunday",    ViewModel.Watch_Limitation_DayOfTheWeek_IsSunday.ToString() },
                { "Limitation_IsMonday",    ViewModel.Watch_Limitation_DayOfTheWeek_IsMonday.ToString() },
                { "Limitation_IsTuesday",    ViewModel.Watch_Limitation_DayOfTheWeek_IsTuesday.ToString() },
                { "Limitation_IsWednesday",    ViewModel.Watch_Limitation_DayOfTheWeek_IsWednesday.ToString() },
                { "Limitation_IsThursday",    ViewModel.Watch_Limitation_DayOfTheWeek_IsThursday.ToString() },
                { "Limitation_IsFriday",    ViewModel.Watch_Limitation_DayOfTheWeek_IsFriday.ToString() },
                { "Limitation_IsSaturday",    ViewModel.Watch_Limitation_DayOfTheWeek_IsSaturday.ToString() },
                { "Limitation_TimeSlot_Begin",    ViewModel.Watch_Limitation_TimeSlot_Begin.ToString() },
                { "Limitation_TimeSlot_End",    ViewModel.Watch_Limitation_TimeSlot_End.ToString() },
                { "Log_Enabled",    ViewModel.Watch_Log_Enabled.ToString() },
                { "Log_Interval",    ViewModel.Watch_Log_Interval.ToString() },
                { "Log_Line",    ViewModel.Watch_Log_Line.ToString() },
                { "Log_Timeout",    ViewModel.Watch_Log_Timeout.ToString() },
                { "Status_Interval",    ViewModel.Watch_Status_Interval.ToString() },
                { "Status_Timeout",    ViewModel.Watch_Status_Timeout.ToString() }
            };
            
            string apptitle = "StatusMonitor";
            string appname = "StatusMonitor";
            XmlConf xml = new XmlConf(apptitle, appname);
            xml.SetSection("WatchesSettings", settings);

        }

        /// <summary>
        /// Restores what BackupDcmSetting stored. If there is no section, because nothing has been
        /// backed up yet, it returns and the view model keeps its current values, such as those
        /// parsed from the server.
        /// </summary>
        public void ReadDcmSettings()
        {
            string apptitle = "StatusMonitor";
            string appname = "StatusMonitor";
            XmlConf xml = new XmlConf(apptitle, appname);
            
            var section = xml.GetSection("WatchesSettings");
            if (section == null) return;

            // The case-insensitive compare matters because the backup wrote bool.ToString()
            // output. A stored "True" equals "true" here, so a saved true restores as true.
            ViewModel.Watch_Limitation_DayOfTheWeek_IsSunday = String.Equals(section["Limitation_IsSunday"], "true", StringComparison.OrdinalIgnoreCase);
            ViewModel.Watch_Limitation_DayOfTheWeek_IsMonday = String.Equals(section["Limitation_IsMonday"], "true", StringComparison.OrdinalIgnoreCase);
            ViewModel.Watch_Limitation_DayOfTheWeek_IsTuesday = String.Equals(section["Limitation_IsTuesday"], "true", StringComparison.OrdinalIgnoreCase);
            ViewModel.Watch_Limitation_DayOfTheWeek_IsWednesday = String.Equals(section["Limitation_IsWednesday"], "true", StringComparison.OrdinalIgnoreCase);
            ViewModel.Watch_Limitation_DayOfTheWeek_IsThursday = String.Equals(section["Limitation_IsThursday"], "true", StringComparison.OrdinalIgnoreCase);
            ViewModel.Watch_Limitation_DayOfTheWeek_IsFriday = String.Equals(section["Limitation_IsFriday"], "true", StringComparison.OrdinalIgnoreCase);
            ViewModel.Watch_Limitation_DayOfTheWeek_IsSaturday = String.Equals(section["Limitation_IsSaturday"], "true", StringComparison.OrdinalIgnoreCase);
            // Numbers go through Convert.ToInt32. A stored text that is not an integer throws
            // FormatException, and a null string gives 0.
            ViewModel.Watch_Limitation_TimeSlot_Begin = Convert.ToInt32(section["Limitation_TimeSlot_Begin"]);
            ViewModel.Watch_Limitation_TimeSlot_End = Convert.ToInt32(section["Limitation_TimeSlot_End"]);
            // ToLower gives the same result as the case-insensitive compares above: a stored
            // "True" becomes "true" and restores as enabled.
            ViewModel.Watch_Log_Enabled = (section["Log_Enabled"].ToLower() == "true");
            ViewModel.Watch_Log_Interval = Convert.ToInt32(section["Log_Interval"]);
            ViewModel.Watch_Log_Line = Convert.ToInt32(section["Log_Line"]);
            ViewModel.Watch_Log_Timeout = Convert.ToInt32(section["Log_Timeout"]);
            ViewModel.Watch_Status_Interval = Convert.ToInt32(section["Status_Interval"]);
            ViewModel.Watch_Status_Timeout = Convert.ToInt32(section["Status_Timeout"]);
        }

        /// <summary>
        /// Maps the clicked radio button to a mode. The button named "Manual" gives "MANUAL", and
        /// any other name is used as it is, so "DCM" stays "DCM". The sender must be a RadioButton.
        /// The mode is only saved when apply is pressed.
        /// </summary>
        public void radioIpSourceEvent (object sender, RoutedEventArgs e)
        {
            var rb = (sender as RadioButton);
            this.targetSource = rb.Name == "Manual" ? "MANUAL" : rb.Name;
            // Applies the same control states as the constructor, and also enables the
            // test-connection button only in MANUAL.
            switch(this.targetSource)
            {
                case "DCM":
                    DCM.IsChecked = true;
                    Expander_MeApi.IsExpanded = false;
                    textBox_MeApiHost.IsEnabled = false;
                    textBox_MeApiUsername.IsEnabled = false;
                    passwordBox_MeApiPassword.IsEnabled = false;
                    this.button_MeApiConfirm.IsEnabled = false;
                    break;
                case "MANUAL":
                    Manual.IsChecked = true;
                    Expander_MeApi.IsExpanded = true;
                    textBox_MeApiHost.IsEnabled = true;
                    textBox_MeApiUsername.IsEnabled = true;
                    passwordBox_MeApiPassword.IsEnabled = true;
                    this.button_MeApiConfirm.IsEnabled = true;
                    break;
                default:    // NOT SELECTED TARGET SOURCE
                    break;
            }
        }

        /// <summary>
        /// Reload list from DB to UI
        /// </summary>
        public void ReloadFromDb()
        {
            // Mirrors Get_ControlMonitoring for the switch back to DCM. It GETs
            // control/monitoring/ and DELETEs each watch that ParseWatches listed. It then
            // restores the backed-up watch settings and posts the database clients.
            var getAccessor = new GetItem()
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/",
                DelegateThreadStart = PrepareConnectingDelegate,
                ParseBodyAndUpdateUI = ParseTargetListDelegate,
                DelegateThreadComplete = delegate(Exception ex, HttpStatusCode statusCode)
                {
                    if (ex != null)
                    {
                        App.logger.instance.ErrorFormat("Get_ControlMonitoring : Error : exception = {0}", ex.Message);
                        this.isConnectionError = true;
                    }
                    else if (statusCode != HttpStatusCode.OK)
                    {
                        App.logger.instance.ErrorFormat("Get_ControlMonitoring : Error : StatusCode = {0}", statusCode);
                        this.isConnectionError = true;
                    }

                    // Lowers the count for the GET only. A failure below ends the chain before any
                    // delete.
                    connectingCount = connectingCount - 1;
                    if (this.isConnectionError == true)
                    {
                        MessageBox.Show(StatusMonitor.Properties.Resources.ErrMsg_ApiConnectionFailed, StatusMonitor.Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        this.isConnectionError = false;
                        this.busyIndicator.IsBusy = false;
                        return;
                    }

                    // Logged whether or not the server returned any watches.
                    App.logger.instance.Info("Get_ControlMonitoring : Success : StatusCode");
                    // With no server watches, the settings are restored and the clients posted
                    // without any deletes.
                    if(ViewModel.InternalTargetList.Count == 0)
                    {
                        this.busyIndicator.IsBusy = false;
                        // ReadDcmSettings runs before the import because WatchesList_ImportFromDb
                        // builds every POST body from the view model's watch settings. In the
                        // other order, the bodies would carry the settings parsed from the server
                        // instead of the backed-up ones.
                        ReadDcmSettings();
                        this.WatchesList_ImportFromDb();
                        return;
                    }
                    foreach (TargetInfo target in ViewModel.InternalTargetList)
                    {
                        var deleteAccessor = new DeleteItem()
                        {
                            ConnectInfo = ConnectionInfo,
                            Logger = App.logger,
                            RequestPath = "control/monitoring/watches/watch/",
                            Queries = { { "address", target.WanFlag ? target.CUID : target.IpAddress } },
                            DelegateThreadStart = PrepareConnectingDelegate,
                            DelegateThreadComplete = delegate(Exception del_exp, HttpStatusCode del_statusCode)
                            {
                                if (del_exp != null)
                                {
                                    App.logger.instance.ErrorFormat("Get_ControlMonitoring : Clear WatchList : Error : exception = {0}", del_exp.Message);
                                    this.isConnectionError = true;
                                }
                                else if (del_statusCode != HttpStatusCode.OK)
                                {
                                    App.logger.instance.ErrorFormat("Get_ControlMonitoring : Clear WatchList : Error : StatusCode = {0}", del_statusCode);
                                    this.isConnectionError = true;
                                }

                                connectingCount--;
                                // Same last-completion rule as in Get_ControlMonitoring. The
                                // restore and the database import run even after failed deletes,
                                // once the count reaches zero.
                                if (connectingCount > 0) return;
                                if (this.isConnectionError)
                                {
                                    MessageBox.Show(Properties.Resources.ErrMsg_ConnectionFailedServer, Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                }

                                this.isConnectionError = false;
                                this.busyIndicator.IsBusy = false;

                                ReadDcmSettings();

                                this.WatchesList_ImportFromDb();
                            }
                        };
                        deleteAccessor.Run();
                    }
                }
            };
            getAccessor.Run();
        }

        /// <summary>
        /// Replaces InternalTargetList with the clients from the database and posts each one as a
        /// watch, with the same body as WatchesList_Import. Its completions go to
        /// CompletedConnectionDelegate, so unlike the manual import the view model is not reloaded
        /// from the server afterwards.
        /// </summary>
        public void WatchesList_ImportFromDb()
        {
            // get client list from database.
            this.ViewModel.InternalTargetList.Clear();
            DbControler dbCtl = new DbControler("DCM");
            foreach (var target in dbCtl.SelectClientTable())
            {
                this.ViewModel.InternalTargetList.Add(target);
            }
            App.logger.instance.Debug("GetDcmTargets : finished get client list from database.");

            foreach (TargetInfo target in ViewModel.InternalTargetList)
            {
                // Same skip rule as WatchesList_Import: a WAN client without a CUID, or another
                // client without an IP address, is not posted and not counted.
                if (!String.IsNullOrEmpty(target.WanFlag ? target.CUID : target.IpAddress))
                {
                    // Same mapping as WatchesList_Import. For example, a time-slot end of 23 is
                    // sent as "23:00:00", and log and status intervals are sent with the unit
                    // "msec".
                    watch_t watch = new watch_t()
                    {
                        address = new address_t { text = target.WanFlag ? target.CUID : target.IpAddress },
                        caption = new caption_t { text = target.Name },
                        description = new description_t { text = target.HostDescription },
                        user_name = new user_name_t { text = target.Username },
                        password = new password_t { text = target.Password },
                        type = new type_t { text = target.Product_name },
                        log = new log_t
                        {
                            enabled = (this.ViewModel.Watch_Log_Enabled ? "true" : "false"),
                            interval = new interval_t { text = Convert.ToInt32(this.ViewModel.Watch_Log_Interval), unit = "msec" },
                            lines = new lines_t { text = this.ViewModel.Watch_Log_Line },
                            timeout = new timeout_t { text = Convert.ToInt32(this.ViewModel.Watch_Log_Timeout), unit = "msec" },
                        },
                        status = new status_t
                        {
                            enabled = (this.ViewModel.Watch_Status_Enabled ? "true" : "false"),
                            interval = new interval_t { text = Convert.ToInt32(this.ViewModel.Watch_Status_Interval), unit = "msec" },
                            timeout = new timeout_t { text = Convert.ToInt32(this.ViewModel.Watch_Status_Timeout), unit = "msec" }
                        },
                        limitation = new limitation_t
                        {
                            time_slot = new time_slot_t
                            {
                                begin = new begin_t { text = String.Format("{0:d2}:00:00", this.ViewModel.Watch_Limitation_TimeSlot_Begin) },
                                end = new end_t { text = String.Format("{0:d2}:00:00", this.ViewModel.Watch_Limitation_TimeSlot_End) }
                            },
                            day_of_the_week = new day_of_the_week_t
                            {
                                sunday = new sunday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsSunday ? "true" : "false") },
                                monday = new monday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsMonday ? "true" : "false") },
                                tuesday = new tuesday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsTuesday ? "true" : "false") },
                                wednesday = new wednesday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsWednesday ? "true" : "false") },
                                thursday = new thursday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsThursday ? "true" : "false") },
                                friday = new friday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsFriday ? "true" : "false") },
                                saturday = new saturday_t { enabled = (this.ViewModel.Watch_Limitation_DayOfTheWeek_IsSaturday ? "true" : "false") }
                            }
                        },
                    };
                    var postAccessor = new PostItemEx<watch_t>()
                    {
                        ConnectInfo = ConnectionInfo,
                        RequestPath = "control/monitoring/watches/watch/",
                        Queries = { { "address", target.WanFlag ? target.CUID : target.IpAddress } },
                        PostDataEx = watch,
                        Logger = App.logger,
                        DelegateThreadStart = PrepareConnectingDelegate,
                        DelegateThreadComplete = CompletedConnectionDelegate,
                    };
                    postAccessor.Run();
                }
            }
        }

        /// <summary>
        /// Turns the GET body into view-model state. The XML is deserialized as monitoring_t, then
        /// retention days, syslog, mail notification, watches and issue definitions are copied in.
        /// ParseWatches replaces InternalTargetList, the list the GET completions in
        /// Get_ControlMonitoring and ReloadFromDb walk to delete watches. The reload GET in
        /// UpdateAllInfoDelegate ends here too.
        /// </summary>
        private void ParseTargetListDelegate(String xml)
        {
            monitoring_t monitoring;
            var target = new XmlSerializer(typeof(monitoring_t));
            // The body is turned into UTF-8 bytes for the serializer. A body that does not match
            // monitoring_t makes Deserialize throw InvalidOperationException.
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                ms.Position = 0;
                monitoring = target.Deserialize(ms) as monitoring_t;
            }

            // logging
            if (monitoring.logging != null && monitoring.logging.collected_log != null)
            {
                // Set only when both logging and collected_log are present. Otherwise the view
                // model keeps its previous retention days.
                ViewModel.Monitoring_Logging_RetentionDays = monitoring.logging.collected_log.retention_days.text;
            }

            // syslog
            if (monitoring.syslog_server != null)
            {
                // Case-insensitive, so "TRUE" and "true" both enable syslog. This differs from the
                // exact "true" compare used for the mail settings.
                ViewModel.Monitoring_Syslog_Enabled = (monitoring.syslog_server.enabled.ToLower() == "true");
            }

            // Mail Notification
            ParseMailNotification(monitoring.mail_notification);

            // Watches
            ParseWatches(monitoring.watches);

            // Issue Definition
            ParseIssueDifinition(monitoring.issue_definitions);
        }

        /// <summary>
        /// Copies the mail settings into the view model. A missing element leaves the matching
        /// value unchanged, and a present element with null text mostly becomes "". Enabled flags
        /// count only the exact string "true".
        /// </summary>
        private void ParseMailNotification(mail_notification_t mail_notification)
        {
            if (mail_notification == null) return;
            // An exact compare, so "True" or "TRUE" gives false.
            ViewModel.MailNotification_Enabled = (mail_notification.enabled == "true");
            if (mail_notification.interval != null) {
                ViewModel.MailNotification_Interval = mail_notification.interval.text;
            }
            if (mail_notification.title != null) {
                ViewModel.MailNotification_Title = mail_notification.title.text;
            }
            if (mail_notification.caption_of_status != null)
            {
                if (mail_notification.caption_of_status.occurred != null) {
                    ViewModel.MailNotification_Caption_Occurred = (mail_notification.caption_of_status.occurred.text != null ? mail_notification.caption_of_status.occurred.text : "");
                }
                if (mail_notification.caption_of_status.ongoing != null) {
                    ViewModel.MailNotification_Caption_Ongoing = mail_notification.caption_of_status.ongoing.text != null ? mail_notification.caption_of_status.ongoing.text : "";
                }
                if (mail_notification.caption_of_status.recovered != null) {
                    ViewModel.MailNotification_Caption_Recovered = mail_notification.caption_of_status.recovered.text != null ? mail_notification.caption_of_status.recovered.text : "";
                }
            }
            if (mail_notification.sender_address != null) {
                ViewModel.MailNotification_Account_Address = mail_notification.sender_address.text != null ? mail_notification.sender_address.text : "";
            }
            if (mail_notification.SMTP_server != null)
            {
                if(mail_notification.SMTP_server.host_name != null) {
                    ViewModel.MailNotification_Account_SmtpAddress = mail_notification.SMTP_server.host_name.text != null ? mail_notification.SMTP_server.host_name.text : "";
                }
                if (mail_notification.SMTP_server.user_name != null) {
                    ViewModel.MailNotification_Account_Username = mail_notification.SMTP_server.user_name != null ? mail_notification.SMTP_server.user_name.text : "";
                }
                if (mail_notification.SMTP_server.port != null) {
                    ViewModel.MailNotification_Account_SmtpPort = mail_notification.SMTP_server.port.text;
                }
                if (mail_notification.SMTP_server.SSL != null) {
                    ViewModel.MailNotification_Account_SslEnabled = (mail_notification.SMTP_server.SSL.enabled == "true");
                }
            }

            // Cleared even when there is no recipients element, so the list ends up empty rather
            // than keeping old entries.
            ViewModel.MailAddrList.Clear();
            if (mail_notification.recipients != null) { 
                if (mail_notification.recipients.recipient != null) {
                    foreach (recipient_t recipient in mail_notification.recipients.recipient)
                    {
                        // caption, address and description are read without null checks, so each
                        // recipient is expected to carry all three elements.
                        ViewModel.MailAddrList.Add(
                           new MailAddressItem
                           {
                               Enabled = (recipient.enabled == "true"),
                               Title = recipient.caption.text,
                               Address = recipient.address.text,
                               Description = recipient.description.text
                           }
                       );

                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds InternalTargetList from the server's watches and takes the shared watch
        /// settings from the first one. A null watches element returns at once, leaving both the
        /// list and the settings as they were.
        /// </summary>
        private void ParseWatches(watches_t watches)
        {
            if (watches == null) return;
            ViewModel.InternalTargetList.Clear();
            bool isFirst = true;
            foreach (watch_t watch in watches.watch)
            {
                TargetInfo target = new TargetInfo();
                target.Name = watch.caption.text;

                IPAddress iaddr;
                if (IPAddress.TryParse(watch.address.text, out iaddr))
                {
                    target.IpAddress = watch.address.text;
                    target.WanFlag = false;
                }
                else
                {
                    target.CUID = watch.address.text;
                    target.WanFlag = true;
                }
                if (watch.type != null)
                {
                    if (watch.type.text != null)
                    {
                        // A type that is not in productNameIdList leaves Product at its default
                        // value.
                        if (TargetInfo.productNameIdList.ContainsKey(watch.type.text))
                        {
                            target.Product = TargetInfo.productNameIdList[watch.type.text];
                        }
                    }
                }
                target.HostDescription = watch.description.text;
                // An exact compare, so only "true" marks the watch as enabled.
                target.IsWatchEnabled = (watch.status.enabled == "true");
                if (watch.user_name != null)
                {
                    if(watch.user_name.text != null)
                    {
                        target.Username = watch.user_name.text;                        
                    }
                }

                // A new XmlConf is built for each watch. IsNotExclusive is the negation of
                // IsExistExclusionTarget for the watch caption.
                XmlConf xmlConf = new XmlConf("StatusMonitor", "StatusMonitor");
                target.IsNotExclusive = !xmlConf.IsExistExclusionTarget(target.Name);

                ViewModel.InternalTargetList.Add(target);

                // The log, status and limitation settings are held once in the view model, so only
                // the first watch supplies them and later watches' values are ignored. With an
                // empty watch list, these settings keep their previous values.
                if (isFirst)
                {
                    // Log enabled is compared case-insensitively, while the status flag on the
                    // next lines uses an exact "true" match.
                    ViewModel.Watch_Log_Enabled = (watch.log.enabled.ToLower() == "true");
                    ViewModel.Watch_Log_Interval = watch.log.interval.text;
                    ViewModel.Watch_Log_Timeout = watch.log.timeout.text;
                    ViewModel.Watch_Log_Line = watch.log.lines.text;

                    ViewModel.Watch_Status_Enabled = (watch.status.enabled == "true");
                    ViewModel.Watch_Status_Interval = watch.status.interval.text;
                    ViewModel.Watch_Status_Timeout = watch.status.timeout.text;

                    // Only the hour is kept: "07:30:00" gives 7 and "18:00:00" gives 18. Text that
                    // is not exactly in hh:mm:ss form leaves the group empty, and Convert.ToInt32
                    // then throws FormatException.
                    Regex rg = new Regex(@"^(?<hh>[0-9]{2}):(?<mm>[0-9]{2}):(?<ss>[0-9]{2})$");
                    int begin = Convert.ToInt32(rg.Match(watch.limitation.time_slot.begin.text).Groups["hh"].ToString());
                    int end = Convert.ToInt32(rg.Match(watch.limitation.time_slot.end.text).Groups["hh"].ToString());
                    ViewModel.Watch_Limitation_TimeSlot_Begin = begin;
                    ViewModel.Watch_Limitation_TimeSlot_End = end;

                    ViewModel.Watch_Limitation_DayOfTheWeek_IsSunday = (watch.limitation.day_of_the_week.sunday.enabled == "true");
                    ViewModel.Watch_Limitation_DayOfTheWeek_IsMonday = (watch.limitation.day_of_the_week.monday.enabled == "true");
                    ViewModel.Watch_Limitation_DayOfTheWeek_IsTuesday = (watch.limitation.day_of_the_week.tuesday.enabled == "true");
                    ViewModel.Watch_Limitation_DayOfTheWeek_IsWednesday = (watch.limitation.day_of_the_week.wednesday.enabled == "true");
                    ViewModel.Watch_Limitation_DayOfTheWeek_IsThursday = (watch.limitation.day_of_the_week.thursday.enabled == "true");
                    ViewModel.Watch_Limitation_DayOfTheWeek_IsFriday = (watch.limitation.day_of_the_week.friday.enabled == "true");
                    ViewModel.Watch_Limitation_DayOfTheWeek_IsSaturday = (watch.limitation.day_of_the_week.saturday.enabled == "true");

                    isFirst = false;
                }
            }
        }

        /// <summary>
        /// Recognises three definitions by their exact name and copies each into its own view-model
        /// fields. Definitions with any other name are ignored. The detection count is read only
        /// from AccessException.
        /// </summary>
        private void ParseIssueDifinition(issue_definitions_t issue_definitions)
        {
            if (issue_definitions == null) return;
            if (issue_definitions.issue_definition == null) return;
            foreach (issue_definition_t issue_definition in issue_definitions.issue_definition)
            {
                if (issue_definition.name.text == "AccessException")
                {
                    ViewModel.IssueDefinition_AccessException_Enabled = (issue_definition.enabled == "true");
                    // detection_count is read without a null check, so an AccessException
                    // definition is expected to carry it.
                    ViewModel.IssueDefinition_DetectionCount = issue_definition.detection_count.text;
                    ViewModel.IssueDefinition_AccessException_Caption = issue_definition.caption != null ? issue_definition.caption.text : "";
                    ViewModel.IssueDefinition_AccessException_Description = issue_definition.description != null ? issue_definition.description.text : "";
                    ViewModel.IssueDefinition_AccessException_DescriptionRecover = issue_definition.description_at_recovery != null ? issue_definition.description_at_recovery.text : "";
                    // Is default parameter?
                    if (ViewModel.IssueDefinition_AccessException_Caption == "Access Exception" && ViewModel.IssueDefinition_AccessException_Description == "An exception occurred while getting the status.")
                    {
                        // Only ever set to true here. If either text differs from the default
                        // strings, the flag keeps whatever value it already had.
                        ViewModel.IssueDefinition_AccessException_IsDefault = true;
                    }
                }
                else
                if (issue_definition.name.text == "HDMI_output")
                {
                    // Marks the definition as present. It is never set back to false here, so when
                    // the definition is absent the earlier value remains.
                    ViewModel.IssueDefinition_HdmiOutput_IsRegistered = true;
                    ViewModel.IssueDefinition_HdmiOutput_Enabled = (issue_definition.enabled == "true");
                    ViewModel.IssueDefinition_HdmiOutput_Caption = issue_definition.caption != null ? issue_definition.caption.text : "";
                    ViewModel.IssueDefinition_HdmiOutput_Description = issue_definition.description != null ? issue_definition.description.text : "";
                    ViewModel.IssueDefinition_HdmiOutput_DescriptionRecover = issue_definition.description_at_recovery != null ? issue_definition.description_at_recovery.text : "";
                }
                else
                if (issue_definition.name.text == "RunningMode_Error")
                {
                    // Same presence rule as HDMI_output: set to true when the definition is found,
                    // and left unchanged otherwise.
                    ViewModel.IssueDefinition_RunningModeError_IsRegistered = true;
                    ViewModel.IssueDefinition_RunningModeError_Enabled = (issue_definition.enabled == "true");
                    ViewModel.IssueDefinition_RunningModeError_Caption = issue_definition.caption != null ? issue_definition.caption.text : "";
                    ViewModel.IssueDefinition_RunningModeError_Description = issue_definition.description != null ? issue_definition.description.text : "";
                    ViewModel.IssueDefinition_RunningModeError_DescriptionRecover = issue_definition.description_at_recovery != null ? issue_definition.description_at_recovery.text : "";
                }
            }
        }

        /// <summary>
        /// Passed as DelegateThreadStart to every counted request. The busy indicator is raised
        /// only when the count leaves 0, so three POSTs starting in a row raise it once and leave
        /// the count at 3.
        /// </summary>
        private void PrepareConnectingDelegate()
        {
            if(this.connectingCount == 0)
            {
                this.busyIndicator.IsBusy = true;
            }
            this.connectingCount++;
        }
        /// <summary>
        /// Completion for the last stage of a chain, such as the database import POSTs and the
        /// reload GET. Each call records any failure, and the one that brings the count to zero
        /// shows at most one message, then clears the flag and the busy indicator.
        /// </summary>
        private void CompletedConnectionDelegate(Exception e, HttpStatusCode statusCode)
        {
            if(e != null)
            {
                this.isConnectionError = true;
            }
            else if(statusCode != HttpStatusCode.OK)
            {
                this.isConnectionError = true;
            }

            this.connectingCount--;
            if (this.connectingCount > 0) return;
            if (this.isConnectionError)
            {
                // This message box is shown with no title or icon, unlike the messages in the
                // other handlers.
                MessageBox.Show(Properties.Resources.ErrMsg_ConnectionFailedServer);
            }

            this.isConnectionError = false;
            this.busyIndicator.IsBusy = false;
        }
        // Update information
        private void UpdateAllInfoDelegate(Exception e, HttpStatusCode statusCode)
        {
            // Completion for each POST of WatchesList_Import. It records any failure, and only the
            // completion that brings the count to zero decides what happens next. If any POST in
            // the batch failed, it reports once and stops. Otherwise it fetches
            // control/monitoring/ again so the view model shows what the server now holds.
            if (e != null)
            {
                this.isConnectionError = true;
            }
            else if (statusCode != HttpStatusCode.OK)
            {
                this.isConnectionError = true;
            }
            
            this.connectingCount--;
            if (this.connectingCount > 0) return;

            if (this.isConnectionError)
            {
                MessageBox.Show(Properties.Resources.ErrMsg_ConnectionFailedServer);
                this.isConnectionError = false;
                this.busyIndicator.IsBusy = false;
                return;
            }
            
            this.isConnectionError = false;
            // The reload GET is counted too. PrepareConnectingDelegate finds the count at 0 and
            // keeps the busy indicator up, and CompletedConnectionDelegate hides it once the
            // reload finishes.
            var getAccessor = new GetItem() 
            {
                ConnectInfo = this.ConnectionInfo,
                Logger = App.logger,
                RequestPath = "control/monitoring/",
                DelegateThreadStart = PrepareConnectingDelegate,
                ParseBodyAndUpdateUI = ParseTargetListDelegate,
                DelegateThreadComplete = CompletedConnectionDelegate
            };
            getAccessor.Run();
        }

        /// <summary>
        /// Tests the entered host and account without changing ConnectionInfo, the registry or the
        /// XML configuration. The button stays disabled until one of the completion handlers shows
        /// a result.
        /// </summary>
        private void button_MeApiConfirm_Click(object sender, RoutedEventArgs e)
        {
            if (this.targetSource == "MANUAL" && (String.IsNullOrEmpty(this.textBox_MeApiHost.Text)))
            {
                MessageBox.Show(Properties.Resources.ErrMsg_EmptyServerHost, Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            this.textBlock_MeApiConfirm.Text = Properties.Resources.TextMsg_TestConnectionResult_Connecting;
            this.button_MeApiConfirm.IsEnabled = false;

            // Set tmp connection info
            this.tmpConnectionInfo = new ApiConnectInfo();
            this.tmpConnectionInfo.serverAddress = this.textBox_MeApiHost.Text;
            this.tmpConnectionInfo.serverUsername = this.textBox_MeApiUsername.Text;
            this.tmpConnectionInfo.serverPassword = this.passwordBox_MeApiPassword.Password;
            try
            {
                // The timeout text must convert to an Int32. Text such as "abc", or a value out of
                // range, shows a message, enables the button again and sends no request.
                this.tmpConnectionInfo.timeout = Convert.ToInt32(this.textBox_Timeout.Text);
            }
            catch
            {
                MessageBox.Show(Properties.Resources.ErrMsg_InvalidTimeout, Properties.Resources.TitleLabel_AppName, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.button_MeApiConfirm.IsEnabled = true;
                return;
            }

            // Set cache credential
            this.tmpCredenialCache = new CredentialCache();
            UriBuilder uri = new UriBuilder("http", this.tmpConnectionInfo.serverAddress);
            this.tmpCredenialCache.Add(uri.Uri, "Basic", new NetworkCredential(this.tmpConnectionInfo.serverUsername, this.tmpConnectionInfo.serverPassword));
            this.tmpCredenialCache.Add(uri.Uri, "NTLM", new NetworkCredential(this.tmpConnectionInfo.serverUsername, this.tmpConnectionInfo.serverPassword));
            this.tmpCredenialCache.Add(uri.Uri, "Negotiate", new NetworkCredential(this.tmpConnectionInfo.serverUsername, this.tmpConnectionInfo.serverPassword));
            uri = new UriBuilder("https", this.tmpConnectionInfo.serverAddress);
            this.tmpCredenialCache.Add(uri.Uri, "Basic", new NetworkCredential(this.tmpConnectionInfo.serverUsername, this.tmpConnectionInfo.serverPassword));
            this.tmpCredenialCache.Add(uri.Uri, "NTLM", new NetworkCredential(this.tmpConnectionInfo.serverUsername, this.tmpConnectionInfo.serverPassword));
            this.tmpCredenialCache.Add(uri.Uri, "Negotiate", new NetworkCredential(this.tmpConnectionInfo.serverUsername, this.tmpConnectionInfo.serverPassword));

            // The first attempt uses HTTPS on the root path. No DelegateThreadStart is set, so the
            // test leaves connectingCount and the busy indicator alone.
            this.tmpConnectionInfo.isUseHTTPS = true;
            var getAccessor = new GetItem()
            {
                ConnectInfo = tmpConnectionInfo,
                cacheCredential = tmpCredenialCache,
                Logger = App.logger,
                RequestPath = "",
                DelegateThreadComplete = MeApiTestConnectionHTTPSCompleteDelegate,
            };
            getAccessor.Run();
        }

        /// <summary>
        /// HTTPS success shows the success text with "(HTTPS)" appended. Any exception or non-OK
        /// status retries over HTTP with the same temporary details. The HTTPS error is not shown,
        /// and the button stays disabled until the HTTP result arrives.
        /// </summary>
        private void MeApiTestConnectionHTTPSCompleteDelegate(Exception e, HttpStatusCode statusCode)
        {
            if(e == null && statusCode == HttpStatusCode.OK)
            {
                string resultMsg = String.Format("{0}(HTTPS)", Properties.Resources.TextMsg_TestConnectionResult_Success);

                this.textBlock_MeApiConfirm.Text = resultMsg;
                this.button_MeApiConfirm.IsEnabled = true;
            }
            else
            {
                this.tmpConnectionInfo.isUseHTTPS = false;
                var getAccessor = new GetItem()
                {
                    ConnectInfo = tmpConnectionInfo,
                    cacheCredential = tmpCredenialCache,
                    Logger = App.logger,
                    RequestPath = "",
                    DelegateThreadComplete = MeApiTestConnectionHTTPCompleteDelegate,
                };
                getAccessor.Run();
            }
        }

        /// <summary>
        /// Builds the result text for the HTTP attempt. A WebException with a response gives the
        /// error text followed by "(HTTP:401 Unauthorized)" for a 401. Without a response it shows
        /// the WebExceptionStatus name, such as "(HTTP:ConnectFailure)".
        /// </summary>
        private void MeApiTestConnectionHTTPCompleteDelegate(Exception e, HttpStatusCode statusCode)
        {
            if(e != null)
            {
                string resultMsg;
                // The exact type is compared, so an exception whose type only derives from
                // WebException takes the e.Message branch.
                if(e.GetType() == typeof(WebException))
                {
                    WebException webex = e as WebException;
                    if(webex.Response != null)
                    {
                        HttpWebResponse webres = webex.Response as HttpWebResponse;
                        resultMsg = string.Format("{0} {1}", (int)webres.StatusCode, webres.StatusCode);
                    }
                    else
                    {
                        resultMsg = webex.Status.ToString();
                    }

                }
                else
                {
                    resultMsg = e.Message;
                }
                resultMsg = String.Format("{0}(HTTP:{1})", 
                    Properties.Resources.TextMsg_TestConnectionResult_Error,
                    resultMsg);

                this.textBlock_MeApiConfirm.Text = resultMsg;
            }
            else
            {
                if (statusCode != HttpStatusCode.OK)
                {
                    string str = String.Format("{0}(HTTP:{1} {2})", 
                        Properties.Resources.TextMsg_TestConnectionResult_Error,
                        (int)statusCode,
                        statusCode);
                    this.textBlock_MeApiConfirm.Text = str;
                }
                else
                {
                    string str = String.Format("{0}(HTTP)", Properties.Resources.TextMsg_TestConnectionResult_Success);
                    this.textBlock_MeApiConfirm.Text = str;
                }
            }
            // The button is enabled again after every outcome of the HTTP attempt.
            this.button_MeApiConfirm.IsEnabled = true;
        }

        /// <summary>
        /// Fills the account fields with a fixed default user name and password. Nothing is saved
        /// until apply is pressed in MANUAL mode.
        /// </summary>
        private void button_MeApiAccountInit_Click(object sender, RoutedEventArgs e)
        {
            this.textBox_MeApiUsername.Text = "MeOperator";
            this.passwordBox_MeApiPassword.Password = "DEFAULT_PASSWORD_PLACEHOLDER";
        }
    }
}
