/*
 * Lets the user check devices in a filtered target list and push firmware to them through a relay
 * API. There are three routes: send a local file's bytes directly, tell WAN devices to fetch from
 * a URL, or upload the file to server storage and then have devices fetch it from there. The row
 * checkboxes and the tri-state all-checkbox stay in step through VerifyAllCheckedState and
 * checkStates. Each per-device request raises counter and each completion lowers it. When counter
 * returns to zero, the progress display stops and a success and failure summary is shown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelroLio.HttpAccessor;
using StatusMonitor.Properties;
using StatusMonitor.Util;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// FirmUpdateDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class FirmUpdateWindow : Window
    {
        /// <summary>
        /// Largest number of checked targets allowed in one run. OK refuses more than this, and
        /// above it the selected-count label switches to the error text.
        /// </summary>
        private const int FIRM_UPDATE_MAX = 5;
        /// <summary>
        /// Relay path for the direct route: the firmware bytes go in the PUT body, and the device
        /// is named by query values.
        /// </summary>
        private const string API_RELAY_FILE = "relay/firmware_update_file";
        /// <summary>
        /// Relay path for the URL route: the body is an XML firmware_update_t that tells the device
        /// where to fetch the firmware from.
        /// </summary>
        private const string API_RELAY_FIRM = "relay/control/firmware_update/";

        /// <summary>
        /// Holds only the targets kept by the product filter in the constructor. It is bound to the
        /// grid, and every count and update loop walks this list.
        /// </summary>
        private ObservableCollection<TargetInfo> targetList = new ObservableCollection<TargetInfo>();
        /// <summary>
        /// Mirrors the version-check checkbox. It is sent as the direct route's "force" query and,
        /// inverted, as version_check.enabled in the URL route's XML.
        /// </summary>
        private bool isVersionCheck = false;
        /// <summary>
        /// Set by the radio buttons; decides which branch Button_Ok_Click takes.
        /// </summary>
        private FirmSource firmSource = FirmSource.Direct;
        private String filepath = String.Empty;
        /// <summary>
        /// File name without directory, set only on the upload route. It forms the storage path for
        /// the upload, for the expiry request and for the later download URL.
        /// </summary>
        private String upload_filename = String.Empty;
        /// <summary>
        /// Whole firmware file loaded in Button_Ok_Click; the same array is given to every direct
        /// request and to the upload.
        /// </summary>
        private byte[] firmData;
        /// <summary>
        /// Template connection settings. Each request builds its own ApiConnectInfo from it with a
        /// longer timeout.
        /// </summary>
        private ApiConnectInfo connectInfo;
        /// <summary>
        /// Passed by reference to StatusBarUpdate together with progressBar.
        /// </summary>
        private TextBlock dummy = new TextBlock();
        /// <summary>
        /// Created by the first StatusBarUpdateStart and reused afterwards.
        /// </summary>
        private StatusBarUpdate statusBarUpdate;
        /// <summary>
        /// Number of per-device update requests started and not yet completed. The completion
        /// handler that brings it back to zero shows the summary.
        /// </summary>
        private int counter = 0;
        /// <summary>
        /// DataContext of checkBox_All. AllChecked is true, false, or null for a mixed selection.
        /// </summary>
        private CheckStates checkStates = new CheckStates();
        private List<bool> checkList = new List<bool>();

        public Boolean UseHTTPS { get; set; }

        /// <summary>
        /// DialogBox の表示に使用する情報をセットする
        /// </summary>
        /// <param name="targetInfoList">更新ターゲットリスト</param>
        /// <param name="connectInfo">接続情報</param>
        public FirmUpdateWindow(ObservableCollection<TargetInfo> targetInfoList, ApiConnectInfo connectInfo)
        {
            // Builds the grid: keeps only targets with listed product codes, prepares each for
            // display and hooks its check callback, then sets the all-checkbox from how many
            // arrive already checked.
            InitializeComponent();

            // Targets with any other Product value are dropped here and never appear in the grid,
            // in the summaries or in any later count.
            foreach (TargetInfo target in targetInfoList)
            {
                if(target.Product == "1" || target.Product == "2" || target.Product == "8" || 
                    target.Product == "16" || target.Product == "64" || target.Product == "128" ||
                     target.Product == "512")
                {
                    // 表示対象デバイスのみ、リストに追加する
                    this.targetList.Add(target);
                }
            }

            int selectedCount = 0;
            foreach(TargetInfo target in targetList)
            {
                target.ConvertProductIdToName();
                // Each target calls back here when its check changes, so the all-checkbox and the
                // count label follow it.
                target.DelegateUpdateAllCheckedBoxState = VerifyAllCheckedState;

                if(target.IsCheck == true)
                {
                    selectedCount++;
                }
            }

            // For example, 3 targets with 1 checked gives null, the indeterminate state. With an
            // empty list, 0 == 0 takes the first branch and AllChecked becomes true.
            if(selectedCount == targetList.Count)
            {
                // ターゲットリストの要素数が選択されている要素数と等しい場合
                checkStates.AllChecked = true;
            }
            else if ( 0 < selectedCount && selectedCount < targetList.Count)
            {
                // "ターゲットリストの要素数が1以上、かつ選択されている要素数もが0より多く、
                //  ターゲットリストの要素数より小さい場合
                checkStates.AllChecked = null;
            }
            else if (selectedCount == 0)
            {
                // ターゲットリストの要素数が0以上、かつ選択されている要素数も0の場合
                checkStates.AllChecked = false;
            }
            checkBox_All.DataContext = checkStates;
            dataGrid_status.ItemsSource = targetList;

            if(targetList.Count > 0)
            {
                //
                // CheckBox をクリックした状態にして、GridView を再描画させる
                // これをしないと DataGridCheckBoxColumn につけた Binding が動作しないため
                //
                targetList[0].IsCheck = !targetList[0].IsCheck;
                // The second flip restores the first row's original value, so no selection
                // changes.
                targetList[0].IsCheck = !targetList[0].IsCheck;
            }

            // Stored last; only the request-building methods and callbacks read it.
            this.connectInfo = connectInfo;
        }

        /// <summary>
        /// xaml でコードを直書きし、デバッグする際のコンストラクター
        /// </summary>
        public FirmUpdateWindow()
        {
            // This constructor leaves targetList empty and connectInfo unset, so the OK route
            // cannot send anything from it.
            InitializeComponent();
            checkBox_All.IsChecked = false;
        }

        /// <summary>
        /// ターゲットリストの Checkbox の状態を参照し、それらがすべて同じ状態であれば、
        /// Checkbox All の状態をセットする
        /// </summary>
        public void VerifyAllCheckedState()
        {
            // Recounts from scratch on every call instead of tracking changes, so the result
            // always matches the list.
            int checkedElementNum = 0;

            // ターゲットリストの Checkbox の同じ状態のもの数をカウントする。
            foreach(TargetInfo target in this.targetList)
            {
                if(target.IsCheck == true)
                {
                    checkedElementNum++;
                }
            }

            // Same tri-state rule as the constructor: all checked gives true, some gives null and
            // none gives false.
            if(checkedElementNum == targetList.Count)
            {
                // ターゲットリストの要素数が選択されている要素数と等しい場合
                checkStates.AllChecked = true;
            }
            else if ( 0 < checkedElementNum && checkedElementNum < targetList.Count)
            {
                // ターゲットリストの要素数が1以上、かつ選択されている要素数もが0より多く、
                // ターゲットリストの要素数より小さい場合
                checkStates.AllChecked = null;
            }
            else if (checkedElementNum == 0)
            {
                // ターゲットリストの要素数が0以上、かつ選択されている要素数も0の場合
                checkStates.AllChecked = false;
            }
            // For example, 6 checked exceeds FIRM_UPDATE_MAX of 5, so the label shows the limit
            // error text with 6 instead of the normal selected-count label.
            if (checkedElementNum <= FIRM_UPDATE_MAX)
            {
                this.textBlock_SelectedCount.Text = String.Format("({0}:{1})", Properties.Resources.TextLabel_SelectedCount, checkedElementNum);
            }
            else
            {
                this.textBlock_SelectedCount.Text = String.Format("({0}:{1})", Properties.Resources.ErrMsg_FirmUpdateMax, checkedElementNum);
            }
        }

        /// <summary>
        /// Validates the selection, loads the firmware if the route needs it, and starts the chosen
        /// route. Results arrive later through the completion delegates, not in this method.
        /// </summary>
        private void Button_Ok_Click(object sender, RoutedEventArgs e)
        {
            int checkNum = 0;
            foreach (TargetInfo target in this.targetList)
            {
                if (target.IsCheck == true)
                {
                    checkNum++;
                }
            }

            // The limit is checked before anything is logged or read, so an over-limit selection
            // only shows a warning.
            if (checkNum > FIRM_UPDATE_MAX)
            {
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_FirmUpdateMax
                                  , StatusMonitor.Properties.Resources.TitleLabel_AppName
                                  , MessageBoxButton.OK
                                  , MessageBoxImage.Warning);
                return;
            }


            App.logger.instance.Debug("FirmUpdateDialog : Button_Ok_Click : started.");

            // The limit pass already counted the selection; this pass only rejects an empty one.
            Boolean anyChecked = false;
            foreach (TargetInfo target in this.targetList)
            {
                if (target.IsCheck == true)
                {
                    anyChecked = true;
                }
            }
            // 何もチェックされていない場合
            if (anyChecked == false)
            {
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_DontSelectTargets, "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // A missing file path on the direct route, or an empty URL on the download route, ends
            // the click with no message.
            if (this.firmSource == FirmSource.Direct)
            {

                if (String.IsNullOrEmpty(filepath) == true)
                {
                    return;
                }

            }
            else if(this.firmSource == FirmSource.Download)
            {
                if (String.IsNullOrEmpty(this.textBox_Url.Text) == true)
                {
                    return;
                }
            }
            App.logger.instance.Debug("FirmUpdateDialog : Button_Ok_Click : 1.");
            if (this.firmSource == FirmSource.Direct)
            {
                // ダイレクトアップデート

                // ファームファイル取得
                using (FileStream fs = new FileStream(this.filepath, FileMode.Open, FileAccess.Read))
                {
                    // Convert.ToInt32 throws OverflowException for a file longer than
                    // Int32.MaxValue bytes, before anything is sent.
                    Int32 size = Convert.ToInt32(fs.Length);
                    byte[] tmpFirmData = new byte[size];

                    int ret;
                    Int32 len = size;
                    int offset = 0;

                    // Reads chunks of at most 1024 bytes and advances offset by what Read
                    // returned. For a 2500-byte file that is 1024, 1024 and 452 bytes.
                    while (len > 0)
                    {
                        ret = fs.Read(tmpFirmData, offset, Math.Min(1024, len));

                        offset += ret;
                        len -= ret;
                    }

                    this.firmData = tmpFirmData;
                }

                // Exec
                FirmUpdateOnMultiThreadDirect();
            }
            else if (this.firmSource == FirmSource.Download)
            {
                // ネットワークドライブアップデート
                FirmUpdateOnMultiThreadDownload(this.textBox_Url.Text);
            }
            else if (this.firmSource == FirmSource.Upload_Download)
            {
                // 本体アップロード・ダウンロードアップデート
                this.upload_filename = Path.GetFileName(this.filepath);
                // ファームファイル取得
                using (FileStream fs = new FileStream(this.filepath, FileMode.Open, FileAccess.Read))
                {
                    // Same chunked read as the direct route; the bytes become the upload body.
                    Int32 size = Convert.ToInt32(fs.Length);
                    byte[] tmpFirmData = new byte[size];

                    int ret;
                    Int32 len = size;
                    int offset = 0;

                    while (len > 0)
                    {
                        ret = fs.Read(tmpFirmData, offset, Math.Min(1024, len));

                        offset += ret;
                        len -= ret;
                    }

                    this.firmData = tmpFirmData;
                }

                // First step of the upload route: PUT the file into server storage under its own
                // name, replacing any file of that name.
                PutItem putItem = new PutItem();
                // The timeout is raised tenfold on a separate ApiConnectInfo object, so the shared
                // connectInfo keeps its own value.
                ApiConnectInfo putConnectInfo = new ApiConnectInfo(this.connectInfo);
                
                // Timeout 設定
                putConnectInfo.timeout = this.connectInfo.timeout * 10;
                putItem.ConnectInfo = putConnectInfo;
                putItem.Logger = App.logger;
                putItem.RequestPath = "storage/files/firmware/" + upload_filename;
                putItem.Queries.Add("overwrite", "true");
                // The start delegate brings up the progress display, and UploadCompleteDelegate
                // continues the chain once the PUT finishes.
                putItem.DelegateThreadStart = StatusBarUpdateStart;
                putItem.DelegateThreadComplete = UploadCompleteDelegate;

                putItem.PutData = this.firmData;

                putItem.ContentType = "application/octet-stream";
                putItem.Run();
            }
            App.logger.instance.Debug("FirmUpdateDialog : Button_Ok_Click : exited.");
        }

        /// <summary>
        /// Second step of the upload route. A thrown exception, or any status other than 201 or
        /// 200, stops the progress display and reports a failure. Otherwise it posts properties
        /// that mark the stored file for deletion one day later, and SetExpireDate continues.
        /// </summary>
        private void UploadCompleteDelegate(Exception e, HttpStatusCode statusCode)
        {
            if (e != null)
            {
                // 例外発生
                App.logger.instance.ErrorFormat("Faild upload firmware : Exception = {0}", e.Message);
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_FirmwareUpload
                                , Properties.Resources.TitleLabel_AppName
                                , MessageBoxButton.OK
                                , MessageBoxImage.Exclamation);
                this.StatusBarUpdateCompleted();
                return;
            }

            if (statusCode != HttpStatusCode.Created && statusCode != HttpStatusCode.OK)
            {
                // 何かしら失敗
                App.logger.instance.ErrorFormat("Faild upload firmware : StatusCode = {0}", statusCode);
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_FirmwareUpload
                                , Properties.Resources.TitleLabel_AppName
                                , MessageBoxButton.OK
                                , MessageBoxImage.Warning);
                this.StatusBarUpdateCompleted();
                return;
            }

            // ファームウェアの自動削除機能が搭載されていなかった場合の保険

            // 有効期限 1日
            DateTime expireDate = DateTime.Now;
            // The expiry is the local time now plus one day.
            expireDate = expireDate.AddDays(1);

            SELREVIO.version_1_1.storage.file_t data = new SELREVIO.version_1_1.storage.file_t();

            // ファイルの properties を作成
            data.properties = new SELREVIO.version_1_1.storage.properties_t();
            data.properties.expiration = new SELREVIO.version_1_1.storage.expiration_t() { date_and_time = expireDate, action = SELREVIO.version_1_1.storage.expiration_t.action_t.@delete };

            // Posted to the same storage path as the upload, with the properties object as the
            // body and a tenfold timeout.
            PostItemEx<SELREVIO.version_1_1.storage.file_t> putItem = new PostItemEx<SELREVIO.version_1_1.storage.file_t>();
            ApiConnectInfo postConnectInfo = new ApiConnectInfo(this.connectInfo);
                
            // Timeout 設定
            postConnectInfo.timeout = this.connectInfo.timeout * 10;
            putItem.ConnectInfo = postConnectInfo;
            putItem.Logger = App.logger;
            putItem.RequestPath = "storage/files/firmware/" + upload_filename;
            putItem.Queries.Add("overwrite", "true");
            putItem.PostDataEx = data;
            putItem.DelegateThreadComplete = SetExpireDate;

            // Request を発行
            putItem.Run();
        }


        /// <summary>
        /// Third step of the upload route, where only status 200 counts as success. It builds an
        /// http or https URL to the stored file, with the server credentials embedded as user info.
        /// It then hands the URL to the URL route so that WAN devices fetch the firmware from
        /// storage.
        /// </summary>
        private void SetExpireDate(Exception e, HttpStatusCode statusCode)
        {
            if (e != null)
            {
                // 例外発生
                App.logger.instance.ErrorFormat("Faild upload firmware : Exception = {0}", e.Message);
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_UploadFileSettings
                                , Properties.Resources.TitleLabel_AppName
                                , MessageBoxButton.OK
                                , MessageBoxImage.Warning);
                this.StatusBarUpdateCompleted();
                return;
            }

            // 成功判定 : メタデータ変更 エクスプレス
            if (statusCode != HttpStatusCode.OK)
            {
                // 何かしら失敗
                App.logger.instance.ErrorFormat("Faild upload firmware : StatusCode = {0}", statusCode);
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_UploadFileSettings
                                , Properties.Resources.TitleLabel_AppName
                                , MessageBoxButton.OK
                                , MessageBoxImage.Warning);
                this.StatusBarUpdateCompleted();
                return;
            }

            String protocol = this.connectInfo.isUseHTTPS ? "https" : "http";
            // The port follows the same HTTPS choice as the scheme, using the library's standard
            // port constants.
            int port = this.connectInfo.isUseHTTPS ? HttpBase.HTTPS_PORT_NUMBER : HttpBase.HTTP_PORT_NUMBER;
            // Trailing slashes are removed on the shared connectInfo itself, so the change lasts.
            // It leaves exactly one slash before "storage": "/api/" becomes
            // "/api/storage/files/firmware/name".
            this.connectInfo.basePath = this.connectInfo.basePath.TrimEnd(new char[]{'/'});
            String reqpath = this.connectInfo.basePath + "/storage/files/firmware/" + this.upload_filename;
            UriBuilder uri = new UriBuilder(protocol, this.connectInfo.serverAddress, port, reqpath);
            uri.UserName = this.connectInfo.serverUsername;
            uri.Password = this.connectInfo.serverPassword;

            this.FirmUpdateOnMultiThreadDownload(uri.ToString());
            // If no target qualifies for the URL route, no completion will bring counter to zero.
            // The progress display is therefore stopped and the summary shown here instead.
            if (this.counter == 0)
            {
                this.StatusBarUpdateCompleted();
                DisplayErrorMessageDownload();
            }
        }


        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
                // Closes the window with a false dialog result; requests already running are left
                // alone.
                this.DialogResult = false;
        }

        private void Button_Refer_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog ofd = new Microsoft.Win32.OpenFileDialog();

            // Offers files ending in .system first, with an all-files fallback.
            ofd.Filter = "Update Files(*.system)|*.system;|All Files(*.*)|*.*";
            ofd.CheckFileExists = true;

            if (ofd.ShowDialog() != true)
            {
                // キャンセル、閉じる時はここで終了
                return;
            }

            // Choosing a file enables OK at once. The path is kept in the text box, which the
            // radio handler reads, and in filepath, which Button_Ok_Click reads.
            button_OK.IsEnabled = true;
            String path = ofd.FileName;
            this.textBox_filePath.Text = path;
            this.filepath = path;
        }

        private void CheckBox_VersionCheck_Click(object sender, RoutedEventArgs e)
        {
            // Only an explicit true counts as checked.
            if ((sender as System.Windows.Controls.CheckBox).IsChecked == true)
            {
                this.isVersionCheck = true;
            }
            else
            {
                this.isVersionCheck = false;
            }
        }

        /// <summary>
        /// The indeterminate state is ignored; true or false is written to every target in the
        /// list.
        /// </summary>
        private void ChkBox_All_Click(object sender, RoutedEventArgs e)
        {
            CheckBox box = sender as CheckBox;

            if (box.IsChecked == null)
            {
                return;
            }
            else if (box.IsChecked == true)
            {
                foreach (TargetInfo target in this.targetList)
                {
                    target.IsCheck = true;
                }
            }
            else if (box.IsChecked == false)
            {
                foreach (TargetInfo target in this.targetList)
                {
                    target.IsCheck = false;
                }
            }
        }

        /// <summary>
        /// StatusBar アップデートの構成
        /// </summary>
        private void StatusBarUpdateStart()
        {
            // Only the first request of a batch sets up the display; later ones return here while
            // counter is above zero.
            if (this.counter > 0)
            {
                return;
            }
            this.Cursor = Cursors.Wait;
            if (this.statusBarUpdate == null)
            {
                // Created once with the connection timeout, after which calls only restart it when
                // isRunning is false.
                this.statusBarUpdate = new StatusBarUpdate(this.connectInfo.timeout, ref dummy, ref progressBar);
                this.statusBarUpdate.Run();
            }
            if (this.statusBarUpdate.isRunning == false)
            {
                this.statusBarUpdate.Run();
            }
        }
        /// <summary>
        /// Stops the progress display, hides the bar and restores the cursor. It relies on
        /// StatusBarUpdateStart having created statusBarUpdate first.
        /// </summary>
        private void StatusBarUpdateCompleted()
        {
            this.statusBarUpdate.Cancel();
            this.progressBar.Visibility = Visibility.Hidden;
            this.Cursor = null;
        }

        /// <summary>
        /// Shared handler for the three source radio buttons, told apart by element Name. File
        /// routes enable OK only when a path is shown. The URL route enables it at once, and
        /// Button_Ok_Click checks the URL text later.
        /// </summary>
        public void radioFirmSourceEvent(object sender, RoutedEventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;

            if (radioButton.Name == "RadioButton_File")
            {
                // The null checks let this handler run before these elements exist.
                if (textBox_filePath != null)
                {
                    if (String.IsNullOrEmpty(this.textBox_filePath.Text))
                    {
                        button_OK.IsEnabled = false;
                    }
                    else
                    {
                        button_OK.IsEnabled = true;
                    }
                }
                this.firmSource = FirmSource.Direct;
                if (this.StackPanel_File != null)
                {
                    this.StackPanel_File.Visibility = Visibility.Visible;
                }
                if (this.StackPanel_Url != null)
                {
                    this.StackPanel_Url.Visibility = Visibility.Hidden;
                }
            }
            else if (radioButton.Name == "RadioButton_Url")
            {
                button_OK.IsEnabled = true;
                this.firmSource = FirmSource.Download;
                if (this.StackPanel_File != null)
                {
                    this.StackPanel_File.Visibility = Visibility.Hidden;
                }
                if (this.StackPanel_Url != null)
                {
                    this.StackPanel_Url.Visibility = Visibility.Visible;
                }
            }
            else if (radioButton.Name == "RadioButton_Upload")
            {
                if (textBox_filePath != null)
                {
                    if (String.IsNullOrEmpty(this.textBox_filePath.Text))
                    {
                        button_OK.IsEnabled = false;
                    }
                    else
                    {
                        button_OK.IsEnabled = true;
                    }
                }
                this.firmSource = FirmSource.Upload_Download;
                if (this.StackPanel_File != null)
                {
                    this.StackPanel_File.Visibility = Visibility.Visible;
                }
                if (this.StackPanel_Url != null)
                {
                    this.StackPanel_Url.Visibility = Visibility.Hidden;
                }
            }
        }


        #region firmware ダイレクトアップデートに関するメソッド

        /// <summary>
        /// ダイレクトファーム更新
        /// </summary>
        private void FirmUpdateOnMultiThreadDirect()
        {
            int targetListCount = 0;
            foreach (TargetInfo target in this.targetList)
            {
                if ((target.IsCheck == true) && (target.IsFirmUpdating == false) && (target.WanFlag == false))
                {
                    if ( target.Product == "1" || target.Product == "2" || target.Product == "8" || target.Product == "16" || target.Product == "64" || target.Product == "128" )
                    {
                        targetListCount++;
                    }
                }
            }

            //アップデート処理
            foreach (TargetInfo target in this.targetList)
            {
                // A target is eligible only if it is checked, not already updating, not WAN, and
                // has one of six product codes. "512" passes the constructor filter but is never
                // sent here.
                if ((target.IsCheck == true) && (target.IsFirmUpdating == false) && (target.WanFlag == false))
                {
                    if (target.Product == "1" || target.Product == "2" || target.Product == "8" || target.Product == "16" || target.Product == "64" || target.Product == "128")
                    {
                        // Each target gets its own request object and its own connection settings
                        // with ten times the timeout. The device is named by IpAddress, and the
                        // credentials go as query values.
                        MyPutItem item = new MyPutItem();
                        item.Logger = App.logger;
                        ApiConnectInfo freshInfo = new ApiConnectInfo(this.connectInfo);
                        freshInfo.timeout = this.connectInfo.timeout * 10;
                        item.ConnectInfo = freshInfo;
                        item.RequestPath = API_RELAY_FILE;
                        item.Queries.Add("host", target.IpAddress);
                        item.Queries.Add("user", target.Username);
                        item.Queries.Add("pass", target.Password);
                        // A checked version-check box sends force=true.
                        item.Queries.Add("force", isVersionCheck ? "true" : "false");
                        item.DelegateThreadStart = StatusBarUpdateStart;
                        item.DelegateTerminateConnection = OnUpdateStatusCompletedDirect;
                        item.TargetInfo = target;

                        // バイナリ送信
                        item.PutData = this.firmData;

                        item.ContentType = "application/octet-stream";
                        item.Run();

                        // Marked and counted after Run. The flag makes later passes skip this
                        // target while its request is outstanding.
                        target.IsFirmUpdating = true;
                        this.counter++;
                    }
                }
            }
        }
        #endregion

        #region firmware ネットワークドライブアップデートに関するメソッド

        /// <summary>
        /// 指定 URL からのファームアップデート処理。
        /// </summary>
        /// <param name="url">ファームウェアの URL</param>
        private void FirmUpdateOnMultiThreadDownload(String url)
        {
            int targetListCount = 0;
            foreach (TargetInfo target in this.targetList)
            {
                if ((target.IsCheck == true) && (target.IsFirmUpdating == false) && (target.WanFlag == true))
                {
                    if( target.Product == "8" ||  target.Product == "128")
                    {
                        targetListCount++;
                    }
                }
            }

            byte[] data;
            // The XML body is built once, and the same bytes are sent to every qualifying target.
            SELREVIO.version_1_1.relay.control.firmware_update_t firmUpdateData = new SELREVIO.version_1_1.relay.control.firmware_update_t();
            firmUpdateData.state = "running";
            firmUpdateData.URL = new SELREVIO.version_1_1.relay.control.URL_t();
            firmUpdateData.URL.text = url;
            firmUpdateData.version_check = new SELREVIO.version_1_1.relay.control.version_check_t();
            // Inverted here: a checked version-check box sends enabled "false".
            firmUpdateData.version_check.enabled = (isVersionCheck ? "false" : "true");
            App.logger.instance.Info("FirmwareUpdateWindow Button_OK_Click() create xml date");
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(SELREVIO.version_1_1.relay.control.firmware_update_t));
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                ms.Position = 0;
                // The serializer writes into a fresh MemoryStream, and ToArray copies out exactly
                // the bytes written.
                serializer.Serialize(ms, firmUpdateData);
                data = ms.ToArray();
            }

            //アップデート処理
            foreach (TargetInfo target in this.targetList)
            {
                // Only WAN targets with product "8" or "128" qualify, and the device is addressed
                // by CUID rather than IP.
                if ((target.IsCheck == true) && (target.IsFirmUpdating == false) && (target.WanFlag == true))
                {
                    if (target.Product == "8" || target.Product == "128")
                    {
                        MyPutItem item = new MyPutItem();
                        item.Logger = App.logger;
                        ApiConnectInfo freshInfo = new ApiConnectInfo(this.connectInfo);
                        freshInfo.timeout = this.connectInfo.timeout * 10;
                        item.ConnectInfo = freshInfo;
                        item.RequestPath = API_RELAY_FIRM;
                        item.Queries.Add("host", target.CUID);
                        item.Queries.Add("user", target.Username);
                        item.Queries.Add("pass", target.Password);
                        item.DelegateThreadStart = StatusBarUpdateStart;
                        item.DelegateTerminateConnection = OnUpdateStatusCompletedDownload;
                        item.TargetInfo = target;

                        // バイナリ送信
                        item.PutData = data;

                        item.ContentType = "application/xml; charset=utf-8";
                        item.Run();

                        // Same bookkeeping as the direct route, so both routes share counter and
                        // the progress display.
                        target.IsFirmUpdating = true;
                        this.counter++;
                    }
                }
            }
            App.logger.instance.Info("FirmwareUpdateWindow Button_OK_Click() create xml date");
        }

        /// <summary>
        /// Success is decided from the status code alone: 200 is success, anything else is failure,
        /// and the exception argument is not read. Whichever completion brings counter to zero
        /// stops the display and summarizes the whole batch.
        /// </summary>
        private void OnUpdateStatusCompletedDirect(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo)
        {
            targetInfo.IsFirmUpdating = false;

            if(statusCode == HttpStatusCode.OK)
            {
                targetInfo.IsFirmUpdateSuccessful = true;
            }
            else
            {
                targetInfo.IsFirmUpdateSuccessful = false;
            }

            this.counter--;
            if (this.counter > 0)
            {
                return;
            }

            this.StatusBarUpdateCompleted();

            DisplayErrorMessageDirect();
        }

        /// <summary>
        /// Same bookkeeping as the direct handler, but it ends with the URL-route summary.
        /// </summary>
        private void OnUpdateStatusCompletedDownload(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo)
        {
            targetInfo.IsFirmUpdating = false;

            if (statusCode == HttpStatusCode.OK)
            {
                targetInfo.IsFirmUpdateSuccessful = true;
            }
            else
            {
                targetInfo.IsFirmUpdateSuccessful = false;
            }

            this.counter--;
            if (this.counter > 0)
            {
                return;
            }

            this.StatusBarUpdateCompleted();

            DisplayErrorMessageDownload();
        }


        /// <summary>
        /// Summarizes every checked target, not only those sent. Each target goes into the first
        /// matching group: WAN, unsupported product, success or failure. It is listed by Name, or
        /// by IpAddress when Name is empty.
        /// </summary>
        private void DisplayErrorMessageDirect()
        {
            int targetSelectedNum = 0;
            int succeedNum = 0;
            int notDirectConeectNum = 0;
            int productDiffNum = 0;
            int transmitFailedNum = 0;

            string notDirectConnectTargetName = "<" + StatusMonitor.Properties.Resources.TextMsg_NotDirectConnect + ">";
            string productKindDiffTarget = "<" + StatusMonitor.Properties.Resources.TextMsg_ProductKindDiff + ">";
            string transmitFailedTargetName = "<" + StatusMonitor.Properties.Resources.TextMsg_ConnectionFaild + ">";
            string notDirectConnectTargetInfo = string.Empty;
            string productKindDiffTargetInfo = string.Empty;
            string transmitFailedTargetInfo = string.Empty;

            foreach (TargetInfo target in this.targetList)
            {
                if (target.IsCheck == true)
                {
                    targetSelectedNum++;

                    // A WAN target was never sent on this route, so it is reported here even
                    // though its update state was not set by this run.
                    if (target.WanFlag)
                    {

                        // WAN 経由である場合、アップデートできないので、情報更新
                        notDirectConnectTargetInfo += ("  ");
                        notDirectConnectTargetInfo += ((target.Name == String.Empty) ? target.IpAddress : target.Name);
                        notDirectConnectTargetInfo += ("\r\n");

                        notDirectConeectNum++;

                    }
                    else if (target.Product != "1" && target.Product != "2" && target.Product != "8" && target.Product != "16" && target.Product != "64" && target.Product != "128")
                    {
                        // 製品が適合しない場合
                        productKindDiffTargetInfo += ("  ");
                        productKindDiffTargetInfo += ((target.Name == String.Empty) ? target.IpAddress : target.Name);
                        productKindDiffTargetInfo += ("\r\n");

                        productDiffNum++;

                    }
                    else if (target.IsFirmUpdateSuccessful == true)
                    {
                        // アップデート成功の場合
                        succeedNum++;
                    }
                    else if (target.IsFirmUpdateSuccessful == false)
                    {
                        // アップデート失敗の場合
                        transmitFailedTargetInfo += ("  ");
                        transmitFailedTargetInfo += ((target.Name == String.Empty) ? target.IpAddress : target.Name);
                        transmitFailedTargetInfo += ("\r\n");

                        transmitFailedNum++;
                    }
                }
            }

            string infoMessage = String.Empty;
            infoMessage = StatusMonitor.Properties.Resources.TextMsg_TotalNumber + " : " + targetSelectedNum + "\r\n";
            infoMessage += StatusMonitor.Properties.Resources.TextMsg_SuccessNumber + " : " + succeedNum.ToString() + "\r\n";
            // The failed count is selected minus succeeded, so it also includes the WAN and
            // product groups. For example, 4 selected with 1 WAN, 2 succeeded and 1 failed gives a
            // failed count of 2.
            infoMessage += StatusMonitor.Properties.Resources.TextMsg_FailedNumber + " : " + (targetSelectedNum - succeedNum).ToString() + "\r\n";
            infoMessage += "\r\n";

            if (notDirectConeectNum > 0)
            {
                infoMessage += notDirectConnectTargetName + "(Count = " + notDirectConeectNum.ToString() + ")\r\n";
                infoMessage += notDirectConnectTargetInfo + "\r\n";
            }

            if (productDiffNum > 0)
            {
                infoMessage += productKindDiffTarget + "(Count = " + productDiffNum.ToString() + ")\r\n";
                infoMessage += productKindDiffTargetInfo + "\r\n";
            }

            if (transmitFailedNum > 0)
            {
                infoMessage += transmitFailedTargetName + "(Count = " + transmitFailedNum.ToString() + ")\r\n";
                infoMessage += transmitFailedTargetInfo;
            }

            // Any target without success brings up the warning box with the full breakdown.
            // Otherwise only the success count is shown.
            if (targetSelectedNum > succeedNum)
            {
                System.Windows.MessageBox.Show(infoMessage, StatusMonitor.Properties.Resources.TextMsg_ErrorFirmUpdate, MessageBoxButton.OK, MessageBoxImage.Warning);

            }
            else
            {
                System.Windows.MessageBox.Show(StatusMonitor.Properties.Resources.TextMsg_SuccessFirmUp + "(Count = " + succeedNum.ToString() + ")");
            }
        }
        /// <summary>
        /// Mirror of the direct summary with the conditions inverted: non-WAN targets form the
        /// first group, and only products "8" and "128" count as supported.
        /// </summary>
        private void DisplayErrorMessageDownload()
        {
            int targetSelectedNum = 0;
            int succeedNum = 0;
            int notDirectConeectNum = 0;
            int productDiffNum = 0;
            int transmitFailedNum = 0;

            string notDirectConnectTargetName = "<" + StatusMonitor.Properties.Resources.TextMsg_NotDirectConnect + ">";
            string productKindDiffTarget = "<" + StatusMonitor.Properties.Resources.TextMsg_ProductKindDiff + ">";
            string transmitFailedTargetName = "<" + StatusMonitor.Properties.Resources.TextMsg_ConnectionFaild + ">";
            string notDirectConnectTargetInfo = string.Empty;
            string productKindDiffTargetInfo = string.Empty;
            string transmitFailedTargetInfo = string.Empty;

            foreach (TargetInfo target in this.targetList)
            {
                if (target.IsCheck == true)
                {
                    targetSelectedNum++;

                    // A non-WAN target could not take the URL route, so it is listed as not
                    // directly connected here.
                    if (target.WanFlag == false)
                    {

                        // WAN 経由でない場合、ファーム更新ファイルをネットワークドライブから更新できないため、情報更新
                        notDirectConnectTargetInfo += ("  ");
                        notDirectConnectTargetInfo += ((target.Name == String.Empty) ? target.IpAddress : target.Name);
                        notDirectConnectTargetInfo += ("\r\n");

                        notDirectConeectNum++;

                    }
                    else if (target.Product != "8" && target.Product != "128")
                    {
                        // 製品が適合しない場合
                        productKindDiffTargetInfo += ("  ");
                        productKindDiffTargetInfo += ((target.Name == String.Empty) ? target.IpAddress : target.Name);
                        productKindDiffTargetInfo += ("\r\n");

                        productDiffNum++;

                    }
                    else if (target.IsFirmUpdateSuccessful == true)
                    {
                        // アップデート成功の場合
                        succeedNum++;
                    }
                    else if (target.IsFirmUpdateSuccessful == false)
                    {
                        // アップデート失敗の場合
                        transmitFailedTargetInfo += ("  ");
                        transmitFailedTargetInfo += ((target.Name == String.Empty) ? target.IpAddress : target.Name);
                        transmitFailedTargetInfo += ("\r\n");

                        transmitFailedNum++;
                    }
                }
            }

            string infoMessage = String.Empty;
            infoMessage = StatusMonitor.Properties.Resources.TextMsg_TotalNumber + " : " + targetSelectedNum + "\r\n";
            infoMessage += StatusMonitor.Properties.Resources.TextMsg_SuccessNumber + " : " + succeedNum.ToString() + "\r\n";
            infoMessage += StatusMonitor.Properties.Resources.TextMsg_FailedNumber + " : " + (targetSelectedNum - succeedNum).ToString() + "\r\n";
            infoMessage += "\r\n";

            if (notDirectConeectNum > 0)
            {
                infoMessage += notDirectConnectTargetName + "(Count = " + notDirectConeectNum.ToString() + ")\r\n";
                infoMessage += notDirectConnectTargetInfo + "\r\n";
            }

            if (productDiffNum > 0)
            {
                infoMessage += productKindDiffTarget + "(Count = " + productDiffNum.ToString() + ")\r\n";
                infoMessage += productKindDiffTargetInfo + "\r\n";
            }

            if (transmitFailedNum > 0)
            {
                infoMessage += transmitFailedTargetName + "(Count = " + transmitFailedNum.ToString() + ")\r\n";
                infoMessage += transmitFailedTargetInfo;
            }

            // Any unsuccessful target brings up the warning with the breakdown; otherwise only the
            // success count is shown.
            if (targetSelectedNum > succeedNum)
            {
                System.Windows.MessageBox.Show(infoMessage, StatusMonitor.Properties.Resources.TextMsg_ErrorFirmUpdate, MessageBoxButton.OK, MessageBoxImage.Warning);

            }
            else
            {
                System.Windows.MessageBox.Show(StatusMonitor.Properties.Resources.TextMsg_SuccessFirmUp + "(Count = " + succeedNum.ToString() + ")");
            }
        }
        #endregion

        /// <summary>
        /// Update route chosen by the radio buttons; Direct is also the initial value of
        /// firmSource.
        /// </summary>
        private enum FirmSource
        {
            /// <summary>
            /// File bytes are PUT to each device through the relay.
            /// </summary>
            Direct = 0,
            /// <summary>
            /// WAN devices are told by XML to fetch firmware from a URL.
            /// </summary>
            Download = 1,
            /// <summary>
            /// The file is stored on the server first, then fetched by devices through a URL to it.
            /// </summary>
            Upload_Download = 2
        }
    }
}
