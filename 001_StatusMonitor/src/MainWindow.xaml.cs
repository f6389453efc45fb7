/*
 * Holds part of the main window's logic: shared column definitions for the status and settings
 * tables, a connection probe that decides whether the target can be reached over HTTPS, parsing of
 * a monitoring configuration XML into the view model, and the startup steps that restore window
 * and connection settings. The probe starts in ConnectionTest, which calls Connection for HTTPS
 * through the proxy. Depending on the HTTP status or WebExceptionStatus it gets back, it retries
 * over HTTP or without a proxy through DontUseProxyTest, and it can turn HTTPS off through
 * DisableHTTPS. Configuration XML enters through ParseTargetListDelegate, which deserializes it
 * once and hands its sections to ParseMailNotification, ParseWatches and ParseIssueDifinition,
 * each writing into the shared viewModel. InitializeSettings runs its startup steps in a fixed
 * order against one XmlConf, and the target source read from the registry must be set before the
 * database check that depends on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using System.Xml;
using System.Collections.ObjectModel;
using System.Net;
using System.Collections.Concurrent;

using Xceed.Wpf.Toolkit;
using StatusMonitor.Util;
using BelroLio;
using SELREVIO.version_1_1.control.monitoring;

using System.Threading;
using StatusMonitor.Dialog;



namespace StatusMonitor
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        #region static variable
        /// <summary>
        /// Column definitions for the playback status table. The field is static and readonly, so
        /// every window instance shares the same collection object; readonly fixes only the
        /// reference, so items can still be added or removed, and ObservableCollection raises
        /// change notifications for anything bound to it.
        /// </summary>
        public static readonly ObservableCollection<DataGridColumnInfo> StatusPlaybackColumn =
            new ObservableCollection<DataGridColumnInfo>{
                                            new DataGridColumnInfo(false, "Playing Channel No.",""),
                                            new DataGridColumnInfo(false, "Playing Block No.",""),
                                            new DataGridColumnInfo(false, "Playing Asset",""),
                                            new DataGridColumnInfo(false, "Playing Time a Describer Has",""),
                                            new DataGridColumnInfo(false, "Total playing time of Playing Asset",""),
                                            new DataGridColumnInfo(false, "Remain playing time of the Asset Being Played",""),
                                            new DataGridColumnInfo(false, "Playback Status of Each Channel",""),
                                            new DataGridColumnInfo(false, "Presence of the next-playing-target caption file",""),
                                            new DataGridColumnInfo(false, "Presence of the next-playing-target thumbnail file",""),
                                            new DataGridColumnInfo(false, "Presence of the next-playing-target still file",""),
                                            new DataGridColumnInfo(false, "Presence of the next-playing-target movie file","")
        };

        /// <summary>
        /// Column definitions for the general status table, shared across instances like the other
        /// static lists. Entries differ in their second string and in whether the third string is
        /// empty or carries the same Japanese text used by many entries.
        /// </summary>
        public static readonly ObservableCollection<DataGridColumnInfo> StatusGeneralColumn =
            new ObservableCollection<DataGridColumnInfo>{
                                            new DataGridColumnInfo(false, "Current Time Information",""),
                                            new DataGridColumnInfo(false, "Current Time Information UTC",""),
                                            new DataGridColumnInfo(false, "Obtained Server IP Address",""),
                                            new DataGridColumnInfo(false, "Obtain Server IP Address",""),
                                            new DataGridColumnInfo(false, "Version Information",""),
                                            new DataGridColumnInfo(false, "Pre-update Version Information",""),
                                            new DataGridColumnInfo(false, "Status of Software Installation",""),
                                            new DataGridColumnInfo(false, "Diag Start The Number Of Times",""),
                                            new DataGridColumnInfo(false, "Elapsed Time Since Diag Start",""),
                                            new DataGridColumnInfo(false, "Product Name","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Quantity Of Channel","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Number Of Scenes Per Channel","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Available Size","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Available Size Rate","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Total Job Number","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Job Number Successfully Completed","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Job Number Failed","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Time Required For Transfer, Time Required For Conversion","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Remain Time Required For Transfer, Remain Time Required For Conversion","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Bandwidth Available for Transfer","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Running Status of VELROTOR Diag","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Tupper Lock State","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Lower Lock State","各カラムの解説"),
                                            new DataGridColumnInfo(false, "HDMI Output Status","各カラムの解説"),
                                            new DataGridColumnInfo(false, "AssetManager Connection Status","各カラムの解説")
        };
       
        /// <summary>
        /// Created with no entries, unlike the other column lists, so anything enumerating it sees
        /// zero items unless code adds some at run time.
        /// </summary>
        public static readonly ObservableCollection<DataGridColumnInfo> StatusTransferColumn =
            new ObservableCollection<DataGridColumnInfo>{
            };

        // table column(設定=>システム情報)
        public static readonly ObservableCollection<DataGridColumnInfo> SettingSystemColumn =
            new ObservableCollection<DataGridColumnInfo>{
                                            new DataGridColumnInfo(false, "Collected Log Retention Days",""),
                                            new DataGridColumnInfo(false, "Product Name",""),
                                            new DataGridColumnInfo(false, "Model No.",""),
                                            new DataGridColumnInfo(false, "Serial No.",""),
                                            new DataGridColumnInfo(false, "System Time",""),
                                            new DataGridColumnInfo(false, "Time Zone",""),
                                            new DataGridColumnInfo(false, "Quantity of Log Files",""),
                                            new DataGridColumnInfo(false, "Free Space of Log Directory",""),
                                            new DataGridColumnInfo(false, "Collected Log Size",""),
                                            new DataGridColumnInfo(false, "Browser Version",""),
                                            new DataGridColumnInfo(false, "VELROTOR Diag Version",""),
                                            new DataGridColumnInfo(false, "VelroTorInstaller Version",""),
                                            new DataGridColumnInfo(false, "LeafCore Version",""),
                                            new DataGridColumnInfo(false, "LeafCore DBaccess API Version",""),
                                            new DataGridColumnInfo(false, "LeafCore Browser Version",""),
                                            new DataGridColumnInfo(false, "LeafCore Navigator Version",""),
                                            new DataGridColumnInfo(false, "LeafCore AssetManager Version",""),
                                            new DataGridColumnInfo(false, "LeafCore DBaccess Version",""),
                                            new DataGridColumnInfo(false, "LeafCore Exif Version",""),
                                            new DataGridColumnInfo(false, "LeafCore Transcoder Version",""),
                                            new DataGridColumnInfo(false, "PlaylistCore Version",""),
                                            new DataGridColumnInfo(false, "PlaylistCore PL Version",""),
                                            new DataGridColumnInfo(false, "PlaylistCore IL Version",""),
                                            new DataGridColumnInfo(false, "PlaylistCore BL Version",""),
                                            new DataGridColumnInfo(false, "WebCore Version",""),
                                            new DataGridColumnInfo(false, "UpdateInstaller Version",""),
                                            new DataGridColumnInfo(false, "Pre-update Browser Version",""),
                                            new DataGridColumnInfo(false, "Pre-update LeafCore Version",""),
                                            new DataGridColumnInfo(false, "Pre-update LeafCore DBaccess API Version",""),
                                            new DataGridColumnInfo(false, "Pre-update LeafCore DBaccess Version",""),
                                            new DataGridColumnInfo(false, "Pre-update LeafCore Navigator Version",""),
                                            new DataGridColumnInfo(false, "Pre-update LeafCore AssetManager Version",""),
                                            new DataGridColumnInfo(false, "Pre-update PlaylistCore PL Version",""),
                                            new DataGridColumnInfo(false, "Pre-update PlaylistCore IL Version",""),
                                            new DataGridColumnInfo(false, "Pre-update PlaylistCore BL Version",""),
                                            new DataGridColumnInfo(false, "Pre-update WebCore Version",""),
                                            new DataGridColumnInfo(false, ".Net Framework Version","")
        };

        // table column(設定=>ネットワーク情報)
        public static readonly ObservableCollection<DataGridColumnInfo> SettingNetworkColumn =
            new ObservableCollection<DataGridColumnInfo>{
                                            new DataGridColumnInfo(false, "Connection Status of eth0","各カラムの解説"),
                                            new DataGridColumnInfo(false, "IP Addless(eth0)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Subnet Mask(eth0)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Default Gateway(eth0)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Primary DNS Server IP Address(eth0)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Primary DNS Server IP Address(eth0)","各カラムの解説"),

                                            new DataGridColumnInfo(false, "PPPoE Connection Status(MP0)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "IP Addless(ppp0)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Subnet Mask(ppp0)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Primary DNS Server IP Address(ppp0)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Secondary DNS Server IP Address(ppp0)","各カラムの解説"),

                                            new DataGridColumnInfo(false, "Connection Status of MP1","各カラムの解説"),
                                            new DataGridColumnInfo(false, "IP Addless(eth1)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Subnet Mask(eth1)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Default Gateway(eth1)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Primary DNS Server IP Address(eth1)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Primary DNS Server IP Address(eth1)","各カラムの解説"),

                                            new DataGridColumnInfo(false, "MP2(WAN) Connection Status","各カラムの解説"),
                                            new DataGridColumnInfo(false, "MP2(WAN) Connection Method","各カラムの解説"),
                                            new DataGridColumnInfo(false, "IP Addless(eth0)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Subnet Mask(eth0)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Default Gateway(eth0)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Primary DNS Server IP Address(eth0)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Primary DNS Server IP Address(eth0)","各カラムの解説")
                                        };

        // table column(設定=>メニュー情報)
        public static readonly ObservableCollection<DataGridColumnInfo> SettingMenuColumn =
            new ObservableCollection<DataGridColumnInfo>{   new DataGridColumnInfo(false, "Autorun Playback after Startup",""),
                                                            new DataGridColumnInfo(false, "Initial Channel",""),
                                                            new DataGridColumnInfo(false, "Initial Block",""),
                                                            new DataGridColumnInfo(false, "Initial Menu",""),
                                                            new DataGridColumnInfo(false, "Interval of Contactless System Time Synchronization",""),
                                                            new DataGridColumnInfo(false, "NTP Server",""),                                   
                                                            new DataGridColumnInfo(false, "Time Zone",""),                                   
                                                            new DataGridColumnInfo(false, "AssetManager Address",""),                                   
                                                            new DataGridColumnInfo(false, "Update Path",""),                                   
                                                            new DataGridColumnInfo(false, "Blackout Time During Update",""),                                   
                                                            new DataGridColumnInfo(false, "Number of Waiting for Update",""),                                   
                                                            new DataGridColumnInfo(false, "Interval of Checking Firm Update",""),                                   
                                                            new DataGridColumnInfo(false, "Shutdown Automatically after Update Finishing",""),                                   
                                                            new DataGridColumnInfo(false, "Number of Waiting for Process Stop",""),                                   
                                                            new DataGridColumnInfo(false, "Initial Break Time",""),
                                                            new DataGridColumnInfo(false, "Break Time at Update",""),
                                                            new DataGridColumnInfo(false, "Pass Code",""),
                                                            new DataGridColumnInfo(false, "Serial Port",""),
                                                            new DataGridColumnInfo(false, "View All Channels",""),
                                                            new DataGridColumnInfo(false, "Disp HD Ratio",""),
                                                            new DataGridColumnInfo(false, "TV Channel Selection",""),
                                                            new DataGridColumnInfo(false, "Hotkey Index Channel Change",""),
                                                            new DataGridColumnInfo(false, "Wheel Channel Change",""),
                                                            new DataGridColumnInfo(false, "Page Forward Key Channel Change",""),
                                                            new DataGridColumnInfo(false, "USB Keyboard Operation",""),
                                                            new DataGridColumnInfo(false, "Assign Key Setting Of USB And Serial",""),
                                                            new DataGridColumnInfo(false, "WebConsole Operation",""),
                                                            new DataGridColumnInfo(false, "Allow TV Remote Control",""),
                                                            new DataGridColumnInfo(false, "Allow Serial Remote Control","")
        };

        // table column(設定=>チャンネル情報)
        public static readonly ObservableCollection<DataGridColumnInfo> SettingChannelColumn =
            new ObservableCollection<DataGridColumnInfo>{   new DataGridColumnInfo(false, "No.",""),
                                                            new DataGridColumnInfo(false, "Display Name",""),
                                                            new DataGridColumnInfo(false, "Rolling Method",""),
                                                            new DataGridColumnInfo(false, "Advanced Rolling Test","")
        };
 
        // table column(設定=>再生情報)
        public static readonly ObservableCollection<DataGridColumnInfo> SettingPlaybackColumn =
            new ObservableCollection<DataGridColumnInfo>{
                                            new DataGridColumnInfo(false, "Next Block Request Time",""),
                                            new DataGridColumnInfo(false, "Next Block Request Count",""),
                                            new DataGridColumnInfo(false, "Rolling Interval (Movie)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Rolling Interval (Image)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Rolling Interval (Text)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Transition Effect","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Caption Display",""),
                                            new DataGridColumnInfo(false, "File Placement at Caption Display","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Buffering of President Player(Video)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Buffering of Subordinate Player(Video)","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Back Plate Color of Subordinate Player",""),
                                            new DataGridColumnInfo(false, "Back Plate Color of Seaming",""),
                                            new DataGridColumnInfo(false, "Caption Display",""),
                                            new DataGridColumnInfo(false, "Advanced Rolling Test","各カラムの解説"),
                                            new DataGridColumnInfo(false, "Cache Usage Mode (Image)",""),
                                            new DataGridColumnInfo(false, "Preloading Method (Movie)","")

        };

        // table column(設定=>ＣＯＭポート情報)
        public static readonly ObservableCollection<DataGridColumnInfo> SettingSerialColumn =
            new ObservableCollection<DataGridColumnInfo>{
                                            new DataGridColumnInfo(false, "Operation Mode",""),
                                            new DataGridColumnInfo(false, "Serial Speed","")
        };

        // table column(設定=>Video情報)
        public static readonly ObservableCollection<DataGridColumnInfo> SettingVideoColumn =
            new ObservableCollection<DataGridColumnInfo>{
                                            new DataGridColumnInfo(false, "Context Id",""),
                                            new DataGridColumnInfo(false, "Keep Time",""),
                                            new DataGridColumnInfo(false, "Live Url",""),
                                            new DataGridColumnInfo(false, "Auto Stop",""),
                                            new DataGridColumnInfo(false, "Screen ID",""),
                                            new DataGridColumnInfo(false, "Total Channel",""),
                                            new DataGridColumnInfo(false, "Callback Message Tuning","")
        };
        #endregion

        #region 変数宣言
        /// <summary>
        /// Shared credential store assigned to every request built in Connection, so the same
        /// credentials apply to the HTTP and HTTPS probes and to all window instances. It has no
        /// initializer, so it is null until something assigns it.
        /// </summary>
        public static CredentialCache credentialCache;

        // 0から始まる更新番号。プログレスバー表示に利用している。
        private uint counter = 0;


        // 全デバイス手動更新コマンド
        public static readonly RoutedCommand forceReload = new RoutedCommand();
        #endregion

        #region Group Cache

        // 0から大きな数値。ウォッチリストの表示を更新する際に利用する。
        private int watchListCounter = 0;

        // グループ情報のキャッシュ。ツリー要素の構築に利用する。
        private Dictionary<string, string> groupCache = new Dictionary<string, string>();
        #endregion

        private int updateInterval;

        // データグリッド更新用のインスタンス
        private RegularIntervalExec dataGridUpdater;
        /// <summary>
        /// Delegate instances typed by the nested delegate types of RegularIntervalExec; holding
        /// them in fields keeps them referenced for as long as the window object lives.
        /// </summary>
        private RegularIntervalExec.RegularIntervalDelegate regularIntervalExec;
        private RegularIntervalExec.UpdateRemainTime updateRemainTime;
        private RegularIntervalExec.VisibleRemainTime visibleRemainTime;
        private RegularIntervalExec.HiddenRemainTime hiddenRemainTime;
        /// <summary>
        /// Public static object shared by every instance; it has no initializer, so it must be
        /// assigned before any lock statement uses it, because locking on null throws
        /// ArgumentNullException.
        /// </summary>
        public static object syncObject;
        private StatusBarUpdate statusBarUpdate;

        private int expCounter;
        /// <summary>
        /// StrongBox wraps the bool in a reference object, so any code handed this box reads and
        /// changes the same flag; its Value starts false.
        /// </summary>
        private System.Runtime.CompilerServices.StrongBox<bool> isRunningOpenWebConsole = new System.Runtime.CompilerServices.StrongBox<bool>();

        #region HTTPS接続テスト
        /// <summary>
        /// Probes the target over HTTPS through the configured proxy and reacts to the outcome.
        /// Connection returns a positive HTTP status code when a server answered and the negated
        /// WebExceptionStatus when no HTTP response came back, so the two switches below handle
        /// those two cases separately; a result of 0 matches neither and nothing happens.
        /// </summary>
        private void ConnectionTest()
        {
            // Example: a 401 reply yields 401 and takes the first switch, while a name resolution
            // failure yields -1, the negated NameResolutionFailure, and takes the second.
            int rc = Connection(true, true);
            if (rc > 0)
            {
                // Only 200, 401 and 404 are handled; any other positive status, such as 500,
                // leaves the HTTPS setting unchanged and shows no message.
                switch ((HttpStatusCode)rc)
                {
                    // 200 means HTTPS through the proxy works, so the HTTPS setting stays on.
                    case HttpStatusCode.OK:
                        //
                        //接続成功
                        //
                        break;
                    // The server answered but rejected the credentials, so HTTPS is kept and only
                    // the error dialog appears; ShowDialog blocks until the user closes it.
                    case HttpStatusCode.Unauthorized:
                        //
                        //認証失敗
                        //
                        App.logger.instance.InfoFormat("Test Connection : Catch web exception : Unauthorized");
                        MessageWindow messageWindow0 = new MessageWindow(StatusMonitor.Properties.Resources.ErrMsg_Unauthorized);
                        messageWindow0.ShowDialog();
                        break;
                    // A 404 over HTTPS clears the HTTPS flag and hides its panel without showing
                    // any message.
                    case HttpStatusCode.NotFound:
                        //
                        //404。HTTPは設定画面の開始ｵﾌﾟｼﾞｪｸﾄﾒｿｯﾄﾞ、HTTPSはmnavigatorBasicConfigreadﾒｿｯﾄﾞ
                        //mnavigatorBasicConfigreadを公開していないけど、HTTPSで接続出来る場合は現在のIPｱﾄﾞﾚｽをHTTPSで接続している可能性がある
                        //公開している設定画面の開始ｵﾌﾟｼﾞｪｸﾄﾒｿｯﾄﾞにHTTPS接続してみて成功したら現在のIPｱﾄﾞﾚｽはHTTPソフトウェア
                        //
                        DisableHTTPS();
                        break;
                }
            }
            // Negative results carry a WebExceptionStatus; negating again recovers the enum value,
            // e.g. -2 becomes ConnectFailure.
            if (rc < 0)
            {
                WebExceptionStatus status = (WebExceptionStatus)(-rc);
                switch (status)
                {
                    // The address could not be resolved, so the HTTPS setting is left as it is and
                    // the user only sees the error dialog.
                    case WebExceptionStatus.NameResolutionFailure:
                        //
                        //IPｱﾄﾞﾚｽ正しく入力されてない
                        //
                        App.logger.instance.InfoFormat("Test Connection : Catch web exception : Name Resolved Failure");
                        MessageWindow messageWindow1 = new MessageWindow(StatusMonitor.Properties.Resources.ErrMsg_NameResolvedFailure);
                        messageWindow1.ShowDialog();
                        break;
                    // Connect, secure channel and send failures are all handled the same way:
                    // HTTPS is turned off with no message to the user.
                    case WebExceptionStatus.ConnectFailure:
                        //
                        //機器ははないソフトウェア
                        //
                        DisableHTTPS();
                        break;
                    case WebExceptionStatus.SecureChannelFailure:
                        //
                        //機器はあるけど、HTTPSは無い
                        //
                        DisableHTTPS();
                        break;
                    case WebExceptionStatus.SendFailure:
                        //
                        //ファイアールとかでﾌﾞﾛｯｸされてるとここに来る
                        //
                        DisableHTTPS();
                        break;
                    // ProtocolError reaches this switch only when the exception carried no
                    // HttpWebResponse, because Connection returns the HTTP status code instead
                    // whenever one is attached. It shows the same log text and dialog as the 401
                    // case.
                    case WebExceptionStatus.ProtocolError:
                        App.logger.instance.InfoFormat("Test Connection : Catch web exception : Unauthorized");
                        //
                        //認証失敗 (プロテクトされてないのにここに来るかな？)
                        //
                        MessageWindow messageWindow3 = new MessageWindow(StatusMonitor.Properties.Resources.ErrMsg_Unauthorized);
                        messageWindow3.ShowDialog();
                        break;
                    // A timeout over HTTPS triggers a second probe over plain HTTP through the
                    // proxy, so this case can block for up to two timeout periods before an
                    // outcome is known.
                    case WebExceptionStatus.Timeout:
                        //
                        //テスト２度目に行っている時にタイムアウト
                        //HTTPでタイムアウトしている場合は通信出来ない
                        //
                        App.logger.instance.InfoFormat("Test Connection : Catch web exception : Timeout");
                        // rcHTTP is 200 on success, another positive status code, or a negated
                        // WebExceptionStatus, following the same convention as rc.
                        int rcHTTP = Connection(true, false);
                        // A timeout over HTTPS combined with 200 over HTTP means the target
                        // answers only on plain HTTP, so HTTPS is switched off silently.
                        if (rcHTTP == 200)
                        {
                            //
                            //タイムアウトにはなるけど、HTTPでは通信出来るソフトウェア
                            //
                            DisableHTTPS();
                        }
                        else if (-rcHTTP == 14 && !DontUseProxyTest())
                        {
                            // Reached when the HTTP probe also timed out, since 14 is the numeric
                            // value of WebExceptionStatus.Timeout, and DontUseProxyTest then
                            // returned false. The && short-circuit runs the proxy-free probes only
                            // after an HTTP timeout. DontUseProxyTest has already disabled HTTPS
                            // on this path, and the call below repeats the same assignments.
                            MessageWindow messageWindow5 = new MessageWindow(StatusMonitor.Properties.Resources.ErrMsg_Timeout);
                            messageWindow5.ShowDialog();
                            DisableHTTPS();
                        }
                        else
                        {
                            //
                            //機器はあるけど、タイムアウトする状態
                            //InternalServerError以外はエラーメッセージもついでに出しておく。
                            //
                            MessageWindow messageWindow6 = new MessageWindow(StatusMonitor.Properties.Resources.ErrMsg_ConnectionFailed + "HTTPS" + StatusMonitor.Properties.Resources.ErrMsg_Timeout
                                                                                                        +"HTTP" + rcHTTP);
                            // The message joins the resource texts with the literal scheme names
                            // and the raw HTTP result; e.g. a refused HTTP attempt appends -2
                            // after "HTTP". This branch also runs when DontUseProxyTest returned
                            // true after an HTTP timeout, so its proxy message can be followed by
                            // this one.
                            messageWindow6.ShowDialog();
                            DisableHTTPS();
                        }
                        break;
                    // ReceiveFailure, PipelineFailure, RequestCanceled and any status not listed
                    // all fall back to DontUseProxyTest. Its bool result is ignored here, and it
                    // shows its own messages and decides whether HTTPS stays on.
                    case WebExceptionStatus.ReceiveFailure:
                        //
                        //InternalServerErrorの時に来る
                        //
                        DontUseProxyTest();
                        break;
                    case WebExceptionStatus.PipelineFailure:
                        //
                        //InternalServerErrorの時に来る
                        //
                        DontUseProxyTest();
                        break;
                    case WebExceptionStatus.RequestCanceled:
                        //
                        //まだ何も確認してない
                        //
                        DontUseProxyTest();
                        break;
                    default:
                        DontUseProxyTest();
                        break;
                }
            }
        }

        /// <summary>
        /// Retries without a proxy, HTTPS first and then HTTP, and returns true when either attempt
        /// answers 200. HTTPS success keeps the HTTPS setting, HTTP-only success turns it off, and
        /// when both fail HTTPS is turned off and false is returned without a message. Each attempt
        /// is a full request, so this can block for two timeout periods.
        /// </summary>
        private bool DontUseProxyTest()
        {
            // Passing false for enableProxy makes Connection set Proxy to null, so the request
            // goes straight to the server.
            if (Connection(false, true) == 200)
            {
                //
                //プロキシを使わなければ通信できる
                //
                App.logger.instance.InfoFormat("Test Connection : Catch web exception : If don't use proxy server, can connect.(HTTPS)");
                MessageWindow messageWindow4 = new MessageWindow(StatusMonitor.Properties.Resources.ErrMsg_ProxyError);
                messageWindow4.ShowDialog();
                return true;
            }
            else if (Connection(false, false) == 200)
            {
                //
                //HTTPSは出来ないが、プロキシを使わなければ通信できる
                //
                App.logger.instance.InfoFormat("Test Connection : Catch web exception : If don't use proxy server, can connect.(HTTP)");
                MessageWindow messageWindow5 = new MessageWindow(StatusMonitor.Properties.Resources.ErrMsg_ProxyError);
                messageWindow5.ShowDialog();
                DisableHTTPS();
                return true;
            }
            // Both proxy-free attempts failed. No message is shown here, so each caller decides
            // whether to report the failure.
            DisableHTTPS();
            return false;
        }

        /// <summary>
        /// Sends one request to the configured server and reduces the outcome to an int. It returns
        /// the HTTP status code whenever any HTTP response arrives, including error responses
        /// carried by WebException, and the negated WebExceptionStatus when none does. Example:
        /// HTTPS with a 403 reply returns 403, and a refused connection returns -2
        /// (ConnectFailure).
        /// </summary>
        private int Connection(bool enableProxy, bool useHTTPS)
        {
            String scheme = String.Empty;
            int port = 0;
            // Scheme and port are chosen together: HTTPS uses 443 and HTTP uses 80.
            if (useHTTPS)
            {
                scheme = "https";
                port = 443;
            }
            else
            {
                scheme = "http";
                port = 80;
            }

            // connectInfo supplies the host, base path and timeout; only the scheme and port vary
            // between calls.
            UriBuilder url = new UriBuilder(scheme, connectInfo.serverAddress, port, connectInfo.basePath);

            // WebRequest.Create returns an HttpWebRequest for http and https URIs, so the as cast
            // yields a usable request here.
            var request = System.Net.WebRequest.Create(url.Uri) as HttpWebRequest;
            request.Credentials = MainWindow.credentialCache;
            // HttpWebRequest.Timeout is in milliseconds and limits the wait in GetResponse;
            // running out of time surfaces as WebExceptionStatus.Timeout.
            request.Timeout = connectInfo.timeout;
            if (!enableProxy)
            {
                // A null Proxy bypasses the default system proxy for this request only; the
                // default proxy itself is not changed.
                request.Proxy = null;
            }

            // Starts at 0 and is still 0 when logged in the no-response path below; casting 0 to
            // HttpStatusCode is allowed even though no member has that value.
            HttpStatusCode rc = 0;
            try
            {
                // Disposing the response releases its connection; only the status code is kept.
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                    rc = response.StatusCode;
                }
            }
            catch (WebException e)
            {
                // Error statuses such as 401 or 404 raise WebException with the server's response
                // attached. Returning that code lets ConnectionTest treat it the same way as a
                // normal reply.
                HttpWebResponse response = e.Response as HttpWebResponse;
                if (response != null)
                {
                    App.logger.instance.InfoFormat("Test Connection : Catch web exception : HttpWebResponse Status Code : {0}",
                                             response.StatusCode);
                    return (int)response.StatusCode;
                }
                else
                {
                    App.logger.instance.InfoFormat("Test Connection : Catch web exception : Status : {0}", e.Status);
                    App.logger.instance.InfoFormat("Test Connection : Catch web exception : Message : {0}", e.Message);
                    App.logger.instance.InfoFormat("Test Connection : StatusCode : {0} {1}", (int)rc, rc);
                    // No HTTP response at all: the transport status is negated so it cannot
                    // collide with an HTTP status code, which is always positive.
                    return -(int)e.Status;
                }

            }
            return (int)rc;
        }

        /// <summary>
        /// Turns HTTPS off in connectInfo and hides the HTTPS panel; Visibility.Hidden keeps the
        /// panel's layout space, unlike Collapsed. Several probe paths can call it more than once,
        /// which only repeats the same two assignments.
        /// </summary>
        private void DisableHTTPS()
        {
            App.logger.instance.InfoFormat("Test Connection : DisableHTTPS()");
            this.connectInfo.isUseHTTPS = false;
            this.stackPanel_HTTPS.Visibility = Visibility.Hidden;
        }
        #endregion
        #region ターゲットリスト

        // 子スレッドがメインスレッドで動作しているデリゲートにアクセスした際の呼び出し先
        private void ParseTargetListDelegate(string xml)
        {
            // xmlのパース処理
            SELREVIO.version_1_1.control.monitoring.monitoring_t rootObject;
            // A document that does not match the monitoring_t schema makes Deserialize throw
            // InvalidOperationException, which is not caught here, so the view model is left as it
            // was before the call.
            var serializer =
                new System.Xml.Serialization.XmlSerializer(typeof(SELREVIO.version_1_1.control.monitoring.monitoring_t));
            // The XML string is encoded as UTF-8 bytes so that the serializer can read it from a
            // stream.
            using (var stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)))
            {
                // A MemoryStream created over a byte array already starts at position 0; this
                // assignment only makes that explicit.
                stream.Position = 0;
                rootObject = serializer.Deserialize(stream) as SELREVIO.version_1_1.control.monitoring.monitoring_t;
            }
            // Retention days are copied only when both logging and collected_log are present;
            // otherwise the view model keeps its previous value.
            if(rootObject.logging != null && rootObject.logging.collected_log != null)
            {
                viewModel.Monitoring_Logging_RetentionDays = rootObject.logging.collected_log.retention_days.text;
            }
            if (rootObject.syslog_server != null)
            {
                // The syslog flag is compared case-insensitively through ToLower, while most other
                // enabled flags in these parsers must be exactly lowercase "true".
                viewModel.Monitoring_Syslog_Enabled = (rootObject.syslog_server.enabled.ToLower() == "true");
            }
            // メール通知設定取得
            ParseMailNotification(rootObject.mail_notification);
            // 監視先設定取得
            ParseWatches(rootObject.watches);
            // 機器エラー通知設定取得
            ParseIssueDifinition(rootObject.issue_definitions);
        }

        /// <summary>
        /// Copies the mail notification section into the view model. A missing section returns
        /// before anything changes. Each optional child overwrites its view-model property only
        /// when present, so absent elements keep values from an earlier parse, and null text
        /// becomes an empty string for the captions and addresses.
        /// </summary>
        private void ParseMailNotification(mail_notification_t mail_notification)
        {
            if (mail_notification == null)
            {
                return;
            }
            // enabled must equal lowercase "true" exactly; "True" or "1" read as false.
            viewModel.MailNotification_Enabled = (mail_notification.enabled == "true");
            if(mail_notification.interval != null)
            {
                // Unlike the captions and addresses below, interval and title text are copied as
                // they are, so a null text is stored as null.
                viewModel.MailNotification_Interval = mail_notification.interval.text;
            }
            if (mail_notification.title != null)
            {
                viewModel.MailNotification_Title = mail_notification.title.text;
            }
            if(mail_notification.caption_of_status != null)
            {
                if (mail_notification.caption_of_status.occurred != null)
                {
                    viewModel.MailNotification_Caption_Occurred = (mail_notification.caption_of_status.occurred.text != null) ? mail_notification.caption_of_status.occurred.text : "";
                }
                if (mail_notification.caption_of_status.ongoing != null)
                {
                    viewModel.MailNotification_Caption_Ongoing = (mail_notification.caption_of_status.ongoing.text != null) ? mail_notification.caption_of_status.ongoing.text : "";
                }
                if (mail_notification.caption_of_status.recovered != null)
                {
                    viewModel.MailNotification_Caption_Recovered = (mail_notification.caption_of_status.recovered.text != null) ? mail_notification.caption_of_status.recovered.text : "";
                }
            }
            if (mail_notification.sender_address != null)
            {
                viewModel.MailNotification_Account_Address = (mail_notification.sender_address.text != null) ? mail_notification.sender_address.text : "";
            }
            if (mail_notification.SMTP_server != null)
            {
                if (mail_notification.SMTP_server.host_name != null)
                {
                    viewModel.MailNotification_Account_SmtpAddress = (mail_notification.SMTP_server.host_name.text != null) ? mail_notification.SMTP_server.host_name.text : "";
                }
                if (mail_notification.SMTP_server.user_name != null)
                {
                    viewModel.MailNotification_Account_Username = (mail_notification.SMTP_server.user_name != null) ? mail_notification.SMTP_server.user_name.text : "";
                }
                if (mail_notification.SMTP_server.port != null)
                {
                    // The port is kept as text; no numeric conversion or range check happens here.
                    viewModel.MailNotification_Account_SmtpPort = mail_notification.SMTP_server.port.text;
                }
                if (mail_notification.SMTP_server.SSL != null)
                {
                    viewModel.MailNotification_Account_SslEnabled = (mail_notification.SMTP_server.SSL.enabled == "true");
                }
            }
            // The recipient list is cleared even when the new XML has no recipients, so parsing
            // again never leaves duplicates or entries from an earlier document.
            viewModel.MailAddrList.Clear();
            if (mail_notification.recipients != null && mail_notification.recipients.recipient != null)
            {
                foreach (recipient_t target in mail_notification.recipients.recipient)
                {
                    // Each recipient's caption, address and description are read without null
                    // checks. A recipient missing one of them throws NullReferenceException, which
                    // stops the parse partway through the list.
                    viewModel.MailAddrList.Add(new MailAddressItem
                    {
                        Enabled = (target.enabled == "true"),
                        Title = target.caption.text,
                        Address = target.address.text,
                        Description = target.description.text
                    });
                }
            }
        }

        /// <summary>
        /// Rebuilds the internal target list from the watch entries. Every watch becomes one
        /// TargetInfo, but the log, status and time-limitation values held as single view-model
        /// settings are taken from the first watch only.
        /// </summary>
        private void ParseWatches(watches_t watches)
        {
            if (watches == null)
            {
                return;
            }

            viewModel.InternalTargetList.Clear();
            // odd is true only until the first watch has been processed, so the shared settings of
            // every later watch are skipped.
            bool odd = true;
            foreach (watch_t target in watches.watch)
            {
                TargetInfo info = new TargetInfo();
                info.Name = target.caption.text;
                System.Net.IPAddress ipAddress;
                if (System.Net.IPAddress.TryParse(target.address.text, out ipAddress))
                {
                    info.IpAddress = target.address.text;
                    info.WanFlag = false;
                }
                else
                {
                    info.CUID = target.address.text;
                    info.WanFlag = true;
                }
                // Product is set only when the type text is a key in productNameIdList; unknown or
                // missing types leave the TargetInfo default.
                if (target.type != null && target.type.text != null && TargetInfo.productNameIdList.ContainsKey(target.type.text))
                {
                    info.Product = TargetInfo.productNameIdList[target.type.text];
                }
                if (target.user_name != null && target.user_name.text != null)
                {
                    info.Username = target.user_name.text;
                }
                // description and status are read without null checks, so a watch missing either
                // element throws NullReferenceException.
                info.HostDescription = target.description.text;
                info.IsWatchEnabled = (target.status.enabled == "true");

                // A new XmlConf is opened for each watch to check whether its name is on the
                // exclusion list; IsNotExclusive holds the negation of that lookup.
                XmlConf conf = new XmlConf("StatusMonitor", "StatusMonitor");
                info.IsNotExclusive = !conf.IsExistExclusionTarget(info.Name);

                viewModel.InternalTargetList.Add(info);

                if (odd)
                {
                    // The first watch's log, status and limitation elements are read without null
                    // checks, so it must contain all of them.
                    viewModel.Watch_Log_Enabled = (target.log.enabled.ToLower() == "true");
                    viewModel.Watch_Log_Interval = target.log.interval.text;
                    viewModel.Watch_Log_Timeout = target.log.timeout.text;
                    viewModel.Watch_Log_Line = target.log.lines.text;
                    viewModel.Watch_Status_Enabled = (target.status.enabled == "true");
                    viewModel.Watch_Status_Interval = target.status.interval.text;
                    viewModel.Watch_Status_Timeout = target.status.timeout.text;

                    //監視時間帯限定
                    Regex regex = new Regex("^(?<hh>[0-9]{2}):(?<mm>[0-9]{2}):(?<ss>[0-9]{2})$");
                    // Only the hour of each hh:mm:ss time is kept. Example: begin "08:30:00" gives
                    // 8 and end "18:00:00" gives 18. Text that does not match the pattern leaves
                    // the hh group empty, and Convert.ToInt32 on an empty string throws
                    // FormatException, which propagates out of the parse.
                    int beginHH = Convert.ToInt32(regex.Match(target.limitation.time_slot.begin.text).Groups["hh"].ToString());
                    int endHH = Convert.ToInt32(regex.Match(target.limitation.time_slot.end.text).Groups["hh"].ToString());
                    viewModel.Watch_Limitation_TimeSlot_Begin = beginHH;
                    viewModel.Watch_Limitation_TimeSlot_End = endHH;
                    // Each weekday flag is true only for exactly lowercase "true".
                    viewModel.Watch_Limitation_DayOfTheWeek_IsSunday = (target.limitation.day_of_the_week.sunday.enabled == "true");
                    viewModel.Watch_Limitation_DayOfTheWeek_IsMonday = (target.limitation.day_of_the_week.monday.enabled == "true");
                    viewModel.Watch_Limitation_DayOfTheWeek_IsTuesday = (target.limitation.day_of_the_week.tuesday.enabled == "true");
                    viewModel.Watch_Limitation_DayOfTheWeek_IsWednesday = (target.limitation.day_of_the_week.wednesday.enabled == "true");
                    viewModel.Watch_Limitation_DayOfTheWeek_IsThursday = (target.limitation.day_of_the_week.thursday.enabled == "true");
                    viewModel.Watch_Limitation_DayOfTheWeek_IsFriday = (target.limitation.day_of_the_week.friday.enabled == "true");
                    viewModel.Watch_Limitation_DayOfTheWeek_IsSaturday = (target.limitation.day_of_the_week.saturday.enabled == "true");
                    odd = false;
                }
            }
        }

        /// <summary>
        /// Applies issue definitions by name. Only AccessException, HDMI_output and
        /// RunningMode_Error are recognized, and other names are skipped. Entries are processed in
        /// order, so when a name appears twice the later entry's values win.
        /// </summary>
        private void ParseIssueDifinition(issue_definitions_t issue_definitions)
        {
            if (issue_definitions == null)
            {
                return;
            }
            if (issue_definitions.issue_definition == null)
            {
                return;
            }
            foreach (issue_definition_t value in issue_definitions.issue_definition)
            {
                // Only AccessException supplies the detection count; the other two definitions do
                // not touch it.
                if (value.name.text == "AccessException")
                {
                    viewModel.IssueDefinition_AccessException_Enabled = (value.enabled == "true");
                    viewModel.IssueDefinition_DetectionCount = value.detection_count.text;
                    viewModel.IssueDefinition_AccessException_Caption = (value.caption != null) ? value.caption.text : "";
                    viewModel.IssueDefinition_AccessException_Description = (value.description != null) ? value.description.text : "";
                    viewModel.IssueDefinition_AccessException_DescriptionRecover = (value.description_at_recovery != null) ? value.description_at_recovery.text : "";
                    // IsDefault is only ever set to true here, when both caption and description
                    // equal the default English texts; a non-default definition leaves any earlier
                    // value in place.
                    if (viewModel.IssueDefinition_AccessException_Caption == "Access Exception" && viewModel.IssueDefinition_AccessException_Description == "An exception occurred while getting the status.")
                    {
                        viewModel.IssueDefinition_AccessException_IsDefault = true;
                    }
                }
                else if(value.name.text == "HDMI_output")
                {
                    // The IsRegistered flags are set only when the definition is present, and this
                    // method never resets them to false.
                    viewModel.IssueDefinition_HdmiOutput_IsRegistered = true;
                    viewModel.IssueDefinition_HdmiOutput_Enabled = (value.enabled == "true");
                    viewModel.IssueDefinition_HdmiOutput_Caption = (value.caption != null) ? value.caption.text : "";
                    viewModel.IssueDefinition_HdmiOutput_Description = (value.description != null) ? value.description.text : "";
                    viewModel.IssueDefinition_HdmiOutput_DescriptionRecover = (value.description_at_recovery != null) ? value.description_at_recovery.text : "";
                }
                else if (value.name.text == "RunningMode_Error")
                {
                    viewModel.IssueDefinition_RunningModeError_IsRegistered = true;
                    viewModel.IssueDefinition_RunningModeError_Enabled = (value.enabled == "true");
                    viewModel.IssueDefinition_RunningModeError_Caption = (value.caption != null) ? value.caption.text : "";
                    viewModel.IssueDefinition_RunningModeError_Description = (value.description != null) ? value.description.text : "";
                    viewModel.IssueDefinition_RunningModeError_DescriptionRecover = (value.description_at_recovery != null) ? value.description_at_recovery.text : "";
                }
            }
        }

        /// <summary>
        /// 設定ファイルを削除する(保存される項目が異なるため)
        /// </summary>
        private void CheckSettingsFile()
        {
            // Set when the stored settings file has to be discarded; version then holds the
            // running file version to write back.
            bool isDeleteFile = false;
            string version = string.Empty;

            // 初期化済バージョン読み込み
            XmlConf conf = new XmlConf("StatusMonitor", "StatusMonitor");
            // The running assembly's file version is the reference, and the stored string is
            // compared against its major, minor, build and private parts.
            System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string oldVersion = conf.GetValue("Settings", "version", null);

            // 初期化バージョンがnull(一度も実行してない)
            if (oldVersion == null)
            {
                // On the first run the current version is written, but isDeleteFile is also set,
                // so the file is deleted and the version is written again below.
                conf.SetValue("Settings", "version", versionInfo.FileVersion);
                isDeleteFile = true;
            }
            else
            {
                // バージョンの分割には'.'を使う
                var versions = oldVersion.Split('.');
                if (versions == null || versions.Length < 3 && 4 < versions.Length)
                {
                    isDeleteFile = true;
                }
                else
                {
                    try
                    {
                        // 初期化済みバージョン
                        int major = System.Convert.ToInt32(versions[0]);
                        int minor = System.Convert.ToInt32(versions[1]);
                        int build = System.Convert.ToInt32(versions[2]);
                        // -1 marks that no fourth part was stored. The revision comparison below
                        // needs a positive value, so a three-part version or a revision of 0 never
                        // causes deletion by itself.
                        int revision = -1; // ダミー値
                        if (versions.Length > 3)
                        {
                            revision = System.Convert.ToInt32(versions[3]);
                        }
                        // majorを比較
                        if (major < versionInfo.FileMajorPart)
                        {
                            // The comparisons run in order and stop at the first part that is
                            // lower. Example: stored 1.2.3 against running 1.3.0 has equal majors
                            // and minor 2 < 3, so the file is deleted; stored 1.3.0 against
                            // running 1.3.0 matches every part, and the file is kept.
                            isDeleteFile = true;
                        }
                        // minorを比較
                        else if (minor < versionInfo.FileMinorPart)
                        {
                            isDeleteFile = true;
                        }
                        // buildを比較
                        else if (build < versionInfo.FileBuildPart)
                        {
                            isDeleteFile = true;
                        }
                        // revisionを比較
                        else if (0 < revision && revision < versionInfo.FilePrivatePart)
                        {
                            isDeleteFile = true;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any part that is not an integer, such as "1.x.0", makes Convert.ToInt32
                        // throw and counts as an outdated file. A stored value with fewer than
                        // three parts, such as "5", fails on the array index and is caught here as
                        // well.
                        App.logger.instance.InfoFormat("Failed Convert data type : {0}", e.Message);
                        isDeleteFile = true;
                    }
                }
            }

            // 初期化条件チェック
            if (isDeleteFile)
            {
                // バージョンが違ったのでファイルを削除
                App.logger.instance.InfoFormat("Delete Old xmlConf file, new version = {0}, old version = {1}", versionInfo.FileVersion, oldVersion);
                // DeleteConfFile removes the file behind conf, and the running version is captured
                // so it can be written again.
                conf.DeleteConfFile();
                version = versionInfo.FileVersion;
            }

            // バージョンが違ったらセットする必要がある
            XmlConf newXmlConf = new XmlConf("StatusMonitor", "StatusMonitor");
            // The version is written through a new instance created after the deletion. When
            // nothing was deleted, the stored version is left unchanged, so it only moves forward
            // when the file is reset.
            if(isDeleteFile)
            {
                newXmlConf.SetValue("Settings", "version", version);
            }
        }
        #endregion

        #region 起動時の設定読み込み
        /// <summary>
        /// 起動時の設定を読み込む
        /// </summary>
        private void InitializeSettings()
        {
            //サーバー証明書の検証について処理を追加
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(this.OnRemoteCertificateValidationCallback);

            //同時接続数変更する（これが無いと有効にならない）
            System.Net.ServicePointManager.DefaultConnectionLimit = 100;

            //Xmlファイルによる値の読み込み、設定
            XmlConf xmlConf = new XmlConf("StatusMonitor", "StatusMonitor");

            // 起動時のウィンドウサイズを設定
            InitializeWindowSize(xmlConf);

            //起動時のタブの選択番号を設定
            InitializeTabSelectIndex(xmlConf);

            // 起動時のウィンドウの最大化を制御
            InitializeWindowMaximize(xmlConf);

            // 起動時のデバイスにアクセス際に利用する接続先を読み込む
            InitializeTargetSource(xmlConf);

            // グループビューの幅を設定
            InitializeGroupColumnWidth(xmlConf);

            // タイムアウトを読み込む
            InitializeTimeout(xmlConf);

            // カテゴリー別テーブルの表示状態
            InitializeCategorySelection(xmlConf);

            // フィルターボタン状態初期化
            InitializeStatusColumns(xmlConf);

            // 専用DBにデータを格納するかどうかを取得する。
            bool? connectState = false;
            // targetSource is filled by InitializeTargetSource above, so that call must stay
            // before this check. Only the "DCM" source tests the database; for any other source
            // connectState stays false and dbEnabled is not assigned here.
            if (targetSource == "DCM")
            {
                // DBが利用可能かどうか
                connectState = DbConnectionTest();
                // DbConnectionTest returns a nullable bool: null and false both give dbEnabled
                // false, and connectState, including a null, is passed on to
                // InitializeUpdateInterval.
                this.dbEnabled = ((connectState != null) && connectState == true) ? true : false;
            }

            // 初期時間情報の設定
            InitializeUpdateInterval(xmlConf, connectState);
        }

        /// <summary>
        /// Restores window position and size from the settings file, with defaults of 100,100 and
        /// 800x600. A value that fails to convert resets all four to the defaults, and a value of 0
        /// or less keeps the window's current value. Example: FrameX "0" leaves Left unchanged,
        /// while FrameWidth "1024" sets Width to 1024.
        /// </summary>
        private void InitializeWindowSize(XmlConf xmlConf)
        {
            int x = 100;
            int y = 100;
            int width = 800;
            int height = 600;

            try
            {
                x = Convert.ToInt32(xmlConf.GetValue("Settings", "FrameX", "100"));
                y = Convert.ToInt32(xmlConf.GetValue("Settings", "FrameY", "100"));
                width = Convert.ToInt32(xmlConf.GetValue("Settings", "FrameWidth", "800"));
                height = Convert.ToInt32(xmlConf.GetValue("Settings", "FrameHeight", "600"));
            }
            catch (Exception e)
            {
                App.logger.instance.InfoFormat("Failed Convert data type : {0}", e.Message);
                // エラーは面倒なので、ただ初期値
                x = 100;
                y = 100;
                width = 800;
                height = 600;
            }

            this.Left = (x > 0) ? x : this.Left;
            this.Top = (y > 0) ? y : this.Top;
            this.Width = (width > 0) ? width : this.Width;
            this.Height = (height > 0) ? height : this.Height;
        }

        /// <summary>
        /// Restores the selected tab of the status and settings tab controls. Missing or unreadable
        /// values come back as -1, and any negative index is replaced by 0 and written back to the
        /// settings file, so the next start reads 0. A non-negative index is assigned as it stands.
        /// </summary>
        private void InitializeTabSelectIndex(XmlConf xmlConf)
        {
            int statusTabIndex = -1;
            int configTabIndex = -1;

            try
            {
                statusTabIndex = Convert.ToInt32(xmlConf.GetValue("Settings", "StatusTabIndex", "-1"));
                configTabIndex = Convert.ToInt32(xmlConf.GetValue("Settings", "ConfigTabIndex", "-1"));
            }
            catch (Exception e)
            {
                App.logger.instance.InfoFormat("Failed Convert data type : {0}", e.Message);
                // エラーは面倒なので、ただ初期値
                statusTabIndex = -1;
                configTabIndex = -1;
            }

            if (statusTabIndex < 0)
            {
                xmlConf.SetValue("Settings", "StatusTabIndex", "0");
                statusTabIndex = 0;
            }

            if (configTabIndex < 0)
            {
                xmlConf.SetValue("Settings", "ConfigTabIndex", "0");
                configTabIndex = 0;
            }

            this.tabControl_status.SelectedIndex = statusTabIndex;
            this.tabControl_config.SelectedIndex = configTabIndex;

            App.logger.instance.Debug("InitializeSettings : applied windows size.");
        }

        /// <summary>
        /// Maximizes the window when the stored flag converts to true. Convert.ToBoolean accepts
        /// "true" or "false" in any letter case; other text throws, is logged and leaves the window
        /// unmaximized. A false value leaves WindowState unchanged.
        /// </summary>
        private void InitializeWindowMaximize(XmlConf xmlConf)
        {
            bool isMaximized = false;
            try
            {
                isMaximized = Convert.ToBoolean(xmlConf.GetValue("Settings", "isWindowMaximized", "false"));
            }
            catch (Exception e)
            {
                App.logger.instance.InfoFormat("Failed Convert data type : {0}", e.Message);
                // エラーは面倒なので、ただ初期値
                isMaximized = false;
            }

            if (isMaximized)
            {
                this.WindowState = System.Windows.WindowState.Maximized;
            }
            App.logger.instance.Debug("InitializeSettings : applied windows maximized.");
        }

        /// <summary>
        /// Reads the target source from the per-user registry key. When no Mode value exists yet,
        /// DiscriminantTargetSource supplies one, and it is stored back so that later starts read
        /// it from the registry instead of calling DiscriminantTargetSource again.
        /// </summary>
        private void InitializeTargetSource(XmlConf xmlConf)
        {
            RegistryReader reader = new RegistryReader(@"SOFTWARE\VELROTOR\StatusMonitor");
            this.targetSource = reader.GetUserValueString("Mode");
            if (this.targetSource == null)
            {
                this.targetSource = DiscriminantTargetSource();
                reader.SetUserValueString("Mode", this.targetSource);
            }
            App.logger.instance.Debug("InitializeSettings : readed target source.");
        }

        #endregion
    }
}
