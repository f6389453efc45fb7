/*
 * Edits the list of monitored targets in a dialog, working on a copy of the caller's collection
 * that is bound to the target table. The constructor prepares each target, sets the shared
 * all-checkbox state and requests the DCMCMS client list, whose XML reply fills the second list
 * view. Targets join the list by import from a database or XML file, through the add dialog, or by
 * dropping a client row on the table, and clashing names get a "(n)" suffix one above the highest
 * already used. Every target holds VerifyAllCheckedState as a delegate, so the rows and the
 * all-checkbox share checkStates. OK rewrites the ManualTargets settings section from the list,
 * and auto exclusion sends one relay request per target, counting replies to restore the cursor.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using log4net;
using StatusMonitor.Properties;
using StatusMonitor.Util;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// TargetListWindows.xaml の相互作用ロジック
    /// </summary>
    public partial class TargetListWindows : Window
    {
        /// <summary>
        /// Working list bound to targetListTable; the constructor builds a new collection from the
        /// caller's, so adding or removing rows here leaves the caller's collection unchanged.
        /// </summary>
        private ObservableCollection<TargetInfo> targetInfoList;
        /// <summary>
        /// Connection settings shared by the client-list request in the constructor and every relay
        /// request started by auto exclusion.
        /// </summary>
        private BelroLio.HttpAccessor.ApiConnectInfo connectInfo;
        /// <summary>
        /// Relay requests started by auto exclusion that have not yet reported back; the wait
        /// cursor is cleared when a completion brings it back to zero.
        /// </summary>
        private uint counter;
        private string addTarget_Name { get; set; }
        private string addTarget_IpAdrress { get; set; }
        private string addTarget_Username { get; set; }
        private string addTarget_Password { get; set; }

        /// <summary>
        /// Clients parsed from the status/dcmcms/clients reply and shown in ListView_DcmcmsClients;
        /// the drop handler turns a dragged entry of this type into a new target.
        /// </summary>
        public ObservableCollection<Dcmcmc> DcmcmcList
        {
            get { return _DcmcmcList; }
            set { _DcmcmcList = value; }

        }

        private ObservableCollection<Dcmcmc> _DcmcmcList = new ObservableCollection<Dcmcmc>();
        /// <summary>
        /// Data context of checkBox_All; AllChecked is true when every target has IsNotExclusive
        /// true, false when none has, and null when they are mixed.
        /// </summary>
        private CheckStates checkStates = new CheckStates();

        public TargetListWindows(ObservableCollection<TargetInfo> targetInfoList, BelroLio.HttpAccessor.ApiConnectInfo connectInfo)
        {
            InitializeComponent();
            if (targetInfoList == null)
            {
                // A null argument gives an empty list, so the rest of the dialog never has to test
                // targetInfoList for null.
                this.targetInfoList = new ObservableCollection<TargetInfo>();
            }
            else{
                this.targetInfoList = new ObservableCollection<TargetInfo>(targetInfoList);
            }

            var count = 0;
            foreach (var targetInfo in this.targetInfoList)
            {
                // Each row is made ready for display: the product id is turned into a name, the
                // password column is masked, and the delegate lets a row change refresh the
                // all-checkbox.
                targetInfo.ConvertProductIdToName();
                targetInfo.Dummy_password = "******";
                targetInfo.DelegateUpdateAllCheckedBoxState = VerifyAllCheckedState;
                if (targetInfo.IsNotExclusive == true)
                {
                    count++;
                }
            }

            // Same three-way rule as VerifyAllCheckedState. An empty list has count 0 and Count 0,
            // so the first branch wins and AllChecked becomes true.
            if (count == this.targetInfoList.Count )
            {
                checkStates.AllChecked = true;
            }
            else if (0 < count && count < this.targetInfoList.Count)
            {
                checkStates.AllChecked = null;
            }
            else if (count == 0)
            {
                checkStates.AllChecked = false;
            }

            this.checkBox_All.DataContext = checkStates;

            this.targetListTable.ItemsSource = this.targetInfoList;
            this.connectInfo         = connectInfo;
            this.checkBox_All.IsChecked = null;
            this.ListView_DcmcmsClients.ItemsSource = DcmcmcList;

            // Asks the server for its DCMCMS clients; the response body is passed to
            // UpdateAllDataDelegate, which appends to DcmcmcList.
            var getItem = new BelroLio.HttpAccessor.GetItem {
                ConnectInfo              = connectInfo,
                Logger                   = App.logger,
                RequestPath              = "status/dcmcms/clients/",
                ParseBodyAndUpdateUI     = UpdateAllDataDelegate
            };

            getItem.Run();
        }

        /// <summary>
        /// Deserializes the clients XML and appends one Dcmcmc per client. On a parse error the
        /// message is logged at Info level and the list is left as it was.
        /// </summary>
        private void UpdateAllDataDelegate(string xml)
        {
            SELREVIO.version_1_1.status.dcmcms.clients_t client_t;
            try
            {
                var serializer = new XmlSerializer(typeof(SELREVIO.version_1_1.status.dcmcms.clients_t));
                // The string is encoded as UTF-8 bytes so XmlSerializer can read it from a stream.
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml))) {
                    stream.Position = 0;
                    client_t        = serializer.Deserialize(stream) as SELREVIO.version_1_1.status.dcmcms.clients_t;
                }
            }
            catch (Exception Message)
            {
                App.logger.instance.InfoFormat("Failed xml parse /status/dcmcms/clients : {0}", Message.Message);
                return;
            }

            // Each client is a set of name/value properties; only the six names below are copied,
            // unknown names are ignored and a missing name leaves that field unset.
            foreach (var client in client_t.client) {
                var dcc = new Dcmcmc();
                foreach (var property in client.property) {
                    switch (property.name) {
                        case "device":
                            dcc.Device = property.value;
                            break;
                        case "version":
                            dcc.Version = property.value;
                            break;
                        case "IP_address":
                            dcc.IP_address = property.value;
                            break;
                        case "host_name":
                            dcc.Host_name = property.value;
                            break;
                        case "description":
                            dcc.Description = property.value;
                            break;
                        case "eigenvalue":
                            dcc.Eigenvalue = property.value;
                            break;
                        }
                }
                // Clients whose device is "CLR" are parsed but never added to the list.
                if (dcc.Device != "CLR")
                {
                    DcmcmcList.Add(dcc);
                }
            }
        }

        /// <summary>
        /// Recounts checked rows after any single row changes; for example 3 targets with 2 checked
        /// gives 0 &lt; 2 &lt; 3, so AllChecked becomes null.
        /// </summary>
        public void VerifyAllCheckedState()
        {
            var count = 0;
            foreach (var targetInfo in this.targetInfoList)
            {
                if (targetInfo.IsNotExclusive == true)
                {
                    count++;
                }
            }
            if (count == this.targetInfoList.Count)
            {
                checkStates.AllChecked = true;
            }
            else if (0 < count && count < this.targetInfoList.Count)
            {
                checkStates.AllChecked = null;
            }
            else if (count == 0)
            {
                checkStates.AllChecked = false;
            }
        }
        /// <summary>
        /// ターゲットのインポートボタンクリックイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Import_Click(object sender, RoutedEventArgs e)
        {
            App.logger.instance.Debug("button_Import_Click : started.");
            var optionImport = new TargetImportWindow();
            optionImport.Owner = this;
            // ShowDialog blocks until the import dialog closes, so its DialogResult, targetSource
            // and importMethod are read afterwards.
            optionImport.ShowDialog();

            // OKだった場合は、指定したターゲットリストを追加する。
            if (optionImport.DialogResult == true){

                var  addTarget                 = new List<TargetInfo>();
                 var source = optionImport.targetSource;
                // With any source other than "DCM" or "File", addTarget stays empty and only the
                // overwrite step below can change the list.
                switch (source)
                {
                    // DCMからインポートする場合
                    case "DCM" :
                        var cm = new DbControler(source);
                        addTarget = new List<TargetInfo>(cm.SelectClientTable());
                        //インポート結果メッセージ
                        string msgStr        = Properties.Resources.TextMsg_TargetImportNum + addTarget.Count + "\r\n";
                        int    errMsgCount   = 0; //ImportしたけどIP未登録のターゲット数
                        foreach (var target in addTarget) {
                            // Imported targets with an empty IP address are counted and reported
                            // as imported but without an IP.
                            if (target.IpAddress == "") {
                                errMsgCount ++;
                            }
                        }
                        msgStr += Properties.Resources.ErrMsg_TargetImportNum + errMsgCount + "\r\n";
                        MessageBox.Show(msgStr);
                        break;
                    // ファイルからインポートする場合
                    case "File" :
                        var fileOpenDlg = new Microsoft.Win32.OpenFileDialog();
                        fileOpenDlg.Filter = "Settings Files(*.xml)|*.xml;";
                        fileOpenDlg.CheckFileExists = true;
                        // Cancelling the file dialog returns before the overwrite step, so the
                        // list is untouched.
                        if (fileOpenDlg.ShowDialog() != true) {
                            return;
                        }
                        var xml = new XmlConf(fileOpenDlg.FileName);
                        addTarget = xml.GetAllManualTargets();
                        // A null result means the chosen file holds no valid target list; the
                        // dialog returns before anything is cleared.
                        if (addTarget == null)
                        {
                            MessageBox.Show(Properties.Resources.ErrMsg_TargetsInvalid, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                            return;
                        }
                        break;
                }

                // 「全て削除してから」の場合は、全て削除する。
                if ( optionImport.importMethod == "overwrite") {
                    // The overwrite method clears the current list once the new source has been read.
                    this.targetInfoList.Clear();
                }

                // ターゲット名称が重複された場合は、末尾に通し番号をつける
                App.logger.instance.Debug("button_Import_Click : check duplicated target name.");

                // インポートするターゲットの同名ターゲットの存在のチェック
                int sameNameCount = 0;
                // First pass only counts imported targets that clash with an existing name or a
                // suffixed form of it, so the user is asked once. Importing "Cam" with "Cam" and
                // "Cam(2)" present gives sameNameMax 2, counted once.
                foreach (var target in addTarget) {
                    // Regex.Escape keeps characters in the name from acting as pattern syntax; the
                    // pattern accepts only the name followed by a parenthesised number.
                    var regex = new Regex("^" + Regex.Escape(target.Name) + @"(\((?<subscript>\d+)\))$", RegexOptions.None);
                    int sameNameMax = -1;
                    foreach (var target_ in targetInfoList)
                    {
                        var match = regex.Match(target_.Name);
                        if (match.Success) {
                            var num = Convert.ToInt32(match.Groups["subscript"].Value);
                            sameNameMax = num > sameNameMax ? num : sameNameMax;
                        }
                        else if (target.Name == target_.Name) {
                            sameNameMax = sameNameMax < 0 ? 0 : sameNameMax;
                        }
                    }

                    if (sameNameMax >= 0) {
                        sameNameCount ++;
                    }
                }

                // 同名ターゲットが存在した場合の確認メッセージ
                var OverWriteSameTargets = true;
                // Answering No keeps every clashing import out of the list, while imports with
                // unused names are still added below.
                if (sameNameCount > 0 && MessageBox.Show(Properties.Resources.ErrMsg_ExistSameName + "\r\n\r\n" + Properties.Resources.ErrMsg_ExistSameName_Num + sameNameCount.ToString() + "\r\n\r\n" + Properties.Resources.ErrMsg_ExistSameName_Confirm, "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    OverWriteSameTargets = false;
                }

                App.logger.instance.Debug("button_Import_Click : add targets.");
                // Second pass strips one trailing "(n)" from the imported name, so numbering
                // continues from the base. Importing "Cam(1)" with "Cam(3)" present gives baseName
                // "Cam", max 3, and the new name "Cam(4)".
                foreach (var target in addTarget) {
                    var baseName = string.Empty;
                    var regexFileName = new Regex(@"^(?<name>.*)(\((?<subscript>\d+)\))$");
                    var matchFileName = regexFileName.Match(target.Name);
                    if (matchFileName.Success) {
                        baseName = matchFileName.Groups["name"].Value;
                    }
                    else {
                        baseName = target.Name;
                    }


                    var regex = new Regex("^" + Regex.Escape(baseName) + @"(\((?<subscript>\d+)\))$", RegexOptions.None);
                    int sameNameMax = -1;
                    // Targets added earlier in this loop are already in targetInfoList, so two
                    // imported "Cam" entries with "Cam" present become "Cam(1)" and then "Cam(2)".
                    foreach (var target_ in targetInfoList) {
                        var match = regex.Match(target_.Name);
                        if (match.Success) {
                            var num = Convert.ToInt32(match.Groups["subscript"].Value);
                            sameNameMax = num > sameNameMax ? num : sameNameMax;
                        }
                        else if (target.Name == target_.Name) {
                            sameNameMax = sameNameMax < 0 ? 0 : sameNameMax;
                        }
                    }


                    target.DelegateUpdateAllCheckedBoxState = VerifyAllCheckedState;


                    // The non-short-circuit & evaluates both bool operands; the result is the same
                    // as with &&.
                    if (sameNameMax >= 0 & OverWriteSameTargets)
                    {
                        // Backslash-escaped commas are turned back into plain commas before the
                        // name is stored.
                        baseName    = baseName.Replace(@"\,", ",");
                        target.Name = baseName + "(" + (sameNameMax + 1).ToString() + ")";
                        targetInfoList.Add(target);
                    }
                    else if (sameNameMax < 0)
                    {
                        target.Name = target.Name.Replace(@"\,", ",");
                        targetInfoList.Add(target);
                    }
                }

                // 強制的にセルを更新させるおまじない
                if (targetInfoList.Count > 0) {
                    // Toggling IsNotExclusive twice leaves its value as it was; the two sets are
                    // made only for their side effects on the first row.
                    targetInfoList[0].IsNotExclusive = !targetInfoList[0].IsNotExclusive;
                    targetInfoList[0].IsNotExclusive = !targetInfoList[0].IsNotExclusive;
                }

                App.logger.instance.Debug("button_Import_Click : exited.");
            }
        }

        /// <summary>
        /// ターゲットのエクスポートボタンクリックイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Export_Click(object sender, RoutedEventArgs e)
        {
            App.logger.instance.Debug("button_Export_Click : started.");
            // A WinForms save dialog opened on the desktop with a default file name; Cancel leaves
            // without writing.
            var exportDialog = new System.Windows.Forms.SaveFileDialog();
            exportDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            exportDialog.FileName         = "TargetList.xml";
            exportDialog.Filter           = "XML file(*.xml)|*.xml|すべてのファイル(*.*)|*.*";
            if (exportDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            var exportPath = exportDialog.FileName;
            //ファイルが存在していたら、削除する
            if (File.Exists(exportPath))
            {
                // An existing file is deleted first, so the export starts from a new file.
                File.Delete(exportPath);
            }
            var xml = new XmlConf(exportPath);
            // Every target is exported, including rows with an empty name, which the OK handler
            // skips.
            foreach (var target in targetInfoList) {
                xml.AddManualTarget(target);
            }
            // The assembly title is read from its attribute and used as the caption of the result
            // message.
            var asmTitleAttribute = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));
            MessageBox.Show(Properties.Resources.TextMsg_SuccessTargetExport, asmTitleAttribute.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
            App.logger.instance.Debug("button_Export_Click : exited.");
        }


        /// <summary>
        /// 選択したターゲットの削除ボタンクリックイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Delete_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected there is nothing to delete.
            if (this.targetListTable.SelectedItems.Count <= 0)
            {
                return;
            }
            var targetNames = new List<string>();
            var rowcount         = 0;
            // Names are gathered before any removal, so SelectedItems is not being enumerated
            // while rows leave the bound collection.
            foreach (TargetInfo data in targetListTable.SelectedItems)
            {
                targetNames.Add(data.Name);//選択されているターゲット名を取得する
                rowcount++;
            }
            foreach (string s in targetNames)
            {
                // Only the first row with each collected name is removed, and break leaves the
                // inner loop right after Remove, before the enumerator moves on.
                foreach (TargetInfo data in targetInfoList)
                {
                    if (data.Name == s)
                    {
                        targetInfoList.Remove(data);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// ターゲットの追加ボタンクリックイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Add_Click(object sender, RoutedEventArgs e)
        {
            // The field itself is passed by reference, so the add dialog works on this dialog's
            // list; it also gets VerifyAllCheckedState to keep the all-checkbox in step.
            var targetAdd                    = new TargetAddWindow(ref targetInfoList);
            targetAdd.VerifyAllCheckedState  = VerifyAllCheckedState;
            targetAdd.Owner                  = this;
            targetAdd.ShowDialog();
            // 強制的にセルを更新させるおまじない
            if (targetInfoList.Count > 0)
            {
                targetInfoList[0].IsNotExclusive = !targetInfoList[0].IsNotExclusive;
                targetInfoList[0].IsNotExclusive = !targetInfoList[0].IsNotExclusive;
            }
        }


        // OK ボタンをクリックした  引数:送信元,イベント情報
        private void Button_Ok_Click(object sender, RoutedEventArgs e)
        {
            // 表データが読み込まれていない場合はOKフラグを立ててウィンドウを閉じる。
            if (targetListTable == null) {
                // With no table there is nothing to save, so the dialog just closes with a true
                // result.
                DialogResult = true;
                return;
            }

            // ターゲットリストにデータがあれば、Xmlへ書き込む
            var xml = new XmlConf("StatusMonitor", "StatusMonitor");
            // The ManualTargets section is deleted and rebuilt, so removed targets also disappear
            // from the settings; rows with a null or empty name are not written.
            xml.DeleteSection("ManualTargets"); // 一旦全て削除して作り直す
            foreach (var targetInfo in targetInfoList){
                if (! string.IsNullOrEmpty(targetInfo.Name)) {
                    xml.AddManualTarget(targetInfo);
                }
            }
           DialogResult = true;
        }

        // キャンセルボタンをクリックした 引数:送信元,イベント情報
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
        //全て選択する
        private void ChkBox_All_Click(object sender, RoutedEventArgs e)
        {
            // A null state ends the handler; otherwise every row's IsNotExclusive is set to the
            // checkbox's state, true or false.
            var checkBox = sender as CheckBox;
            if (checkBox.IsChecked == null)
            {
                return;
            }
            var boolFlag = checkBox.IsChecked == true ? true : false;

            foreach (var targetInfo in targetInfoList){
                targetInfo.IsNotExclusive = boolFlag;
            }
        }

        /// <summary>
        /// 自動排他ボタンクリックイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_AutoExclusionClick(object sender, RoutedEventArgs e)
        {
            // An empty list returns before the wait cursor is set, because no completion would
            // ever clear it.
            if (this.targetInfoList == null || this.targetInfoList.Count == 0) {
                return;
            }
            this.Cursor = Cursors.Wait;

            foreach(var targetInfo in this.targetInfoList) {

                // One relay request per target: the host query is the CUID for WAN targets and the
                // IP address otherwise, sent with the target's own credentials, and the reply is
                // routed back together with this target.
                var getItem = new MyGetItem {
                    ConnectInfo               = this.connectInfo,
                    Logger                    = App.logger,
                    Queries = {
                        { "host",     targetInfo.WanFlag ? targetInfo.CUID : targetInfo.IpAddress },
                        { "user",     targetInfo.Username},
                        { "pass",     targetInfo.Password},
                        { "expanded", "true"}
                    },
                    RequestPath               = "relay/",
                    DelegateTerminateConnection = OnUpdateStatusCompleted,
                    TargetInfo                = targetInfo
                };

                getItem.Run();
                targetInfo.IsUpdating = true;
                // Raised once per request started, and lowered once per completion in
                // OnUpdateStatusCompleted.
                counter++;
            }
        }

        /// <summary>
        /// Clears the target's updating flag and unchecks it when the request threw or answered
        /// anything other than 200 OK. A successful reply leaves IsNotExclusive as it was, and the
        /// response body is not read.
        /// </summary>
        private void OnUpdateStatusCompleted(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo, string responseBody)
        {
            targetInfo.IsUpdating = false;
            if (statusCode != HttpStatusCode.OK || e != null) {
                targetInfo.IsNotExclusive = false;
            }
            counter--;
            if (counter > 0) {
                return;
            }
            // Only the completion that brings the counter to zero restores the normal cursor.
            this.Cursor                 = null;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
        }

        private void GridViewColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // The header's Tag holds the property name to sort the client list by.
            var headerTagName = (sender as GridViewColumnHeader).Tag as string;
            SortListView(ListView_DcmcmsClients, headerTagName, false);
        }

        /// <summary>
        /// Flips the sort on one property: the first click sorts descending, and later clicks
        /// reverse the direction stored in the existing description. Without IsMultiSort all other
        /// descriptions are cleared, so only the clicked column sorts.
        /// </summary>
        public void SortListView(ListView listView, string headerTagName, bool IsMultiSort)
        {
            if (listView.Items == null && listView.Items.Count == 0)
            {
                return;
            }

            var descriptions = from x in listView.Items.SortDescriptions where x.PropertyName == headerTagName select x;
            ListSortDirection direction;
            if (descriptions.Count() == 0)
            {
                direction = ListSortDirection.Descending;
            }
            else
            {
                // The old description is removed before the new one is added, so the property
                // never appears twice among SortDescriptions.
                direction = descriptions.First().Direction == ListSortDirection.Descending ? ListSortDirection.Ascending : ListSortDirection.Descending;
                listView.Items.SortDescriptions.Remove(descriptions.First());
            }

            if (! IsMultiSort)
            {
                listView.Items.SortDescriptions.Clear();
            }
            listView.Items.SortDescriptions.Add(new SortDescription(headerTagName, direction));
        }

        private void targetListTable_Drop(object sender, DragEventArgs e)
        {
            var dcc = e.Data.GetData(typeof(Dcmcmc)) as Dcmcmc;
            if (dcc == null) {
                return;
            }
            // Only entries whose device is "Decoder" or "HDMA-4100" become targets; other dropped
            // data is ignored.
            if (dcc.Device != "Decoder" && dcc.Device != "HDMA-4100") {
                return;
            }
            // The new target is marked as WAN, so relay requests address it by CUID, copied from
            // the client's eigenvalue; the user name is "admin" and the password empty.
            var newTarget = new TargetInfo {
                                        IpAddress                  = dcc.IP_address,
                                        Name                       = dcc.Host_name,
                                        Product                    = dcc.Device == "Decoder" ? "128" : "8",
                                        Username                   = "admin",
                                        Password                   = "",
                                        Dummy_password             = "******",
                                        HostDescription            = dcc.Description,
                                        CUID                       = dcc.Eigenvalue,
                                        WanFlag                    = true,
                                        DelegateUpdateAllCheckedBoxState = VerifyAllCheckedState
            };

            // -1 when no row uses the name or a suffixed form of it, otherwise the highest suffix,
            // with 0 for the bare name alone.
            var count = CheckNameDupulicate(newTarget);

            // Each row whose base name equals the new name shows a prompt that depends on whether
            // the CUID also matches, and Yes renames the new target to name(count+1). With rows
            // "Cam" and "Cam(1)", dropping "Cam" gives "Cam(2)", and later rows no longer match.
            foreach(var target in targetInfoList){
                if (count >= 0 && GetBaseName(target.Name) == newTarget.Name && target.CUID == newTarget.CUID) {
                    if ( MessageBox.Show(Properties.Resources.ErrMsg_ExistSameNameAndCUID + "\r\n\r\n" + Properties.Resources.ErrMsg_ExistSameName_Confirm, "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        // No on any prompt abandons the drop and adds nothing.
                        return;
                    }
                    newTarget.Name = string.Format("{0}({1})", newTarget.Name, count + 1);
                }
                else if ( count >= 0 && GetBaseName(target.Name) == newTarget.Name && target.CUID != newTarget.CUID) {
                    if (MessageBox.Show(Properties.Resources.ErrMsg_ExistSameName + "\r\n\r\n" + Properties.Resources.ErrMsg_ExistSameName_Confirm, "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        return;
                    }
                    newTarget.Name = string.Format("{0}({1})", newTarget.Name, count + 1);
                }
                else if ( count < 0 && GetBaseName(target.Name) != newTarget.Name && target.CUID == newTarget.CUID) {
                    if (MessageBox.Show(Properties.Resources.ErrMsg_ExistSameCUID + "\r\n\r\n" + Properties.Resources.ErrMsg_ExistSameCUID_Confirm, "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    {
                        return;
                    }
                }
            }
            targetInfoList.Add(newTarget);

            // 強制的にセルを更新させるおまじない
            if (targetInfoList.Count > 0) {
                targetInfoList[0].IsNotExclusive = !targetInfoList[0].IsNotExclusive;
                targetInfoList[0].IsNotExclusive = !targetInfoList[0].IsNotExclusive;
            }
        }

        /// <summary>
        /// Strips one trailing "(digits)" from the name: "Cam(3)" gives "Cam", while "Cam(x)" and
        /// "Cam" come back unchanged. The greedy name group makes "A(1)(2)" give "A(1)".
        /// </summary>
        private string GetBaseName(string source)
        {
            var baseName = string.Empty;
            var regex = new Regex(@"^(?<name>.*)(\((?<subscript>\d+)\))$");
            var match = regex.Match(source);
            if (match.Success) {
                baseName = match.Groups["name"].Value;
            }
            else {
                baseName = source;
            }

            return baseName;
        }

        /// <summary>
        /// Returns the highest n among names of the form Name(n), 0 when only the bare name exists,
        /// and -1 when neither does; "Cam", "Cam(1)" and "Cam(4)" give 4.
        /// </summary>
        private int CheckNameDupulicate(TargetInfo target)
        {
            var regex   = new Regex("^" + target.Name + @"(\((?<subscript>\d+)\))$", RegexOptions.None);
            int sameMax = -1;
            foreach (var registedTarget in targetInfoList)
            {
                var match = regex.Match(registedTarget.Name);
                if (match.Success) {
                    var num = Convert.ToInt32(match.Groups["subscript"].Value);
                    sameMax = num > sameMax ? num : sameMax;
                }
                else if (target.Name == registedTarget.Name) {
                    sameMax = sameMax < 0 ? 0 : sameMax;
                }
            }

            return sameMax;
        }

        /// <summary>
        /// Applies the import renaming rule to a single target: when its base name or any suffixed
        /// form is taken, the target becomes base(max+1). It renames the target only and does not
        /// add it to the list.
        /// </summary>
        private void RenameTarget(TargetInfo target)
        {
            var baseName = string.Empty;
            var regexFileName = new Regex(@"^(?<name>.*)(\((?<subscript>\d+)\))$");
            var matchFileName = regexFileName.Match(target.Name);
            if (matchFileName.Success) {
                baseName = matchFileName.Groups["name"].Value;
            }
            else {
                baseName = target.Name;
            }

            var regex       = new Regex("^" + baseName + @"(\((?<subscript>\d+)\))$", RegexOptions.None);
            int sameNameMax = -1;
            foreach (var target_ in targetInfoList) {
                var match = regex.Match(target_.Name);
                if (match.Success) {
                    var num = Convert.ToInt32(match.Groups["subscript"].Value);
                    sameNameMax = num > sameNameMax ? num : sameNameMax;
                }
                else if (target.Name == target_.Name) {
                    sameNameMax = sameNameMax < 0 ? 0 : sameNameMax;
                }
            }

            if (sameNameMax >= 0) {
                target.Name = baseName + "(" + (sameNameMax + 1).ToString() + ")";
            }
        }

        private void Combobox_TargetSouce_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var combo = sender as System.Windows.Controls.ComboBox;
            var item = combo.SelectedItem as ComboBoxItem;
            var sourceName = item.Name;
        }
    }

}
