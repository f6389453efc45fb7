/*
 * Lets the user choose which targets to exclude and saves the names of excluded targets to an XML
 * settings section chosen by the target source. The constructor copies each incoming row into a
 * new TargetInfo, so edits here do not touch the caller's rows, and it sets the three-state header
 * from how many rows have IsNotExclusive set. OK deletes the section and rewrites it with one
 * numbered key for each unchecked row. The auto-exclusion button sends one GET per target and
 * unchecks any target whose request fails, and counter tracks outstanding calls so the wait cursor
 * can be cleared.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using BelroLio;

using StatusMonitor.Util;
using StatusMonitor.Properties;

using Util = StatusMonitor.Util;
using BelroLio.HttpAccessor;
using System.Net;

namespace StatusMonitor.Dialog
{
    /// <summary>
    /// TargetExclusionListWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class TargetExclusionListWindow : Window
    {
        /* List */
        private ObservableCollection<TargetInfo> targetInfoList;

        // API接続設定
        private ApiConnectInfo connectInfo;

        // 一覧の取得元
        private string targetSource;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="targetInfoList"></param>
        public TargetExclusionListWindow(ObservableCollection<TargetInfo> targetInfoList,
                                            ApiConnectInfo connectInfo, string targetSource)
        {
            InitializeComponent();
            // GUIに描画されている一覧データ一時保存用
            this.targetInfoList = new ObservableCollection<TargetInfo>();

            // With a null list the collection stays empty, so the OK and auto-exclusion handlers
            // return without doing anything.
            if (targetInfoList != null)
            {
                // メイン画面のデータをディープコピーする
                // 同じ参照を参照していると、一旦windowを閉じない限り、一覧に反映されてしまう
                this.targetInfoList = new ObservableCollection<TargetInfo>();
                foreach (var _info in targetInfoList)
                {
                    // Only these fields are carried into the copy. Any other TargetInfo field
                    // starts at its default in this window.
                    this.targetInfoList.Add(new TargetInfo
                    {
                        IsNotExclusive = _info.IsNotExclusive,
                        IpAddress = _info.IpAddress,
                        Name = _info.Name,
                        Product_name = _info.Product_name,
                        Username = _info.Username,
                        Password = _info.Password,
                        WanFlag = _info.WanFlag,
                        CUID = _info.CUID
                    });
                }
            }
            // The same rule as in the reboot dialog, applied to IsNotExclusive. For example, 2 of
            // 4 included gives null, and an empty list gives true.
            int count = 0;
            // 機種名の名前付与（各リストに対して）
            foreach (var targetInfo in this.targetInfoList)
            {
                // 機種名を付与
                targetInfo.ConvertProductIdToName();
                // Each copied row holds this window's VerifyAllCheckedState, not the caller's.
                targetInfo.DelegateUpdateAllCheckedBoxState = VerifyAllCheckedState;
                if (targetInfo.IsNotExclusive)
                {
                    count ++;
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

            this.checkBox_All.DataContext = checkStates;
            this.targetListTable.ItemsSource = this.targetInfoList;
            // connectInfo is used by the auto-exclusion requests, and targetSource decides which
            // section OK writes.
            this.connectInfo = connectInfo;
            this.targetSource = targetSource;
        }
        public bool UseHTTPS { get; set; }

        /* CheckStates Obj */
        private CheckStates checkStates = new CheckStates();

        /* 全選択チェックボックスチェック状況更新 */
        public void VerifyAllCheckedState()
        {
            // This version only updates the header state. There is no selected-count label in this
            // window.
            int count = 0;

            // リスト上に表示されている分全部でチェック状況を確認
            foreach (var targetInfo in targetInfoList)
            {
                // チェック入ってる数をチェック
                if (targetInfo.IsNotExclusive)
                {
                    count ++;
                }
            }

            // 全部チェック入っている状態
            if (count == this.targetInfoList.Count)
            {
                checkStates.AllChecked = true;      // チェック入ってる
            }
            // 一部チェック入っている状態
            else if (0 < count && count < this.targetInfoList.Count)
            {
                checkStates.AllChecked = null;      // 一部チェックが入ってない状態
            }
            // 全部チェック入っていない状態
            else if (count == 0)
            {
                checkStates.AllChecked = false;     // チェック入ってない
            }
        }

        /* WindowのOKボタン */
        /// <summary>
        /// OKボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Button_OkClick(object sender, RoutedEventArgs e)
        {
            // With no rows, OK neither saves nor closes the window.
            if (this.targetInfoList == null || this.targetInfoList.Count == 0)
            {
                return;
            }

            string secName = string.Empty;
            // Each of the two recognized source strings has its own section. Any other source
            // leaves secName empty.
            if (this.targetSource == "DCM")
            {
                secName = "ExclusionTargets";
            }
            else if (this.targetSource == "VELROTOR")
            {
                secName = "VelrotorExclusionTargets";
            }
            // Deleting the section before writing means the saved list holds exactly the rows
            // unchecked now, and no keys from an earlier save remain.
            XmlConf conf = new XmlConf("StatusMonitor", "StatusMonitor");
            // 現存するセクションを削除
            conf.DeleteSection(secName);

            // メインウィンドウのターゲット一覧から取得
            DataGrid table = this.targetListTable as DataGrid;
            // nullの場合は、処理してもしょうがないので、そのまま閉じる
            if (table == null)
            {
                // The section has already been deleted at this point, so closing here leaves no
                // exclusions saved.
                this.DialogResult = true;
                return;
            }

            // メインウィンドウ一覧からの設定
            int count = 0;
            foreach (var targetInfo in this.targetInfoList)
            {
                if (targetInfo.IsNotExclusive == false)
                {
                    // Keys are numbered only over excluded rows. For example, with rows A included
                    // and B and C excluded, the section gets target0 = B and target1 = C. The
                    // value saved is the name, not the address.
                    string key = "target" + count++;
                    string value = targetInfo.Name;
                    // 上記結果をxmlへ設定
                    conf.SetValue(secName, key, value);
                }
            }

            this.DialogResult = true;
        }

        /// <summary>
        /// キャンセルボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Button_CancelClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// 全選択状態チェッボックスのチェック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkBox_All_Click(object sender, RoutedEventArgs e)
        {
            var chkbox = sender as CheckBox;
            // A click that leaves the header box null changes no rows. True or false is copied to
            // every row.
            if (chkbox.IsChecked == null)
            {
                return;
            }

            // リストのIsCheckListに全状態入力
            var isCheck = (bool)chkbox.IsChecked ? true : false;
            foreach (var targetInfo in this.targetInfoList)
            {
                targetInfo.IsNotExclusive = isCheck;
            }
        }

        /// <summary>
        /// Number of GET requests started by auto-exclusion that have not completed yet.
        /// </summary>
        private uint counter = 0;

        /// <summary>
        /// 除外対象自動抽出
        /// </summary>
        private void Button_AutoExclusionClick(object sender, RoutedEventArgs e)
        {
            // Nothing is queried when the list is empty, and the cursor is left unchanged.
            if (this.targetInfoList == null || this.targetInfoList.Count == 0)
            {
                return;
            }
            this.Cursor = System.Windows.Input.Cursors.Wait;
            foreach (var targetInfo in this.targetInfoList)
            {
                // The request asks the relay path with expanded=true for each target. host is the
                // CUID when WanFlag is set and the IP address otherwise.
                var api = new MyGetItem
                {
                    ConnectInfo = this.connectInfo,              // 通信タイムアウト
                    Logger = App.logger,
                    Queries =
                    {
                        { "host", targetInfo.WanFlag ? targetInfo.CUID : targetInfo.IpAddress },
                        { "user", targetInfo.Username },
                        { "pass", targetInfo.Password },
                        { "expanded", "true"}
                    },
                    RequestPath = "relay/",                 // Relay機能リクエスト
                    DelegateTerminateConnection = OnUpdateStatusCompleted,
                    TargetInfo = targetInfo
                };
                // Each target is marked as updating and counted once its request has started.
                api.Run();
                targetInfo.IsUpdating = true;
                counter++;
            }
        }
        private void OnUpdateStatusCompleted(Exception e, HttpStatusCode statusCode, TargetInfo targetInfo, string responseBody)
        {
            targetInfo.IsUpdating = false;
            // A non-200 status or any exception excludes the target. A successful reply leaves the
            // row as it was, so earlier exclusions are not undone, and responseBody is not read.
            if (statusCode != HttpStatusCode.OK || e != null)
            {
                targetInfo.IsNotExclusive = false;
            }

            counter --;
            if (counter > 0)
            {
                return;
            }

            // The wait cursor is cleared only after the last outstanding request completes.
            this.Cursor = null;
        }
    }
}
