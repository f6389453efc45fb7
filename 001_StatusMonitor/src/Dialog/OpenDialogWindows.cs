/*
 * Holds four WPF dialogs. The two preset dialogs list the still or telop presets kept in an
 * XmlConf store, let the user delete one or pick one, and on a pick reload that preset by name
 * into Info and Name before closing with DialogResult true. The share-folder and web-console
 * dialogs take the caller's target list and keep only targets whose Product is in a fixed set of
 * seven codes. Each kept TargetInfo gets a delegate to VerifyAllCheckedState, which keeps a
 * three-state header checkbox in step through a CheckStates object. On OK, the share-folder dialog
 * opens each checked device's network share in Explorer, and the web-console dialog hands the list
 * to OpenWebConsoleThread.
 */
using System;
using System.Windows.Controls;

namespace StatusMonitor.Dialog
{
    public partial class OpenPresetStillWindow : System.Windows.Window
    {
        /// <summary>
        /// Filled by SelectSetting from a fresh XmlConf read, so callers should read it after
        /// ShowDialog has returned true.
        /// </summary>
        public InterruptPlayback_Preset_Still Info { get; private set; }
        /// <summary>
        /// Declared without new, so it hides the Name that Window inherits; code that holds this
        /// type gets the preset name, and code that holds it as a Window gets the element name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Created once and set as DataContext; its SettingsList is refilled in place rather than
        /// replaced, so bindings to the collection stay attached.
        /// </summary>
        private OpenPresetStillWindow.ViewModel viewModel = new OpenPresetStillWindow.ViewModel();

        /// <summary>
        /// InitializeComponent must run before anything touches ListView_SettingsList. After it,
        /// every stored still preset is copied into SettingsList in the order XmlConf returns them.
        /// </summary>
        public OpenPresetStillWindow()
        {
            this.InitializeComponent();

            this.DataContext = this.viewModel;

            // The store names here must match those in SelectSetting and Button_Delete_Click, or
            // listing, loading and deleting would act on different stores.
            StatusMonitor.Util.XmlConf xmlconf = new StatusMonitor.Util.XmlConf("StatusMonitor", "presets_still");

            // 現在保存されている設定情報のリストを読み出して初期化
            foreach (StatusMonitor.InterruptPlayback_Preset_Still info in xmlconf.GetAllInterruptPlaybackPresetStill())
                this.viewModel.SettingsList.Add(info);
        }

        /// <summary>
        /// The ObservableCollection itself tells the view about Add and Clear; PropertyChanged
        /// fires only when the private setter swaps in a whole new collection.
        /// </summary>
        public class ViewModel : System.ComponentModel.INotifyPropertyChanged
        {
            public System.Collections.ObjectModel.ObservableCollection<InterruptPlayback_Preset_Still> SettingsList
            {
                get { return this._SettingsList; }
                private set { this._SettingsList = value; OnPropertyChanged("SettingsList"); }
            }
            private System.Collections.ObjectModel.ObservableCollection<InterruptPlayback_Preset_Still> _SettingsList = new System.Collections.ObjectModel.ObservableCollection<InterruptPlayback_Preset_Still>();

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Both raise helpers check the event for null first, so raising with no subscribers
            /// does nothing.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, e);
            }
            protected virtual void OnPropertyChanged(string name)
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// When nothing is selected, SelectSetting shows its warning and returns false, so the
        /// dialog stays open.
        /// </summary>
        private void Button_OK_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.SelectSetting())
                this.DialogResult = true;
        }

        /// <summary>
        /// Reloads the preset from XmlConf by the selected item's Name instead of handing back the
        /// list object, so Info reflects what is stored at the moment of the click. Returns false
        /// when nothing is selected, leaving Info and Name unchanged.
        /// </summary>
        private bool SelectSetting()
        {
            // The as cast gives null both when no row is selected and when the item is of another
            // type, and both cases take the warning path.
            StatusMonitor.InterruptPlayback_Preset_Still selectedInfo = this.ListView_SettingsList.SelectedItem as StatusMonitor.InterruptPlayback_Preset_Still;

            if (selectedInfo == null)
            {
                // 選択項目が無いので、戻る。
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_LoadSetting_NoSelected, Properties.Resources.TitleLabel_AppName,
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }

            // 選択した項目から、設定情報を作成
            StatusMonitor.Util.XmlConf xmlconf = new StatusMonitor.Util.XmlConf("StatusMonitor", "presets_still");
            // Info is set before Name, and both are set before the true return that lets the
            // caller close the dialog.
            this.Info = xmlconf.GetInterruptPlaybackPresetStill(selectedInfo.Name);
            this.Name = selectedInfo.Name;
            return true;
        }

        /// <summary>
        /// Setting DialogResult on a modal window closes it, and ShowDialog then returns false.
        /// </summary>
        private void Button_Cancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Deletes the selected preset from the store at once, without asking for confirmation.
        /// With no selection it shows the same warning as SelectSetting and changes nothing.
        /// </summary>
        private void Button_Delete_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            StatusMonitor.InterruptPlayback_Preset_Still selectedInfo = this.ListView_SettingsList.SelectedItem as StatusMonitor.InterruptPlayback_Preset_Still;

            if (selectedInfo == null)
            {
                // 選択項目が無いので、戻る。
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_LoadSetting_NoSelected, Properties.Resources.TitleLabel_AppName,
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            // 対象設定情報を削除
            StatusMonitor.Util.XmlConf xmlconf = new StatusMonitor.Util.XmlConf("StatusMonitor", "presets_still");
            // Only the Name is passed, so the delete is decided by the name alone.
            xmlconf.DeleteInterruptPlaybackPresetStill(selectedInfo.Name);

            // リストの中身を再表示
            this.viewModel.SettingsList.Clear();
            foreach (StatusMonitor.InterruptPlayback_Preset_Still info in xmlconf.GetAllInterruptPlaybackPresetStill())
                this.viewModel.SettingsList.Add(info);
        }

        /// <summary>
        /// A double-click on a row takes the same path as OK, including the warning when nothing is
        /// selected.
        /// </summary>
        private void ListViewItem_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The dialog closes with true only when SelectSetting succeeded and Info was set.
            if (this.SelectSetting())
                this.DialogResult = true;
        }
    }

    public partial class OpenPresetTelopWindow : System.Windows.Window
    {
        /// <summary>
        /// Same role as Info in the still dialog, typed for telop presets and filled only on a
        /// successful SelectSetting.
        /// </summary>
        public InterruptPlayback_Preset_Telop Info { get; private set; }
        /// <summary>
        /// Hides the inherited Window Name in the same way as the still dialog does.
        /// </summary>
        public string Name { get; private set; }

        private OpenPresetTelopWindow.ViewModel viewModel = new OpenPresetTelopWindow.ViewModel();

        /// <summary>
        /// Same start-up as the still dialog, but reads from the "presets_telop" store.
        /// </summary>
        public OpenPresetTelopWindow()
        {
            this.InitializeComponent();

            this.DataContext = this.viewModel;

            // This store name must match the one used in SelectSetting and Button_Delete_Click
            // below.
            StatusMonitor.Util.XmlConf xmlconf = new StatusMonitor.Util.XmlConf("StatusMonitor", "presets_telop");

            // 現在保存されている設定情報のリストを読み出して初期化
            foreach (StatusMonitor.InterruptPlayback_Preset_Telop info in xmlconf.GetAllInterruptPlaybackPresetTelop())
                this.viewModel.SettingsList.Add(info);
        }

        /// <summary>
        /// Same shape as the still dialog's view model. It is a separate type so the collection
        /// holds telop preset items.
        /// </summary>
        public class ViewModel : System.ComponentModel.INotifyPropertyChanged
        {
            public System.Collections.ObjectModel.ObservableCollection<InterruptPlayback_Preset_Telop> SettingsList
            {
                get { return this._SettingsList; }
                private set { this._SettingsList = value; OnPropertyChanged("SettingsList"); }
            }
            private System.Collections.ObjectModel.ObservableCollection<InterruptPlayback_Preset_Telop> _SettingsList = new System.Collections.ObjectModel.ObservableCollection<InterruptPlayback_Preset_Telop>();

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, e);
            }
            protected virtual void OnPropertyChanged(string name)
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        private void Button_OK_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.SelectSetting())
                this.DialogResult = true;
        }

        /// <summary>
        /// Same steps as the still dialog: warn and return false on no selection, otherwise reload
        /// by name from the telop store and fill Info and Name.
        /// </summary>
        private bool SelectSetting()
        {
            StatusMonitor.InterruptPlayback_Preset_Telop selectedInfo = this.ListView_SettingsList.SelectedItem as StatusMonitor.InterruptPlayback_Preset_Telop;

            if (selectedInfo == null)
            {
                // 選択項目が無いので、戻る。
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_LoadSetting_NoSelected, Properties.Resources.TitleLabel_AppName,
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }

            // 選択した項目から、設定情報を作成
            StatusMonitor.Util.XmlConf xmlconf = new StatusMonitor.Util.XmlConf("StatusMonitor", "presets_telop");
            this.Info = xmlconf.GetInterruptPlaybackPresetTelop(selectedInfo.Name);
            this.Name = selectedInfo.Name;
            return true;
        }

        private void Button_Cancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Deletes from the telop store without confirmation, then reloads the list from that
        /// store.
        /// </summary>
        private void Button_Delete_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            StatusMonitor.InterruptPlayback_Preset_Telop selectedInfo = this.ListView_SettingsList.SelectedItem as StatusMonitor.InterruptPlayback_Preset_Telop;

            if (selectedInfo == null)
            {
                // 選択項目が無いので、戻る。
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_LoadSetting_NoSelected, Properties.Resources.TitleLabel_AppName,
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            // 対象設定情報を削除
            StatusMonitor.Util.XmlConf xmlconf = new StatusMonitor.Util.XmlConf("StatusMonitor", "presets_telop");
            xmlconf.DeleteInterruptPlaybackPresetTelop(selectedInfo.Name);

            // リストの中身を再表示
            this.viewModel.SettingsList.Clear();
            foreach (StatusMonitor.InterruptPlayback_Preset_Telop info in xmlconf.GetAllInterruptPlaybackPresetTelop())
                this.viewModel.SettingsList.Add(info);
        }

        /// <summary>
        /// Double-click acts as OK.
        /// </summary>
        private void ListViewItem_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The dialog closes with true only when SelectSetting succeeded and Info was set.
            if (this.SelectSetting())
                this.DialogResult = true;
        }
    }

    public partial class OpenShareFolderWindow : System.Windows.Window
    {
        /// <summary>
        /// Holds the filtered subset of the caller's list. TargetInfo must be a class, since its
        /// IsCheck is assigned through foreach variables, so checks made here change the caller's
        /// own items.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<StatusMonitor.TargetInfo> targetList = new System.Collections.ObjectModel.ObservableCollection<TargetInfo>();
        /// <summary>
        /// Holds the header checkbox value: true when all are checked, null when some are, false
        /// when none are. It becomes checkBox_All's DataContext.
        /// </summary>
        StatusMonitor.CheckStates checkStates = new CheckStates();
        
        public OpenShareFolderWindow(System.Collections.ObjectModel.ObservableCollection<StatusMonitor.TargetInfo> targetInfoList)
        {
            this.InitializeComponent();

            //指定デバイス以外は対象外
            foreach (TargetInfo tempTarget in targetInfoList)
            {
                // Only these seven Product codes are kept; every other target is left out of this
                // dialog entirely.
                if ((tempTarget.Product == "1") || (tempTarget.Product == "4") ||
                    (tempTarget.Product == "8") || (tempTarget.Product == "32") ||
                    (tempTarget.Product == "128") || (tempTarget.Product == "256") ||
                    (tempTarget.Product == "512")
                    )
                {
                    targetList.Add(tempTarget);
                }
            }

            // Counts kept targets that are already checked, to pick the header's starting state.
            int targetChecked = 0;

            foreach (TargetInfo info in targetList)
            {
                info.ConvertProductIdToName();
                // Each target gets a way to call back into this window's VerifyAllCheckedState.
                info.DelegateUpdateAllCheckedBoxState = this.VerifyAllCheckedState;

                if (info.IsCheck)
                    targetChecked ++;
            }

            // With 3 kept targets and 2 checked, the middle test gives null, the indeterminate
            // header; with 0 checked it gives false. An empty list matches the first test (0 ==
            // 0), so the header starts as true.
            if (targetChecked == targetList.Count)
            {
                // 全てのチェックボックスが ON
                this.checkStates.AllChecked = true;
            }
            else if (0 < targetChecked && targetChecked < targetList.Count)
            {
                // いくつかのチェックボックスが ON
                this.checkStates.AllChecked = null;
            }
            else if (targetChecked == 0)
            {
                // 全てのチェックボックスが OFF
                this.checkStates.AllChecked = false;
            }

            // The header is bound only after AllChecked has its starting value.
            this.checkBox_All.DataContext = this.checkStates;

            // The grid shows the filtered list, not the caller's full list.
            this.dataGrid_status.ItemsSource = targetList;

            // 1回クリックしているかのように見せる（チェックボックスへのイベントハンドラの登録は後からなので、処理が流れない）　
            if (targetList.Count > 0)
            {
                // The second assignment undoes the first, so IsCheck keeps its value and only the
                // side effects of the setter remain. This is skipped on an empty list, where index
                // 0 would throw.
                targetList[0].IsCheck = !targetList[0].IsCheck;
                targetList[0].IsCheck = !targetList[0].IsCheck;
            }
        }

        /// <summary>
        /// With no list given, targetList stays empty and checkStates is never bound, so the header
        /// is set directly; OK would then only show the nothing-selected warning.
        /// </summary>
        public OpenShareFolderWindow()
        {
            this.InitializeComponent();
            this.checkBox_All.IsChecked = false;
        }

        /// <summary>
        /// 全選択チェックボックスの状態を、 targetList の状態に合わせます。
        /// </summary>
        public void VerifyAllCheckedState()
        {
            // Recounts every target on each call and applies the same three-way rule as the
            // constructor. It also updates the count text, which the constructor alone does not
            // set.
            int targetChecked = 0;

            foreach (TargetInfo info in targetList)
            {
                if (info.IsCheck)
                    targetChecked++;
            }

            if (targetChecked == targetList.Count)
            {
                // 全てのチェックボックスが ON
                this.checkStates.AllChecked = true;
            }
            else if (0 < targetChecked && targetChecked < targetList.Count)
            {
                // いくつかのチェックボックスが ON
                this.checkStates.AllChecked = null;
            }
            else if (targetChecked == 0)
            {
                // 全てのチェックボックスが OFF
                this.checkStates.AllChecked = false;
            }

            // With 2 checked, the text reads "(" + label + ":2)".
            this.textBlock_SelectedCount.Text = string.Format("({0}:{1})", Properties.Resources.TextLabel_SelectedCount, targetChecked);
        }

        /// <summary>
        /// Warns and stays open when no target is checked. Otherwise it reports checked targets
        /// outside the allowed codes, opens each allowed target's share, and closes with true.
        /// </summary>
        private void Button_Ok_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // OKを押した時の処理

            bool isChecked = false;

            foreach (TargetInfo target in targetList)
            {
                if (target.IsCheck)
                    isChecked = true;
            }

            if (!isChecked)
            {
                // The caption is an empty string here, unlike the preset dialogs, which use the
                // app name.
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_DontSelectTargets, "",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }
            else
            {
                int count = 0;                  // 対象数
                int successCount = 0;           // 情報取得成功数
                int failureCount = 0;           // 情報取得失敗数
                // Heading for the list of rejected targets, added to the message only when there
                // is at least one.
                string errTitleMsg = "<" + Properties.Resources.TextMsg_ProductKindDiff + ">";
                string errListMsg = String.Empty;
                
                //指定デバイス以外は対象外
                foreach (TargetInfo target in targetList)
                {
                    if (target.IsCheck)
                    {
                        //対象機器数カウント
                        count++;

                        // Uses the same seven codes as the constructor filter. A checked target
                        // outside them is listed by Name, or by IpAddress when Name is empty, and
                        // counted as a failure.
                        if ((target.Product != "1") && (target.Product != "4") &&
                            (target.Product != "8") && (target.Product != "32") &&
                            (target.Product != "128") && (target.Product != "256") &&
                            (target.Product != "512")
                            )
                        {
                            errListMsg += "  ";
                            errListMsg += (target.Name == String.Empty) ? target.IpAddress : target.Name;
                            errListMsg += "\r\n";
                            failureCount++;
                            continue;
                        }
                        else
                        {
                            //正常設定された機器カウント
                            successCount++;
                        }
                    }
                }

                string message = String.Empty;
                // For example, 4 checked targets with 1 outside the codes give a total of 4 and a
                // failed count of 1, then an error section headed "(Count = 1)" with one indented
                // line per failed target.
                message = Properties.Resources.TextMsg_TotalNumber + " : " + count + "\r\n";
                message += Properties.Resources.TextMsg_FailedNumber + " : " + ((count) - (successCount)) + "\r\n";
                message += "\r\n";

                if (failureCount > 0)
                {
                    //異常(エラー)設定された機器があれば、
                    message += errTitleMsg + "(Count = " + failureCount + ")\r\n" + errListMsg + "\r\n";
                }

                // count minus successCount always equals failureCount, so the box appears exactly
                // when the error section was added.
                if (count > successCount)
                {
                    //対象機器数 > 正常設定された数は    =>  異常設定されたデバイスあり。
                    System.Windows.MessageBox.Show(message, Properties.Resources.TextMsg_ErrorOpenShareFolder, 
                        System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                }

                // Second pass over the list: skips unchecked targets and codes outside the set,
                // then opens a share for each remaining one.
                foreach (TargetInfo target in targetList)
                {
                    if (target.IsCheck)
                    {
                        //指定デバイス以外は対象外
                        if ((target.Product != "1") && (target.Product != "4") &&
                            (target.Product != "8") && (target.Product != "32") &&
                            (target.Product != "128") && (target.Product != "256") &&
                            (target.Product != "512")
                            )
                        {
                            continue;
                        }

                        string targetIpAddress = String.Empty;
                        // Prefers IpAddress and falls back to Name when IpAddress is null or
                        // empty. This is the reverse of the error list, which prefers Name.
                        if (String.IsNullOrEmpty(target.IpAddress))
                        {
                            targetIpAddress = target.Name;
                        }
                        else
                        {
                            targetIpAddress = target.IpAddress;
                        }

                        // A host "dev01" gives \\dev01\, the root of that machine's shares, which
                        // Explorer is asked to show.
                        string ipAddress = "\\\\" + targetIpAddress + "\\";

                        // Each target gets its own Explorer process. Any exception is caught per
                        // target, so one failure neither stops the rest nor is reported.
                        try
                        {
                            //エクスプローラーで共有フォルダを開く
                            System.Diagnostics.Process.Start(@"explorer", ipAddress);
                        }
                        catch (Exception)
                        {
                            // 開けなかった機器は無視する
                        }
                    }
                }
            }

            // Also reached when every checked target fell outside the codes, since that path never
            // returns early, so the dialog still closes with true.
            this.DialogResult = true;
        }

        private void Button_Cancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// A header click that leaves IsChecked null is ignored; true or false is copied to every
        /// target's IsCheck.
        /// </summary>
        private void ChkBox_All_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            CheckBox checkbox = sender as CheckBox;
            if (checkbox.IsChecked == null)
                return;

            bool check = (checkbox.IsChecked == true);
            foreach (TargetInfo info in this.targetList)
                info.IsCheck = check;
        }
    }

    public partial class OpenWebConsoleWindow : System.Windows.Window
    {
        /// <summary>
        /// Starts as a private box. The list constructor replaces it with the caller's box, while
        /// the parameterless constructor keeps this one.
        /// </summary>
        private System.Runtime.CompilerServices.StrongBox<bool> isRunning = new System.Runtime.CompilerServices.StrongBox<bool>();

        /// <summary>
        /// Filtered subset of the caller's list, sharing the caller's TargetInfo objects as in the
        /// share-folder dialog.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<StatusMonitor.TargetInfo> targetList = new System.Collections.ObjectModel.ObservableCollection<TargetInfo>();
        StatusMonitor.CheckStates checkStates = new CheckStates();

        /// <summary>
        /// Same setup as OpenShareFolderWindow with a different set of seven codes; it also keeps
        /// the caller's isRunning box for OK to pass on.
        /// </summary>
        public OpenWebConsoleWindow(System.Collections.ObjectModel.ObservableCollection<StatusMonitor.TargetInfo> targetInfoList, System.Runtime.CompilerServices.StrongBox<bool> isRunning)
        {
            this.InitializeComponent();

            //指定デバイス以外は対象外
            // Web Console に対応している機種
            foreach (TargetInfo tempTarget in targetInfoList)
            {
                // Shares codes 1, 8, 128 and 512 with the share-folder set; 2, 16 and 64 are only
                // here, and 4, 32 and 256 only there.
                if ((tempTarget.Product == "1") || (tempTarget.Product == "2") ||
                    (tempTarget.Product == "8") || (tempTarget.Product == "16") ||
                    (tempTarget.Product == "64") || (tempTarget.Product == "128") ||
                    (tempTarget.Product == "512"))
                {
                    targetList.Add(tempTarget);
                }
            }

            int targetChecked = 0;

            foreach (TargetInfo info in targetList)
            {
                info.ConvertProductIdToName();
                info.DelegateUpdateAllCheckedBoxState = this.VerifyAllCheckedState;

                if (info.IsCheck)
                    targetChecked++;
            }

            // Same three-way rule as the constructor: an empty list also starts the header as
            // true.
            if (targetChecked == targetList.Count)
            {
                // 全てのチェックボックスが ON
                this.checkStates.AllChecked = true;
            }
            else if (0 < targetChecked && targetChecked < targetList.Count)
            {
                // いくつかのチェックボックスが ON
                this.checkStates.AllChecked = null;
            }
            else if (targetChecked == 0)
            {
                // 全てのチェックボックスが OFF
                this.checkStates.AllChecked = false;
            }

            this.checkBox_All.DataContext = this.checkStates;

            this.dataGrid_status.ItemsSource = targetList;

            // 1回クリックしているかのように見せる（チェックボックスへのイベントハンドラの登録は後からなので、処理が流れない）　
            if (targetList.Count > 0)
            {
                // Flips the value and flips it back, leaving IsCheck unchanged so only setter side
                // effects remain; skipped when the list is empty.
                targetList[0].IsCheck = !targetList[0].IsCheck;
                targetList[0].IsCheck = !targetList[0].IsCheck;
            }

            // The caller's box is kept, so OpenWebConsoleThread sets the caller's running flag.
            this.isRunning = isRunning;
        }

        /// <summary>
        /// Without a list, the header is set directly and isRunning keeps its own fresh box.
        /// </summary>
        public OpenWebConsoleWindow()
        {
            this.InitializeComponent();
            this.checkBox_All.IsChecked = false;
        }

        /// <summary>
        /// 全選択チェックボックスの状態を、 targetList の状態に合わせます。
        /// </summary>
        public void VerifyAllCheckedState()
        {
            // Same recount and count text as the share-folder dialog's VerifyAllCheckedState, over
            // this dialog's filtered list.
            int targetChecked = 0;

            foreach (TargetInfo info in targetList)
            {
                if (info.IsCheck)
                    targetChecked++;
            }

            if (targetChecked == targetList.Count)
            {
                // 全てのチェックボックスが ON
                this.checkStates.AllChecked = true;
            }
            else if (0 < targetChecked && targetChecked < targetList.Count)
            {
                // いくつかのチェックボックスが ON
                this.checkStates.AllChecked = null;
            }
            else if (targetChecked == 0)
            {
                // 全てのチェックボックスが OFF
                this.checkStates.AllChecked = false;
            }

            this.textBlock_SelectedCount.Text = string.Format("({0}:{1})", Properties.Resources.TextLabel_SelectedCount, targetChecked);
        }

        /// <summary>
        /// Same checks and report as the share-folder OK, but instead of starting Explorer per
        /// target it builds one OpenWebConsoleThread and calls Run once.
        /// </summary>
        private void Button_Ok_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // OKを押した時の処理

            bool isChecked = false;

            foreach (TargetInfo target in targetList)
            {
                if (target.IsCheck)
                    isChecked = true;
            }

            if (!isChecked)
            {
                System.Windows.MessageBox.Show(Properties.Resources.ErrMsg_DontSelectTargets, "",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }
            else
            {
                int count = 0;                  // 対象数
                int successCount = 0;           // 情報取得成功数
                int failureCount = 0;           // 情報取得失敗数
                string errTitleMsg = "<" + Properties.Resources.TextMsg_ProductKindDiff + ">";
                string errListMsg = String.Empty;

                //指定デバイス以外は対象外
                // Web Console に対応している機種
                foreach (TargetInfo target in targetList)
                {
                    if (target.IsCheck)
                    {
                        //対象機器数カウント
                        count++;

                        // Must match the constructor's code set, or a kept target could be
                        // reported as failed.
                        if ((target.Product != "1") && (target.Product != "2") &&
                            (target.Product != "8") && (target.Product != "16") &&
                            (target.Product != "64") && (target.Product != "128") &&
                            (target.Product != "512"))
                        {
                            errListMsg += "  ";
                            errListMsg += (target.Name == String.Empty) ? target.IpAddress : target.Name;
                            errListMsg += "\r\n";
                            failureCount++;
                            continue;
                        }
                        else
                        {
                            //正常設定された機器カウント
                            successCount++;
                        }
                    }
                }

                string message = String.Empty;
                message = Properties.Resources.TextMsg_TotalNumber + " : " + count + "\r\n";
                message += Properties.Resources.TextMsg_FailedNumber + " : " + ((count) - (successCount)) + "\r\n";
                message += "\r\n";

                if (failureCount > 0)
                {
                    //異常(エラー)設定された機器があれば、
                    message += errTitleMsg + "(Count = " + failureCount + ")\r\n" + errListMsg + "\r\n";
                }

                // Shown exactly when failureCount is above zero, with its own error title.
                if (count > successCount)
                {
                    //対象機器数 > 正常設定された数は    =>  異常設定されたデバイスあり。
                    System.Windows.MessageBox.Show( message, Properties.Resources.TextMsg_ErrorOpenWebConsole, 
                        System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                }


                // Passes the whole filtered list, checked and unchecked, plus the isRunning box.
                // Run is called before DialogResult is set, so the dialog closes only after Run
                // returns.
                OpenWebConsoleThread openWebConsoleThread = new OpenWebConsoleThread(targetList, isRunning);
                openWebConsoleThread.Run();
            }

            // Set whenever at least one target was checked, even if every checked one was
            // rejected.
            this.DialogResult = true;
        }

        private void Button_Cancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Same header handling as the share-folder dialog: a null state is ignored, and true or
        /// false is copied to every target.
        /// </summary>
        private void ChkBox_All_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            CheckBox checkbox = sender as CheckBox;
            if (checkbox.IsChecked == null)
                return;

            bool check = (checkbox.IsChecked == true);
            foreach (TargetInfo info in this.targetList)
                info.IsCheck = check;
        }
    }
}
