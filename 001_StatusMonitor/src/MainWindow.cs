/*
 * Restores the main window's saved settings, loads the monitored targets and writes window and
 * group state back when the window closes. The initializers take an already loaded XmlConf and
 * apply, in turn, the group column width, the query timeout, the auto-update interval, the visible
 * category and each DataGrid's column layout. Several of them write a corrected value back
 * whenever the stored one is missing or invalid. targetSource ("DCM" or "MANUAL", chosen by
 * DiscriminantTargetSource) decides where targets come from: the DbControler database, or registry
 * connection values plus an HTTP request. Both paths rebuild the static credentialCache. The group
 * tree helpers restore, count and save check state under keys of the form "ID_<id>", with a
 * "_server" suffix for server nodes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using StatusMonitor.Dialog;
using StatusMonitor.Util;

namespace StatusMonitor
{
	public partial class MainWindow : Window
	{
		/// <summary>
		/// 設定ファイルに記憶している表示対象グループの列幅を適用する
		/// </summary>
		/// <param name="xmlConf">設定ファイル読み込み済みインスタンス</param>
		private void InitializeGroupColumnWidth(XmlConf xmlConf)
		{
			// GetValue is called without a default here, so a missing key gives null. Null fails
			// every branch below except "MANUAL", and the column keeps the width it already has.
			string targetGroupWidth = xmlConf.GetValue("Settings", "GridColumnWidth");

			// MEメンバーのみのときは、列を表示しない。
			if(this.targetSource == "MANUAL")
			{
				// In "MANUAL" mode the stored value is ignored. Both the group column and its
				// splitter are collapsed to zero pixels, which hides the group tree.
				this.gridColumn_Group.Width = new GridLength(0, GridUnitType.Pixel);
				this.gridColumn_Splitter.Width = new GridLength(0, GridUnitType.Pixel);
			}
			// "Auto"なら"Auto"
			else if(targetGroupWidth != null && targetGroupWidth == "Auto")
			{
				// Only the exact text "Auto" matches here. Any other spelling falls through to the
				// numeric branches.
				this.gridColumn_Group.Width = new GridLength(1, GridUnitType.Auto);
			}
			// "*"が含まれていたら、それは数値部か、ダメでもGridUnitType.Star
			else if(targetGroupWidth != null && targetGroupWidth.IndexOf('*') >= 0)
			{
				// Drops the last character, taken to be the star. For example, "2.5*" becomes
				// "2.5", which gives 2.5 star, and a bare "*" becomes "", which is replaced by
				// "1.0" and gives 1 star.
				string setting = targetGroupWidth.Substring(0, targetGroupWidth.Length -1);
				double proportion = 0;
				try
				{
					if(string.IsNullOrEmpty(setting)) setting = "1.0";
					proportion = Convert.ToDouble(setting);
					this.gridColumn_Group.Width = new GridLength(proportion, GridUnitType.Star);
				}
				catch(Exception e)
				{
					// If the numeric part does not parse, proportion is set to 1 and the
					// assignment after the catch still runs, so the column gets 1 star.
					App.logger.instance.InfoFormat("Failed Convert data type : group column star : {0}", e.Message);
					proportion = 1;
				}

				this.gridColumn_Group.Width = new GridLength(proportion, GridUnitType.Star);
			}
			else if(targetGroupWidth != null)
			{
				try
				{
					// A plain number is a pixel width, so "250" gives 250 px. A value of zero or
					// less leaves the width as it is. Text that is not a number, such as "wide",
					// lands in the catch and the column becomes Auto.
					double pixel = Convert.ToDouble(targetGroupWidth);
					if(pixel > 0)	// 0なら何もしない
					{
						this.gridColumn_Group.Width = new GridLength(pixel, GridUnitType.Pixel);
					}
				}
				catch(Exception e)
				{
					App.logger.instance.InfoFormat("Failed Convert data type : group column pixel : {0}", e.Message);
					this.gridColumn_Group.Width = new GridLength(1, GridUnitType.Auto);
				}
			}

			App.logger.instance.Debug("InitializeSettings : applied group column width.");
		}

		/// <summary>
		/// 設定ファイルに記憶しているデータベース問い合わせタイムアウト時間を適用する
		/// </summary>
		/// <param name="xmlConf">設定ファイル読み込み済みインスタンス</param>
		private void InitializeTimeout(XmlConf xmlConf)
		{
			try
			{
				// A missing key returns the default "-1". That value, and any other negative
				// number, is caught by the check below.
				this.connectInfo.timeout = Convert.ToInt32(xmlConf.GetValue("Settings", "Timeout", "-1"));
			}
			catch(Exception ex)
			{
				App.logger.instance.InfoFormat("Failed Convert data type : {0}", ex.Message);
				this.connectInfo.timeout = 60 * 1000;	// 60 seconds
			}

			// Negative values, including the "-1" default, are replaced by 60000 ms, and that
			// value is written back to the settings file. A parse failure already set 60000 above,
			// so this check is then skipped.
			if(this.connectInfo.timeout < 0)
			{
				xmlConf.SetValue("Settings", "Timeout", "60000");
				this.connectInfo.timeout = 60 * 1000;	// 60 seconds
			}

			App.logger.instance.Debug("InitializeSettings : readed timeout.");
		}

		/// <summary>
		/// Initialize database connection state
		/// <note> no process in 'MANUAL' mode</note>
		/// </summary>
		private bool? DbConnectionTest()
		{
			// initialize database connection flg
			bool? isDbConnection = false;

			// in DCM mode, check connection only
			if(this.targetSource == "DCM")
			{
				// Only "DCM" mode actually tests the database, and the result is true or false.
				// Every other mode returns null, meaning untested. InitializeUpdateInterval treats
				// null the same as a failed test.
				DbControler sqlite = new DbControler("DCM");
				isDbConnection = sqlite.ConnectionTestWithoutErrMsg();
			}
			else isDbConnection = null;

			return isDbConnection;
		}

		/// <summary>
		/// 設定ファイルに記憶している自動更新の状態と実行中に適用する
		/// </summary>
		/// <param name="xmlConf">設定ファイル読み込み済みインスタンス</param>
		/// <param name="isDbConnection">データベース接続の成功可否</param>
		private void InitializeUpdateInterval(XmlConf xmlConf, bool? isDbConnection)
		{
			try
			{
				// A missing key gives "-1". Text that does not parse gives 0, and 0 means
				// auto-update is off.
				this.updateInterval = Convert.ToInt32(xmlConf.GetValue("Settings", "updateInterval", "-1"));
			}
			catch(Exception ex)
			{
				App.logger.instance.InfoFormat("Failed Convert data type : {0}", ex.Message);
				this.updateInterval = 0;
			}

			// Auto-update is switched off and 0 is persisted when the interval is negative or the
			// connection result is anything other than true. For example, "MANUAL" mode passes
			// null, so its interval is always reset to 0, even if 30000 was stored.
			if(this.updateInterval < 0 || isDbConnection != true)
			{
				xmlConf.SetValue("Settings", "updateInterval", "0");
				this.updateInterval = 0;
			}
			ExclusiveControl_UpdateIntervalChecked();

			App.logger.instance.Debug("InitializeSettings : readed update interval.");

			// setting update & remain time.
			this.regularIntervalExec = RefreshView;
			// These delegates are what the updater calls: RefreshView on each tick, plus the three
			// status-bar callbacks that show, update and hide the remaining time. Refresh_Executed
			// calls the same RefreshView by hand.
			this.updateRemainTime = StatusBarUpdateRemainTime;
			this.visibleRemainTime = StatusBarVisibleRemainText;
			this.hiddenRemainTime = StatusBarHiddenRemainText;

			// create updater
			// クラスメンバーにした理由は、実行中でもインターバル設定を変更できるようにした。
			this.dataGridUpdater = new RegularIntervalExec(this.updateInterval, this.regularIntervalExec, this.updateRemainTime, this.visibleRemainTime, this.hiddenRemainTime, MainWindow.syncObject);

			// regular refreshing
			if(this.updateInterval > 0 && isDbConnection == true)
			{
				App.logger.instance.InfoFormat("Start auto update, intervel = {0}", this.updateInterval);
				// The updater is created in every mode but only started here. Reaching this line
				// requires a positive interval and a database test that returned true.
				this.dataGridUpdater.Run();
			}

			App.logger.instance.Debug("InitializeSettings : applied update interval.");
		}

		/// <summary>
		/// 設定ファイルに記憶している、表示カテゴリを業へ反映する
		/// </summary>
		/// <param name="xmlConf">設定ファイル読み込み済みインスタンス</param>
		private void InitializeCategorySelection(XmlConf xmlConf)
		{
			string inputCategory = xmlConf.GetValue("Settings", "category");
			Category category;

			// Only the three names "status", "transfer" and "settings" are accepted. Null or any
			// other text is replaced by "status", and "status" is written back so the next start
			// reads a valid value.
			if(inputCategory == null || (inputCategory != "status" && inputCategory != "transfer" && inputCategory != "settings"))
			{
				xmlConf.SetValue("Settings", "category", Convert.ToString(Category.status));
				category = Category.status;
			}
			else
			{
				try
				{
					// The guard above admits only these three names. The catch is a fallback to
					// status if a name does not parse.
					category = (Category)Enum.Parse(typeof(Category), inputCategory);
				}
				catch(Exception ex)
				{
					App.logger.instance.InfoFormat("Failed Convert data type : {0}", ex.Message);
					category = Category.status;
				}
			}

			// プレイバック、システム設定記憶 
			if(xmlConf.GetValue("Settings", "StatusCategory") == null)
			{
				// The remembered sub-categories are seeded only when missing, so values the user
				// already has are kept.
				xmlConf.SetValue("Settings", "StatusCategory", "Playback");
			}

			if(xmlConf.GetValue("Settings", "SettingsCategory") == null)
			{
				xmlConf.SetValue("Settings", "SettingsCategory", "System");
			}

			// Menu and toggle-button check marks are synced before the grids are shown. That
			// method reads the category from the settings file itself, not from the local
			// variable.
			ExclusiveControl_CategoryChecked();
			switch(category)
			{
				default:
					break;
				case Category.status:
					this.grid_status.Visibility = Visibility.Visible;
					this.grid_transfer.Visibility = Visibility.Hidden;
					this.grid_config.Visibility = Visibility.Hidden;
					break;
				case Category.transfer:
					this.grid_status.Visibility = Visibility.Hidden;
					this.grid_transfer.Visibility = Visibility.Visible;
					this.grid_config.Visibility = Visibility.Hidden;
					break;
				case Category.settings:
					this.grid_status.Visibility = Visibility.Hidden;
					this.grid_transfer.Visibility = Visibility.Hidden;
					this.grid_config.Visibility = Visibility.Visible;
					break;
			}
		}

		/// <summary>
		/// 設定ファイルに記憶しているカラムの表示順意列と表示非表示・列幅を適用する
		/// </summary>
		/// <param name="xmlConf">設定ファイル読み込み済みインスタンス</param>
		private void InitializeStatusColumns(XmlConf xmlConf)
		{
			// 設定ファイルに記憶されてるデータ列の情報を読み込み、適用する。
			if(xmlConf.GetValue("Settings", "InitalizeColumns") == null)
			{
				// On the first run there is no stored layout. The flag is set, and
				// SaveColumnsWidth records the grids' current columns so later starts have a
				// layout to restore.
				xmlConf.SetValue("Settings", "InitalizeColumns", "true");
				SaveColumnsWidth();

				App.logger.instance.Debug("InitializeSettings : initalize columns.");
			}
			else
			{
				// Each kind names a settings section with the same name, and the switch below maps
				// that name to its DataGrid. Sections that are missing or empty are skipped,
				// leaving that grid's columns as created.
				foreach(string kind in this.settingsCategoryList)
				{
					// 列の表示非表示、表示位置、表示幅を復元する
					Dictionary<string, string> section = xmlConf.GetSection(kind);
					if(section != null && section.Count != 0)
					{
						DataGrid targetDataGrid = null;
						switch(kind)
						{
							case "statusPlayback":
								targetDataGrid = this.dataGrid_StatusPlayback;
								break;
							case "statusGeneral":
								targetDataGrid = this.dataGrid_StatusGeneral;
								break;
							case "statusTransfer":
								targetDataGrid = this.dataGrid_StatusTransfer;
								break;
							case "settingsSystem":
								targetDataGrid = this.dataGrid_SettingSystem;
								break;
							case "settingsNetwork":
								targetDataGrid = this.dataGrid_SettingNetwork;
								break;
							case "settingsMenu":
								targetDataGrid = this.dataGrid_SettingMenu;
								break;
							case "settingsChannel":
								targetDataGrid = this.dataGrid_SettingChannel;
								break;
							case "settingsPlayback":
								targetDataGrid = this.dataGrid_SettingPlayback;
								break;
							case "settingsSerial":
								targetDataGrid = this.dataGrid_SettingSerial;
								break;
							case "settingsVideo":
								targetDataGrid = this.dataGrid_SettingVideo;
								break;
						}

						foreach(DataGridColumn clmn in targetDataGrid.Columns)
						{
							// Width	Visibility	Index
							if(section.ContainsKey(clmn.SortMemberPath))
							{
								// Entries are keyed by the column's SortMemberPath and hold
								// "width,visibility,index". For example, "120.5,Visible,3" gives a
								// 120.5 px wide, visible column at display position 3. An entry
								// without exactly three parts is ignored.
								string[] settings = section[clmn.SortMemberPath].Split(',');
								if(settings != null && settings.Length == 3)
								{
									string width = settings[0];
									double pixel = 0.0;
									if(width != "Auto")
									{
										// 数値部を読み込む
										CultureInfo originalCultureInfo = Thread.CurrentThread.CurrentCulture;
										// The culture is switched to en-US while parsing, so a
										// stored "120.5" is read with '.' as the decimal point
										// whatever the user's locale is.
										Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
										try
										{
											pixel = Convert.ToDouble(width);
										}
										catch(Exception e)
										{
											App.logger.instance.InfoFormat("Failed Convert data type : {0}", e.Message);
											// A width that does not parse becomes Auto instead of
											// leaving pixel at 0.
											width = "Auto";
										}
										// The thread's original culture is put back once parsing
										// is done.
										Thread.CurrentThread.CurrentCulture = originalCultureInfo;
									}

									// Any text other than exactly "Visible" hides the column
									// (Collapsed).
									Visibility visible = settings[1] == "Visible" ? Visibility.Visible : Visibility.Collapsed;
									int index = Convert.ToInt32(settings[2]);

									// 反映
									clmn.Width = width == "Auto" ? DataGridLength.Auto : (DataGridLength)pixel;
									clmn.Visibility = visible;
									if(index >= 0) clmn.DisplayIndex = index;	// -1のときは、CreateColumns生成順序のまま
								}
							}
						} //! foreach(DataGridColumn clmn in targetDataGrid.Columns)
					} //! if(section != null && section.Count != 0)
				} //! foreach(string kind in this.settingsCategoryList)
			} //! if(xmlConf.GetValue("Settings", "InitalizeColumns") == null)

			App.logger.instance.Debug("InitializeSettings : readed column display, order and width.");
		}

		/// <summary>
		/// Initialize target list by form source
		/// </summary>
		private void InitializeTargetList()
		{
			// The same ObservableCollection is reused and only cleared when it already exists. The
			// view stays bound to one list object across reloads.
			App.logger.instance.Debug("InitializeTargetList : started.");

			// ウィンドウ表側のViewが参照するテーブルの初期化
			if(this.viewModel.InternalTargetList == null)
				this.viewModel.InternalTargetList = new System.Collections.ObjectModel.ObservableCollection<TargetInfo>();
			else if(this.viewModel.InternalTargetList.Count > 0)
				this.viewModel.InternalTargetList.Clear();

			// クラスMembersであるGroupクラス
			this.group = null;

			App.logger.instance.Debug("InitializeTargetList : initialize instances.");

			// Only "DCM" and "MANUAL" load targets. Any other source leaves the list empty and
			// group null.
			switch(this.targetSource)
			{
				case "DCM":
					GetDcmTargets();
					break;
				case "MANUAL":
					GetManualTargets();
					break;
			}

			App.logger.instance.Debug("InitializeTargetList : get targets.");

			App.logger.instance.Debug("InitializeTargetList : exited.");
		}

		/// <summary>
		/// Get target list from SQLite
		/// </summary>
		private void GetDcmTargets()
		{
			// グループ定義（ALL）を設定
			// Rootなので、初期化できる
			this.group = new Group
			{
				ID = -1,
				Name = "ALL",
				IsExpanded = true,
				IsChecked = false,
			};

			/* データベースから情報を取得する */

			// sqliteのオープンを試みる
			DbControler dbControler = new DbControler("DCM");
			// The "ALL" root (ID -1) is created before this test. If the database cannot be
			// opened, dbEnabled is cleared and the method returns with an empty root. The
			// credential cache is then not rebuilt and no targets are fetched.
			if(dbControler.ConnectionTest() == false)
			{
				this.dbEnabled = false;
				return;
			}

			// A null result leaves every connectInfo field as it was. Only the credential cache
			// and target fetch below still run.
			Dictionary<string, string> serverInfoList = dbControler.GetDcmServerInfo();

			// 失敗していても、何もしない
			if(serverInfoList != null)
			{
				// The server address is set only when both keys are present. IPAddress is used
				// unless it is empty, in which case ServerName is used.
				if(serverInfoList.ContainsKey("ServerName") && serverInfoList.ContainsKey("IPAddress"))
					this.connectInfo.serverAddress = string.IsNullOrEmpty(serverInfoList["IPAddress"]) ? serverInfoList["ServerName"] : serverInfoList["IPAddress"];

				// BasePath, Account and Password each overwrite connectInfo only when non-empty,
				// so an empty database field keeps the current value.
				if(serverInfoList.ContainsKey("BasePath") && !string.IsNullOrEmpty(serverInfoList["BasePath"]))
					this.connectInfo.basePath = serverInfoList["BasePath"];

				if(serverInfoList.ContainsKey("Account") && !string.IsNullOrEmpty(serverInfoList["Account"]))
					this.connectInfo.serverUsername = serverInfoList["Account"];

				if(serverInfoList.ContainsKey("Password") && !string.IsNullOrEmpty(serverInfoList["Password"]))
					this.connectInfo.serverPassword = serverInfoList["Password"];

				// The proxy is read from the registry only when server info was returned.
				this.connectInfo.proxy = GetProxySettings();
			}

			// CredentialCacheの作成を試みる
			MainWindow.credentialCache = new System.Net.CredentialCache();

			// http
			UriBuilder builder = new UriBuilder("http", this.connectInfo.serverAddress);
			// The same user name and password are registered for Basic, NTLM and Negotiate on the
			// http URI of the server address, which uses the default port. A new cache is built
			// first because CredentialCache.Add throws on a duplicate URI and scheme pair.
			MainWindow.credentialCache.Add(builder.Uri, "Basic", new System.Net.NetworkCredential(this.connectInfo.serverUsername, this.connectInfo.serverPassword));
			MainWindow.credentialCache.Add(builder.Uri, "NTLM", new System.Net.NetworkCredential(this.connectInfo.serverUsername, this.connectInfo.serverPassword));
			MainWindow.credentialCache.Add(builder.Uri, "Negotiate", new System.Net.NetworkCredential(this.connectInfo.serverUsername, this.connectInfo.serverPassword));

			// https
			builder = new UriBuilder("https", this.connectInfo.serverAddress);
			// The same three schemes are repeated for the https URI of the same host.
			MainWindow.credentialCache.Add(builder.Uri, "Basic", new System.Net.NetworkCredential(this.connectInfo.serverUsername, this.connectInfo.serverPassword));
			MainWindow.credentialCache.Add(builder.Uri, "NTLM", new System.Net.NetworkCredential(this.connectInfo.serverUsername, this.connectInfo.serverPassword));
			MainWindow.credentialCache.Add(builder.Uri, "Negotiate", new System.Net.NetworkCredential(this.connectInfo.serverUsername, this.connectInfo.serverPassword));

			// ConnectionTest & get item to update
			ConnectionTest();
			// Fetches the monitored items for "DCM" mode, after the connection test on the line
			// above.
			Get_ControlMonitoring();
		}

		/// <summary>
		/// レジストリの接続情報を用いてターゲットリストを取得する
		/// </summary>
		private void GetManualTargets()
		{
			App.logger.instance.Debug("GetManualTargets : started.");

			// レジストリから接続情報を取得/設定する
			RegistryReader rgReader = new RegistryReader(@"SOFTWARE\VELROTOR\StatusMonitor");
			// These values are read per user. For each of the four values, a non-empty registry
			// value overrides connectInfo. An empty or missing one is written back from
			// connectInfo, so the registry is seeded with the current values for the next start.
			string rgValue = rgReader.GetUserValueString("MeApiHost");
			if(!string.IsNullOrEmpty(rgValue))
				this.connectInfo.serverAddress = rgValue;
			else
				rgReader.SetUserValueString("MeApiHost", this.connectInfo.serverAddress);

			rgValue = rgReader.GetUserValueString("MeApiBasePath");
			if(!string.IsNullOrEmpty(rgValue))
				this.connectInfo.basePath = rgValue;
			else
				rgReader.SetUserValueString("MeApiBasePath", this.connectInfo.basePath);

			rgValue = rgReader.GetUserValueString("MeApiUsername");
			if(!string.IsNullOrEmpty(rgValue))
				this.connectInfo.serverUsername = rgValue;
			else
				rgReader.SetUserValueString("MeApiUsername", this.connectInfo.serverUsername);

			rgValue = rgReader.GetUserValueString("MeApiPassword");
			if(!string.IsNullOrEmpty(rgValue))
				this.connectInfo.serverPassword = rgValue;
			else
				rgReader.SetUserValueString("MeApiPassword", this.connectInfo.serverPassword);

			// CredentialCacheの作成を試みる
			MainWindow.credentialCache = new System.Net.CredentialCache();

			// http
			UriBuilder builder = new UriBuilder("http", this.connectInfo.serverAddress);
			// The credential cache is built the same way as in "DCM" mode, from the host and
			// account just resolved from the registry.
			MainWindow.credentialCache.Add(builder.Uri, "Basic", new System.Net.NetworkCredential(this.connectInfo.serverUsername, this.connectInfo.serverPassword));
			MainWindow.credentialCache.Add(builder.Uri, "NTLM", new System.Net.NetworkCredential(this.connectInfo.serverUsername, this.connectInfo.serverPassword));
			MainWindow.credentialCache.Add(builder.Uri, "Negotiate", new System.Net.NetworkCredential(this.connectInfo.serverUsername, this.connectInfo.serverPassword));

			// https
			builder = new UriBuilder("https", this.connectInfo.serverAddress);
			MainWindow.credentialCache.Add(builder.Uri, "Basic", new System.Net.NetworkCredential(this.connectInfo.serverUsername, this.connectInfo.serverPassword));
			MainWindow.credentialCache.Add(builder.Uri, "NTLM", new System.Net.NetworkCredential(this.connectInfo.serverUsername, this.connectInfo.serverPassword));
			MainWindow.credentialCache.Add(builder.Uri, "Negotiate", new System.Net.NetworkCredential(this.connectInfo.serverUsername, this.connectInfo.serverPassword));

			App.logger.instance.Debug("GetManualTargets : readed connection settings from registry.");

			// ConnectionTest & get item to update
			ConnectionTest();
			// Requests "control/monitoring/" on the server in connectInfo. ParseTargetListDelegate
			// turns the response body into targets, and the completion callback below decides
			// whether the grid is filled.
			new BelroLio.HttpAccessor.GetItem
			{
				ConnectInfo = this.connectInfo,
				Logger = App.logger,
				RequestPath = "control/monitoring/",
				ParseBodyAndUpdateUI = this.ParseTargetListDelegate,
				DelegateThreadComplete = (ex, statusCode) =>
				{
					// If the request raised an exception, it is only logged and the grid is left
					// unchanged.
					if(ex != null)
					{
						App.logger.instance.InfoFormat("TerminateGetSQLiteTargetConnectionDelegate : Error : exception = {0}", ex.Message);
						return;
					}

					// Any status other than 200 OK is logged and also leaves the grid unchanged.
					if(statusCode != System.Net.HttpStatusCode.OK)
					{
						App.logger.instance.InfoFormat("TerminateGetSQLiteTargetConnectionDelegate : Error : StatusCode = {0}", statusCode);
						return;
					}

					App.logger.instance.InfoFormat("TerminateGetSQLiteTargetConnectionDelegate : StatusCode = {0}", statusCode);
					// The DataGrid is filled only after a successful request.
					SetDataForDataGrid();
				},
			}.Run();

			App.logger.instance.Debug("GetManualTargets : get and parsed.");

			App.logger.instance.Debug("GetManualTargets : exited.");
		}

		/// <summary>
		/// 中継器が認証局から発行された証明書ではないとき、エラーダイアログを表示しないように、証明書を無条件に受け入れる
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="certificate"></param>
		/// <param name="chain"></param>
		/// <param name="sslPolicyErrors"></param>
		/// <returns></returns>
		private bool OnRemoteCertificateValidationCallback(
			object sender,
			System.Security.Cryptography.X509Certificates.X509Certificate certificate,
			System.Security.Cryptography.X509Certificates.X509Chain chain,
			System.Net.Security.SslPolicyErrors sslPolicyErrors)
		{
			return true;
		}

		/// <summary>
		/// 表示対象グループ（ALLグループをのぞく）のチェック状態を、設定ファイルで記憶された状態に設定する。
		/// この処理時点で、チェックボックスはAllのデフォルト挙動が動くので、
		/// 記憶状態で再設定することで、すべての状態を記憶通りにする。
		/// </summary>
		/// <param name="children">表示対象グループコレクション</param>
		private void SetGroupChecked(System.Collections.ObjectModel.ObservableCollection<Group> children)
		{
			App.logger.instance.Debug("SetGroupChecked : started.");

			foreach(var item in children)
			{
				// The key format must match SaveGroupChecked. For example, group 5 is "ID_5", or
				// "ID_5_server" when the node is a server, so a server and a group that share an
				// ID are stored separately.
				string groupKey = "ID_" + item.ID.ToString();
				if(item.IsServer == true) groupKey += "_server";

				if(this.groupCache.ContainsKey(groupKey))
				{
					string[] setting = this.groupCache[groupKey].Split(',');
					// Stored values look like "True,False", which means checked and collapsed. An
					// empty first part, as in ",True", comes from a null IsChecked and restores
					// the indeterminate state. Groups not found in the cache keep their current
					// state.
					if(setting[0] == "") item.IsChecked = null;
					else item.IsChecked = (setting[0] == "True");
					item.IsExpanded = (setting[1] == "True");
				}

				// The tree is walked depth-first, so every level is restored.
				if(item.Children.Count > 0) SetGroupChecked(item.Children);
			}

			App.logger.instance.Debug("SetGroupChecked : exited.");
		}

		private void CountTargetNumOfGroup(int groupID, System.Collections.ObjectModel.ObservableCollection<Group> children, ref int counter)
		{
			foreach(var item in children)
			{
				// For a single groupID, this adds one target to the matching node and adds the
				// same count to TotalTargetNumber of that node and of every ancestor on the path.
				// For the chain A>B>C with groupID = C, counter goes from 0 to 1 at C. C, then B,
				// then A each get 1 - 0 = 1 added, and siblings after C see a difference of 0.
				int currentCounter = counter;

				if(item.ID == groupID)
				{
					item.TargetNumber++;
					counter++;
				}

				if(item.Children.Count > 0) CountTargetNumOfGroup(groupID, item.Children, ref counter);
				// currentCounter is taken before this node and its subtree are visited, so only
				// matches inside this subtree raise its total.
				item.TotalTargetNumber += counter - currentCounter;
			}
		}

		/// <summary>
		/// DiscriminantTargetSourceメソッド　HKLM下DCMのBase情報比較
		/// Return sourceString
		/// </summary>
		/// <returns></returns>
		private string DiscriminantTargetSource()
		{
			//　HKLM下 Calnorex \ DisplayContentManager \ Settings \ DBのBasePath情報取得と比較
			RegistryReader registry = new RegistryReader(@"SOFTWARE\Calnorex\DisplayContentManager\Settings\DB");

			// The source becomes "DCM" when the registry key opened above has a base path, and
			// "MANUAL" otherwise.
			if(registry.existBasePath == true)
			{
				// sqlite data取得
				DbControler dbControler = new DbControler("DCM");
				// The returned server info is discarded here. GetDcmTargets calls GetDcmServerInfo
				// again and uses that result.
				dbControler.GetDcmServerInfo();

				return "DCM";
			}
			else return "MANUAL";
		}

		/// <summary>
		/// プロキシ情報を取得し、該当するインスタンスを提供する。
		/// </summary>
		/// <returns></returns>
		private System.Net.IWebProxy GetProxySettings()
		{
			RegistryReader registry = new RegistryReader(@"SOFTWARE\Calnorex\DisplayContentManager\Settings\Proxy");

			// The HTTP-specific proxy is read first.
			string host = registry.GetValueString("HttpProxyHost");
			uint? port = (uint?)registry.GetValueInt("HttpProxyPort");

			// When no HTTP proxy host is set, the "all protocols" host and port are used instead.
			// The port read for HTTP is replaced too.
			if(string.IsNullOrEmpty(host))
			{
				host = registry.GetValueString("AllProxyHost") ?? string.Empty;
				port = (uint?)registry.GetValueInt("AllProxyPort");
			}

			// No host in either place means no proxy, so null is returned.
			if(string.IsNullOrEmpty(host))
				return null;

			if(port != null)
			{
				System.Net.IPAddress ipAddress;
				// When a port is configured, it is attached to the host. An IPv6 literal is put in
				// brackets, as "[addr]:port", so its own colons are not read as the port
				// separator. An IPv4 literal becomes "addr:port".
				if(System.Net.IPAddress.TryParse(host, out ipAddress))
				{
					if(ipAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
						host = "[" + ipAddress.ToString() + "]:" + port.Value.ToString();
					else
						host = ipAddress.ToString() + ":" + port.Value.ToString();
				}
				else
				{
					// For a host name, any ":port" already in the text is replaced. For example,
					// "proxyhost:3128" with port 8080 becomes "proxyhost:8080". A name without a
					// colon gets ":8080" appended.
					int portDelimiter = host.LastIndexOf(':');
					if(portDelimiter < 0)
						host = host + ":" + port.Value.ToString();
					else
						host = host.Substring(0, portDelimiter) + ":" + port.Value.ToString();
				}
			}

			// proxyインスタンスを作成する
			System.Net.WebProxy webProxy = new System.Net.WebProxy(host);

			// proxyの例外設定
			string exceptions = registry.GetValueString("NoProxy");
			// NoProxy is a comma-separated bypass list. For example, "a,b" becomes { "a", "b" }.
			// Parts are not trimmed, and an empty value leaves the bypass list unset.
			exceptions = exceptions ?? string.Empty;

			if(!string.IsNullOrEmpty(exceptions))
				webProxy.BypassList = exceptions.Split(',');

			return webProxy;
		}

		// 以下 WindowCmd.xaml のコード
		private void maximizeWindow_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// The command parameter must be the window itself. Any other object makes the cast
			// throw.
			System.Windows.SystemCommands.MaximizeWindow((System.Windows.Window)e.Parameter);
		}

		private void minimizeWindow_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			System.Windows.SystemCommands.MinimizeWindow((System.Windows.Window)e.Parameter);
		}

		protected override void OnClosed(EventArgs e)
		{
			// Terminate runs before the base handler, while the grids and group tree are still
			// available to read.
			Terminate();
			base.OnClosed(e);
		}

		/// <summary>
		/// ウィンドウの終了時に呼ばれる処理
		/// インスタンスの解放などを行う
		/// </summary>
		private void Terminate()
		{
			// SaveColumnsWidth runs first so each grid's column widths, visibility and order are
			// stored before the window settings are written.
			SaveColumnsWidth();	// 列の表示非表示や、列順序の保存は、SaveColumnsWidthを利用

			// ウィンドウの状態が最大化されているなら true
			string isWindowMaximized = this.WindowState == WindowState.Maximized ? "true" : "false";

			XmlConf currentConf = new XmlConf("StatusMonitor", "StatusMonitor");

			currentConf.SetValue("Settings", "isWindowMaximized", isWindowMaximized);
			currentConf.SetValue("Settings", "FrameX", this.Left.ToString());
			currentConf.SetValue("Settings", "FrameY", this.Top.ToString());
			currentConf.SetValue("Settings", "FrameWidth", this.Width.ToString());
			currentConf.SetValue("Settings", "FrameHeight", this.Height.ToString());
			currentConf.SetValue("Settings", "StatusTabIndex", this.tabControl_status.SelectedIndex.ToString());
			currentConf.SetValue("Settings", "ConfigTabIndex", this.tabControl_config.SelectedIndex.ToString());

			// DCMのとき
			if(this.targetSource == "DCM")
			{
				// GridLength.ToString gives "Auto", a pixel number such as "250", "*", or a star
				// value such as "2*". A star value with a number keeps only the number, so "2*" is
				// saved as "2". A bare "*" is saved as "*".
				string width = this.gridColumn_Group.Width.ToString();
				if(width != "*" && width.IndexOf('*') > 0) width = width.Substring(0, width.Length -1);	// この値が、'*'を含む値のときでも、ユーザが指定した数値部を保存することにした。
				currentConf.SetValue("Settings", "GridColumnWidth", width);

				// The whole section is deleted before it is rewritten, so entries for groups that
				// no longer exist do not linger.
				currentConf.DeleteSection("GroupCache");
				// The root is always saved as expanded, and its IsChecked text is empty when its
				// state is indeterminate.
				currentConf.SetValue("GroupCache", "ID_All", this.group.IsChecked.ToString() + "," + "True");

				SaveGroupChecked(this.group.Children);
			}

			// MEのとき
			if(this.targetSource == "VELROTOR")
			{
				// The second source branch does the same, but writes to its own cache section, so
				// each source keeps its own group state.
				string width = this.gridColumn_Group.Width.ToString();
				if(width != "*" && width.IndexOf('*') > 0) width = width.Substring(0, width.Length -1);	// この値が、'*'を含む値のときでも、ユーザが指定した数値部を保存することにした。
				currentConf.SetValue("Settings", "GridColumnWidth", width);

				currentConf.DeleteSection("VelrotorGroupCache");
				currentConf.SetValue("VelrotorGroupCache", "ID_All", this.group.IsChecked.ToString() + "," + "True");

				SaveGroupChecked(this.group.Children);
			}
		}

		private void SaveGroupChecked(ObservableCollection<Group> children)
		{
			XmlConf currentConf = new XmlConf("StatusMonitor", "StatusMonitor");

			foreach(var item in children)
			{
				// The key must match the one SetGroupChecked reads: "ID_<id>", plus "_server" for
				// server nodes.
				string key = "ID_" + item.ID.ToString();
				if(item.IsServer == true) key = key + "_server";

				// A null IsChecked produces an empty first part, as in ",True", which
				// SetGroupChecked turns back into null.
				string value = item.IsChecked.ToString() + "," + item.IsExpanded.ToString();
				// The section is chosen by source. Any source other than these two writes nothing.
				if(this.targetSource == "DCM")
					currentConf.SetValue("GroupCache", key, value);
				else if(this.targetSource == "VELROTOR")
					currentConf.SetValue("VelrotorGroupCache", key, value);

				if(item.Children.Count > 0) SaveGroupChecked(item.Children);
			}
		}

		/// <summary>
		/// LanguageComboBoxで言語が選択されたときに発生するイベント
		/// 言語に応じたCultureResourceが自動で読み込まれる
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// The `as` cast passes null when the selected item is not a CultureInfo.
			CultureResources.ChangeCulture(this.cb_Culture.SelectedItem as System.Globalization.CultureInfo);
		}

		/// <summary>
		/// Updates the target text and list selection state when a check box is checked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CheckBox_Checked( object sender, System.Windows.RoutedEventArgs e )
		{
			int count = 0;
			// The whole tree is recounted instead of adjusted, so a change that cascades through
			// parents and children is still counted correctly.
			GetLeafNumber( this.group.Children, ref count );

			this.statusBar_leafNum.Text = count.ToString();
		}

		/// <summary>
		/// Updates the target text and list selection state when a check box is unchecked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CheckBox_Unchecked( object sender, System.Windows.RoutedEventArgs e )
		{
			// The same full recount as in CheckBox_Checked, shown in the status bar.
			int count = 0;
			GetLeafNumber( this.group.Children, ref count );

			this.statusBar_leafNum.Text = count.ToString();
		}

		/// <summary>
		/// チェックされているグループ（サーバを除く）の表示対象数を数える
		/// </summary>
		/// <param name="children">表示対象グループコレクション</param>
		/// <param name="counter">表示対象数</param>
		private void GetLeafNumber(ObservableCollection<Group> children, ref int counter)
		{
			foreach(var item in children)
			{
				// Only fully checked, non-server groups count, and an indeterminate (null) group
				// adds nothing. Children are visited whatever their parent's state. For example,
				// an unchecked parent with a checked child of 4 targets adds 4.
				if(item.IsServer == false && item.IsChecked == true)
					counter += item.TargetNumber;

				if(item.Children.Count > 0) GetLeafNumber(item.Children, ref counter);
			}
		}

		/// <summary>
		/// タブと対応するトグルボタンの表示切り替えを排他制御する
		/// </summary>
		private void ExclusiveControl_CategoryChecked()
		{
			XmlConf currentConf = new XmlConf("StatusMonitor", "StatusMonitor");
			// If no category is stored, the default "playback" matches none of the cases below,
			// and every item stays unchecked.
			string category = currentConf.GetValue("Settings", "category", "playback");

			// Everything is cleared first so that exactly one menu item and one toggle button are
			// left checked.
			this.MenuItem_View_Playback.IsChecked = false;
			this.MenuItem_View_Transfer.IsChecked = false;
			this.MenuItem_View_Settings.IsChecked = false;

			this.ToggleButton_Playback.IsChecked = false;
			this.ToggleButton_Transfer.IsChecked = false;
			this.ToggleButton_Settings.IsChecked = false;

			switch(category)
			{
				case "status":
					this.MenuItem_View_Playback.IsChecked = true;
					this.ToggleButton_Playback.IsChecked = true;
					break;
				case "transfer":
					this.MenuItem_View_Transfer.IsChecked = true;
					this.ToggleButton_Transfer.IsChecked = true;
					break;
				case "settings":
					this.MenuItem_View_Settings.IsChecked = true;
					this.ToggleButton_Settings.IsChecked = true;
					break;
			}
		}

		/// <summary>
		/// Toggle Button Eventハンドラ generel
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ChangeViewEvent_Playback(object sender, System.Windows.RoutedEventArgs e)
		{
			// save column width
			SaveColumnsWidth();

			// The category is stored before ExclusiveControl_CategoryChecked runs, because that
			// method reads the category back from the settings file to decide which button to
			// check.
			XmlConf currentConf = new XmlConf("StatusMonitor", "StatusMonitor");
			currentConf.SetValue("Settings", "category", Category.status.ToString());

			grid_status.Visibility = Visibility.Visible;
			grid_transfer.Visibility = Visibility.Hidden;
			grid_config.Visibility = Visibility.Hidden;

			// toggle button ExclusiveControl
			ExclusiveControl_CategoryChecked();
		}

		private void ChangeViewEvent_Transfer(object sender, System.Windows.RoutedEventArgs e)
		{
			// save column width
			SaveColumnsWidth();

			// The same order as for Playback: save the column layout, store the category, switch
			// grids, then resync the buttons.
			XmlConf currentConf = new XmlConf("StatusMonitor", "StatusMonitor");
			currentConf.SetValue("Settings", "category", Category.transfer.ToString());

			grid_status.Visibility = Visibility.Hidden;
			grid_transfer.Visibility = Visibility.Visible;
			grid_config.Visibility = Visibility.Hidden;

			// toggle button ExclusiveControl
			ExclusiveControl_CategoryChecked();
		}

		private void ChangeViewEvent_Settings(object sender, System.Windows.RoutedEventArgs e)
		{
			// save column width
			SaveColumnsWidth();

			// The same order as for Playback: save the column layout, store the category, switch
			// grids, then resync the buttons.
			XmlConf currentConf = new XmlConf("StatusMonitor", "StatusMonitor");
			currentConf.SetValue("Settings", "category", Category.settings.ToString());

			grid_status.Visibility = Visibility.Hidden;
			grid_transfer.Visibility = Visibility.Hidden;
			grid_config.Visibility = Visibility.Visible;

			// toggle button ExclusiveControl
			ExclusiveControl_CategoryChecked();
		}

		/// <summary>
		/// メニュー項目「エンコーダ設定インポート」クリックで発火
		/// エンコーダ設定インポートウィンドウを表示する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuItem_ConfigImport_Click(object sender, RoutedEventArgs e)
		{
			App.logger.instance.Debug("MenuItem_ConfigImport_Click : started.");

			// SetCheckStatus is called before the target list is passed to the dialog.
			SetCheckStatus();

			ConfigImportWindow configWindow;
			// When there is a target list, the dialog gets it together with the connection info.
			// Otherwise it is opened with no targets.
			if(this.viewModel.InternalTargetList != null)
				configWindow = new ConfigImportWindow(this.viewModel.InternalTargetList, this.connectInfo);
			else
				configWindow = new ConfigImportWindow();

			configWindow.Owner = this;
			configWindow.Timeout = this.connectInfo.timeout;
			// ShowDialog blocks until the dialog closes, and Owner keeps it centered over and in
			// front of this window.
			configWindow.ShowDialog();

			App.logger.instance.Debug("MenuItem_ConfigImport_Click : exited.");
		}

		/// <summary>
		/// = ToggleButton_ConfigImport_Click
		/// メニュー項目「エンコーダ設定エクスポート」クリックで発火
		/// エンコーダ設定エクスポートウィンドウを表示する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuItem_ConfigExport_Click(object sender, RoutedEventArgs e)
		{
			App.logger.instance.Debug("MenuItem_ConfigExport_Click : started.");

			// SetCheckStatus is called first, as in the import handler.
			SetCheckStatus();

			ConfigExportWindow configWindow;
			if(this.viewModel.InternalTargetList != null)
				configWindow = new ConfigExportWindow(this.viewModel.InternalTargetList, this.connectInfo);
			else
				configWindow = new ConfigExportWindow();

			configWindow.Owner = this;
			configWindow.Timeout = this.connectInfo.timeout;
			// Modal, with the same timeout that InitializeTimeout resolved.
			configWindow.ShowDialog();

			App.logger.instance.Debug("MenuItem_ConfigExport_Click : exited.");
		}

		/// <summary>
		/// = ToggleButton_LogCopy_Click
		/// メニュー項目「ログコピー」クリックで発火
		/// ログダウンロードウィンドウを表示する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuItem_LogCopy_Click(object sender, RoutedEventArgs e)
		{
			App.logger.instance.Debug("MenuItem_LogCopy_Click : started.");

			SetCheckStatus();

			DownLoadLogWindow downLoadLogWindow;
			// Unlike the config dialogs, this one also receives the source mode and is given no
			// timeout.
			if(this.viewModel.InternalTargetList != null)
				downLoadLogWindow = new DownLoadLogWindow(this.viewModel.InternalTargetList, this.connectInfo, this.targetSource);
			else
				downLoadLogWindow = new DownLoadLogWindow();

			downLoadLogWindow.Owner = this;
			downLoadLogWindow.ShowDialog();

			App.logger.instance.Debug("MenuItem_LogCopy_Click : exited.");
		}

		/// <summary>
		/// コマンド「終了」
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Close_Executed(object sender, RoutedEventArgs e)
		{
			App.logger.instance.Debug("Close_Executed()");
			// Close leads to OnClosed, so the settings are saved by Terminate on this path too.
			Close();
		}

		/// <summary>
		/// コマンド「更新」
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Refresh_Executed(object sender, RoutedEventArgs e)
		{
			App.logger.instance.Debug("Refresh_Executed : started.");
			// Triggers the same RefreshView that the auto-update timer calls on each interval.
			RefreshView();
			App.logger.instance.Debug("Refresh_Executed : exited.");
		}
	}
}
