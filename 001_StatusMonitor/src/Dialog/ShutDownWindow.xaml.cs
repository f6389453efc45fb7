/*
 * Lets the user check targets taken from the main window's selection and send them a control state
 * as an XML PUT to the relay control API. The constructor copies the items, hooks each item's
 * callback to VerifyAllCheckedState and sets the three-state "all" checkbox. PutControlState
 * starts one MyPutItem request per checked item whose product matches and counts the outstanding
 * requests in counter. Each request reports back through CompleteDelegate, which records the
 * item's result. When the last one finishes, the progress display stops and CompleteMessage shows
 * a summary built from every item's CommandResult.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using BelroLio.HttpAccessor;

using StatusMonitor.Properties;
using StatusMonitor.Util;

namespace StatusMonitor.Dialog
{
	/// <summary>
	/// ShutdownWindow.xaml の相互作用ロジック
	/// </summary>
	public partial class ShutdownWindow : Window
	{
		/// <summary>
		/// Items shown in the grid. The header checkbox state, the sending loop and the summary all
		/// read this collection.
		/// </summary>
		private ObservableCollection<TargetInfo> targetList = new ObservableCollection<TargetInfo>();
		/// <summary>
		/// Never shown in the window; passed by ref to StatusBarUpdate where it requires a text
		/// block.
		/// </summary>
		private TextBlock dummy = new TextBlock();	// ダミー
		/// <summary>
		/// Binding source of the header checkbox: true when all items are checked, false when none
		/// are, and null for a partial selection.
		/// </summary>
		private CheckStates checkStates = new CheckStates();
		private ApiConnectInfo connectInfo;						// 接続情報
		private StatusBarUpdate statusBarUpdate;		// ステータスバー更新
		/// <summary>
		/// Number of requests still outstanding. PutControlState raises it once per request sent
		/// and CompleteDelegate lowers it, and reaching zero there triggers the summary.
		/// </summary>
		private uint counter;												// コールカウンタ
		public bool UseHTTPS { get; set; }					// POST送信にて、SSLを使用するか

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="targetInfoList">メインウィンドウのリストに選択されているアイテム</param>
		/// <param name="connectInfo">接続情報</param>
		public ShutdownWindow(ObservableCollection<TargetInfo> targetInfoList, ApiConnectInfo connectInfo)
		{
			InitializeComponent();

			foreach (TargetInfo item in targetInfoList)
			{
				// 選択されているアイテムのみ詰め替え
				targetList.Add(item);
			}
			checkStates.TargetInfoList = targetList;
			int countIsChecked = 0;
			foreach (TargetInfo item in targetList)
			{
				item.ConvertProductIdToName();
				item.DelegateUpdateAllCheckedBoxState = new TargetInfo.VoidDelegate(VerifyAllCheckedState);
				if (item.IsCheck) { countIsChecked++; }
			}
			System.Diagnostics.Debug.Assert(targetList.Count >= countIsChecked);
			// For example, 3 items with 1 checked gives null (indeterminate). An empty list gives
			// true, because 0 equals 0.
			if (countIsChecked == targetList.Count)
			{
				checkStates.AllChecked = true;
			}
			else if (0 < countIsChecked && countIsChecked < targetList.Count)
			{
				checkStates.AllChecked = null;
			}
			else if (countIsChecked == 0)
			{
				checkStates.AllChecked = false;
			}
			checkBox_All.DataContext = checkStates;

			dataGrid_status.ItemsSource = targetList;
			if (targetList.Count > 0)
			{
				// Toggling twice leaves the value as it was but runs the item's change handling.
				// This lets VerifyAllCheckedState fill the selected-count text before the user
				// acts.
				targetList[0].IsCheck = !targetList[0].IsCheck;		// 選択アイテムが無い場合の処理に飛ばすためのトリック
				targetList[0].IsCheck = !targetList[0].IsCheck;		// 元に戻す
			}
			this.connectInfo = connectInfo;
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ShutdownWindow()
		{
			InitializeComponent();
			// Without a target list the header checkbox is simply unchecked and nothing is bound.
			checkBox_All.IsChecked = false;
		}

		/// <summary>
		/// 全体チェックボックスの状態を判定、更新
		/// </summary>
		public void VerifyAllCheckedState()
		{
			// チェックされているものをカウント
			int countIsChecked = 0;
			foreach (TargetInfo item in targetList)
			{
				if (item.IsCheck) { countIsChecked++; }
			}
			System.Diagnostics.Debug.Assert(targetList.Count >= countIsChecked);
			if (countIsChecked == targetList.Count)
			{
				checkStates.AllChecked = true;
			}
			else if (0 < countIsChecked && countIsChecked < targetList.Count)
			{
				checkStates.AllChecked = null;
			}
			else if (countIsChecked == 0)
			{
				checkStates.AllChecked = false;
			}
			// For example, with two items checked the label reads "(<label>:2)".
			textBlock_SelectedCount.Text = string.Format("({0}:{1})", Properties.Resources.TextLabel_SelectedCount, countIsChecked);
		}

		/// <summary>
		/// 起動
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_Boot_Click(object sender, RoutedEventArgs e)
		{
			// 起動
			PutControlState("restarting", new string[] { "128" });
		}

		/// <summary>
		/// 停止
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_Shutdown_Click(object sender, RoutedEventArgs e)
		{
			// 停止
			PutControlState("halting", new string[] { "128" });
		}

		/// <summary>
		/// 再起動
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_Reboot_Click(object sender, RoutedEventArgs e)
		{
			// 再起動
			PutControlState("restarting", new string[] { "1", "2", "8", "16", "64", "128", "512" });
		}

		/// <summary>
		/// 電源OFF
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_Poweroff_Click(object sender, RoutedEventArgs e)
		{
			// 確認
			if (System.Windows.MessageBox.Show(Properties.Resources.TextMsg_Confirmation, "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
			{
				// 停止
				PutControlState("halting2", new string[] { "512" });
			}
		}


		/// <summary>
		/// Sends state to every checked item whose Product appears in products. Unchecked items are
		/// marked Other, items of other products are marked Unsupported, and items still Processing
		/// from an earlier click are skipped. The Boot and Reboot buttons send the same state but
		/// allow different product lists.
		/// </summary>
		private void PutControlState(string state, string[] products)
		{
			// 選択されているアイテムが有るか検査
			bool isSelectedExist = false;
			foreach (TargetInfo item in this.targetList)
			{
				if (item.IsCheck)
				{
					isSelectedExist = true;
				}
			}
			if (!isSelectedExist)
			{	// 選択アイテムが無い場合
				MessageBox.Show(Properties.Resources.ErrMsg_DontSelectTargets, "", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}

			// 送信データ生成
			string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
			// The body is the same for every target; only the query values differ per item.
			xml += "<control state=\"" + state + "\" xmlns=\"http://www.velrotor.example/ns/selrevio.version_1_1.relay.control\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />";
			byte[] postData = Encoding.UTF8.GetBytes(xml);

			// 送信先ホストへリクエスト送信
			foreach (TargetInfo item in targetList)
			{
				if (!item.IsCheck)
				{
					item.CommandResult = TargetInfo.CommandResultCode.Other;
					continue;
				}
				// An item still waiting on an earlier request keeps its Processing state, gets no
				// second request and is not counted again.
				if (item.CommandResult == TargetInfo.CommandResultCode.Processing)
				{	// 前回が処理中であれば除外
					continue;
				}
				if (products.Contains<string>(item.Product))
				{
					// The host query is the item's CUID when WanFlag is set, otherwise its IP
					// address.
					MyPutItem requester = new MyPutItem()
					{
						ConnectInfo = this.connectInfo,
						Logger = App.logger,
						Queries = { { "host", item.WanFlag ? item.CUID : item.IpAddress }, { "user", item.Username }, { "pass", item.Password } },
						RequestPath = "relay/control/",
						DelegateThreadStart = this.StatusBarUpdateStart,
						DelegateTerminateConnection = this.CompleteDelegate,
						TargetInfo = item,
						PutData = postData,
					};
					requester.Run();
					item.CommandResult = TargetInfo.CommandResultCode.Processing;
					// StatusBarUpdateStart returns while counter is above zero, so the busy cursor
					// and progress bar are only set up while no request has been counted yet.
					counter++;
				}
				else
				{
					item.CommandResult = TargetInfo.CommandResultCode.Unsupported;
				}
			}
			// PUTを発行していなければ、ここで完了メッセージを出力して終了
			if (counter == 0)
			{
				// When nothing was sent, for example because every checked item is Unsupported, no
				// completion will arrive, so the summary is shown right away.
				CompleteMessage();
			}
		}

		/// <summary>
		/// キャンセルボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Button_Cancel_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}


		#region チェックボックス系 ------------------------------------------------------------

		/// <summary>
		/// 全体チェックボックスクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ChkBox_All_Click(object sender, RoutedEventArgs e)
		{
			CheckBox chkbox = sender as CheckBox;
			// The indeterminate state is ignored. Otherwise each item takes the header's value,
			// and the items' callbacks recompute the header state.
			if (chkbox.IsChecked == null)	{ return; }	// 中間状態であれば何もしない
			bool isCheck = ((bool)chkbox.IsChecked);
			foreach (TargetInfo item in targetList)
			{
				item.IsCheck = isCheck;
			}
		}
		#endregion

		#region ステータスバー系 --------------------------------------------------------------
		/// <summary>
		/// Boot系状態設定スレッド開始通知デリゲート
		/// </summary>
		private void StatusBarUpdateStart()
		{
			if (counter > 0) { return; }
			this.Cursor = Cursors.Wait;
			if (statusBarUpdate == null)
			{
				// The updater is created once with the connection timeout and reused later,
				// restarted only when it is no longer running.
				statusBarUpdate = new StatusBarUpdate(connectInfo.timeout, ref dummy, ref this.progressBar);
				statusBarUpdate.Run();
			}
			if (!statusBarUpdate.isRunning)
				statusBarUpdate.Run();
		}

		/// <summary>
		/// Boot系状態設定スレッド終了通知デリゲート
		/// </summary>
		private void StatusBarUpdateCompleted()
		{
			statusBarUpdate.Cancel();
			this.progressBar.Visibility = System.Windows.Visibility.Hidden;
			this.Cursor = null;
		}
		#endregion


		/// <summary>
		/// Boot系状態設定スレッドからメインスレッドを介して終了よびだしされる
		/// </summary>
		/// <param name="e"></param>
		/// <param name="statusCode"></param>
		/// <param name="targetInfo"></param>
		private void CompleteDelegate(Exception e, System.Net.HttpStatusCode statusCode, TargetInfo targetInfo)
		{
			if (statusCode == System.Net.HttpStatusCode.OK)
			{
				targetInfo.CommandResult = TargetInfo.CommandResultCode.Succeeded;
			}
			else
			{
				targetInfo.CommandResult = TargetInfo.CommandResultCode.Failed;
			}

			// Only the completion that brings the count to zero stops the progress display and
			// shows the summary.
			counter--;
			if (counter > 0)
			{
				return;
			}
			StatusBarUpdateCompleted();
			CompleteMessage();
		}

		/// <summary>
		/// 動作終了時にポップアップメッセージを表示する
		/// </summary>
		private void CompleteMessage()
		{
			int iSelectedTotal = 0;
			int iSuccessNumber = 0;
			int iUnsupported = 0;
			int iFailed = 0;
			int iOther = 0;
			string unsupportedNames = string.Empty;
			string failedNames = string.Empty;

			foreach (TargetInfo item in targetList)
			{
				// Other marks items that were not checked, so iSelectedTotal counts only checked
				// items. Items still Processing fall into iOther.
				if (item.CommandResult != TargetInfo.CommandResultCode.Other)
				{
					iSelectedTotal++;
					if (item.CommandResult == TargetInfo.CommandResultCode.Unsupported)
					{
						// The name lists keep only the first five entries, but the counts include
						// every item.
						if (iUnsupported < 5)
						{
							unsupportedNames += "  ";
							// An item with an empty name is listed by its IP address.
							unsupportedNames += (item.Name == string.Empty) ? item.IpAddress : item.Name;
							unsupportedNames += "\r\n";
						}
						iUnsupported++;
					}
					else if (item.CommandResult == TargetInfo.CommandResultCode.Succeeded)
					{
						iSuccessNumber++;
					}
					else if (item.CommandResult == TargetInfo.CommandResultCode.Failed)
					{
						if (iFailed < 5)
						{
							failedNames += "  ";
							failedNames += (item.Name == string.Empty) ? item.IpAddress : item.Name;
							failedNames += "\r\n";
						}
						iFailed++;
					}
					else
					{
						iOther++;
					}
				}
			}
			string message = Properties.Resources.TextMsg_Sent;
			message += "\r\n" + Properties.Resources.TextMsg_SuccessNumber + " : " + iSuccessNumber.ToString();
			// The failed figure is every selected item that did not succeed, so it includes
			// unsupported and still-processing items. For example, 4 selected with 2 succeeded, 1
			// unsupported and 1 failed shows 2.
			message += "\r\n" + Properties.Resources.TextMsg_FailedNumber + " : " + (iSelectedTotal - iSuccessNumber).ToString();
			if (iOther > 0)
			{
				message += "\r\n" + Properties.Resources.TextMsg_Other + " : " + iOther.ToString();
			}
			message += "\r\n";
			if (iUnsupported > 0)
			{
				message += "\r\n<" + Properties.Resources.TextMsg_ProductKindDiff + ">\r\n" + unsupportedNames;
			}
			if (iFailed > 0)
			{
				message += "\r\n<" + Properties.Resources.TextMsg_ConnectionFaild + ">\r\n" + failedNames;
			}

			// The warning icon is used whenever any selected item did not succeed.
			if ((iSelectedTotal - iSuccessNumber) > 0)
			{
				MessageBox.Show(message, Properties.Resources.TextMsg_Result, MessageBoxButton.OK, MessageBoxImage.Warning);
			}
			else
			{
				MessageBox.Show(message, Properties.Resources.TextMsg_Result);
			}
		}
	}
}
