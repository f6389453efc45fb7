/*
 * Drives a dialog that sends interrupt playback to the relays checked in a grid: a scrolling
 * ticker, a still image and a main-window video. It also stops them again. Start and Stop build
 * plain-text PLAY or STOP commands from the bound view model and send one HTTP PUT per checked
 * target through the API connection passed in by the caller, plus mute PUTs for the still image.
 * When a local file is chosen for the ticker or the still image, the file is uploaded to API
 * storage first, then an expiration record is posted for it. PLAY is sent only after both steps
 * succeed, and each step starts from the previous step's completion callback. The counter field
 * tracks requests in flight, so the progress bar runs while any are outstanding. Preset dialogs
 * load and save view-model settings, and the checkbox handlers keep the parent checkbox, the
 * selection count and the enabled controls in step.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;
using StatusMonitor.Util;
using StatusMonitor;
using Microsoft.Win32;
using BelroLio;
using HttpAccessor = BelroLio.HttpAccessor;
using StatusMonitor.Dialog;
using SELREVIO.version_1_1.relay.settings.playback;

namespace StatusMonitor.Dialog
{
	/// <summary>
	/// EmergencyPlayback.xaml の相互作用ロジック
	/// </summary>
    public partial class EmergencyPlaybackWindow : Window
	{
        /// <summary>
        /// Holds only the targets with product code "128" or "512". The grid, the parent checkbox
        /// state and every send loop read this list, never the caller's full list.
        /// </summary>
        private ObservableCollection<TargetInfo> targetList = new ObservableCollection<TargetInfo>();
        /// <summary>
        /// Placeholder text block handed by reference to StatusBarUpdate together with the progress
        /// bar. This code never adds it to the window's layout.
        /// </summary>
        private TextBlock dummy = new TextBlock();
        /// <summary>
        /// Bound to the parent checkbox only. AllChecked is true, null (indeterminate) or false
        /// depending on how many targets in targetList are checked.
        /// </summary>
        private CheckStates checkStates = new CheckStates();
        /// <summary>
        /// Window DataContext. Every command string, the file-or-URI choice and each preset load or
        /// save reads or writes its properties.
        /// </summary>
        private InterruptPlayback_ViewModel viewModel = new InterruptPlayback_ViewModel();

        /// <summary>
        /// API connection used by every request in this window. It stays null when the window is
        /// built through the parameterless constructor.
        /// </summary>
        private HttpAccessor.ApiConnectInfo connectInfo;
        /// <summary>
        /// Created on the first request start and reused afterwards. It drives the progress bar
        /// until the in-flight count returns to zero and Cancel is called.
        /// </summary>
        private StatusBarUpdate statusBarUpdate;
        /// <summary>
        /// Number of requests in flight. ConnectionStartDelegate increments it, and every
        /// completion callback decrements it, including the upload and metadata callbacks. Example:
        /// two checked targets with a ticker URI give two starts (count 2), and the bar stops only
        /// after both completions have brought it back to 0.
        /// </summary>
        private int counter;

        /// <summary>
        /// Storage path of the latest ticker upload. The upload callback reads this field, rather
        /// than a captured value, to post the expiration record to the same path.
        /// </summary>
        private string telopUploadedPath;
        /// <summary>
        /// Storage path of the latest still-image upload, read the same way by the still upload
        /// callback when it posts the expiration record.
        /// </summary>
        private string stillUploadedPath;

        /// <summary>
        /// Name of the loaded or saved all-content preset, given to the save dialog as its default
        /// name. It starts as null.
        /// </summary>
        private string currentAllPresetName;
        /// <summary>
        /// Name of the loaded or saved ticker preset, offered as the default in its save dialog. It
        /// is reset to empty whenever an all-content preset is loaded or saved.
        /// </summary>
        private string currentTelopPresetName;
        /// <summary>
        /// Name of the loaded or saved still-image preset. Like the ticker name, it is reset to
        /// empty when an all-content preset is loaded or saved.
        /// </summary>
        private string currentStillPresetName;

        /// <summary>
        /// コンストラクタ(メインWindowより呼ばれる)
        /// </summary>
        /// <param name="targetInfoList"></param>
        public EmergencyPlaybackWindow(ObservableCollection<TargetInfo> targetInfoList, HttpAccessor.ApiConnectInfo connectInfo)
        {
            // Must run first so that named controls such as checkBox_All, dataGrid_status and the
            // radio buttons exist before the code below touches them.
            this.InitializeComponent();

            // 指定できるのはMaster or Interrupt Relayのみ
            // ※StatusMonitorで表示してるやつはMaster or Interrupt Relay Black or Loop
            // だが、編集前と書いてる、Black or Loopのものは指定できない
            foreach (TargetInfo ti in targetInfoList)
            {
                // Any product code other than "128" or "512" leaves the target out of this dialog
                // entirely, so it can be neither shown nor sent to.
                if (ti.Product == "128" || ti.Product == "512")
                {
                    targetList.Add(ti);
                }
            }

            // Assigns the same list instance, not a copy, so the check-state object always sees
            // the targets the grid shows.
            checkStates.TargetInfoList = this.targetList;

            // Counts the checked targets so the parent checkbox starts in the matching state. The
            // same three-way mapping is repeated in VerifyAllCheckedState.
            uint checkCount = 0;
            foreach (TargetInfo target in this.targetList)
            {
                // Runs once per target before the grid is bound.
                target.ConvertProductIdToName();

                // 親Checkboxの更新用Delegateを設定
                target.DelegateUpdateAllCheckedBoxState = this.VerifyAllCheckedState;

                if (target.IsCheck == true)
                {
                    ++checkCount;
                }
            }

            // With an empty list, checkCount 0 equals Count 0, so this first branch wins and the
            // parent checkbox starts checked rather than unchecked.
            if (checkCount == this.targetList.Count)//存在するターゲット数と選択されているターゲット数とが一致しているとき
            {
                checkStates.AllChecked = true;

            }
            else if (0 < checkCount && checkCount < this.targetList.Count)//1以上で存在するターゲット数以下の時
            {
                // Example: 3 targets with 2 checked gives 0 < 2 < 3, so the parent checkbox shows
                // the indeterminate state.
                checkStates.AllChecked = null;
            }
            else if (checkCount == 0)//一つも選択されていない時
            {
                checkStates.AllChecked = false;
            }

            // Only the parent checkbox binds to checkStates. The rest of the window binds to the
            // view model set a few lines below.
            this.checkBox_All.DataContext = checkStates;

            // Called directly with null event args to put the file and URI controls into their
            // initial enabled state. Each handler returns without changing anything if its content
            // section is not in use.
            this.radioButton_Telop_File_Checked(this.radioButton_Telop_File, null);
            this.radioButton_Still_File_Checked(this.radioButton_Still_File, null);

            // Binding the filtered list means that a grid edit to IsCheck changes the same objects
            // that the Start and Stop loops read.
            this.dataGrid_status.ItemsSource = this.targetList;

            this.DataContext = viewModel;

            // 選択数の表示を更新するため、1つ目の項目のチェックを反転して元に戻す
            if (targetList.Count > 0)
            {
                // The two inversions leave IsCheck at its original value. Only the side effect of
                // assigning it is wanted.
                targetList[0].IsCheck = !targetList[0].IsCheck;
                targetList[0].IsCheck = !targetList[0].IsCheck;
            }

            // Every request builder reads this field, and the label on the next line shows its
            // server address.
            this.connectInfo = connectInfo;
            this.textBlock_ServerAddr.Text = "VELROTOR-API:" + this.connectInfo.serverAddress;
        }

        // design時のコンストラクタ
        public EmergencyPlaybackWindow()
        {
            // This constructor leaves targetList empty and connectInfo null, so the window only
            // shows its layout. The parent checkbox is set to unchecked directly rather than
            // through checkStates.
            this.InitializeComponent();

            this.checkBox_All.IsChecked = false;
        }

        /// <summary>
        /// 親Checkboxの状態を確認して制御する。子Checkboxが変更された時に呼び出し。
        /// </summary>
        public void VerifyAllCheckedState()
        {
            // Recounts from scratch on every call, so the result is correct whichever child
            // changed and however many changed.
            uint checkCount = 0;
            foreach (TargetInfo target in targetList)
            {
                if (target.IsCheck == true)
                {
                    ++checkCount;
                }
            }

            // Uses the same mapping as the constructor: all checked gives true, some checked gives
            // null, none gives false. An empty list lands in the first branch.
            if (checkCount == targetList.Count)
            {
                checkStates.AllChecked = true;

            }
            else if (0 < checkCount && checkCount < targetList.Count)
            {
                checkStates.AllChecked = null;
            }
            else if (checkCount == 0)
            {
                checkStates.AllChecked = false;

            }

            // Produces text such as "(label:2)", with the resource text before the colon and the
            // checked count after it.
            this.textBlock_SelectedCount.Text =
                string.Format("({0}:{1})", StatusMonitor.Properties.Resources.TextLabel_SelectedCount, checkCount);
            
        }

        #region コントロールクリック処理
        private void ChkBox_All_Click(object sender, RoutedEventArgs e)
        {
            // Reads the clicked checkbox's new state. The handler is wired only to the parent
            // checkbox.
            CheckBox chkBox = sender as CheckBox;

            // An indeterminate parent state sets nothing, so each child keeps its own value.
            if (chkBox.IsChecked == null)
            {
                return;
            }

            bool check = (chkBox.IsChecked == true);

            // Every target in the filtered list receives the parent's value. Targets filtered out
            // in the constructor are unaffected.
            foreach (TargetInfo target in targetList)
            {
                target.IsCheck = check;
            }
        }

        #region テロップ

        private void radioButton_Telop_File_Checked(object sender, RoutedEventArgs e)
        {
            // Returns early when the ticker section is off. Because of this, the constructor call
            // and preset loads leave the file and URI controls alone while the section is
            // disabled.
            if (!this.viewModel.IsUseTelop)
            {
                return;
            }

            RadioButton rb = sender as RadioButton;

            // Dispatches on the sender's name, so one handler serves both ticker radio buttons. A
            // sender with any other name changes nothing.
            if (rb.Name == "radioButton_Telop_File")
            {
                this.viewModel.IsUseTelopFile = true;

                // The null checks let this handler run before every named control has been
                // created, since Checked can fire while the markup is still being loaded.
                if (this.textBox_Telop_File != null)
                {
                    this.textBox_Telop_File.IsEnabled = true;
                }
                if (this.button_Telop_Refer != null)
                {
                    this.button_Telop_Refer.IsEnabled = true;
                }

                if (this.textBox_Telop_Uri != null)
                {
                    this.textBox_Telop_Uri.IsEnabled = false;
                }
            }
            else if (rb.Name == "radioButton_Telop_Uri")
            {
                // URI mode records the choice in the view model, disables the file box and browse
                // button, and enables the URI box.
                this.viewModel.IsUseTelopFile = false;


                if (this.textBox_Telop_File != null)
                {
                    this.textBox_Telop_File.IsEnabled = false;
                }
                if (this.button_Telop_Refer != null)
                {
                    this.button_Telop_Refer.IsEnabled = false;
                }

                if (this.textBox_Telop_Uri != null)
                {
                    this.textBox_Telop_Uri.IsEnabled = true;
                }
            }
        }

        private void button_Telop_Refer_Click(object sender, RoutedEventArgs e)
        {
            // Only copies the chosen path into the text box. The file is read later, when Start is
            // clicked, so it must still exist at that point.
            Microsoft.Win32.OpenFileDialog openWindow = new Microsoft.Win32.OpenFileDialog();

            // No type restriction is applied, so any file can be chosen for the ticker.
            openWindow.Filter = "All Files(*.*)|*.*";

            // The dialog itself refuses names of files that do not exist.
            openWindow.CheckFileExists = true;

            bool? ret = openWindow.ShowDialog();
            // Cancelling or closing the dialog returns null or false, and the text box keeps its
            // previous path.
            if (ret != true)
                return;

            string strPath = openWindow.FileName;
            this.textBox_Telop_File.Text = strPath;
        }
        #endregion

        #region 静止画
        private void radioButton_Still_File_Checked(object sender, RoutedEventArgs e)
        {
            // Mirrors the ticker radio handler for the still-image controls, and returns early
            // when the still section is off.
            if (!this.viewModel.IsUseStill)
            {
                return;
            }

            RadioButton rb = sender as RadioButton;

            // Dispatches on the sender's name. File mode enables the file box and browse button
            // and disables the URI box.
            if (rb.Name == "radioButton_Still_File")
            {
                this.viewModel.IsUseStillFile = true;

                if (this.textBox_Still_File != null)
                {
                    this.textBox_Still_File.IsEnabled = true;
                }
                if (this.button_Still_Refer != null)
                {
                    this.button_Still_Refer.IsEnabled = true;
                }

                if (this.textBox_Still_Uri != null)
                {
                    this.textBox_Still_Uri.IsEnabled = false;
                }
            }
            else if (rb.Name == "radioButton_Still_Uri")
            {
                // URI mode records the choice in the view model, disables the file controls, and
                // enables the still URI box.
                this.viewModel.IsUseStillFile = false;

                if (this.textBox_Still_File != null)
                {
                    this.textBox_Still_File.IsEnabled = false;
                }
                if (this.button_Still_Refer != null)
                {
                    this.button_Still_Refer.IsEnabled = false;
                }

                if (this.textBox_Still_Uri != null)
                {
                    this.textBox_Still_Uri.IsEnabled = true;
                }
            }
        }

        private void button_Still_Refer_Click(object sender, RoutedEventArgs e)
        {
            // Mirrors the ticker browse handler. It accepts any existing file and writes its path
            // into the still file box only when the dialog returns true.
            Microsoft.Win32.OpenFileDialog openWindow = new Microsoft.Win32.OpenFileDialog();

            openWindow.Filter = "All Files(*.*)|*.*";

            openWindow.CheckFileExists = true;

            bool? ret = openWindow.ShowDialog();
            if (ret != true)
                return;

            string strPath = openWindow.FileName;
            this.textBox_Still_File.Text = strPath;
        }
        #endregion

        /// <summary>
        /// 再生開始ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Playback_Start_Click(object sender, RoutedEventArgs e)
        {
            // Stops at the first checked target, because only whether any target is checked
            // matters here.
            bool flag = false;

            foreach (TargetInfo target in targetList)
            {
                if (target.IsCheck)
                {
                    flag = true;
                    break;
                }
            }

            // With no target checked, a warning is shown and nothing is sent.
            if (!flag)
            {
                System.Windows.MessageBox.Show(
                    StatusMonitor.Properties.Resources.ErrMsg_DontSelectTargets,
                    StatusMonitor.Properties.Resources.TitleLabel_AppName,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning
                    );
                return;
            }

            // At least one of the three content sections must be enabled. Otherwise a warning is
            // shown and nothing is sent.
            if (this.viewModel.IsUseTelop == false &&
                this.viewModel.IsUseStill == false &&
                this.viewModel.IsUseMainWindow == false)
            {
                System.Windows.MessageBox.Show(
                    StatusMonitor.Properties.Resources.ErrMsg_NotSelectedContentType,
                    StatusMonitor.Properties.Resources.TitleLabel_AppName,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning
                    );
                return;
            }
            
            // Used as one folder level in both upload paths below, so the ticker and still uploads
            // from one click share the same timestamp folder.
            string strNow = System.DateTime.UtcNow.ToString("yyyyMMddThhmmss");

            //「Telop Setting Area Has Checked」and「ファイル指定」and「指定したファイルが存在する場合」
            if (viewModel.IsUseTelop)
            {
                // File mode is used only when the file also exists. Otherwise the else branch
                // sends the URI command, even when file mode is selected.
                if (this.viewModel.IsUseTelopFile &&
                    File.Exists(this.viewModel.Telop_File))
                {
                    //ファイル名を取得
                    string filename = Path.GetFileName(this.viewModel.Telop_File);
                    byte[] data;

                    //対象ファイルをbyteで取得
                    using (FileStream fs = new FileStream(this.viewModel.Telop_File, FileMode.Open, FileAccess.Read))
                    {
                        // Convert.ToInt32 throws OverflowException for a file larger than
                        // int.MaxValue bytes, before any request is made.
                        int fileSize = Convert.ToInt32(fs.Length);

                        byte[] readData = new byte[fileSize];
                        int readSize;

                        int rest_size = fileSize;//ファイルサイズ
                        int offset = 0;

                        // Worked example: a 2500-byte file is read as 1024, 1024 and 452 bytes,
                        // leaving offset at 2500 and rest_size at 0.
                        while (0 < rest_size)//ファイルの読み込みが終わるまで
                        {
                            //byte形式のreadData配列に対象ファイルを1024ずつ入れる
                            readSize = fs.Read(readData, offset, Math.Min(1024, rest_size));
                            offset += readSize;
                            rest_size -= readSize;
                        }

                        data = readData;
                    }

                    //Putのリクエスト情報
                    PlaybackRequestPutItem ti
                        = new PlaybackRequestPutItem();

                    //VELROTOR-APIへの接続情報
                    ti.ConnectInfo = connectInfo;

                    // The request reuses the window's connection and the application logger.
                    ti.Logger = App.logger;
                    // Example: a local file C:\work\news.txt becomes
                    // storage/files/InterruptedPlayback/Telop/<timestamp>/news.txt. Only the file
                    // name is kept, not its local folders.
                    ti.RequestPath = string.Format(
                        "storage/files/InterruptedPlayback/Telop/{0}/{1}", strNow, filename);

                    // Stored before Run so that the completion callback can post the expiration
                    // record to this same path.
                    telopUploadedPath = ti.RequestPath;

                    //アップロードしたものと同じ名前のファイルがあるときは上書きしなければならない
                    ti.Queries.Add("overwrite", "true");

                    //Delegateに各処理を登録
                    ti.DelegateThreadStart = this.ConnectionStartDelegate;
                    // No DelegateThreadComplete is set on this request. Completion goes to
                    // UpdateTelopMetaDataPreferPlayStartDelegate, which requires 201 Created and
                    // then posts the expiration record.
                    ti.DelegateTerminateConnection = UpdateTelopMetaDataPreferPlayStartDelegate;

                    // The whole file is sent as one octet-stream body, and it is uploaded once
                    // rather than per target.
                    ti.PutData = data;
                    ti.ContentType = "application/octet-stream";

                    // Sends the upload. Its completion callback continues the chain.
                    ti.Run();
                    // ファイルアップロードとメタデータの更新が成功したらStart処理を呼ぶ仕組み
                }
                else//ファイル指定でないor指定したファイルが存在しないとき
                {
                    // Telop_Rotate is multiplied by 90 and sent in degrees. For example, a value
                    // of 2 becomes "180".
                    string rotate = System.Convert.ToString(viewModel.Telop_Rotate * 90);
                    string direction = string.Empty;
                    // Direction values 0 to 3 map to left, right, up and down. Any other value
                    // leaves direction empty, and the command then carries "direction=" with no
                    // value.
                    switch (viewModel.Telop_Direction)
                    {
                        case 0:
                            direction = "left";
                            break;
                        case 1:
                            direction = "right";
                            break;
                        case 2:
                            direction = "up";
                            break;
                        case 3:
                            direction = "down";
                            break;
                    }
                    
                    // Colors are written as 0x followed by A, R, G, B in two-digit uppercase hex.
                    // Opaque pure red (A=255, R=255, G=0, B=0) becomes 0xFFFF0000.
                    string strFgColor = string.Format("0x{0:X2}{1:X2}{2:X2}{3:X2}",
                        System.Convert.ToInt32(viewModel.Telop_Foreground.A),
                        System.Convert.ToInt32(viewModel.Telop_Foreground.R),
                        System.Convert.ToInt32(viewModel.Telop_Foreground.G),
                        System.Convert.ToInt32(viewModel.Telop_Foreground.B));
                    string strBgColor = string.Format("0x{0:X2}{1:X2}{2:X2}{3:X2}",
                        System.Convert.ToInt32(viewModel.Telop_Background.A),
                        System.Convert.ToInt32(viewModel.Telop_Background.R),
                        System.Convert.ToInt32(viewModel.Telop_Background.G),
                        System.Convert.ToInt32(viewModel.Telop_Background.B));

                    // The source URI comes first, and the display parameters follow after '#',
                    // joined with '&'. Values are inserted as string.Format renders them, and
                    // reload=1 is always appended.
                    string command =
                        string.Format(
                        "PLAY windowID=ticker_1 {0}#x={1}&y={2}&width={3}&height={4}&speed={5}&repeat={6}&color={7}&bgcolor={8}&fontsize={9}&rotate={10}&direction={11}&reload=1"
                    ,
                        viewModel.Telop_Uri,
                        viewModel.Telop_X,
                        viewModel.Telop_Y,
                        viewModel.Telop_Width,
                        viewModel.Telop_Height,
                        viewModel.Telop_Speed,
                        viewModel.Telop_Repeat,
                        strFgColor,
                        strBgColor,
                        viewModel.Telop_FontSize,
                        rotate,
                        direction);

                    // Encoded once as UTF-8 and reused as the body for every target.
                    byte[] sendData = Encoding.UTF8.GetBytes(command);

                    // Sends one PUT per checked target, each started without waiting for the
                    // others. The host is the CUID for WAN targets and the IP address otherwise,
                    // and each target's user and pass go as query values.
                    foreach (TargetInfo target in targetList)
                    {
                        if (target.IsCheck == true)
                        {
                            // The path and content type are the same as for the Stop commands, so
                            // the relay tells PLAY from STOP by the body alone.
                            new HttpAccessor.PutItem()
                            {
                                ConnectInfo = connectInfo,
                                Logger = App.logger,
                                Queries =
                                {
                                    {"host", target.WanFlag? target.CUID:target.IpAddress},
                                    {"user", target.Username},
                                    {"pass", target.Password},
                                },
                                RequestPath = "relay/control/playback_request",
                                ContentType = "text/plain;",
                                DelegateThreadStart = this.ConnectionStartDelegate,
                                DelegateThreadComplete = this.ConnectionCompleteDelegate,
                                PutData = sendData
                            }.Run();
                        }
                    }
                }
            }

            #region 静止画表示

            //「Still Setting Area Has Checked」and「ファイル指定」and「指定したファイルが存在する場合」
            if (viewModel.IsUseStill)
            {
                // Uses the same upload chain as the ticker, with a Still folder in the path and
                // the still callbacks.
                if (this.viewModel.IsUseStillFile &&
                    File.Exists(this.viewModel.Still_File))
                {
                    //ファイル名を取得
                    string filename = Path.GetFileName(this.viewModel.Still_File);
                    byte[] data;

                    //対象ファイルをbyteで取得
                    using (FileStream fs = new FileStream(this.viewModel.Still_File, FileMode.Open, FileAccess.Read))
                    {
                        // As in the ticker branch, a file over int.MaxValue bytes makes
                        // Convert.ToInt32 throw before any request is made.
                        int fileSize = Convert.ToInt32(fs.Length);

                        byte[] readData = new byte[fileSize];
                        int readSize;

                        int rest_size = fileSize;//ファイルサイズ
                        int offset = 0;

                        // Reads in chunks of at most 1024 bytes until rest_size reaches 0.
                        while (0 < rest_size)//ファイルの読み込みが終わるまで
                        {
                            //byte形式のreadData配列に対象ファイルを1024ずつ入れる
                            readSize = fs.Read(readData, offset, Math.Min(1024, rest_size));
                            offset += readSize;
                            rest_size -= readSize;
                        }

                        data = readData;
                    }

                    //Putのリクエスト情報
                    PlaybackRequestPutItem ti
                        = new PlaybackRequestPutItem();

                    //VELROTOR-APIへの接続情報
                    ti.ConnectInfo = connectInfo;

                    // The request reuses the window's connection and the application logger.
                    ti.Logger = App.logger;
                    // Example: a local file photo.png becomes
                    // storage/files/InterruptedPlayback/Still/<timestamp>/photo.png.
                    ti.RequestPath =
                        string.Format("storage/files/InterruptedPlayback/Still/{0}/{1}", strNow, filename);

                    // Stored before Run, because the still upload callback reads it to post the
                    // expiration record.
                    stillUploadedPath = ti.RequestPath;

                    //アップロードしたものと同じ名前のファイルがあるときは上書きしなければならない
                    ti.Queries.Add("overwrite", "true");

                    //Delegateに各処理を登録
                    ti.DelegateThreadStart = this.ConnectionStartDelegate;
                    // Completion goes to UpdateStillMetaDataPreferPlayStartDelegate. After the
                    // expiration record is posted, that chain sends the PLAY and optional mute
                    // requests.
                    ti.DelegateTerminateConnection = UpdateStillMetaDataPreferPlayStartDelegate;

                    ti.PutData = data;
                    ti.ContentType = "application/octet-stream";

                    // Starts the still upload. This method sends no PLAY for the still image in
                    // file mode.
                    ti.Run();
                    // ファイルアップロードとメタデータの更新が成功したらStart処理を呼ぶ仕組み
                }
                else//ファイル指定でないor指定したファイルが存在しないとき
                {
                    // Same scaling as the ticker: a Still_Rotate value of 3 gives "270".
                    string rotate = System.Convert.ToString(viewModel.Still_Rotate * 90);
                    
                    // Stretch is sent as "1" or "0". Unlike the ticker command, no reload flag is
                    // added.
                    string command =
                        string.Format(
                        "PLAY windowID=image_1 {0}#x={1}&y={2}&width={3}&height={4}&rotate={5}&stretch={6}"
                    ,
                        viewModel.Still_Uri,
                        viewModel.Still_X,
                        viewModel.Still_Y,
                        viewModel.Still_Width,
                        viewModel.Still_Height,
                        rotate,
                        (viewModel.Still_Stretch == true) ? "1":"0");

                    // Encoded once and reused for every checked target.
                    byte[] sendData = Encoding.UTF8.GetBytes(command);

                    // Each checked target gets its PLAY request and, if muting is on, its mute
                    // request before the loop moves on.
                    foreach (TargetInfo target in targetList)
                    {
                        if (target.IsCheck == true)
                        {
                            new HttpAccessor.PutItem()
                            {
                                ConnectInfo = connectInfo,
                                Logger = App.logger,
                                Queries =
                                {
                                    {"host", target.WanFlag? target.CUID:target.IpAddress},
                                    {"user", target.Username},
                                    {"pass", target.Password},
                                },
                                RequestPath = "relay/control/playback_request",
                                ContentType = "text/plain;",
                                DelegateThreadStart = this.ConnectionStartDelegate,
                                DelegateThreadComplete = this.ConnectionCompleteDelegate,
                                PutData = sendData
                            }.Run();

                            // 最後発行したものが読み込んだものを上書きするので
                            // 音声関連は静止画表示と同時に行うようにする
                            if (viewModel.Still_Mute)
                            {
                                // Mute is only switched on here. The Stop button is what switches
                                // it off again.
                                mute_t mute_s = new mute_t()
                                {
                                    enabled = "true"
                                };

                                // PutItemEx sends a mute_t object instead of raw bytes, to the
                                // volume mute settings path of the same target.
                                new HttpAccessor.PutItemEx<mute_t>()
                                {
                                    ConnectInfo = connectInfo,
                                    Logger = App.logger,
                                    Queries =
                                    {
                                        {"host", target.WanFlag? target.CUID:target.IpAddress},
                                        {"user", target.Username},
                                        {"pass", target.Password},
                                    },
                                    RequestPath = "relay/settings/playback/volume/mute",
                                    DelegateThreadStart = this.ConnectionStartDelegate,
                                    DelegateThreadComplete = this.ConnectionCompleteDelegate,
                                    PutDataEx = mute_s
                                }.Run();
                            }
                        }
                    }
                }
            }

            #endregion

            #region MainWindow動画

            // The main-window video has no file mode, so only a URI and a repeat value are sent.
            if (viewModel.IsUseMainWindow)
            {
                // Example: a URI value U with repeat 3 gives "PLAY windowID=main_window
                // U#repeat=3".
                string command =
                    string.Format(
                    "PLAY windowID=main_window {0}#repeat={1}",
                    viewModel.MainWindow_Uri,
                    viewModel.MainWindow_Repeat);

                // Encoded once and sent unchanged to every checked target.
                byte[] sendData = Encoding.UTF8.GetBytes(command);

                // Host, credentials and callbacks are built per target in the same way as for the
                // ticker and still commands.
                foreach (TargetInfo target in targetList)
                {
                    if (target.IsCheck == true)
                    {
                        new HttpAccessor.PutItem()
                        {
                            ConnectInfo = connectInfo,
                            Logger = App.logger,
                            Queries =
                            {
                                {"host", target.WanFlag? target.CUID:target.IpAddress},
                                {"user", target.Username},
                                {"pass", target.Password},
                            },
                            RequestPath = "relay/control/playback_request",
                            ContentType = "text/plain;",
                            DelegateThreadStart = this.ConnectionStartDelegate,
                            DelegateThreadComplete = this.ConnectionCompleteDelegate,
                            PutData = sendData
                        }.Run();
                    }
                }
            }

            #endregion
}

        /// <summary>
        /// 停止ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Playback_Stop_Click(object sender, RoutedEventArgs e)
        {
            // Stop has the same two preconditions as Start: at least one checked target and at
            // least one enabled content section.
            bool flag = false;

            foreach (TargetInfo target in targetList)
            {
                if (target.IsCheck)
                {
                    flag = true;
                    break;
                }
            }

            // With no target checked, a warning is shown and no STOP is sent.
            if (!flag)
            {
                System.Windows.MessageBox.Show(
                    StatusMonitor.Properties.Resources.ErrMsg_DontSelectTargets,
                    StatusMonitor.Properties.Resources.TitleLabel_AppName,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning
                    );
                return;
            }

            // The enabled sections decide which windows are stopped, so a section turned off since
            // Start is not stopped here.
            if (this.viewModel.IsUseTelop == false &&
                this.viewModel.IsUseStill == false &&
                this.viewModel.IsUseMainWindow == false)
            {
                System.Windows.MessageBox.Show(
                    StatusMonitor.Properties.Resources.ErrMsg_NotSelectedContentType,
                    StatusMonitor.Properties.Resources.TitleLabel_AppName,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning
                    );
                return;
            }
            
            // Requests go target by target. For each target the order is ticker, then still image,
            // then main window, each started without waiting.
            foreach (TargetInfo target in targetList)
            {
                if (target.IsCheck == true)
                {
                    if (viewModel.IsUseTelop)
                    {
                        // string.Format with no arguments returns the literal, so the body is
                        // exactly this text.
                        string command =
                            string.Format("STOP windowID=ticker_1");

                        byte[] sendData = Encoding.UTF8.GetBytes(command);

                        new HttpAccessor.PutItem()
                        {
                            ConnectInfo = connectInfo,
                            Logger = App.logger,
                            Queries =
                            {
                                {"host", target.WanFlag? target.CUID:target.IpAddress},
                                {"user", target.Username},
                                {"pass", target.Password},
                            },
                            RequestPath = "relay/control/playback_request",
                            ContentType = "text/plain;",
                            DelegateThreadStart = this.ConnectionStartDelegate,
                            DelegateThreadComplete = this.ConnectionCompleteDelegate,
                            PutData = sendData
                        }.Run();
                    }

                    if (viewModel.IsUseStill)
                    {
                        // The still-image window is stopped by its own window ID.
                        string command =
                            string.Format("STOP windowID=image_1");

                        byte[] sendData = Encoding.UTF8.GetBytes(command);

                        new HttpAccessor.PutItem()
                        {
                            ConnectInfo = connectInfo,
                            Logger = App.logger,
                            Queries =
                            {
                                {"host", target.WanFlag? target.CUID:target.IpAddress},
                                {"user", target.Username},
                                {"pass", target.Password},
                            },
                            RequestPath = "relay/control/playback_request",
                            ContentType = "text/plain;",
                            DelegateThreadStart = this.ConnectionStartDelegate,
                            DelegateThreadComplete = this.ConnectionCompleteDelegate,
                            PutData = sendData
                        }.Run();

                        // Mute is cleared whenever the still section is in use, whether or not
                        // Still_Mute was set when playback started.
                        mute_t mute_s = new mute_t()
                        {
                            enabled = "false"
                        };

                        // Sent to the same volume mute path that Start uses, with enabled set to
                        // "false".
                        new HttpAccessor.PutItemEx<mute_t>()
                        {
                            ConnectInfo = connectInfo,
                            Logger = App.logger,
                            Queries =
                            {
                                {"host", target.WanFlag? target.CUID:target.IpAddress},
                                {"user", target.Username},
                                {"pass", target.Password},
                            },
                            RequestPath = "relay/settings/playback/volume/mute",
                            DelegateThreadStart = this.ConnectionStartDelegate,
                            DelegateThreadComplete = this.ConnectionCompleteDelegate,
                            PutDataEx = mute_s
                        }.Run();
                    }
                    
                    if (viewModel.IsUseMainWindow)
                    {
                        // The main-window stop adds cond=interrupted after the window ID, which
                        // the ticker and still stops do not.
                        string command =
                            string.Format("STOP windowID=main_window&cond=interrupted");

                        byte[] sendData = Encoding.UTF8.GetBytes(command);

                        // Uses the same path, content type and callbacks as the other STOP
                        // requests.
                        new HttpAccessor.PutItem()
                        {
                            ConnectInfo = connectInfo,
                            Logger = App.logger,
                            Queries =
                            {
                                {"host", target.WanFlag? target.CUID:target.IpAddress},
                                {"user", target.Username},
                                {"pass", target.Password},
                            },
                            RequestPath = "relay/control/playback_request",
                            ContentType = "text/plain;",
                            DelegateThreadStart = this.ConnectionStartDelegate,
                            DelegateThreadComplete = this.ConnectionCompleteDelegate,
                            PutData = sendData
                        }.Run();
                    }
                }
            }
        }
        #endregion

        #region 通信まわり

        /// <summary>
        /// アップロード完了
        /// </summary>
        /// <param name="uri"></param>
        private void UploadTelopFileCompleteDelegate(System.Exception e, System.Net.HttpStatusCode statusCode, TargetInfo targetInfo, string uri)
        {
            // Runs when the expiration-record POST completes. It decrements the in-flight count
            // and requires 200 OK before sending any ticker PLAY.
            --this.counter;

            // An exception and a non-OK status both log the error, show the ticker upload warning
            // and return, so no PLAY is sent.
            if (e != null)
            {
                App.logger.instance.ErrorFormat("Faild update telop meta data : Exception = {0}", e.Message);
                System.Windows.MessageBox.Show(
                    StatusMonitor.Properties.Resources.ErrMsg_TelopFileUpload,
                    StatusMonitor.Properties.Resources.TitleLabel_AppName,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning
                    );
                return;
            }
            else if (statusCode != System.Net.HttpStatusCode.OK)
            {
                App.logger.instance.ErrorFormat("Faild update telop meta data : StatusCode = {0}", statusCode);
                System.Windows.MessageBox.Show(
                    StatusMonitor.Properties.Resources.ErrMsg_TelopFileUpload,
                    StatusMonitor.Properties.Resources.TitleLabel_AppName,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning
                    );
                return;
            }

            // ここまできたらアップロードは成功した



            string rotate = System.Convert.ToString(viewModel.Telop_Rotate * 90);
            // The same direction mapping as in Start is used. Values outside 0 to 3 leave
            // direction empty.
            string direction = string.Empty;
            switch (viewModel.Telop_Direction)
            {
                case 0:
                    direction = "left";
                    break;
                case 1:
                    direction = "right";
                    break;
                case 2:
                    direction = "up";
                    break;
                case 3:
                    direction = "down";
                    break;
            }

            // Colors are formatted as 0xAARRGGBB, as in Start. Opaque white becomes 0xFFFFFFFF.
            string strFgColor = string.Format("0x{0:X2}{1:X2}{2:X2}{3:X2}",
                System.Convert.ToInt32(viewModel.Telop_Foreground.A),
                System.Convert.ToInt32(viewModel.Telop_Foreground.R),
                System.Convert.ToInt32(viewModel.Telop_Foreground.G),
                System.Convert.ToInt32(viewModel.Telop_Foreground.B));
            string strBgColor = string.Format("0x{0:X2}{1:X2}{2:X2}{3:X2}",
                System.Convert.ToInt32(viewModel.Telop_Background.A),
                System.Convert.ToInt32(viewModel.Telop_Background.R),
                System.Convert.ToInt32(viewModel.Telop_Background.G),
                System.Convert.ToInt32(viewModel.Telop_Background.B));
            // This is the same command as the URI branch of Start, except that the source is the
            // uri handed to this callback instead of Telop_Uri.
            string command =
                string.Format(
                "PLAY windowID=ticker_1 {0}#x={1}&y={2}&width={3}&height={4}&speed={5}&repeat={6}&color={7}&bgcolor={8}&fontsize={9}&rotate={10}&direction={11}&reload=1"
            ,
                uri,
                viewModel.Telop_X,
                viewModel.Telop_Y,
                viewModel.Telop_Width,
                viewModel.Telop_Height,
                viewModel.Telop_Speed,
                viewModel.Telop_Repeat,
                strFgColor,
                strBgColor,
                viewModel.Telop_FontSize,
                rotate,
                direction);

            // Encoded once and reused for every target.
            byte[] sendData = Encoding.UTF8.GetBytes(command);

            // Targets are read when this callback runs, so check changes made after Start was
            // clicked decide who receives PLAY.
            foreach (TargetInfo target in targetList)
            {
                if (target.IsCheck == true)
                {
                    new HttpAccessor.PutItem()
                    {
                        ConnectInfo = connectInfo,
                        Logger = App.logger,
                        Queries =
                        {
                            {"host", target.WanFlag? target.CUID:target.IpAddress},
                            {"user", target.Username},
                            {"pass", target.Password},
                        },
                        RequestPath = "relay/control/playback_request",
                        ContentType = "text/plain;",
                        DelegateThreadStart = this.ConnectionStartDelegate,
                        DelegateThreadComplete = this.ConnectionCompleteDelegate,
                        PutData = sendData
                    }.Run();
                }
            }
        }

        /// <summary>
        /// アップロードしたファイルをStorageの設定に記述
        /// </summary>
        /// <param name="statusCode"></param>
        private void UpdateTelopMetaDataPreferPlayStartDelegate(System.Exception e, System.Net.HttpStatusCode statusCode, TargetInfo target, string uri)
        {
            // Runs when the file upload PUT completes. It decrements the in-flight count and
            // requires 201 Created before posting the metadata.
            --this.counter;

            // An exception or any status other than Created logs the error, shows the ticker
            // upload warning and ends the chain.
            if (e != null)
            {
                App.logger.instance.ErrorFormat("Faild upload telop file : Exception = {0}", e.Message);
                System.Windows.MessageBox.Show(
                    StatusMonitor.Properties.Resources.ErrMsg_TelopFileUpload,
                    StatusMonitor.Properties.Resources.TitleLabel_AppName,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning
                    );
                return;
            }
            else if (statusCode != System.Net.HttpStatusCode.Created)
            {
                App.logger.instance.ErrorFormat("Faild upload telop file : StatusCode = {0}", statusCode);
                System.Windows.MessageBox.Show(
                    StatusMonitor.Properties.Resources.ErrMsg_TelopFileUpload,
                    StatusMonitor.Properties.Resources.TitleLabel_AppName,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning
                    );
                return;
            }

            // The expiry is one month from the local time now. AddMonths clamps to the last day of
            // a shorter month.
            DateTime dt = DateTime.Now;
            dt = dt.AddMonths(1);

            // The record carries only an expiration with the delete action at that time.
            SELREVIO.version_1_1.storage.file_t meta = new SELREVIO.version_1_1.storage.file_t()
            {
                properties = new SELREVIO.version_1_1.storage.properties_t()
                {
                    expiration = new SELREVIO.version_1_1.storage.expiration_t()
                    {
                        date_and_time = dt,
                        action = SELREVIO.version_1_1.storage.expiration_t.action_t.delete,
                    },
                }
            };

            // XmlSerializer writes the record into a memory stream, and ToArray returns all
            // written bytes whatever the stream's position.
            System.Xml.Serialization.XmlSerializer serializer =
                new System.Xml.Serialization.XmlSerializer(typeof(SELREVIO.version_1_1.storage.file_t));

            byte[] data;

            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                ms.Position = 0;
                serializer.Serialize(ms, meta);
                data = ms.ToArray();
            }


            // POSTs the XML to the uploaded file's own storage path with overwrite=true. Its
            // completion goes to UploadTelopFileCompleteDelegate, which sends PLAY.
            // DelegateThreadStart makes this request count as in flight too.
            new PlaybackRequestPostItem()
            {
                ConnectInfo = connectInfo,
                Logger = App.logger,

                RequestPath = telopUploadedPath,

                Queries = { { "overwrite", "true" } },
                PostData = data,
                TargetInfo = target,
                DelegateThreadStart = ConnectionStartDelegate,
                DelegateTerminateConnection = this.UploadTelopFileCompleteDelegate
            }.Run();
        }

        /// <summary>
        /// アップロード完了
        /// </summary>
        /// <param name="uri"></param>
        private void UploadStillFileCompleteDelegate(System.Exception e, System.Net.HttpStatusCode statusCode, TargetInfo targetInfo, string uri)
        {
            // Still counterpart of the ticker metadata-completion handler. It decrements the count
            // and requires 200 OK before sending still PLAY requests.
            --this.counter;

            // An exception or a non-OK status shows the still upload warning and returns, so no
            // PLAY or mute is sent.
            if (e != null)
            {
                App.logger.instance.ErrorFormat("Faild update telop meta data : Exception = {0}", e.Message);
                System.Windows.MessageBox.Show(
                    StatusMonitor.Properties.Resources.ErrMsg_StillFileUpload,
                    StatusMonitor.Properties.Resources.TitleLabel_AppName,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning
                    );
                return;
            }
            else if (statusCode != System.Net.HttpStatusCode.OK)
            {
                App.logger.instance.ErrorFormat("Faild update telop meta data : StatusCode = {0}", statusCode);
                System.Windows.MessageBox.Show(
                    StatusMonitor.Properties.Resources.ErrMsg_StillFileUpload,
                    StatusMonitor.Properties.Resources.TitleLabel_AppName,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning
                    );
                return;
            }

            // ここまできたらアップロードは成功した


            string rotate = System.Convert.ToString(viewModel.Still_Rotate * 90);
            
            // Same command as the still URI branch of Start, except that the source is the uri
            // handed to this callback.
            string command =
                string.Format(
                "PLAY windowID=image_1 {0}#x={1}&y={2}&width={3}&height={4}&rotate={5}&stretch={6}",
                uri,
                viewModel.Still_X,
                viewModel.Still_Y,
                viewModel.Still_Width,
                viewModel.Still_Height,
                rotate,
                (viewModel.Still_Stretch == true) ? "1":"0");

            // Encoded once and reused for every target.
            byte[] sendData = Encoding.UTF8.GetBytes(command);

            // Targets are read when the callback runs. Each checked one gets PLAY and, if
            // Still_Mute is set, a mute request.
            foreach (TargetInfo target in targetList)
            {
                if (target.IsCheck == true)
                {
                    new HttpAccessor.PutItem()
                    {
                        ConnectInfo = connectInfo,
                        Logger = App.logger,
                        Queries =
                        {
                            {"host", target.WanFlag? target.CUID:target.IpAddress},
                            {"user", target.Username},
                            {"pass", target.Password},
                        },
                        RequestPath = "relay/control/playback_request",
                        ContentType = "text/plain;",
                        DelegateThreadStart = this.ConnectionStartDelegate,
                        DelegateThreadComplete = this.ConnectionCompleteDelegate,
                        PutData = sendData
                    }.Run();

                    // 最後発行したものが読み込んだものを上書きするので
                    // 音声関連は静止画表示と同時に行うようにする
                    if (viewModel.Still_Mute)
                    {
                        // Mute is switched on only when Still_Mute is set, the same rule as in the
                        // URI branch of Start.
                        mute_t mute_s = new mute_t()
                        {
                            enabled = "true"
                        };

                        // Sent to the same mute path that the Stop handler later clears.
                        new HttpAccessor.PutItemEx<mute_t>()
                        {
                            ConnectInfo = connectInfo,
                            Logger = App.logger,
                            Queries =
                            {
                                {"host", target.WanFlag? target.CUID:target.IpAddress},
                                {"user", target.Username},
                                {"pass", target.Password},
                            },
                            RequestPath = "relay/settings/playback/volume/mute",
                            DelegateThreadStart = this.ConnectionStartDelegate,
                            DelegateThreadComplete = this.ConnectionCompleteDelegate,
                            PutDataEx = mute_s
                        }.Run();
                    }
                }
            }
        }

        /// <summary>
        /// アップロードしたファイルをStorageの設定に記述
        /// </summary>
        /// <param name="statusCode"></param>
        private void UpdateStillMetaDataPreferPlayStartDelegate(System.Exception e, System.Net.HttpStatusCode statusCode, TargetInfo target, string uri)
        {
            // Runs when the still file upload PUT completes, and requires 201 Created before
            // posting the metadata.
            --this.counter;

            // An exception or any status other than Created shows the still upload warning and
            // ends the chain.
            if (e != null)
            {
                App.logger.instance.ErrorFormat("Faild upload still file : Exception = {0}", e.Message);
                System.Windows.MessageBox.Show(
                    StatusMonitor.Properties.Resources.ErrMsg_StillFileUpload,
                    StatusMonitor.Properties.Resources.TitleLabel_AppName,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning
                    );
                return;
            }
            else if (statusCode != System.Net.HttpStatusCode.Created)
            {
                App.logger.instance.ErrorFormat("Faild upload still file : StatusCode = {0}", statusCode);
                System.Windows.MessageBox.Show(
                    StatusMonitor.Properties.Resources.ErrMsg_StillFileUpload,
                    StatusMonitor.Properties.Resources.TitleLabel_AppName,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning
                    );
                return;
            }

            // Same one-month expiry from local now as for the ticker file.
            DateTime dt = DateTime.Now;
            dt = dt.AddMonths(1);

            // The record asks for the delete action at the expiry time.
            SELREVIO.version_1_1.storage.file_t meta = new SELREVIO.version_1_1.storage.file_t()
            {
                properties = new SELREVIO.version_1_1.storage.properties_t()
                {
                    expiration = new SELREVIO.version_1_1.storage.expiration_t()
                    {
                        date_and_time = dt,
                        action = SELREVIO.version_1_1.storage.expiration_t.action_t.delete,
                    },
                }
            };

            // The serializer turns the record into XML bytes in memory.
            System.Xml.Serialization.XmlSerializer serializer =
                new System.Xml.Serialization.XmlSerializer(typeof(SELREVIO.version_1_1.storage.file_t));

            byte[] data;

            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                ms.Position = 0;
                serializer.Serialize(ms, meta);
                data = ms.ToArray();
            }


            // POSTs the XML to stillUploadedPath with overwrite=true. Completion goes to
            // UploadStillFileCompleteDelegate, which sends the PLAY and mute requests.
            new PlaybackRequestPostItem()
            {
                ConnectInfo = connectInfo,
                Logger = App.logger,

                RequestPath = stillUploadedPath,

                Queries = { { "overwrite", "true" } },
                PostData = data,
                TargetInfo = target,
                DelegateThreadStart = ConnectionStartDelegate,
                DelegateTerminateConnection = this.UploadStillFileCompleteDelegate
            }.Run();
        }

        #region 通信まわり

        /// <summary>
        /// ステータスバー点滅処理
        /// </summary>
        private void ConnectionStartDelegate()
        {
            // Only a start that finds the count at zero starts or restarts the status bar. Starts
            // made while others are pending only increment the count.
            if (counter == 0)
            {
                // Created lazily with the connection timeout, the placeholder text block and the
                // progress bar, and started at once.
                if (this.statusBarUpdate == null)
                {
                    this.statusBarUpdate = new StatusBarUpdate(connectInfo.timeout, ref dummy, ref this.progressBar);
                    this.statusBarUpdate.Run();
                }

                // 前回のコマンド実行時にTimeoutした場合は再実行する
                if (!this.statusBarUpdate.isRunning)
                {
                    // Restarts an existing status bar whose isRunning flag is false.
                    this.statusBarUpdate.Run();
                }
            }

            // Incremented after the status check, so the check sees the count before this request.
            ++counter;
        }

        /// <summary>
        /// 通信終了時の処理
        /// </summary>
        /// <param name="error"></param>
        /// <param name="statusCode"></param>
        private void ConnectionCompleteDelegate(System.Exception error, System.Net.HttpStatusCode statusCode)
        {
            // Each completion decrements the count. While other requests are still pending, the
            // bar keeps running.
            --counter;

            if (counter > 0)
            {
                return;
            }
        
            // On the last completion, the bar is stopped and hidden, and a completion message with
            // the local time is written to the status text.
            statusBarUpdate.Cancel();
            this.progressBar.Visibility = Visibility.Hidden;
            this.textBlock_StatusBar.Text = "コマンド実行終了 : " + System.DateTime.Now.ToString();
        }

        #endregion

        #endregion

        #region プリセット

        private void button_AllPreset_Load_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Cancelling the dialog leaves the view model and the preset titles unchanged.
            OpenPresetAllWindow window = new OpenPresetAllWindow();
            window.Owner = this;
            bool? result = window.ShowDialog();

            if (result != true)
            {
                return;
            }

            // IsUseTelop is set before the radio button. The radio Checked handler returns early
            // when the section is off, so this order lets it act.
            this.viewModel.IsUseTelop = window.Info.IsUseTelop;

            this.viewModel.IsUseTelopFile = window.Info.IsUseTelopFile;
            if (this.viewModel.IsUseTelopFile)
            {
                // Checking a radio button raises its Checked handler only when its state actually
                // changes. That handler sets the enabled state of the file or URI controls.
                this.radioButton_Telop_File.IsChecked = true;
            }
            else
            {
                this.radioButton_Telop_Uri.IsChecked = true;
            }

            // Telop rotation and direction are not copied here, so they keep their current values.
            this.viewModel.Telop_File = window.Info.Telop_File;
            this.viewModel.Telop_Uri = window.Info.Telop_Uri;
            this.viewModel.Telop_X = window.Info.Telop_X;
            this.viewModel.Telop_Y = window.Info.Telop_Y;
            this.viewModel.Telop_Width = window.Info.Telop_Width;
            this.viewModel.Telop_Height = window.Info.Telop_Height;
            this.viewModel.Telop_Speed = window.Info.Telop_Speed;
            this.viewModel.Telop_Repeat = window.Info.Telop_Repeat;
            this.viewModel.Telop_Foreground = window.Info.Telop_Foreground;
            this.viewModel.Telop_Background = window.Info.Telop_Background;
            this.viewModel.Telop_FontSize = window.Info.Telop_FontSize;

            this.viewModel.IsUseStill = window.Info.IsUseStill;

            // The same order applies to the still section: IsUseStill first, then the file-or-URI
            // choice and its radio button.
            this.viewModel.IsUseStillFile = window.Info.IsUseStillFile;
            if (this.viewModel.IsUseStillFile)
            {
                this.radioButton_Still_File.IsChecked = true;
            }
            else
            {
                this.radioButton_Still_Uri.IsChecked = true;
            }
            
            // Copies the still source, layout, rotation, stretch and mute values from the preset.
            this.viewModel.Still_File = window.Info.Still_File;
            this.viewModel.Still_Uri = window.Info.Still_Uri;
            this.viewModel.Still_X = window.Info.Still_X;
            this.viewModel.Still_Y = window.Info.Still_Y;
            this.viewModel.Still_Width = window.Info.Still_Width;
            this.viewModel.Still_Height = window.Info.Still_Height;
            this.viewModel.Still_Rotate = window.Info.Still_Rotate;
            this.viewModel.Still_Stretch = window.Info.Still_Stretch;
            this.viewModel.Still_Mute = window.Info.Still_Mute;

            // The main-window section has no radio buttons, so its values are copied directly.
            this.viewModel.IsUseMainWindow = window.Info.IsUseMainWindow;
            this.viewModel.MainWindow_Uri = window.Info.MainWindow_Uri;
            this.viewModel.MainWindow_Repeat = window.Info.MainWindow_Repeat;

            // The header shows the content label followed by the preset name in parentheses.
            this.viewModel.ContentPresetTitle =
                string.Format("{0} ({1})", StatusMonitor.Properties.Resources.TextLabel_Content, window.Info.ContentPresetTitle);
            this.currentAllPresetName = window.Info.ContentPresetTitle;

            // Resets the ticker and still headers to the bare label and clears their remembered
            // names, so their save dialogs start with no default name.
            viewModel.TelopPresetTitle = StatusMonitor.Properties.Resources.expander_Settings;
            viewModel.StillPresetTitle = StatusMonitor.Properties.Resources.expander_Settings;

            this.currentTelopPresetName = string.Empty;
            this.currentStillPresetName = string.Empty;
        }

        private void button_AllPreset_Save_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The dialog receives the live view model, not a copy.
            SavePresetAllWindow window = new SavePresetAllWindow(this.viewModel);
            window.Owner = this;

            // Prefills the current name, which is null until a preset has been loaded or saved.
            window.SetName(this.currentAllPresetName);

            bool? result = window.ShowDialog();
            // Only a confirmed save updates the header and the remembered name, and also resets
            // the separate ticker and still headers.
            if (result == true)
            {
                this.viewModel.ContentPresetTitle =
                    string.Format("{0} ({1})", StatusMonitor.Properties.Resources.TextLabel_Content, window.PresetName);
                this.currentAllPresetName = window.PresetName;

                viewModel.TelopPresetTitle = StatusMonitor.Properties.Resources.expander_Settings;
                viewModel.StillPresetTitle = StatusMonitor.Properties.Resources.expander_Settings;
                this.currentTelopPresetName = string.Empty;
                this.currentStillPresetName = string.Empty;
            }
        }

        /// <summary>
        /// Loads only the ticker's layout, speed, repeat, colors and font size. The source,
        /// rotation, direction and section switch stay as they are.
        /// </summary>
        private void button_Telop_Load_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            OpenPresetTelopWindow window = new OpenPresetTelopWindow();
            window.Owner = this;
            bool? result = window.ShowDialog();

            if (result != true)
            {
                return;
            }

            this.viewModel.Telop_X = window.Info.Telop_X;
            this.viewModel.Telop_Y = window.Info.Telop_Y;
            this.viewModel.Telop_Width = window.Info.Telop_Width;
            this.viewModel.Telop_Height = window.Info.Telop_Height;
            this.viewModel.Telop_Speed = window.Info.Telop_Speed;
            this.viewModel.Telop_Repeat = window.Info.Telop_Repeat;
            this.viewModel.Telop_Foreground = window.Info.Telop_Foreground;
            this.viewModel.Telop_Background = window.Info.Telop_Background;
            this.viewModel.Telop_FontSize = window.Info.Telop_FontSize;

            // Both the header text and the remembered name use window.Name.
            this.viewModel.TelopPresetTitle =
                string.Format("{0} ({1})", StatusMonitor.Properties.Resources.expander_Settings, window.Name);
            this.currentTelopPresetName = window.Name;
        }

        private void button_Telop_Save_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // A preset object is filled from the current view-model values, so the dialog sees the
            // settings as they are at this moment.
            SavePresetTelopWindow window = new SavePresetTelopWindow(
                new InterruptPlayback_Preset_Telop()
                {
                    Telop_X = this.viewModel.Telop_X,
                    Telop_Y = this.viewModel.Telop_Y,
                    Telop_Width = this.viewModel.Telop_Width,
                    Telop_Height = this.viewModel.Telop_Height,
                    Telop_Speed = this.viewModel.Telop_Speed,
                    Telop_Repeat = this.viewModel.Telop_Repeat,
                    Telop_Foreground = this.viewModel.Telop_Foreground,
                    Telop_Background = this.viewModel.Telop_Background,
                    Telop_FontSize = this.viewModel.Telop_FontSize
                });
            window.Owner = this;

            // The last loaded or saved ticker preset name is offered as the default, or empty
            // after an all-content preset was loaded or saved.
            window.SetName(this.currentTelopPresetName);

            bool? result = window.ShowDialog();
            if (result == true)
            {
                // Only a confirmed save changes the ticker header and the remembered name.
                this.viewModel.TelopPresetTitle =
                    string.Format("{0} ({1})", StatusMonitor.Properties.Resources.expander_Settings, window.PresetName);
                this.currentTelopPresetName = window.PresetName;
            }
        }

        private void button_Still_Load_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Loads only the still layout, rotation, stretch and mute values. The source and the
            // section switch are untouched.
            OpenPresetStillWindow window = new OpenPresetStillWindow();
            window.Owner = this;
            bool? result = window.ShowDialog();

            if (result != true)
            {
                return;
            }

            this.viewModel.Still_X = window.Info.Still_X;
            this.viewModel.Still_Y = window.Info.Still_Y;
            this.viewModel.Still_Width = window.Info.Still_Width;
            this.viewModel.Still_Height = window.Info.Still_Height;
            this.viewModel.Still_Rotate = window.Info.Still_Rotate;
            this.viewModel.Still_Stretch = window.Info.Still_Stretch;
            this.viewModel.Still_Mute = window.Info.Still_Mute;

            // Both the header text and the remembered name use window.Name.
            this.viewModel.StillPresetTitle =
                string.Format("{0} ({1})", StatusMonitor.Properties.Resources.expander_Settings, window.Name);
            this.currentStillPresetName = window.Name;
        }

        private void button_Still_Save_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The snapshot covers the same seven still fields that the still preset load copies
            // back.
            SavePresetStillWindow window = new SavePresetStillWindow(
                new InterruptPlayback_Preset_Still()
                {
                    Still_X = this.viewModel.Still_X,
                    Still_Y = this.viewModel.Still_Y,
                    Still_Width = this.viewModel.Still_Width,
                    Still_Height = this.viewModel.Still_Height,
                    Still_Rotate = this.viewModel.Still_Rotate,
                    Still_Stretch = this.viewModel.Still_Stretch,
                    Still_Mute = this.viewModel.Still_Mute
                });
            window.Owner = this;

            // Offers the last still preset name as the default.
            window.SetName(this.currentStillPresetName);

            bool? result = window.ShowDialog();
            // Only a confirmed save changes the still header and the remembered name.
            if (result == true)
            {
                this.viewModel.StillPresetTitle =
                    string.Format("{0} ({1})", StatusMonitor.Properties.Resources.expander_Settings, window.PresetName);
                this.currentStillPresetName = window.PresetName;
            }
        }

        #endregion

        #region 「送信先を使用する」系

        private void checkBox_IsUse_Telop_Checked(object sender, RoutedEventArgs e)
        {
            // Enables every ticker control. Of the source controls, only those of the current mode
            // are enabled: the file box and browse button, or the URI box.
            this.radioButton_Telop_File.IsEnabled = true;
            this.radioButton_Telop_Uri.IsEnabled = true;

            if (this.viewModel.IsUseTelopFile)
            {
                this.textBox_Telop_File.IsEnabled = true;
                this.button_Telop_Refer.IsEnabled = true;
            }
            else
            {
                this.textBox_Telop_Uri.IsEnabled = true;
            }

            this.integerUpDown_Telop_X.IsEnabled = true;
            this.integerUpDown_Telop_Y.IsEnabled = true;
            this.integerUpDown_Telop_Width.IsEnabled = true;
            this.integerUpDown_Telop_height.IsEnabled = true;
            this.integerUpDown_Telop_Speed.IsEnabled = true;
            this.integerUpDown_Telop_Repeat.IsEnabled = true;
            this.colorPicker_Telop_Foreground.IsEnabled = true;
            this.colorPicker_Telop_Background.IsEnabled = true;
            this.comboBox_Telop_Rotate.IsEnabled = true;
            this.comboBox_Telop_Direction.IsEnabled = true;
            this.integerUpDown_Telop_FontSize.IsEnabled = true;

            this.button_Telop_Load.IsEnabled = true;
            this.button_Telop_Save.IsEnabled = true;
        }

        private void checkBox_IsUse_Telop_Unchecked(object sender, RoutedEventArgs e)
        {
            // Disables every ticker control, including both source modes, whichever mode is
            // selected.
            this.radioButton_Telop_File.IsEnabled = false;
            this.radioButton_Telop_Uri.IsEnabled = false;

            this.textBox_Telop_File.IsEnabled = false;
            this.button_Telop_Refer.IsEnabled = false;
            this.textBox_Telop_Uri.IsEnabled = false;
            

            this.integerUpDown_Telop_X.IsEnabled = false;
            this.integerUpDown_Telop_Y.IsEnabled = false;
            this.integerUpDown_Telop_Width.IsEnabled = false;
            this.integerUpDown_Telop_height.IsEnabled = false;
            this.integerUpDown_Telop_Speed.IsEnabled = false;
            this.integerUpDown_Telop_Repeat.IsEnabled = false;
            this.colorPicker_Telop_Foreground.IsEnabled = false;
            this.colorPicker_Telop_Background.IsEnabled = false;
            this.comboBox_Telop_Rotate.IsEnabled = false;
            this.comboBox_Telop_Direction.IsEnabled = false;
            this.integerUpDown_Telop_FontSize.IsEnabled = false;

            this.button_Telop_Load.IsEnabled = false;
            this.button_Telop_Save.IsEnabled = false;
        }

        private void checkBox_IsUse_Still_Checked(object sender, RoutedEventArgs e)
        {
            // Enables the still controls. The file or URI controls follow IsUseStillFile, as in
            // the ticker handler.
            this.radioButton_Still_File.IsEnabled = true;
            this.radioButton_Still_Uri.IsEnabled = true;

            if (this.viewModel.IsUseStillFile)
            {
                this.textBox_Still_File.IsEnabled = true;
                this.button_Still_Refer.IsEnabled = true;
            }
            else
            {
                this.textBox_Still_Uri.IsEnabled = true;
            }


            this.intergerUpDown_Still_X.IsEnabled = true;
            this.intergerUpDown_Still_Y.IsEnabled = true;
            this.intergerUpDown_Still_Width.IsEnabled = true;
            this.intergerUpDown_Still_Height.IsEnabled = true;
            this.comboBox_Still_Rotate.IsEnabled = true;
            this.checkBox_Still_Stretch.IsEnabled = true;
            this.checkBox_Still_Mute.IsEnabled = true;

            this.button_Still_Load.IsEnabled = true;
            this.button_Still_Save.IsEnabled = true;
        }

        private void checkBox_IsUse_Still_Unchecked(object sender, RoutedEventArgs e)
        {
            // Disables every still control, including both source modes and the preset buttons.
            this.radioButton_Still_File.IsEnabled = false;
            this.radioButton_Still_Uri.IsEnabled = false;

            this.textBox_Still_File.IsEnabled = false;
            this.button_Still_Refer.IsEnabled = false;
            this.textBox_Still_Uri.IsEnabled = false;


            this.intergerUpDown_Still_X.IsEnabled = false;
            this.intergerUpDown_Still_Y.IsEnabled = false;
            this.intergerUpDown_Still_Width.IsEnabled = false;
            this.intergerUpDown_Still_Height.IsEnabled = false;
            this.comboBox_Still_Rotate.IsEnabled = false;
            this.checkBox_Still_Stretch.IsEnabled = false;
            this.checkBox_Still_Mute.IsEnabled = false;

            this.button_Still_Load.IsEnabled = false;
            this.button_Still_Save.IsEnabled = false;
        }

        private void checkBox_IsUse_MainWindow_Checked(object sender, RoutedEventArgs e)
        {
            // Enables the main-window URI and repeat boxes, the only inputs of that section.
            this.textBox_MainWindow_Uri.IsEnabled = true;
            this.textBox_MainWindow_Repeat.IsEnabled = true;
        }


        private void checkBox_IsUse_MainWindow_Unchecked(object sender, RoutedEventArgs e)
        {
            // Disables the main-window URI and repeat boxes. Their values stay in the view model.
            this.textBox_MainWindow_Uri.IsEnabled = false;
            this.textBox_MainWindow_Repeat.IsEnabled = false;
        }
        #endregion
    }
}
