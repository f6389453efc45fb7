/*
 * Holds the monitored state of one remote terminal as a single change-notifying object: identity
 * and login values, HTTP watch results, live playback and network statistics, file-transfer
 * progress, and a large block of device settings, nearly all kept as text. Every notifying setter
 * stores its value and then synchronously raises PropertyChanged with the property's name, with no
 * equality check, so listeners hear about every assignment even when the value repeats.
 * InitStatusProperty resets most status and settings properties to the placeholder "-", trying the
 * whole pass up to three times, while identity, watch and operation-flag members keep their
 * values. Setting Product looks its id up in a static table to fill Product_name. The display,
 * exclusion and check flags also pass each change to callbacks that an owner may attach.
 */
using SELREVIO.version_1_1.relay;
using SELREVIO.version_1_1.status;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace StatusMonitor {

    /// <summary>
    /// 接続先端末の情報格納クラス
    /// </summary>
    public class TargetInfo : INotifyPropertyChanged {

        #region プロパティに関連する処理

        //基本情報
        private string  _IpAddress;
        /// <summary>
        /// Identity and login values for the terminal. _InitStatusProperty touches none of them, so
        /// a status reset keeps the address, names and credentials intact. The string fields read
        /// null until something assigns them, because none has an initializer.
        /// </summary>
        private string  _HostName;
        private string  _HostDescription;
        private string  _CUID;
        private bool    _WanFlag;
        private string  _Name;
        private string  _ClientID;
        /// <summary>
        /// _Product holds the id text and _Product_name the looked-up name. Only the Product setter
        /// keeps the two in step; assigning Product_name directly does not change _Product.
        /// </summary>
        private string  _Product;
        private string  _Product_name;
        private string  _Username;
        /// <summary>
        /// _Password keeps whatever text is assigned through Password and is outside the reset, so
        /// it survives InitStatusProperty unchanged.
        /// </summary>
        private string  _Password;
        /// <summary>
        /// _IsCheck starts false, the default for a bool field, and is changed only through
        /// IsCheck, whose setter also triggers the owner's check-box refresh callback.
        /// </summary>
        private bool    _IsCheck;
        /// <summary>
        /// _Status has no initializer, so Status returns null until a dictionary is assigned. Only
        /// replacing the whole dictionary raises PropertyChanged; adding or changing entries inside
        /// it raises nothing.
        /// </summary>
        private Dictionary<string, string> _Status;
        /// <summary>
        /// _RelayInfo holds a relay_t value taken in through RelayInfo. Nothing in this class
        /// reads, builds or resets it.
        /// </summary>
        private relay_t _RelayInfo;

        // Http監視用
        private System.Net.HttpStatusCode _StatusCode;
        /// <summary>
        /// HTTP watch fields. _StatusCode holds default(HttpStatusCode), numeric 0, until set.
        /// _Result starts at ResultParams.YetConnected because that is the enum's zero member and
        /// the field has no initializer. _InitStatusProperty resets none of these.
        /// </summary>
        private bool                _IsUpdating;
        private ResultParams        _Result;
        private string              _CategoryName;
        private bool                _IsWatchEnabled;
        private bool                _IsImportedFromDb;

        //各グループにおけるプロパティ
        //再生
        private string  _VideoPlayerState;
        /// <summary>
        /// State text for the twelve playback slots. Each has a matching URL field in the next
        /// block, and _InitStatusProperty sets both halves of every pair to "-" in the same pass.
        /// </summary>
        private string  _AudioPlayerState;
        private string  _SmilPlayerState;
        private string  _StillPlayerState;
        private string  _TickerPlayerState;
        private string  _FlashPlayerState;
        private string  _HtmlPlayerState;
        private string  _QtPlayerState;
        private string  _ClockPlayerState;
        private string  _OverlayHtmlState;
        private string  _OverlayStillState;
        private string  _OverlayTickerState;

        /// <summary>
        /// Current URL per playback slot, in the same order as the state fields above. These read
        /// null on a new instance until the first reset or assignment writes them.
        /// </summary>
        private string  _VideoPlayerUrl;
        private string  _AudioPlayerUrl;
        private string  _SmilPlayerUrl;
        private string  _StillPlayerUrl;
        private string  _TickerPlayerUrl;
        private string  _FlashPlayerUrl;
        private string  _HtmlPlayerUrl;
        private string  _QtPlayerUrl;
        private string  _ClockPlayerUrl;
        private string  _OverlayHtmlUrl;
        private string  _OverlayStillUrl;
        private string  _OverlayTickerUrl;

        //入力ソース
        private string  _Device;                // 入力デバイス
        /// <summary>
        /// Input source description. Whatever text a caller assigns to Device or Version is stored
        /// unchanged; neither value is parsed or checked here.
        /// </summary>
        private string  _Version;               // 入力デバイスのバージョン

        //配信受信統計
        private string  _RtspState;             // RTSPセッション状態
        /// <summary>
        /// Stream receive statistics. The counters are cumulative according to their notes but are
        /// held as strings, so this class never sums, compares or parses them; "1200" followed by
        /// "0" is simply stored and shown in turn.
        /// </summary>
        private string  _ElapsedTime;           // 経過時間(hh:mm:ss)
        private string  _Scale;                 // 再生速度(絶対値)
        private string  _ReceivedPacketCount;   // 受信パケット数(累積)
        private string  _PacketLossCount;       // 欠損パケット数(累積)
        private string  _MaxBurstLossCount;     // 連続欠損パケット数の最大値(累積)
        private string  _DuplicatedPacketCount; // 重複受信パケット数(累積)
        private string  _DiscardedPacketCount;  // 廃棄パケット数(累積)
        private string  _UnrecoverablePacketCount; // 回復不能パケット数(累積)
        private string  _DecorderRestartCount;  // デコーダ再起動回数(累積)
        private string  _DecodingTime;          // デコード時間
        private string  _Fec;                   // FECの情報

        /// <summary>
        /// Video multicast destination and its FEC counterpart, each split into an address string
        /// and a port string. The class applies no format or range rule to either part.
        /// </summary>
        private string  _VideoMulticastAddess;
        private string  _VideoMulticastPort;
        private string  _VideoFecMulticastAddress;
        private string  _VideoFecMulticastPort;

        //ブラウザ
        private string  _BrowserStatus;         // ブラウザ状態
        /// <summary>
        /// Browser state and displayed URL, reset together with the rest of the live status.
        /// </summary>
        private string  _BrowserUrl;            // ブラウザ表示URL

        //リモートシリアル
        private string  _RemoteSerialConnected;      // 接続状態
        /// <summary>
        /// Live remote serial link values: connection state and the sending and receiving peers.
        /// These fields are distinct from _RemoteSerialConnection, _RemoteSerialHostName and the
        /// related fields further down, and each set notifies only under its own names.
        /// </summary>
        private string  _RemoteSerialSenderPeer;     // シリアルピア(送信)
        private string  _RemoteSerialRecipientPeer;  // シリアルピア(受信)

        // システムリソース
        private string  _CpuLoad;
        /// <summary>
        /// Resource readings. The HDD, both USB slots, the SD card and the network drive each get
        /// three strings (total capacity, capacity, available), so any unit or percentage work has
        /// to happen in the code that reads them.
        /// </summary>
        private string  _AvailableMemory;
        private string  _MemoryCapacity;
        private string  _HddTotalCapacity;
        private string  _HddCapacity;
        private string  _AvailableHdd;
        private string  _Usb1TotalCapacity;
        private string  _Usb1Capacity;
        private string  _AvailableUsb1;
        private string  _Usb2TotalCapacity;
        private string  _Usb2Capacity;
        private string  _AvailableUsb2;
        private string  _SdCardTotalCapacity;
        private string  _SdCardCapacity;
        private string  _AvailableSdCard;
        private string  _NetworkDriveTotalCapacity;
        private string  _NetworkDriveCapacity;
        private string  _AvailableNetworkDrive;
        /// <summary>
        /// _TimeElapsedAfterStarting carries milliseconds per its note but is a string; 90000 ms is
        /// kept as "90000", and nothing here converts it to minutes or hh:mm:ss.
        /// </summary>
        private string  _TimeElapsedAfterStarting;  //mSec
        /// <summary>
        /// _DateAndTime is the one value in this block that _InitStatusProperty does not reset, so
        /// after a reset it keeps the last assigned time, or DateTime.MinValue if nothing has ever
        /// been assigned.
        /// </summary>
        private DateTime _DateAndTime;
        private string  _HdmiCec;
        private string  _ChannelNo;
        private string  _HdmiOutput;
        private string  _Shutdown;

        //ファイル転送状況
        private int     _TransferProgress;     // 全体の転送進捗 (%)
        private string  _TransferFiles;        // 総転送ファイル数
        private string  _TransferSize;         // 総転送ファイルサイズ [Mbyte]
        private string  _TransferRemainTime;      // 残転送時間 [秒]
        private DateTime _LastUpdateTime;      // 最終更新時間
        /// <summary>
        /// The four file-name collections are created by their field initializers, so Clear, Add
        /// and binding work from the first moment. They stay non-null unless a caller assigns null
        /// through a setter.
        /// </summary>
        private ObservableCollection<string> _TransferFileNames = new ObservableCollection<string>(); // 全転送ファイル名
        private ObservableCollection<string> _TransferredFileNames = new ObservableCollection<string>(); // 転送済ファイル名
        private ObservableCollection<string> _FailedFileNames = new ObservableCollection<string>();
        private ObservableCollection<string> _UpdatedFileNames = new ObservableCollection<string>();
        /// <summary>
        /// _IsTransferError starts false and is forced back to false on every reset.
        /// </summary>
        private bool    _IsTransferError;      // 転送エラーか?

        //システム
        private string  _BootMode;                    //BootMode
        /// <summary>
        /// System-group setting values, held as text and reset to "-" by _InitStatusProperty;
        /// before the first reset they read null.
        /// </summary>
        private string  _RemoteEnabled;               //RemoteEnabled
        private string  _RemoteID;                    //RemoteID
        private string  _RemoteKeyPowerEnabled;       //RemoteKeyPowerEnabled
        private string   _Timezone;                    //Timezone
        private string  _ClockEnable;                 //ClockEnable
        private string  _DisplayLanguage;             //DisplayLanguage
        private string  _LoggingOutputStorage;        //LoggingOutputStorage
        private string  _LoggingEnabled;              //LoggingEnabled
        private string  _LoggingRemoteHostName;       //LoggingRemoteHostName
        private string  _InfoViewEnabled;             //InfoViewEnabled
        private string  _NetworkConfigScreenEnabled;  //NetworkConfigScreenEnabled
        private string  _UpsMode;                      //UpsMode
        private string  _UpsTime;                      //UpsTime
        private string  _UpsLeft;                      //UpsLeft
        private string  _UpsGroup;                      //UpsGroup
        private string  _TouchScreenCalibration;      //TouchScreenCalibration

        //ネットワーク
        private string  _NetworkDriveAPath;           //NetworkDriveAPath
        /// <summary>
        /// Network settings. Drive slots A to D each have a path and a user string, and the wired
        /// IPv4 and DNS fields are repeated below with a Wlan prefix for the wireless side.
        /// </summary>
        private string  _NetworkDriveAUser;           //NetworkDriveAUser
        private string  _NetworkDriveBPath;           //NetworkDriveBPath
        private string  _NetworkDriveBUser;           //NetworkDriveBUser
        private string  _NetworkDriveCPath;           //NetworkDriveCPath
        private string  _NetworkDriveCUser;           //NetworkDriveCUser
        private string  _NetworkDriveDPath;           //NetworkDriveDPath
        private string  _NetworkDriveDUser;           //NetworkDriveDUser
        /// <summary>
        /// _Ipv6Enabled and the wired IPv4 fields are plain strings; an address, mask or gateway is
        /// stored as given and is never parsed into an address object.
        /// </summary>
        private string  _Ipv6Enabled;                 //Ipv6Enabled
        private string  _Ipv4Setup;                   //Ipv4Setup
        private string  _Ipv4IpAddress;               //Ipv4IpAddress
        private string  _Ipv4SubnetMask;              //Ipv4SubnetMask
        private string  _Ipv4DefaultGateway;          //Ipv4DefaultGateway
        private string  _DnsFromDhcp;                 //DnsFromDhcp
        private string  _DnsPreferred;                //DnsPreferred
        private string  _DnsAlternate;                //DnsAlternate
        private string  _DnsDomain;                   //DnsDomain
        /// <summary>
        /// Wireless IPv4, DNS and key settings mirror the wired fields name for name, with
        /// _WlanEssid, _WlanSecurity and the key fields added.
        /// </summary>
        private string  _WlanIpv4Setup;               //WlanIpv4Setup
        private string  _WlanIpv4IpAddress;           //WlanIpv4IpAddress
        private string  _WlanIpv4SubnetMask;          //WlanIpv4SubnetMask
        private string  _WlanIpv4DefaultGateway;      //WlanIpv4DefaultGateway
        private string  _WlanDnsFromDhcp;      //WlanDnsFromDhcp
        private string  _WlanDnsPreferred;     //WlanDnsPreferred
        private string  _WlanDnsAlternate;        //WlanDnsAlternate
        private string  _WlanDnsDomain;         //WlanDnsDomain
        private string  _WlanEssid;             //WlanEssid
        private string  _WlanSecurity;            //WlanSecurity
        private string  _WlanPassKey;         //WlanPassKey
        private string  _WlanKeyType;         //WlanKeyType
        private string  _WlanKeyIndex;        //WlanKeyIndex
        /// <summary>
        /// _PriorityNetDevice has no initializer and is not in the reset list, so on a fresh
        /// instance it reads null rather than "-".
        /// </summary>
        private string  _PriorityNetDevice;        //PriorityNetDevice
        private string  _NtpFromDhcp;                 //NtpFromDhcp
        private string  _NtpHostName;                 //NtpHostName
        private string  _NtpInterval;                 //NtpInterval
        private string  _NetworkHostName;             //NetworkHostName
        private string  _NetworkHostDescription;      //NetworkHostDescription
        private string  _AutoConfigViaDhcp;      //AutoConfigViaDhcp
        private string  _Upnp;                        //Upnp

        //通知
        private string  _SnmpEnabled;                 //SnmpEnabled
        /// <summary>
        /// Notification settings: SNMP values and trap options, all stored as text and reset to
        /// "-".
        /// </summary>
        private string  _SnmpVersion;                 //SnmpVersion
        private string  _SnmpCommunityName;           //SnmpCommunityName
        private string  _SnmpAccessMode;              //SnmpAccessMode
        private string  _SnmpAuthentication;          //SnmpAuthentication
        /// <summary>
        /// The two SNMP password fields are plain strings like the rest; a reset replaces them with
        /// "-", so the text previously held here is dropped.
        /// </summary>
        private string  _SnmpAuthenticationPassword;  //SnmpAuthenticationPassword
        private string  _SnmpEncryption;              //SnmpEncryption
        private string  _SnmpEncryptionPassword;      //SnmpEncryptionPassword
        private string  _TrapNotificationEnabled;     //TrapNotificationEnabled
        private string  _TrapDistination;             //TrapDistination
        private string  _TrapPacketLoss;              //TrapPacketLoss
        private string  _TrapFillerStartEnabled;              //TrapFillerStartEnabled

        //Dシリーズ専用
        //SMB
        private string  _SambaEnabled;                //SambaEnabled
        /// <summary>
        /// Share settings. The three drive fields each hold a single string, and nothing here
        /// splits or interprets them.
        /// </summary>
        private string  _SambaUsername;               //SambaUsername
        private string  _SambaDrivesPlaylist;               //SambaDrivesPlaylist
        private string  _SambaDrivesSerial;               //SambaDrivesSerial
        private string  _SambaDrivesFiller;               //SambaDrivesFiller

        //配信
        private string  _RtspClientFecEnabled;        // RtspClientFecEnabled
        /// <summary>
        /// Stream client settings: FEC switch, RTP buffer time, keep-alive switch and retry, and
        /// error retry, each one free-form string.
        /// </summary>
        private string  _RtpBufferTime;               // RtpBufferTime
        private string  _RtspClientKeepAliveEnabled;  // RtspClientKeepAliveEnabled
        private string  _RtspClientKeepAliveRetry;    // RtspClientKeepAliveRetry
        private string  _RstpClientErrorRetry;        // RstpClientErrorRetry

        //DCM-CMS
        private string  _DcmcmsEnabled;               //DcmcmsEnabled
        /// <summary>
        /// Content-management connection settings: enable switch, host, port and user, all as text
        /// with no port validation.
        /// </summary>
        private string  _DcmcmsHost;                  //DcmcmsHost
        private string  _DcmcmsPort;                  //DcmcmsPort
        private string  _DcmcmsUser;                  //DcmcmsUser

        //プロキシ
        private string  _ProxiesHostName;             //ProxiesHostName
        /// <summary>
        /// Proxy host, port and exception list, each a single string; the exception list is not
        /// split into entries.
        /// </summary>
        private string  _ProxiesPort;                 //ProxiesPort
        private string  _ProxiesExceptions;           //ProxiesExceptions

        //スクリーンセーバー
        private string  _MenuMode;                    //MenuMode
        /// <summary>
        /// Menu mode and screen-saver settings. The wait time is a string, so this class fixes
        /// neither its unit nor its range.
        /// </summary>
        private string  _ScreenSaverEnabled;          //ScreenSaverEnabled
        private string  _ScreenSaverWaitTime;         //ScreenSaverWaitTime
        private string  _ScreenSaverUrl;              //ScreenSaverUrl

        //ローカルコンテンツ
        private string  _HomeUrl;                     //HomeUrl
        /// <summary>
        /// Local content settings: home URL, drive, root directory, sort options, seven visibility
        /// switches (video, audio, still, flash, HTML, SMIL, schedule), the schedule file and the
        /// storage drive.
        /// </summary>
        private string  _LocalDrive;                     //LocalDrive
        private string  _LocalRootDirectory;          //LocalRootDirectory
        private string  _LocalSortType;               //LocalSortType
        private string  _LocalSortPriorityDirectory;  //LocalSortPriorityDirectory
        private string  _LocalVisibleVideo;           //LocalVisibleVideo
        private string  _LocalVisibleAudio;           //LocalVisibleAudio
        private string  _LocalVisibleStill;           //LocalVisibleStill
        private string  _LocalVisibleFlash;           //LocalVisibleFlash
        private string  _LocalVisibleHtml;            //LocalVisibleHtml
        private string  _LocalVisibleSmil;            //LocalVisibleSmil
        private string  _LocalVisibleSchedule;        //LocalVisibleSchedule
        private string  _ScheduleFile;                //ScheduleFile
        private string  _ContentsStorageDrive;        //ContentsStorageDrive

        //チャンネル
        private string _InitialChannel;                //InitialChannel
        /// <summary>
        /// Channel settings: the initial channel and the default content title and URL, followed by
        /// the numbered slots.
        /// </summary>
        private string _ContentDefaultTitle;          //ContentDefaultTitle
        private string _ContentDefaultUrl;                //ContentDefaultUrl

        /// <summary>
        /// Ninety-nine title and URL pairs numbered 01 to 99 with two-digit suffixes. Each slot is
        /// two separate fields rather than an array element, so code that walks the slots has to
        /// address them by name, for example Title07 and Url07; a reset writes "-" into all 198.
        /// </summary>
        private string _Title01;                      //Title01
        private string _Url01;                        //Url01
        private string _Title02;                      //Title02
        private string _Url02;                        //Url02
        private string _Title03;                      //Title03
        private string _Url03;                        //Url03
        private string _Title04;                      //Title04
        private string _Url04;                        //Url04
        private string _Title05;                      //Title05
        private string _Url05;                        //Url05
        private string _Title06;                      //Title06
        private string _Url06;                        //Url06
        private string _Title07;                      //Title07
        private string _Url07;                        //Url07
        private string _Title08;                      //Title08
        private string _Url08;                        //Url08
        private string _Title09;                      //Title09
        private string _Url09;                        //Url09
        private string _Title10;                      //Title10
        private string _Url10;                        //Url10
        private string _Title11;                      //Title11
        private string _Url11;                        //Url11
        private string _Title12;                      //Title12
        private string _Url12;                        //Url12
        private string _Title13;                      //Title13
        private string _Url13;                        //Url13
        private string _Title14;                      //Title14
        private string _Url14;                        //Url14
        private string _Title15;                      //Title15
        private string _Url15;                        //Url15
        private string _Title16;                      //Title16
        private string _Url16;                        //Url16
        private string _Title17;                      //Title17
        private string _Url17;                        //Url17
        private string _Title18;                      //Title18
        private string _Url18;                        //Url18
        private string _Title19;                      //Title19
        private string _Url19;                        //Url19
        private string _Title20;                      //Title20
        private string _Url20;                        //Url20
        private string _Title21;                      //Title21
        private string _Url21;                        //Url21
        private string _Title22;                      //Title22
        private string _Url22;                        //Url22
        private string _Title23;                      //Title23
        private string _Url23;                        //Url23
        private string _Title24;                      //Title24
        private string _Url24;                        //Url24
        private string _Title25;                      //Title25
        private string _Url25;                        //Url25
        private string _Title26;                      //Title26
        private string _Url26;                        //Url26
        private string _Title27;                      //Title27
        private string _Url27;                        //Url27
        private string _Title28;                      //Title28
        private string _Url28;                        //Url28
        private string _Title29;                      //Title29
        private string _Url29;                        //Url29
        private string _Title30;                      //Title30
        private string _Url30;                        //Url30
        private string _Title31;                      //Title31
        private string _Url31;                        //Url31
        private string _Title32;                      //Title32
        private string _Url32;                        //Url32
        private string _Title33;                      //Title33
        private string _Url33;                        //Url33
        private string _Title34;                      //Title34
        private string _Url34;                        //Url34
        private string _Title35;                      //Title35
        private string _Url35;                        //Url35
        private string _Title36;                      //Title36
        private string _Url36;                        //Url36
        private string _Title37;                      //Title37
        private string _Url37;                        //Url37
        private string _Title38;                      //Title38
        private string _Url38;                        //Url38
        private string _Title39;                      //Title39
        private string _Url39;                        //Url39
        private string _Title40;                      //Title40
        private string _Url40;                        //Url40
        private string _Title41;                      //Title41
        private string _Url41;                        //Url41
        private string _Title42;                      //Title42
        private string _Url42;                        //Url42
        private string _Title43;                      //Title43
        private string _Url43;                        //Url43
        private string _Title44;                      //Title44
        private string _Url44;                        //Url44
        private string _Title45;                      //Title45
        private string _Url45;                        //Url45
        private string _Title46;                      //Title46
        private string _Url46;                        //Url46
        private string _Title47;                      //Title47
        private string _Url47;                        //Url47
        private string _Title48;                      //Title48
        private string _Url48;                        //Url48
        private string _Title49;                      //Title49
        private string _Url49;                        //Url49
        private string _Title50;                      //Title50
        private string _Url50;                        //Url50
        private string _Title51;                      //Title51
        private string _Url51;                        //Url51
        private string _Title52;                      //Title52
        private string _Url52;                        //Url52
        private string _Title53;                      //Title53
        private string _Url53;                        //Url53
        private string _Title54;                      //Title54
        private string _Url54;                        //Url54
        private string _Title55;                      //Title55
        private string _Url55;                        //Url55
        private string _Title56;                      //Title56
        private string _Url56;                        //Url56
        private string _Title57;                      //Title57
        private string _Url57;                        //Url57
        private string _Title58;                      //Title58
        private string _Url58;                        //Url58
        private string _Title59;                      //Title59
        private string _Url59;                        //Url59
        private string _Title60;                      //Title60
        private string _Url60;                        //Url60
        private string _Title61;                      //Title61
        private string _Url61;                        //Url61
        private string _Title62;                      //Title62
        private string _Url62;                        //Url62
        private string _Title63;                      //Title63
        private string _Url63;                        //Url63
        private string _Title64;                      //Title64
        private string _Url64;                        //Url64
        private string _Title65;                      //Title65
        private string _Url65;                        //Url65
        private string _Title66;                      //Title66
        private string _Url66;                        //Url66
        private string _Title67;                      //Title67
        private string _Url67;                        //Url67
        private string _Title68;                      //Title68
        private string _Url68;                        //Url68
        private string _Title69;                      //Title69
        private string _Url69;                        //Url69
        private string _Title70;                      //Title70
        private string _Url70;                        //Url70
        private string _Title71;                      //Title71
        private string _Url71;                        //Url71
        private string _Title72;                      //Title72
        private string _Url72;                        //Url72
        private string _Title73;                      //Title73
        private string _Url73;                        //Url73
        private string _Title74;                      //Title74
        private string _Url74;                        //Url74
        private string _Title75;                      //Title75
        private string _Url75;                        //Url75
        private string _Title76;                      //Title76
        private string _Url76;                        //Url76
        private string _Title77;                      //Title77
        private string _Url77;                        //Url77
        private string _Title78;                      //Title78
        private string _Url78;                        //Url78
        private string _Title79;                      //Title79
        private string _Url79;                        //Url79
        private string _Title80;                      //Title80
        private string _Url80;                        //Url80
        private string _Title81;                      //Title81
        private string _Url81;                        //Url81
        private string _Title82;                      //Title82
        private string _Url82;                        //Url82
        private string _Title83;                      //Title83
        private string _Url83;                        //Url83
        private string _Title84;                      //Title84
        private string _Url84;                        //Url84
        private string _Title85;                      //Title85
        private string _Url85;                        //Url85
        private string _Title86;                      //Title86
        private string _Url86;                        //Url86
        private string _Title87;                      //Title87
        private string _Url87;                        //Url87
        private string _Title88;                      //Title88
        private string _Url88;                        //Url88
        private string _Title89;                      //Title89
        private string _Url89;                        //Url89
        private string _Title90;                      //Title90
        private string _Url90;                        //Url90
        private string _Title91;                      //Title91
        private string _Url91;                        //Url91
        private string _Title92;                      //Title92
        private string _Url92;                        //Url92
        private string _Title93;                      //Title93
        private string _Url93;                        //Url93
        private string _Title94;                      //Title94
        private string _Url94;                        //Url94
        private string _Title95;                      //Title95
        private string _Url95;                        //Url95
        private string _Title96;                      //Title96
        private string _Url96;                        //Url96
        private string _Title97;                      //Title97
        private string _Url97;                        //Url97
        private string _Title98;                      //Title98
        private string _Url98;                        //Url98
        private string _Title99;                      //Title99
        private string _Url99;                        //Url99

        //デコーダ
        private string _DolbyDigital;                //DolbyDigital
        /// <summary>
        /// Decoder settings: audio, OSD, sync, caption, serial-port and control values, all held as
        /// text and reset to "-".
        /// </summary>
        private string _VolumeLeft;                //VolumeLeft
        private string _VolumeRight;                //VolumeRight
        private string _VideoFrameDurationNoSignal;                //VideoFrameDurationNoSignal
        private string _OsdMode;                //OsdMode
        private string _OsdTime;                //OsdTime
        private string _SyncMode;                //SyncMode
        private string _SyncPausePosition;                //SyncPausePosition
        private string _SyncStartMulticast;                //SyncStartMulticast
        private string _SyncStartPort;                //SyncStartPort
        private string _JumpTime;                //JumpTime
        private string _PopupError;                //PopupError
        private string _ClosedCaptionType;                //ClosedCaptionType
        private string _ClosedCaptionRelaySvr;                //ClosedCaptionRelaySvr
        private string _SerialFunction;                //SerialFunction
        private string _RemoteSerialConnection;                //RemoteSerialConnection
        private string _RemoteSerialHostName;                //RemoteSerialHostName
        private string _RemoteSerialHostPortNumber;                //RemoteSerialHostPortNumber
        private string _RemoteSerialListenPortNumber;                //RemoteSerialListenPortNumber
        private string _RemoteSerialProtocol;                //RemoteSerialProtocol
        /// <summary>
        /// The serial framing values (_BaudRate, _DataBits, _Parity, _StopBits, _FlowControl) are
        /// separate strings; "9600" in _BaudRate is never checked against the other four.
        /// </summary>
        private string _BaudRate;                //BaudRate
        private string _DataBits;                //DataBits
        private string _Parity;                //Parity
        private string _StopBits;                //StopBits
        private string _FlowControl;                //FlowControl
        private string _ControlDrive;                //ControlDrive
        private string _ControlSeamlessPlayback;                //ControlSeamlessPlayback
        private string _ControlNetControlEnabled;                //ControlNetControlEnabled
        private string _ControlNetControlListenPortNumber;                //ControlNetControlListenPortNumber
        private string _OperationMode;                //OperationMode
        private string _PlDelay;                //PlDelay
        private string _SerialLogging;                //SerialLogging
        
        //映像信号
        private string  _VideoOutputHDMI;                //VideoAmpOutputHDMI
        private string  _VideoOutputSDI;                 //VideoAmpOutputSDI
        private string  _VideoOutputComposite;           //VideoAmpOutputComposite
        private string  _VideoOutputComponent;           //VideoAmpOutputComponent
        private string  _VideoAspectRatio;               //VideoAmpAspectRatio
        private string  _VideoAspectConvert;             //VideoAmpAspectConvert
        private string  _VideoHdmiColorSpace;            //VideoAmpHdmiColorSpace
        private string  _VideoRgbRange;                  //VideoAmpRgbRange
        private string  _VideoOsdBgColor;                //VideoOsdBgColor
        private string  _VideoOSdColorDepth;             //VideoOSdColorDepth

        /// <summary>
        /// Every notifying property below follows this pattern: store the field, then raise
        /// PropertyChanged with a string literal equal to the property name. There is no equality
        /// check, so assigning "-" twice raises two events. Renaming a property requires changing
        /// its literal too, or listeners bound to the new name hear nothing.
        /// </summary>
        public string VideoPlayerState  {
            get { return _VideoPlayerState; }
            set {
                _VideoPlayerState = value;
                OnPropertyChanged("VideoPlayerState");
            }
        }   
        public string AudioPlayerState  {
            get { return _AudioPlayerState; }
            set {
                _AudioPlayerState = value;
                OnPropertyChanged("AudioPlayerState");
            }
        }   
        public string SmilPlayerState   {
            get { return _SmilPlayerState; }
            set {
                _SmilPlayerState = value;
                OnPropertyChanged("SmilPlayerState");
            }
        }   
        public string StillPlayerState  {
            get { return _StillPlayerState; }
            set {
                _StillPlayerState = value;
                OnPropertyChanged("StillPlayerState");
            }
        }   
        public string TickerPlayerState {
            get { return _TickerPlayerState; }
            set {
                _TickerPlayerState = value;
                OnPropertyChanged("TickerPlayerState");
            }
        }   
        public string FlashPlayerState  {
            get { return _FlashPlayerState; }
            set {
                _FlashPlayerState = value;
                OnPropertyChanged("FlashPlayerState");
            }
        }   
        public string HtmlPlayerState   {
            get { return _HtmlPlayerState; }
            set {
                _HtmlPlayerState = value;
                OnPropertyChanged("HtmlPlayerState");
            }
        }  
        /// <summary>
        /// QtPlayerState and QtPlayerUrl take part in the reset just like the other playback slots.
        /// </summary>
        public string QtPlayerState   {
            get { return _QtPlayerState; }
            set {
                _QtPlayerState = value;
                OnPropertyChanged("QtPlayerState");
            }
        }  
        public string ClockPlayerState  {
            get { return _ClockPlayerState; }
            set {
                _ClockPlayerState = value;
                OnPropertyChanged("ClockPlayerState");
            }
        }   
        public string OverlayHtmlState  {
            get { return _OverlayHtmlState; }
            set {
                _OverlayHtmlState = value;
                OnPropertyChanged("OverlayHtmlState");
            }
        }   
        public string OverlayStillState {
            get { return _OverlayStillState; }
            set {
                _OverlayStillState = value;
                OnPropertyChanged("OverlayStillState");
            }
        }   
        public string OverlayTickerState {
            get { return _OverlayTickerState; }
            set {
                _OverlayTickerState = value;
                OnPropertyChanged("OverlayTickerState");
            }
        }   

        /// <summary>
        /// URL counterparts of the state properties. Each notifies only under its own name, so a
        /// view that shows a slot's state and URL together gets two separate events when both
        /// change.
        /// </summary>
        public string VideoPlayerUrl  {
            get { return _VideoPlayerUrl; }
            set {
                _VideoPlayerUrl = value;
                OnPropertyChanged("VideoPlayerUrl");
            }
        }   
        public string AudioPlayerUrl  {
            get { return _AudioPlayerUrl; }
            set {
                _AudioPlayerUrl = value;
                OnPropertyChanged("AudioPlayerUrl");
            }
        }   
        public string SmilPlayerUrl   {
            get { return _SmilPlayerUrl; }
            set {
                _SmilPlayerUrl = value;
                OnPropertyChanged("SmilPlayerUrl");
            }
        }   
        public string StillPlayerUrl  {
            get { return _StillPlayerUrl; }
            set {
                _StillPlayerUrl = value;
                OnPropertyChanged("StillPlayerUrl");
            }
        }   
        public string TickerPlayerUrl {
            get { return _TickerPlayerUrl; }
            set {
                _TickerPlayerUrl = value;
                OnPropertyChanged("TickerPlayerUrl");
            }
        }   
        public string FlashPlayerUrl  {
            get { return _FlashPlayerUrl; }
            set {
                _FlashPlayerUrl = value;
                OnPropertyChanged("FlashPlayerUrl");
            }
        }   
        public string HtmlPlayerUrl   {
            get { return _HtmlPlayerUrl; }
            set {
                _HtmlPlayerUrl = value;
                OnPropertyChanged("HtmlPlayerUrl");
            }
        }  
        public string QtPlayerUrl   {
            get { return _QtPlayerUrl; }
            set {
                _QtPlayerUrl = value;
                OnPropertyChanged("QtPlayerUrl");
            }
        }  
        public string ClockPlayerUrl  {
            get { return _ClockPlayerUrl; }
            set {
                _ClockPlayerUrl = value;
                OnPropertyChanged("ClockPlayerUrl");
            }
        }   
        public string OverlayHtmlUrl  {
            get { return _OverlayHtmlUrl; }
            set {
                _OverlayHtmlUrl = value;
                OnPropertyChanged("OverlayHtmlUrl");
            }
        }   
        public string OverlayStillUrl {
            get { return _OverlayStillUrl; }
            set {
                _OverlayStillUrl = value;
                OnPropertyChanged("OverlayStillUrl");
            }
        }   
        public string OverlayTickerUrl {
            get { return _OverlayTickerUrl; }
            set {
                _OverlayTickerUrl = value;
                OnPropertyChanged("OverlayTickerUrl");
            }
        }   

        /// <summary>
        /// Device and Version notify independently; a change to one does not touch the other.
        /// </summary>
        public string Device {
            get { return _Device; }
            set {
                _Device = value;
                OnPropertyChanged("Device");
            }
        }   
        public string Version {
            get { return _Version; }
            set {
                _Version = value;
                OnPropertyChanged("Version");
            }
        }   

        /// <summary>
        /// RtspState and ElapsedTime are plain text. ElapsedTime has the hh:mm:ss layout only if
        /// the writer supplies it, because this setter does no formatting.
        /// </summary>
        public string RtspState	{
            get { return _RtspState; }
            set {
                _RtspState = value;
                OnPropertyChanged("RtspState");
            }
        }	    
        public string ElapsedTime	{
            get { return _ElapsedTime; }
            set {
                _ElapsedTime = value;
                OnPropertyChanged("ElapsedTime");
            }
        }	          
        public string Scale	{
            get { return _Scale; }
            set {
                _Scale = value;
                OnPropertyChanged("Scale");
            }
        }             
        /// <summary>
        /// Packet counters. Each setter replaces the stored text outright, so the shown total is
        /// whatever the latest assignment says; no delta or running sum is kept.
        /// </summary>
        public string ReceivedPacketCount	{
            get { return _ReceivedPacketCount; }
            set {
                _ReceivedPacketCount = value;
                OnPropertyChanged("ReceivedPacketCount");
            }
        }	   
        public string PacketLossCount	{
            get { return _PacketLossCount; }
            set {
                _PacketLossCount = value;
                OnPropertyChanged("PacketLossCount");
            }
        }	        
        public string MaxBurstLossCount	{
            get { return _MaxBurstLossCount; }
            set {
                _MaxBurstLossCount = value;
                OnPropertyChanged("MaxBurstLossCount");
            }
        }	      
        public string DuplicatedPacketCount	{
            get { return _DuplicatedPacketCount; }
            set {
                _DuplicatedPacketCount = value;
                OnPropertyChanged("DuplicatedPacketCount");
            }
        }	
        public string DiscardedPacketCount {
            get { return _DiscardedPacketCount; }
            set {
                _DiscardedPacketCount = value;
                OnPropertyChanged("DiscardedPacketCount");
            }
        }
        public string UnrecoverablePacketCount {
            get { return _UnrecoverablePacketCount; }
            set {
                _UnrecoverablePacketCount = value;
                OnPropertyChanged("UnrecoverablePacketCount");
            }
        }
        /// <summary>
        /// Bindings must use the name DecorderRestartCount exactly as declared, because that string
        /// is what OnPropertyChanged receives.
        /// </summary>
        public string DecorderRestartCount	{
            get { return _DecorderRestartCount; }
            set {
                _DecorderRestartCount = value;
                OnPropertyChanged("DecorderRestartCount");
            }
        }   
        public string DecodingTime	{
            get { return _DecodingTime; }
            set {
                _DecodingTime = value;
                OnPropertyChanged("DecodingTime");
            }
        }	            
        /// <summary>
        /// Fec holds all FEC information as one free-form string rather than as separate fields.
        /// </summary>
        public string Fec	{
            get { return _Fec; }
            set {
                _Fec = value;
                OnPropertyChanged("Fec");
            }
        }	            

        /// <summary>
        /// VideoMulticastAddess is both the declared name and the notification string, so a binding
        /// path must be spelled the same way to receive updates.
        /// </summary>
        public string VideoMulticastAddess            {
            get { return _VideoMulticastAddess; }
            set {
                _VideoMulticastAddess = value;
                OnPropertyChanged("VideoMulticastAddess");
            }
        }
        public string VideoMulticastPort              {
            get { return _VideoMulticastPort; }
            set {
                _VideoMulticastPort = value;
                OnPropertyChanged("VideoMulticastPort");
            }
        }
        public string VideoFecMulticastAddress        {
            get { return _VideoFecMulticastAddress; }
            set {
                _VideoFecMulticastAddress = value;
                OnPropertyChanged("VideoFecMulticastAddress");
            }
        }
        public string VideoFecMulticastPort           {
            get { return _VideoFecMulticastPort; }
            set {
                _VideoFecMulticastPort = value;
                OnPropertyChanged("VideoFecMulticastPort");
            }
        }

        /// <summary>
        /// Browser status and URL notify separately; a page change that alters both raises two
        /// events.
        /// </summary>
        public string BrowserStatus	    {
            get { return _BrowserStatus; }
            set {
                _BrowserStatus = value;
                OnPropertyChanged("BrowserStatus");
            }
        }          
        public string BrowserUrl	    {
            get { return _BrowserUrl; }
            set {
                _BrowserUrl = value;
                OnPropertyChanged("BrowserUrl");
            }
        }               

        /// <summary>
        /// Live remote serial connection state and peers. RemoteSerialConnection, further down, is
        /// a separate property with its own backing field and notification name.
        /// </summary>
        public string RemoteSerialConnected	    {
            get { return _RemoteSerialConnected; }
            set {
                _RemoteSerialConnected = value;
                OnPropertyChanged("RemoteSerialConnected");
            }
        }                      
        public string RemoteSerialSenderPeer    {
            get { return _RemoteSerialSenderPeer; }
            set {
                _RemoteSerialSenderPeer = value;
                OnPropertyChanged("RemoteSerialSenderPeer");
            }
        }                       
        public string RemoteSerialRecipientPeer {
            get { return _RemoteSerialRecipientPeer; }
            set {
                _RemoteSerialRecipientPeer = value;
                OnPropertyChanged("RemoteSerialRecipientPeer");
            }
        }  

        /// <summary>
        /// CpuLoad and the memory values are strings, so a reading such as "37" carries no unit,
        /// and a consumer has to parse it before any numeric comparison.
        /// </summary>
        public string CpuLoad {
            get { return _CpuLoad; }
            set {
                _CpuLoad = value;
                OnPropertyChanged("CpuLoad");
            }
        }   
        public string AvailableMemory { 
            get { return _AvailableMemory; }
            set {
                _AvailableMemory = value;
                OnPropertyChanged("AvailableMemory");
            }
        }	
        public string MemoryCapacity	{
            get { return _MemoryCapacity; }
            set {
                _MemoryCapacity = value;
                OnPropertyChanged("MemoryCapacity");
            }
        }		
        /// <summary>
        /// For each storage device the total, capacity and available properties are set one at a
        /// time, so between two assignments a listener can see the three out of step.
        /// </summary>
        public string HddTotalCapacity {
            get { return _HddTotalCapacity; }
            set {
                _HddTotalCapacity = value;
                OnPropertyChanged("HddTotalCapacity");
            }
        }   
        public string HddCapacity {
            get { return _HddCapacity; }
            set {
                _HddCapacity = value;
                OnPropertyChanged("HddCapacity");
            }
        }   
        public string AvailableHdd {
            get { return _AvailableHdd; }
            set {
                _AvailableHdd = value;
                OnPropertyChanged("AvailableHdd");
            }
        }   
        public string Usb1TotalCapacity {
            get { return _Usb1TotalCapacity; }
            set {
                _Usb1TotalCapacity = value;
                OnPropertyChanged("Usb1TotalCapacity");
            }
        }  
        public string Usb1Capacity {
            get { return _Usb1Capacity; }
            set {
                _Usb1Capacity = value;
                OnPropertyChanged("Usb1Capacity");
            }
        }  
        public string AvailableUsb1 {
            get { return _AvailableUsb1; }
            set {
                _AvailableUsb1 = value;
                OnPropertyChanged("AvailableUsb1");
            }
        }  
        public string Usb2TotalCapacity {
            get { return _Usb2TotalCapacity; }
            set {
                _Usb2TotalCapacity = value;
                OnPropertyChanged("Usb2TotalCapacity");
            }
        }  
        public string Usb2Capacity {
            get { return _Usb2Capacity; }
            set {
                _Usb2Capacity = value;
                OnPropertyChanged("Usb2Capacity");
            }
        }  
        public string AvailableUsb2 {
            get { return _AvailableUsb2; }
            set {
                _AvailableUsb2 = value;
                OnPropertyChanged("AvailableUsb2");
            }
        }  
        public string SdCardTotalCapacity {
            get { return _SdCardTotalCapacity; }
            set {
                _SdCardTotalCapacity = value;
                OnPropertyChanged("SdCardTotalCapacity");
            }
        }  
        public string SdCardCapacity {
            get { return _SdCardCapacity; }
            set {
                _SdCardCapacity = value;
                OnPropertyChanged("SdCardCapacity");
            }
        }  
        public string AvailableSdCard {
            get { return _AvailableSdCard; }
            set {
                _AvailableSdCard = value;
                OnPropertyChanged("AvailableSdCard");
            }
        }  
        public string NetworkDriveTotalCapacity {
            get { return _NetworkDriveTotalCapacity; }
            set {
                _NetworkDriveTotalCapacity = value;
                OnPropertyChanged("NetworkDriveTotalCapacity");
            }
        }  
        public string NetworkDriveCapacity {
            get { return _NetworkDriveCapacity; }
            set {
                _NetworkDriveCapacity = value;
                OnPropertyChanged("NetworkDriveCapacity");
            }
        }  
        public string AvailableNetworkDrive {
            get { return _AvailableNetworkDrive; }
            set {
                _AvailableNetworkDrive = value;
                OnPropertyChanged("AvailableNetworkDrive");
            }
        }  
        /// <summary>
        /// Notifies with the stored millisecond text; any formatting for display is left to the
        /// code that reads it.
        /// </summary>
        public string TimeElapsedAfterStarting {
            get { return _TimeElapsedAfterStarting; }
            set {
                _TimeElapsedAfterStarting = value;
                OnPropertyChanged("TimeElapsedAfterStarting");
            }
        }  
        /// <summary>
        /// DateAndTime is not part of the reset, so subscribers receive no DateAndTime event when
        /// _InitStatusProperty runs.
        /// </summary>
        public DateTime DateAndTime {
            get { return _DateAndTime; }
            set {
                _DateAndTime = value;
                OnPropertyChanged("DateAndTime");
            }
        } 
        /// <summary>
        /// HdmiCec, ChannelNo, HdmiOutput and Shutdown are notifying text values. They are separate
        /// from the IsHdmiCec*, IsChannelSelecting and IsShutdowning flags further down, which
        /// raise no notifications.
        /// </summary>
        public string HdmiCec {
            get { return _HdmiCec; }
            set {
                _HdmiCec = value;
                OnPropertyChanged("HdmiCec");
            }
        } 
        public string ChannelNo {
            get { return _ChannelNo; }
            set {
                _ChannelNo = value;
                OnPropertyChanged("ChannelNo");
            }
        } 
        public string HdmiOutput {
            get { return _HdmiOutput; } 
            set {
                _HdmiOutput = value;
                OnPropertyChanged("HdmiOutput");
            }
        } 
        public string Shutdown {
            get { return _Shutdown; }
            set {
                _Shutdown = value;
                OnPropertyChanged("Shutdown");
            }
        } 

        /// <summary>
        /// Setting the progress raises two events in order, TransferProgress and then
        /// TransferProgressText. The text property has no setter, so without the second event its
        /// listeners would never learn that the computed value changed. No clamping is done: 150 or
        /// -1 is stored and shown as given.
        /// </summary>
        public int TransferProgress {
            get { return _TransferProgress; }
            set {
                _TransferProgress = value;
                OnPropertyChanged("TransferProgress");
                OnPropertyChanged("TransferProgressText");
            }
        }
        /// <summary>
        /// Built fresh on every read from the int field and never cached. A progress of 42 yields
        /// "42 [%]", and the 0 written by a reset yields "0 [%]".
        /// </summary>
        public string TransferProgressText {
            get {
                return _TransferProgress.ToString() + " [%]";
            }
        }
        /// <summary>
        /// File count, size and remaining time arrive as text. Their notes name megabytes and
        /// seconds, but nothing here converts or checks those units.
        /// </summary>
        public string TransferFiles {
            get { return _TransferFiles; }
            set {
                _TransferFiles = value;
                OnPropertyChanged("TransferFiles");
            }
        }
        public string TransferSize {
            get { return _TransferSize; }
            set {
                _TransferSize = value;
                OnPropertyChanged("TransferSize");
            }
        }
        public string TransferRemainTime {
            get { return _TransferRemainTime; }
            set {
                _TransferRemainTime = value;
                OnPropertyChanged("TransferRemainTime");
            }
        }
        /// <summary>
        /// _InitStatusProperty sets LastUpdateTime to DateTime.MinValue, the same value a
        /// never-assigned instance returns, so MinValue alone cannot tell a reset from a value that
        /// was never set.
        /// </summary>
        public DateTime LastUpdateTime {
            get { return _LastUpdateTime; }
            set {
                _LastUpdateTime = value;
                OnPropertyChanged("LastUpdateTime");
            }
        }

        /// <summary>
        /// The collection setters notify only when the whole collection reference is replaced.
        /// Adding or removing names is announced by the collection's own CollectionChanged event,
        /// and a listener still attached to the old collection keeps watching it after a
        /// replacement.
        /// </summary>
        public ObservableCollection<string> TransferFileNames {
            get { return _TransferFileNames; }
            set {
                _TransferFileNames = value;
                OnPropertyChanged("TransferFileNames");
            }
        }
        public ObservableCollection<string> TransferredFileNames {
            get { return _TransferredFileNames; }
            set {
                _TransferredFileNames = value;
                OnPropertyChanged("TransferredFileNames");
            }
        }
        public ObservableCollection<string> FailedFileNames {
            get { return _FailedFileNames; }
            set {
                _FailedFileNames = value;
                OnPropertyChanged("FailedFileNames");
            }
        }
        /// <summary>
        /// UpdatedFileNames is the one list that _InitStatusProperty does not clear, so names added
        /// before a reset are still there after it.
        /// </summary>
        public ObservableCollection<string> UpdatedFileNames {
            get { return _UpdatedFileNames; }
            set {
                _UpdatedFileNames = value;
                OnPropertyChanged("UpdatedFileNames");
            }
        }
        /// <summary>
        /// IsTransferError notifies like the text properties; a reset forces it back to false.
        /// </summary>
        public bool IsTransferError {
            get { return _IsTransferError; }
            set {
                _IsTransferError = value;
                OnPropertyChanged("IsTransferError");
            }
        }

        /// <summary>
        /// The system properties from here to TouchScreenCalibration share the store-then-notify
        /// pattern. A null or empty assignment is stored as given; only the reset writes "-".
        /// </summary>
        public string BootMode {
            get { return _BootMode; }
            set {
                _BootMode = value; 
                OnPropertyChanged("BootMode");
            }
        }  
        public string RemoteEnabled {
            get { return _RemoteEnabled; }
            set {
                _RemoteEnabled = value;
                OnPropertyChanged("RemoteEnabled");
            }
        }  
        public string RemoteID {
            get { return _RemoteID; }
            set {
                _RemoteID = value;
                OnPropertyChanged("RemoteID");
            }
        }  
        public string RemoteKeyPowerEnabled {
            get { return _RemoteKeyPowerEnabled; }
            set {
                _RemoteKeyPowerEnabled = value;
                OnPropertyChanged("RemoteKeyPowerEnabled");
            }
        }  
        public string Timezone {
            get { return _Timezone; }
            set {
                _Timezone = value;
                OnPropertyChanged("Timezone");
            }
        }  
        public string ClockEnable {
            get { return _ClockEnable; }
            set {
                _ClockEnable = value;
                OnPropertyChanged("ClockEnable");
            }
        }  
        public string DisplayLanguage {
            get { return _DisplayLanguage; }
            set {
                _DisplayLanguage = value;
                OnPropertyChanged("DisplayLanguage");
            }
        }  
        public string LoggingOutputStorage {
            get { return _LoggingOutputStorage; }
            set {
                _LoggingOutputStorage = value;
                OnPropertyChanged("LoggingOutputStorage");
            }
        }  
        public string LoggingEnabled {
            get { return _LoggingEnabled; }
            set {
                _LoggingEnabled = value;
                OnPropertyChanged("LoggingEnabled");
            }
        }  
        public string LoggingRemoteHostName {
            get { return _LoggingRemoteHostName; }
            set {
                _LoggingRemoteHostName = value;
                OnPropertyChanged("LoggingRemoteHostName");
            }
        }  
        public string InfoViewEnabled {
            get { return _InfoViewEnabled; }
            set {
                _InfoViewEnabled = value;
                OnPropertyChanged("InfoViewEnabled");
            }
        }  
        public string NetworkConfigScreenEnabled {
            get { return _NetworkConfigScreenEnabled; }
            set {
                _NetworkConfigScreenEnabled = value;
                OnPropertyChanged("NetworkConfigScreenEnabled");
            }
        }  
        /// <summary>
        /// UPS mode, time, remaining value and group are four independent strings, and the class
        /// keeps no rule linking them.
        /// </summary>
        public string UpsMode {
            get { return _UpsMode; }
            set {
                _UpsMode = value;
                OnPropertyChanged("UpsMode");
            }
        }  
        public string UpsTime {
            get { return _UpsTime; }
            set {
                _UpsTime = value;
                OnPropertyChanged("UpsTime");
            }
        }  
        public string UpsLeft {
            get { return _UpsLeft; }
            set {
                _UpsLeft = value;
                OnPropertyChanged("UpsLeft");
            }
        }

        public string UpsGroup {
            get { return _UpsGroup; }
            set {
                _UpsGroup = value;
                OnPropertyChanged("UpsGroup");
            }
        }

        public string TouchScreenCalibration {
            get { return _TouchScreenCalibration; }
            set {
                _TouchScreenCalibration = value;
                OnPropertyChanged("TouchScreenCalibration");
            }
        }  
        /// <summary>
        /// Each network drive slot, A to D, has a path and a user property, set and notified one at
        /// a time.
        /// </summary>
        public string NetworkDriveAPath {
            get { return _NetworkDriveAPath; }
            set {
                _NetworkDriveAPath = value;
                OnPropertyChanged("NetworkDriveAPath");
            }
        }  
        public string NetworkDriveAUser {
            get { return _NetworkDriveAUser; }
            set {
                _NetworkDriveAUser = value;
                OnPropertyChanged("NetworkDriveAUser");
            }
        }  
        public string NetworkDriveBPath {
            get { return _NetworkDriveBPath; }
            set {
                _NetworkDriveBPath = value;
                OnPropertyChanged("NetworkDriveBPath");
            }
        }  
        public string NetworkDriveBUser {
            get { return _NetworkDriveBUser; }
            set {
                _NetworkDriveBUser = value;
                OnPropertyChanged("NetworkDriveBUser");
            }
        }  
        public string NetworkDriveCPath {
            get { return _NetworkDriveCPath; }
            set {
                _NetworkDriveCPath = value;
                OnPropertyChanged("NetworkDriveCPath");
            }
        }  
        public string NetworkDriveCUser {
            get { return _NetworkDriveCUser; }
            set {
                _NetworkDriveCUser = value;
                OnPropertyChanged("NetworkDriveCUser");
            }
        }  
        public string NetworkDriveDPath {
            get { return _NetworkDriveDPath; }
            set {
                _NetworkDriveDPath = value;
                OnPropertyChanged("NetworkDriveDPath");
            }
        }  
        public string NetworkDriveDUser {
            get { return _NetworkDriveDUser; }
            set {
                _NetworkDriveDUser = value;
                OnPropertyChanged("NetworkDriveDUser");
            }
        }  
        /// <summary>
        /// IPv6 and wired IPv4 settings. Each address, mask and gateway is kept as the text given.
        /// </summary>
        public string Ipv6Enabled {
            get { return _Ipv6Enabled; }
            set {
                _Ipv6Enabled = value;
                OnPropertyChanged("Ipv6Enabled");
            }
        }  
        public string Ipv4Setup {
            get { return _Ipv4Setup; }
            set {
                _Ipv4Setup = value;
                OnPropertyChanged("Ipv4Setup");
            }
        }  
        public string Ipv4IpAddress {
            get { return _Ipv4IpAddress; }
            set {
                _Ipv4IpAddress = value;
                OnPropertyChanged("Ipv4IpAddress");
            }
        }  
        public string Ipv4SubnetMask {
            get { return _Ipv4SubnetMask; }
            set {
                _Ipv4SubnetMask = value;
                OnPropertyChanged("Ipv4SubnetMask");
            }
        }  
        public string Ipv4DefaultGateway {
            get { return _Ipv4DefaultGateway; }
            set {
                _Ipv4DefaultGateway = value;
                OnPropertyChanged("Ipv4DefaultGateway");
            }
        }  
        public string DnsFromDhcp {
            get { return _DnsFromDhcp; }
            set {
                _DnsFromDhcp = value;
                OnPropertyChanged("DnsFromDhcp");
            }
        }  
        public string DnsPreferred {
            get { return _DnsPreferred; }
            set {
                _DnsPreferred = value;
                OnPropertyChanged("DnsPreferred");
            }
        }  
        public string DnsAlternate {
            get { return _DnsAlternate; }
            set {
                _DnsAlternate = value;
                OnPropertyChanged("DnsAlternate");
            }
        }  
        public string DnsDomain {
            get { return _DnsDomain; }
            set {
                _DnsDomain = value;
                OnPropertyChanged("DnsDomain");
            }
        }  
        /// <summary>
        /// Wireless counterparts of the wired IPv4 and DNS properties. They notify under
        /// Wlan-prefixed names, so a view that shows both sets has to bind to each one separately.
        /// </summary>
        public string WlanIpv4Setup {
            get { return _WlanIpv4Setup; }
            set {
                _WlanIpv4Setup = value;
                OnPropertyChanged("WlanIpv4Setup");
            }
        }  
        public string WlanIpv4IpAddress {
            get { return _WlanIpv4IpAddress; }
            set {
                _WlanIpv4IpAddress = value;
                OnPropertyChanged("WlanIpv4IpAddress");
            }
        }  
        public string WlanIpv4SubnetMask {
            get { return _WlanIpv4SubnetMask; }
            set {
                _WlanIpv4SubnetMask = value;
                OnPropertyChanged("WlanIpv4SubnetMask");
            }
        }  
        public string WlanIpv4DefaultGateway {
            get { return _WlanIpv4DefaultGateway; }
            set {
                _WlanIpv4DefaultGateway = value;
                OnPropertyChanged("WlanIpv4DefaultGateway");
            }
        }  
        public string WlanDnsFromDhcp {
            get { return _WlanDnsFromDhcp; }
            set {
                _WlanDnsFromDhcp = value;
                OnPropertyChanged("WlanDnsFromDhcp");
            }
        }  
        public string WlanDnsPreferred {
            get { return _WlanDnsPreferred; }
            set {
                _WlanDnsPreferred = value;
                OnPropertyChanged("WlanDnsPreferred");
            }
        }  
        public string WlanDnsAlternate {
            get { return _WlanDnsAlternate; }
            set {
                _WlanDnsAlternate = value;
                OnPropertyChanged("WlanDnsAlternate");
            }
        }  
        public string WlanDnsDomain {
            get { return _WlanDnsDomain; }
            set {
                _WlanDnsDomain = value;
                OnPropertyChanged("WlanDnsDomain");
            }
        }  
        public string WlanEssid {
            get { return _WlanEssid; }
            set {
                _WlanEssid = value;
                OnPropertyChanged("WlanEssid");
            }
        }  
        public string WlanSecurity {
            get { return _WlanSecurity; }
            set {
                _WlanSecurity = value;
                OnPropertyChanged("WlanSecurity");
            }
        }  
        /// <summary>
        /// WlanPassKey stores the key text as assigned; nothing here masks or hides it.
        /// </summary>
        public string WlanPassKey {
            get { return _WlanPassKey; }
            set {
                _WlanPassKey = value;
                OnPropertyChanged("WlanPassKey");
            }
        }  
        public string WlanKeyType {
            get { return _WlanKeyType; }
            set {
                _WlanKeyType = value;
                OnPropertyChanged("WlanKeyType");
            }
        }  
        public string WlanKeyIndex {
            get { return _WlanKeyIndex; }
            set {
                _WlanKeyIndex = value;
                OnPropertyChanged("WlanKeyIndex");
            }
        }  
        public string PriorityNetDevice {
            get { return _PriorityNetDevice; }
            set{
                _PriorityNetDevice = value;
                OnPropertyChanged("PriorityNetDevice");
            }
        }
        /// <summary>
        /// NTP, host name, DHCP auto-configuration and UPnP settings as text.
        /// </summary>
        public string NtpFromDhcp {
            get { return _NtpFromDhcp; }
            set {
                _NtpFromDhcp = value;
                OnPropertyChanged("NtpFromDhcp");
            }
        }  
        public string NtpHostName {
            get { return _NtpHostName; }
            set {
                _NtpHostName = value;
                OnPropertyChanged("NtpHostName");
            }
        }  
        public string NtpInterval {
            get { return _NtpInterval; }
            set {
                _NtpInterval = value;
                OnPropertyChanged("NtpInterval");
            }
        }  
        public string NetworkHostName {
            get { return _NetworkHostName; }
            set {
                _NetworkHostName = value;
                OnPropertyChanged("NetworkHostName");
            }
        }  
        public string NetworkHostDescription {
            get { return _NetworkHostDescription; }
            set {
                _NetworkHostDescription = value;
                OnPropertyChanged("NetworkHostDescription");
            }
        }  
        public string AutoConfigViaDhcp {
            get { return _AutoConfigViaDhcp; }
            set {
                _AutoConfigViaDhcp = value;
                OnPropertyChanged("AutoConfigViaDhcp");
            }
        }  
        public string Upnp {
            get { return _Upnp; }
            set {
                _Upnp = value;
                OnPropertyChanged("Upnp");
            }
        }  
        /// <summary>
        /// The event argument carries only the property name, so a handler reads the new value back
        /// through the getter. By then a later assignment on another thread could already have
        /// replaced it.
        /// </summary>
        public string SnmpEnabled {
            get { return _SnmpEnabled; }
            set {
                _SnmpEnabled = value;
                OnPropertyChanged("SnmpEnabled");
            }
        }  
        public string SnmpVersion {
            get { return _SnmpVersion; }
            set {
                _SnmpVersion = value;
                OnPropertyChanged("SnmpVersion");
            }
        }  
        public string SnmpCommunityName {
            get { return _SnmpCommunityName; }
            set {
                _SnmpCommunityName = value;
                OnPropertyChanged("SnmpCommunityName");
            }
        }  
        public string SnmpAccessMode {
            get { return _SnmpAccessMode; }
            set {
                _SnmpAccessMode = value;
                OnPropertyChanged("SnmpAccessMode");
            }
        }  
        public string SnmpAuthentication {
            get { return _SnmpAuthentication; }
            set {
                _SnmpAuthentication = value;
                OnPropertyChanged("SnmpAuthentication");
            }
        }  
        /// <summary>
        /// Both SNMP password properties raise PropertyChanged like any other value, so every
        /// subscriber is told when a password text changes.
        /// </summary>
        public string SnmpAuthenticationPassword {
            get { return _SnmpAuthenticationPassword; }
            set {
                _SnmpAuthenticationPassword = value;
                OnPropertyChanged("SnmpAuthenticationPassword");
            }
        }  
        public string SnmpEncryption {
            get { return _SnmpEncryption; }
            set {
                _SnmpEncryption = value;
                OnPropertyChanged("SnmpEncryption");
            }
        }  
        public string SnmpEncryptionPassword {
            get { return _SnmpEncryptionPassword; }
            set {
                _SnmpEncryptionPassword = value;
                OnPropertyChanged("SnmpEncryptionPassword");
            }
        }  
        public string TrapNotificationEnabled {
            get { return _TrapNotificationEnabled; }
            set {
                _TrapNotificationEnabled = value;
                OnPropertyChanged("TrapNotificationEnabled");
            }
        }  
        public string TrapDistination {
            get { return _TrapDistination; }
            set {
                _TrapDistination = value;
                OnPropertyChanged("TrapDistination");
            }
        }  
        public string TrapPacketLoss {
            get { return _TrapPacketLoss; }
            set {
                _TrapPacketLoss = value;
                OnPropertyChanged("TrapPacketLoss");
            }
        }  
        public string TrapFillerStartEnabled {
            get { return _TrapFillerStartEnabled; }
            set {
                _TrapFillerStartEnabled = value;
                OnPropertyChanged("TrapFillerStartEnabled");
            }
        }  
        /// <summary>
        /// Share properties do no parsing: SambaDrivesPlaylist, SambaDrivesSerial and
        /// SambaDrivesFiller each hold one string.
        /// </summary>
        public string SambaEnabled {
            get { return _SambaEnabled; }
            set {
                _SambaEnabled = value;
                OnPropertyChanged("SambaEnabled");
            }
        }  
        public string SambaUsername {
            get { return _SambaUsername; }
            set {
                _SambaUsername = value;
                OnPropertyChanged("SambaUsername");
            }
        }  
        public string SambaDrivesPlaylist {
            get { return _SambaDrivesPlaylist; }
            set {
                _SambaDrivesPlaylist = value;
                OnPropertyChanged("SambaDrivesPlaylist");
            }
        }  
        public string SambaDrivesSerial {
            get { return _SambaDrivesSerial; }
            set {
                _SambaDrivesSerial = value;
                OnPropertyChanged("SambaDrivesSerial");
            }
        }	
        public string SambaDrivesFiller {
            get { return _SambaDrivesFiller; }
            set {
                _SambaDrivesFiller = value;
                OnPropertyChanged("SambaDrivesFiller");
            }
        }	
        /// <summary>
        /// RtpBufferTime is text, so its unit and range are whatever the writer chose.
        /// </summary>
        public string RtspClientFecEnabled {
            get { return _RtspClientFecEnabled; }
            set {
                _RtspClientFecEnabled = value;
                OnPropertyChanged("RtspClientFecEnabled");
            }
        }	    
        public string RtpBufferTime {
            get { return _RtpBufferTime; }
            set {
                _RtpBufferTime = value;
                OnPropertyChanged("RtpBufferTime");
            }
        }	            
        public string RtspClientKeepAliveEnabled {
            get { return _RtspClientKeepAliveEnabled; }
            set {
                _RtspClientKeepAliveEnabled = value;
                OnPropertyChanged("RtspClientKeepAliveEnabled");
            }
        }	    
        public string RtspClientKeepAliveRetry {
            get { return _RtspClientKeepAliveRetry; }
            set {
                _RtspClientKeepAliveRetry = value;
                OnPropertyChanged("RtspClientKeepAliveRetry");
            }
        }	    
        /// <summary>
        /// Bindings must use the name RstpClientErrorRetry exactly as declared, since that string
        /// is what the setter passes to OnPropertyChanged.
        /// </summary>
        public string RstpClientErrorRetry {
            get { return _RstpClientErrorRetry; }
            set {
                _RstpClientErrorRetry = value;
                OnPropertyChanged("RstpClientErrorRetry");
            }
        }	        
        /// <summary>
        /// Content-management connection properties; DcmcmsPort is a string and is not checked as a
        /// port number.
        /// </summary>
        public string DcmcmsEnabled {
            get { return _DcmcmsEnabled; }
            set {
                _DcmcmsEnabled = value;
                OnPropertyChanged("DcmcmsEnabled");
            }
        }	        
        public string DcmcmsHost {
            get { return _DcmcmsHost; }
            set {
                _DcmcmsHost = value;
                OnPropertyChanged("DcmcmsHost");
            }
        }	            
        public string DcmcmsPort {
            get { return _DcmcmsPort; }
            set {
                _DcmcmsPort = value;
                OnPropertyChanged("DcmcmsPort");
            }
        }	            
        public string DcmcmsUser {
            get { return _DcmcmsUser; }
            set {
                _DcmcmsUser = value;
                OnPropertyChanged("DcmcmsUser");
            }
        }	            
        /// <summary>
        /// Proxy host, port and exceptions notify one by one, so a full proxy change raises three
        /// events.
        /// </summary>
        public string ProxiesHostName {
            get { return _ProxiesHostName; }
            set {
                _ProxiesHostName = value;
                OnPropertyChanged("ProxiesHostName");
            }
        }	        
        public string ProxiesPort {
            get { return _ProxiesPort; }
            set {
                _ProxiesPort = value;
                OnPropertyChanged("ProxiesPort");
            }
        }	            
        public string ProxiesExceptions {
            get { return _ProxiesExceptions; }
            set {
                _ProxiesExceptions = value;
                OnPropertyChanged("ProxiesExceptions");
            }
        }	        
        /// <summary>
        /// MenuMode and the screen-saver properties follow the same store-then-notify pattern.
        /// </summary>
        public string MenuMode {
            get { return _MenuMode; }
            set {
                _MenuMode = value;
                OnPropertyChanged("MenuMode");
            }
        }	            
        public string ScreenSaverEnabled {
            get { return _ScreenSaverEnabled; }
            set {
                _ScreenSaverEnabled = value;
                OnPropertyChanged("ScreenSaverEnabled");
            }
        }	    
        public string ScreenSaverWaitTime {
            get { return _ScreenSaverWaitTime; }
            set {
                _ScreenSaverWaitTime = value;
                OnPropertyChanged("ScreenSaverWaitTime");
            }
        }	    
        public string ScreenSaverUrl {
            get { return _ScreenSaverUrl; }
            set {
                _ScreenSaverUrl = value;
                OnPropertyChanged("ScreenSaverUrl");
            }
        }	        
        /// <summary>
        /// HomeUrl and LocalDrive begin the local content properties, all reset to "-".
        /// </summary>
        public string HomeUrl {
            get { return _HomeUrl; }
            set {
                _HomeUrl = value;
                OnPropertyChanged("HomeUrl");
            }
        }	
        public string LocalDrive {
            get { return _LocalDrive; }
            set {
                _LocalDrive = value;
                OnPropertyChanged("LocalDrive");
            }
        }	

        public string LocalRootDirectory {
            get { return _LocalRootDirectory; }
            set {
                _LocalRootDirectory = value;
                OnPropertyChanged("LocalRootDirectory");
            }
        }	
        public string LocalSortType {
            get { return _LocalSortType; }
            set {
                _LocalSortType = value;
                OnPropertyChanged("LocalSortType");
            }
        }	
        public string LocalSortPriorityDirectory {
            get { return _LocalSortPriorityDirectory; }
            set {
                _LocalSortPriorityDirectory = value;
                OnPropertyChanged("LocalSortPriorityDirectory");
            }
        }	
        /// <summary>
        /// The LocalVisible* properties are seven separate strings, one per content kind, each
        /// notifying under its own name.
        /// </summary>
        public string LocalVisibleVideo {
            get { return _LocalVisibleVideo; }
            set {
                _LocalVisibleVideo = value;
                OnPropertyChanged("LocalVisibleVideo");
            }
        }	
        public string LocalVisibleAudio {
            get { return _LocalVisibleAudio; }
            set {
                _LocalVisibleAudio = value;
                OnPropertyChanged("LocalVisibleAudio");
            }
        }	
        public string LocalVisibleStill {
            get { return _LocalVisibleStill; }
            set {
                _LocalVisibleStill = value;
                OnPropertyChanged("LocalVisibleStill");
            }
        }	
        public string LocalVisibleFlash {
            get { return _LocalVisibleFlash; }
            set {
                _LocalVisibleFlash = value;
                OnPropertyChanged("LocalVisibleFlash");
            }
        }	
        public string LocalVisibleHtml {
            get { return _LocalVisibleHtml; }
            set {
                _LocalVisibleHtml = value;
                OnPropertyChanged("LocalVisibleHtml");
            }
        }	
        public string LocalVisibleSmil {
            get { return _LocalVisibleSmil; }
            set {
                _LocalVisibleSmil = value;
                OnPropertyChanged("LocalVisibleSmil");
            }
        }	
        public string LocalVisibleSchedule {
            get { return _LocalVisibleSchedule; }
            set {
                _LocalVisibleSchedule = value;
                OnPropertyChanged("LocalVisibleSchedule");
            }
        }	
        public string ScheduleFile {
            get { return _ScheduleFile; }
            set {
                _ScheduleFile = value;
                OnPropertyChanged("ScheduleFile");
            }
        }	
        public string ContentsStorageDrive {
            get { return _ContentsStorageDrive; }
            set {
                _ContentsStorageDrive = value;
                OnPropertyChanged("ContentsStorageDrive");
            }
        }	
        /// <summary>
        /// InitialChannel is stored as text with no range or format check.
        /// </summary>
        public string InitialChannel {
            get { return _InitialChannel; }
            set {
                _InitialChannel = value;
                OnPropertyChanged("InitialChannel");
            }
        }	
        public string ContentDefaultTitle {
            get { return _ContentDefaultTitle; }
            set {
                _ContentDefaultTitle = value;
                OnPropertyChanged("ContentDefaultTitle");
            }
        }	
        public string ContentDefaultUrl {
            get { return _ContentDefaultUrl; }
            set {
                _ContentDefaultUrl = value;
                OnPropertyChanged("ContentDefaultUrl");
            }
        }	
        /// <summary>
        /// Slot 01 of the 99 title/URL pairs. The title and the URL are independent properties, so
        /// updating a slot raises two events, and in between a listener can see the new title next
        /// to the old URL.
        /// </summary>
        public string Title01 {
            get { return _Title01; }
            set {
                _Title01 = value;
                OnPropertyChanged("Title01");
            }
        }	
        public string Url01{
            get { return _Url01; }
            set {
                _Url01 = value;
                OnPropertyChanged("Url01");
            }
        }	
        public string Title02 {
            get { return _Title02; }
            set {
                _Title02 = value;
                OnPropertyChanged("Title02");
            }
        }	
        public string Url02{
            get { return _Url02; }
            set {
                _Url02 = value;
                OnPropertyChanged("Url02");
            }
        }	
        public string Title03 {
            get { return _Title03; }
            set {
                _Title03 = value;
                OnPropertyChanged("Title03");
            }
        }	
        public string Url03{
            get { return _Url03; }
            set {
                _Url03 = value;
                OnPropertyChanged("Url03");
            }
        }	
        public string Title04 {
            get { return _Title04; }
            set {
                _Title04 = value;
                OnPropertyChanged("Title04");
            }
        }	
        public string Url04{
            get { return _Url04; }
            set {
                _Url04 = value;
                OnPropertyChanged("Url04");
            }
        }	
        public string Title05 {
            get { return _Title05; }
            set {
                _Title05 = value;
                OnPropertyChanged("Title05");
            }
        }	
        public string Url05{
            get { return _Url05; }
            set {
                _Url05 = value;
                OnPropertyChanged("Url05");
            }
        }	
        public string Title06 {
            get { return _Title06; }
            set {
                _Title06 = value;
                OnPropertyChanged("Title06");
            }
        }	
        public string Url06{
            get { return _Url06; }
            set {
                _Url06 = value;
                OnPropertyChanged("Url06");
            }
        }	
        public string Title07 {
            get { return _Title07; }
            set {
                _Title07 = value;
                OnPropertyChanged("Title07");
            }
        }	
        public string Url07{
            get { return _Url07; }
            set {
                _Url07 = value;
                OnPropertyChanged("Url07");
            }
        }	
        public string Title08 {
            get { return _Title08; }
            set {
                _Title08 = value;
                OnPropertyChanged("Title08");
            }
        }	
        public string Url08{
            get { return _Url08; }
            set {
                _Url08 = value;
                OnPropertyChanged("Url08");
            }
        }	
        public string Title09 {
            get { return _Title09; }
            set {
                _Title09 = value;
                OnPropertyChanged("Title09");
            }
        }	
        public string Url09{
            get { return _Url09; }
            set {
                _Url09 = value;
                OnPropertyChanged("Url09");
            }
        }	
        public string Title10 {
            get { return _Title10; }
            set {
                _Title10 = value;
                OnPropertyChanged("Title10");
            }
        }	
        public string Url10{
            get { return _Url10; }
            set {
                _Url10 = value;
                OnPropertyChanged("Url10");
            }
        }	
        public string Title11 {
            get { return _Title11; }
            set {
                _Title11 = value;
                OnPropertyChanged("Title11");
            }
        }	
        public string Url11{
            get { return _Url11; }
            set {
                _Url11 = value;
                OnPropertyChanged("Url11");
            }
        }	
        public string Title12 {
            get { return _Title12; }
            set {
                _Title12 = value;
                OnPropertyChanged("Title12");
            }
        }	
        public string Url12{
            get { return _Url12; }
            set {
                _Url12 = value;
                OnPropertyChanged("Url12");
            }
        }	
        /// <summary>
        /// Slots from 13 onward repeat the slot 01 pattern exactly; only the two-digit suffix in
        /// the field, property and notification string changes.
        /// </summary>
        public string Title13 {
            get { return _Title13; }
            set {
                _Title13 = value;
                OnPropertyChanged("Title13");
            }
        }	
        public string Url13{
            get { return _Url13; }
            set {
                _Url13 = value;
                OnPropertyChanged("Url13");
            }
        }	
        public string Title14 {
            get { return _Title14; }
            set {
                _Title14 = value;
                OnPropertyChanged("Title14");
            }
        }	
        public string Url14{
            get { return _Url14; }
            set {
                _Url14 = value;
                OnPropertyChanged("Url14");
            }
        }	
        public string Title15 {
            get { return _Title15; }
            set {
                _Title15 = value;
                OnPropertyChanged("Title15");
            }
        }	
        public string Url15{
            get { return _Url15; }
            set {
                _Url15 = value;
                OnPropertyChanged("Url15");
            }
        }	
        public string Title16 {
            get { return _Title16; }
            set {
                _Title16 = value;
                OnPropertyChanged("Title16");
            }
        }	
        public string Url16{
            get { return _Url16; }
            set {
                _Url16 = value;
                OnPropertyChanged("Url16");
            }
        }	
        public string Title17 {
            get { return _Title17; }
            set {
                _Title17 = value;
                OnPropertyChanged("Title17");
            }
        }	
        public string Url17{
            get { return _Url17; }
            set {
                _Url17 = value;
                OnPropertyChanged("Url17");
            }
        }	
        public string Title18 {
            get { return _Title18; }
            set {
                _Title18 = value;
                OnPropertyChanged("Title18");
            }
        }	
        public string Url18{
            get { return _Url18; }
            set {
                _Url18 = value;
                OnPropertyChanged("Url18");
            }
        }	
        public string Title19 {
            get { return _Title19; }
            set {
                _Title19 = value;
                OnPropertyChanged("Title19");
            }
        }	
        public string Url19{
            get { return _Url19; }
            set {
                _Url19 = value;
                OnPropertyChanged("Url19");
            }
        }	
        public string Title20 {
            get { return _Title20; }
            set {
                _Title20 = value;
                OnPropertyChanged("Title20");
            }
        }	
        public string Url20{
            get { return _Url20; }
            set {
                _Url20 = value;
                OnPropertyChanged("Url20");
            }
        }	
        public string Title21 {
            get { return _Title21; }
            set {
                _Title21 = value;
                OnPropertyChanged("Title21");
            }
        }	
        public string Url21{
            get { return _Url21; }
            set {
                _Url21 = value;
                OnPropertyChanged("Url21");
            }
        }	
        public string Title22 {
            get { return _Title22; }
            set {
                _Title22 = value;
                OnPropertyChanged("Title22");
            }
        }	
        public string Url22{
            get { return _Url22; }
            set {
                _Url22 = value;
                OnPropertyChanged("Url22");
            }
        }	
        public string Title23 {
            get { return _Title23; }
            set {
                _Title23 = value;
                OnPropertyChanged("Title23");
            }
        }	
        public string Url23{
            get { return _Url23; }
            set {
                _Url23 = value;
                OnPropertyChanged("Url23");
            }
        }	
        public string Title24 {
            get { return _Title24; }
            set {
                _Title24 = value;
                OnPropertyChanged("Title24");
            }
        }	
        public string Url24{
            get { return _Url24; }
            set {
                _Url24 = value;
                OnPropertyChanged("Url24");
            }
        }	
        public string Title25 {
            get { return _Title25; }
            set {
                _Title25 = value;
                OnPropertyChanged("Title25");
            }
        }	
        public string Url25{
            get { return _Url25; }
            set {
                _Url25 = value;
                OnPropertyChanged("Url25");
            }
        }	
        public string Title26 {
            get { return _Title26; }
            set {
                _Title26 = value;
                OnPropertyChanged("Title26");
            }
        }	
        public string Url26{
            get { return _Url26; }
            set {
                _Url26 = value;
                OnPropertyChanged("Url26");
            }
        }	
        public string Title27 {
            get { return _Title27; }
            set {
                _Title27 = value;
                OnPropertyChanged("Title27");
            }
        }	
        public string Url27{
            get { return _Url27; }
            set {
                _Url27 = value;
                OnPropertyChanged("Url27");
            }
        }	
        public string Title28 {
            get { return _Title28; }
            set {
                _Title28 = value;
                OnPropertyChanged("Title28");
            }
        }	
        public string Url28{
            get { return _Url28; }
            set {
                _Url28 = value;
                OnPropertyChanged("Url28");
            }
        }	
        public string Title29 {
            get { return _Title29; }
            set {
                _Title29 = value;
                OnPropertyChanged("Title29");
            }
        }	
        public string Url29{
            get { return _Url29; }
            set {
                _Url29 = value;
                OnPropertyChanged("Url29");
            }
        }	
        public string Title30 {
            get { return _Title30; }
            set {
                _Title30 = value;
                OnPropertyChanged("Title30");
            }
        }	
        public string Url30{
            get { return _Url30; }
            set {
                _Url30 = value;
                OnPropertyChanged("Url30");
            }
        }	
        public string Title31 {
            get { return _Title31; }
            set {
                _Title31 = value;
                OnPropertyChanged("Title31");
            }
        }	
        public string Url31{
            get { return _Url31; }
            set {
                _Url31 = value;
                OnPropertyChanged("Url31");
            }
        }	
        public string Title32 {
            get { return _Title32; }
            set {
                _Title32 = value;
                OnPropertyChanged("Title32");
            }
        }	
        public string Url32{
            get { return _Url32; }
            set {
                _Url32 = value;
                OnPropertyChanged("Url32");
            }
        }	
        public string Title33 {
            get { return _Title33; }
            set {
                _Title33 = value;
                OnPropertyChanged("Title33");
            }
        }	
        public string Url33{
            get { return _Url33; }
            set {
                _Url33 = value;
                OnPropertyChanged("Url33");
            }
        }	
        public string Title34 {
            get { return _Title34; }
            set {
                _Title34 = value;
                OnPropertyChanged("Title34");
            }
        }	
        public string Url34{
            get { return _Url34; }
            set {
                _Url34 = value;
                OnPropertyChanged("Url34");
            }
        }	
        public string Title35 {
            get { return _Title35; }
            set {
                _Title35 = value;
                OnPropertyChanged("Title35");
            }
        }	
        public string Url35{
            get { return _Url35; }
            set {
                _Url35 = value;
                OnPropertyChanged("Url35");
            }
        }	
        public string Title36 {
            get { return _Title36; }
            set {
                _Title36 = value;
                OnPropertyChanged("Title36");
            }
        }	
        public string Url36{
            get { return _Url36; }
            set {
                _Url36 = value;
                OnPropertyChanged("Url36");
            }
        }	
        public string Title37 {
            get { return _Title37; }
            set {
                _Title37 = value;
                OnPropertyChanged("Title37");
            }
        }	
        public string Url37{
            get { return _Url37; }
            set {
                _Url37 = value;
                OnPropertyChanged("Url37");
            }
        }	
        public string Title38 {
            get { return _Title38; }
            set {
                _Title38 = value;
                OnPropertyChanged("Title38");
            }
        }	
        public string Url38{
            get { return _Url38; }
            set {
                _Url38 = value;
                OnPropertyChanged("Url38");
            }
        }	
        public string Title39 {
            get { return _Title39; }
            set {
                _Title39 = value;
                OnPropertyChanged("Title39");
            }
        }	
        public string Url39{
            get { return _Url39; }
            set {
                _Url39 = value;
                OnPropertyChanged("Url39");
            }
        }	
        public string Title40 {
            get { return _Title40; }
            set {
                _Title40 = value;
                OnPropertyChanged("Title40");
            }
        }	
        public string Url40{
            get { return _Url40; }
            set {
                _Url40 = value;
                OnPropertyChanged("Url40");
            }
        }	
        public string Title41 {
            get { return _Title41; }
            set {
                _Title41 = value;
                OnPropertyChanged("Title41");
            }
        }	
        public string Url41{
            get { return _Url41; }
            set {
                _Url41 = value;
                OnPropertyChanged("Url41");
            }
        }	
        public string Title42 {
            get { return _Title42; }
            set {
                _Title42 = value;
                OnPropertyChanged("Title42");
            }
        }	
        public string Url42{
            get { return _Url42; }
            set {
                _Url42 = value;
                OnPropertyChanged("Url42");
            }
        }	
        public string Title43 {
            get { return _Title43; }
            set {
                _Title43 = value;
                OnPropertyChanged("Title43");
            }
        }	
        public string Url43{
            get { return _Url43; }
            set {
                _Url43 = value;
                OnPropertyChanged("Url43");
            }
        }	
        public string Title44 {
            get { return _Title44; }
            set {
                _Title44 = value;
                OnPropertyChanged("Title44");
            }
        }	
        public string Url44{
            get { return _Url44; }
            set {
                _Url44 = value;
                OnPropertyChanged("Url44");
            }
        }	
        public string Title45 {
            get { return _Title45; }
            set {
                _Title45 = value;
                OnPropertyChanged("Title45");
            }
        }	
        public string Url45{
            get { return _Url45; }
            set {
                _Url45 = value;
                OnPropertyChanged("Url45");
            }
        }	
        public string Title46 {
            get { return _Title46; }
            set {
                _Title46 = value;
                OnPropertyChanged("Title46");
            }
        }	
        public string Url46{
            get { return _Url46; }
            set {
                _Url46 = value;
                OnPropertyChanged("Url46");
            }
        }	
        public string Title47 {
            get { return _Title47; }
            set {
                _Title47 = value;
                OnPropertyChanged("Title47");
            }
        }	
        public string Url47{
            get { return _Url47; }
            set {
                _Url47 = value;
                OnPropertyChanged("Url47");
            }
        }	
        public string Title48 {
            get { return _Title48; }
            set {
                _Title48 = value;
                OnPropertyChanged("Title48");
            }
        }	
        public string Url48{
            get { return _Url48; }
            set {
                _Url48 = value;
                OnPropertyChanged("Url48");
            }
        }	
        public string Title49 {
            get { return _Title49; }
            set {
                _Title49 = value;
                OnPropertyChanged("Title49");
            }
        }	
        public string Url49{
            get { return _Url49; }
            set {
                _Url49 = value;
                OnPropertyChanged("Url49");
            }
        }	
        /// <summary>
        /// The slot properties are written out by hand. A new slot needs its own field pair,
        /// property pair and two lines in _InitStatusProperty to behave like the existing ones.
        /// </summary>
        public string Title50 {
            get { return _Title50; }
            set {
                _Title50 = value;
                OnPropertyChanged("Title50");
            }
        }	
        public string Url50{
            get { return _Url50; }
            set {
                _Url50 = value;
                OnPropertyChanged("Url50");
            }
        }	
        public string Title51 {
            get { return _Title51; }
            set {
                _Title51 = value;
                OnPropertyChanged("Title51");
            }
        }	
        public string Url51{
            get { return _Url51; }
            set {
                _Url51 = value;
                OnPropertyChanged("Url51");
            }
        }	
        public string Title52 {
            get { return _Title52; }
            set {
                _Title52 = value;
                OnPropertyChanged("Title52");
            }
        }	
        public string Url52{
            get { return _Url52; }
            set {
                _Url52 = value;
                OnPropertyChanged("Url52");
            }
        }	
        public string Title53 {
            get { return _Title53; }
            set {
                _Title53 = value;
                OnPropertyChanged("Title53");
            }
        }	
        public string Url53{
            get { return _Url53; }
            set {
                _Url53 = value;
                OnPropertyChanged("Url53");
            }
        }	
        public string Title54 {
            get { return _Title54; }
            set {
                _Title54 = value;
                OnPropertyChanged("Title54");
            }
        }	
        public string Url54{
            get { return _Url54; }
            set {
                _Url54 = value;
                OnPropertyChanged("Url54");
            }
        }	
        public string Title55 {
            get { return _Title55; }
            set {
                _Title55 = value;
                OnPropertyChanged("Title55");
            }
        }	
        public string Url55{
            get { return _Url55; }
            set {
                _Url55 = value;
                OnPropertyChanged("Url55");
            }
        }	
        public string Title56 {
            get { return _Title56; }
            set {
                _Title56 = value;
                OnPropertyChanged("Title56");
            }
        }	
        public string Url56{
            get { return _Url56; }
            set {
                _Url56 = value;
                OnPropertyChanged("Url56");
            }
        }	
        public string Title57 {
            get { return _Title57; }
            set {
                _Title57 = value;
                OnPropertyChanged("Title57");
            }
        }	
        public string Url57{
            get { return _Url57; }
            set {
                _Url57 = value;
                OnPropertyChanged("Url57");
            }
        }	
        public string Title58 {
            get { return _Title58; }
            set {
                _Title58 = value;
                OnPropertyChanged("Title58");
            }
        }	
        public string Url58{
            get { return _Url58; }
            set {
                _Url58 = value;
                OnPropertyChanged("Url58");
            }
        }	
        public string Title59 {
            get { return _Title59; }
            set {
                _Title59 = value;
                OnPropertyChanged("Title59");
            }
        }	
        public string Url59{
            get { return _Url59; }
            set {
                _Url59 = value;
                OnPropertyChanged("Url59");
            }
        }	
        public string Title60 {
            get { return _Title60; }
            set {
                _Title60 = value;
                OnPropertyChanged("Title60");
            }
        }	
        public string Url60{
            get { return _Url60; }
            set {
                _Url60 = value;
                OnPropertyChanged("Url60");
            }
        }	
        public string Title61 {
            get { return _Title61; }
            set {
                _Title61 = value;
                OnPropertyChanged("Title61");
            }
        }	
        public string Url61{
            get { return _Url61; }
            set {
                _Url61 = value;
                OnPropertyChanged("Url61");
            }
        }	
        public string Title62 {
            get { return _Title62; }
            set {
                _Title62 = value;
                OnPropertyChanged("Title62");
            }
        }	
        public string Url62{
            get { return _Url62; }
            set {
                _Url62 = value;
                OnPropertyChanged("Url62");
            }
        }	
        public string Title63 {
            get { return _Title63; }
            set {
                _Title63 = value;
                OnPropertyChanged("Title63");
            }
        }	
        public string Url63{
            get { return _Url63; }
            set {
                _Url63 = value;
                OnPropertyChanged("Url63");
            }
        }	
        public string Title64 {
            get { return _Title64; }
            set {
                _Title64 = value;
                OnPropertyChanged("Title64");
            }
        }	
        public string Url64{
            get { return _Url64; }
            set {
                _Url64 = value;
                OnPropertyChanged("Url64");
            }
        }	
        public string Title65 {
            get { return _Title65; }
            set {
                _Title65 = value;
                OnPropertyChanged("Title65");
            }
        }	
        public string Url65{
            get { return _Url65; }
            set {
                _Url65 = value;
                OnPropertyChanged("Url65");
            }
        }	
        public string Title66 {
            get { return _Title66; }
            set {
                _Title66 = value;
                OnPropertyChanged("Title66");
            }
        }	
        public string Url66{
            get { return _Url66; }
            set {
                _Url66 = value;
                OnPropertyChanged("Url66");
            }
        }	
        public string Title67 {
            get { return _Title67; }
            set {
                _Title67 = value;
                OnPropertyChanged("Title67");
            }
        }	
        public string Url67{
            get { return _Url67; }
            set {
                _Url67 = value;
                OnPropertyChanged("Url67");
            }
        }	
        public string Title68 {
            get { return _Title68; }
            set {
                _Title68 = value;
                OnPropertyChanged("Title68");
            }
        }	
        public string Url68{
            get { return _Url68; }
            set {
                _Url68 = value;
                OnPropertyChanged("Url68");
            }
        }	
        public string Title69 {
            get { return _Title69; }
            set {
                _Title69 = value;
                OnPropertyChanged("Title69");
            }
        }	
        public string Url69{
            get { return _Url69; }
            set {
                _Url69 = value;
                OnPropertyChanged("Url69");
            }
        }	
        public string Title70 {
            get { return _Title70; }
            set {
                _Title70 = value;
                OnPropertyChanged("Title70");
            }
        }	
        public string Url70{
            get { return _Url70; }
            set {
                _Url70 = value;
                OnPropertyChanged("Url70");
            }
        }	
        public string Title71 {
            get { return _Title71; }
            set {
                _Title71 = value;
                OnPropertyChanged("Title71");
            }
        }	
        public string Url71{
            get { return _Url71; }
            set {
                _Url71 = value;
                OnPropertyChanged("Url71");
            }
        }	
        public string Title72 {
            get { return _Title72; }
            set {
                _Title72 = value;
                OnPropertyChanged("Title72");
            }
        }	
        public string Url72{
            get { return _Url72; }
            set {
                _Url72 = value;
                OnPropertyChanged("Url72");
            }
        }	
        public string Title73 {
            get { return _Title73; }
            set {
                _Title73 = value;
                OnPropertyChanged("Title73");
            }
        }	
        public string Url73{
            get { return _Url73; }
            set {
                _Url73 = value;
                OnPropertyChanged("Url73");
            }
        }	
        public string Title74 {
            get { return _Title74; }
            set {
                _Title74 = value;
                OnPropertyChanged("Title74");
            }
        }	
        public string Url74{
            get { return _Url74; }
            set {
                _Url74 = value;
                OnPropertyChanged("Url74");
            }
        }	
        public string Title75 {
            get { return _Title75; }
            set {
                _Title75 = value;
                OnPropertyChanged("Title75");
            }
        }	
        public string Url75{
            get { return _Url75; }
            set {
                _Url75 = value;
                OnPropertyChanged("Url75");
            }
        }	
        public string Title76 {
            get { return _Title76; }
            set {
                _Title76 = value;
                OnPropertyChanged("Title76");
            }
        }	
        public string Url76{
            get { return _Url76; }
            set {
                _Url76 = value;
                OnPropertyChanged("Url76");
            }
        }	
        public string Title77 {
            get { return _Title77; }
            set {
                _Title77 = value;
                OnPropertyChanged("Title77");
            }
        }	
        public string Url77{
            get { return _Url77; }
            set {
                _Url77 = value;
                OnPropertyChanged("Url77");
            }
        }	
        public string Title78 {
            get { return _Title78; }
            set {
                _Title78 = value;
                OnPropertyChanged("Title78");
            }
        }	
        public string Url78{
            get { return _Url78; }
            set {
                _Url78 = value;
                OnPropertyChanged("Url78");
            }
        }	
        public string Title79 {
            get { return _Title79; }
            set {
                _Title79 = value;
                OnPropertyChanged("Title79");
            }
        }	
        public string Url79{
            get { return _Url79; }
            set {
                _Url79 = value;
                OnPropertyChanged("Url79");
            }
        }	
        public string Title80 {
            get { return _Title80; }
            set {
                _Title80 = value;
                OnPropertyChanged("Title80");
            }
        }	
        public string Url80{
            get { return _Url80; }
            set {
                _Url80 = value;
                OnPropertyChanged("Url80");
            }
        }	
        public string Title81 {
            get { return _Title81; }
            set {
                _Title81 = value;
                OnPropertyChanged("Title81");
            }
        }	
        public string Url81{
            get { return _Url81; }
            set {
                _Url81 = value;
                OnPropertyChanged("Url81");
            }
        }	
        public string Title82 {
            get { return _Title82; }
            set {
                _Title82 = value;
                OnPropertyChanged("Title82");
            }
        }	
        public string Url82{
            get { return _Url82; }
            set {
                _Url82 = value;
                OnPropertyChanged("Url82");
            }
        }	
        public string Title83 {
            get { return _Title83; }
            set {
                _Title83 = value;
                OnPropertyChanged("Title83");
            }
        }	
        public string Url83{
            get { return _Url83; }
            set {
                _Url83 = value;
                OnPropertyChanged("Url83");
            }
        }	
        public string Title84 {
            get { return _Title84; }
            set {
                _Title84 = value;
                OnPropertyChanged("Title84");
            }
        }	
        public string Url84{
            get { return _Url84; }
            set {
                _Url84 = value;
                OnPropertyChanged("Url84");
            }
        }	
        public string Title85 {
            get { return _Title85; }
            set {
                _Title85 = value;
                OnPropertyChanged("Title85");
            }
        }	
        public string Url85{
            get { return _Url85; }
            set {
                _Url85 = value;
                OnPropertyChanged("Url85");
            }
        }	
        public string Title86 {
            get { return _Title86; }
            set {
                _Title86 = value;
                OnPropertyChanged("Title86");
            }
        }	
        public string Url86{
            get { return _Url86; }
            set {
                _Url86 = value;
                OnPropertyChanged("Url86");
            }
        }	
        public string Title87 {
            get { return _Title87; }
            set {
                _Title87 = value;
                OnPropertyChanged("Title87");
            }
        }	
        public string Url87{
            get { return _Url87; }
            set {
                _Url87 = value;
                OnPropertyChanged("Url87");
            }
        }	
        public string Title88 {
            get { return _Title88; }
            set {
                _Title88 = value;
                OnPropertyChanged("Title88");
            }
        }	
        public string Url88{
            get { return _Url88; }
            set {
                _Url88 = value;
                OnPropertyChanged("Url88");
            }
        }	
        public string Title89 {
            get { return _Title89; }
            set {
                _Title89 = value;
                OnPropertyChanged("Title89");
            }
        }	
        public string Url89{
            get { return _Url89; }
            set {
                _Url89 = value;
                OnPropertyChanged("Url89");
            }
        }	
        public string Title90 {
            get { return _Title90; }
            set {
                _Title90 = value;
                OnPropertyChanged("Title90");
            }
        }	
        public string Url90{
            get { return _Url90; }
            set {
                _Url90 = value;
                OnPropertyChanged("Url90");
            }
        }	
        public string Title91 {
            get { return _Title91; }
            set {
                _Title91 = value;
                OnPropertyChanged("Title91");
            }
        }	
        public string Url91{
            get { return _Url91; }
            set {
                _Url91 = value;
                OnPropertyChanged("Url91");
            }
        }	
        public string Title92 {
            get { return _Title92; }
            set {
                _Title92 = value;
                OnPropertyChanged("Title92");
            }
        }	
        public string Url92{
            get { return _Url92; }
            set {
                _Url92 = value;
                OnPropertyChanged("Url92");
            }
        }	
        public string Title93 {
            get { return _Title93; }
            set {
                _Title93 = value;
                OnPropertyChanged("Title93");
            }
        }	
        public string Url93{
            get { return _Url93; }
            set {
                _Url93 = value;
                OnPropertyChanged("Url93");
            }
        }	
        public string Title94 {
            get { return _Title94; }
            set {
                _Title94 = value;
                OnPropertyChanged("Title94");
            }
        }	
        public string Url94{
            get { return _Url94; }
            set {
                _Url94 = value;
                OnPropertyChanged("Url94");
            }
        }	
        public string Title95 {
            get { return _Title95; }
            set {
                _Title95 = value;
                OnPropertyChanged("Title95");
            }
        }	
        public string Url95{
            get { return _Url95; }
            set {
                _Url95 = value;
                OnPropertyChanged("Url95");
            }
        }	
        public string Title96 {
            get { return _Title96; }
            set {
                _Title96 = value;
                OnPropertyChanged("Title96");
            }
        }	
        public string Url96{
            get { return _Url96; }
            set {
                _Url96 = value;
                OnPropertyChanged("Url96");
            }
        }	
        public string Title97 {
            get { return _Title97; }
            set {
                _Title97 = value;
                OnPropertyChanged("Title97");
            }
        }	
        public string Url97{
            get { return _Url97; }
            set {
                _Url97 = value;
                OnPropertyChanged("Url97");
            }
        }	
        public string Title98 {
            get { return _Title98; }
            set {
                _Title98 = value;
                OnPropertyChanged("Title98");
            }
        }	
        public string Url98{
            get { return _Url98; }
            set {
                _Url98 = value;
                OnPropertyChanged("Url98");
            }
        }	
        /// <summary>
        /// Title99 and Url99 end the series; there is no slot 00 or slot 100.
        /// </summary>
        public string Title99 {
            get { return _Title99; }
            set {
                _Title99 = value;
                OnPropertyChanged("Title99");
            }
        }	
        public string Url99{
            get { return _Url99; }
            set {
                _Url99 = value;
                OnPropertyChanged("Url99");
            }
        }	
        /// <summary>
        /// Decoder properties begin here; all of them are reset by _InitStatusProperty.
        /// </summary>
        public string DolbyDigital {
            get { return _DolbyDigital; }
            set {
                _DolbyDigital = value;
                OnPropertyChanged("DolbyDigital");
            }
        }	
        /// <summary>
        /// VolumeLeft and VolumeRight are separate strings, so changing both channels raises two
        /// events.
        /// </summary>
        public string VolumeLeft {
            get { return _VolumeLeft; }
            set {
                _VolumeLeft = value;
                OnPropertyChanged("VolumeLeft");
            }
        }	
        public string VolumeRight {
            get { return _VolumeRight; }
            set {
                _VolumeRight = value;
                OnPropertyChanged("VolumeRight");
            }
        }	
        public string VideoFrameDurationNoSignal {
            get { return _VideoFrameDurationNoSignal; }
            set {
                _VideoFrameDurationNoSignal = value;
                OnPropertyChanged("VideoFrameDurationNoSignal");
            }
        }	
        public string OsdMode {
            get { return _OsdMode; }
            set {
                _OsdMode = value;
                OnPropertyChanged("OsdMode");
            }
        }	
        public string OsdTime {
            get { return _OsdTime; }
            set {
                _OsdTime = value;
                OnPropertyChanged("OsdTime");
            }
        }	
        public string SyncMode {
            get { return _SyncMode; }
            set {
                _SyncMode = value;
                OnPropertyChanged("SyncMode");
            }
        }	
        public string SyncPausePosition {
            get { return _SyncPausePosition; }
            set {
                _SyncPausePosition = value;
                OnPropertyChanged("SyncPausePosition");
            }
        }	
        /// <summary>
        /// SyncStartMulticast and SyncStartPort hold an address and a port as text, with no check
        /// that they belong together.
        /// </summary>
        public string SyncStartMulticast {
            get { return _SyncStartMulticast; }
            set {
                _SyncStartMulticast = value;
                OnPropertyChanged("SyncStartMulticast");
            }
        }	
        public string SyncStartPort {
            get { return _SyncStartPort; }
            set {
                _SyncStartPort = value;
                OnPropertyChanged("SyncStartPort");
            }
        }	
        public string JumpTime {
            get { return _JumpTime; }
            set {
                _JumpTime = value;
                OnPropertyChanged("JumpTime");
            }
        }	
        public string PopupError {
            get { return _PopupError; }
            set {
                _PopupError = value;
                OnPropertyChanged("PopupError");
            }
        }	
        public string ClosedCaptionType {
            get { return _ClosedCaptionType; }
            set {
                _ClosedCaptionType = value;
                OnPropertyChanged("ClosedCaptionType");
            }
        }	
        public string ClosedCaptionRelaySvr {
            get { return _ClosedCaptionRelaySvr; }
            set {
                _ClosedCaptionRelaySvr = value;
                OnPropertyChanged("ClosedCaptionRelaySvr");
            }
        }	
        public string SerialFunction {
            get { return _SerialFunction; }
            set {
                _SerialFunction = value;
                OnPropertyChanged("SerialFunction");
            }
        }	
        /// <summary>
        /// RemoteSerialConnection and the host, port and protocol properties after it have their
        /// own fields and notification names, distinct from RemoteSerialConnected and the peer
        /// properties earlier in the class.
        /// </summary>
        public string RemoteSerialConnection {
            get { return _RemoteSerialConnection; }
            set {
                _RemoteSerialConnection = value;
                OnPropertyChanged("RemoteSerialConnection");
            }
        }	
        public string RemoteSerialHostName {
            get { return _RemoteSerialHostName; }
            set {
                _RemoteSerialHostName = value;
                OnPropertyChanged("RemoteSerialHostName");
            }
        }	
        public string RemoteSerialHostPortNumber {
            get { return _RemoteSerialHostPortNumber; }
            set {
                _RemoteSerialHostPortNumber = value;
                OnPropertyChanged("RemoteSerialHostPortNumber");
            }
        }	
        public string RemoteSerialListenPortNumber {
            get { return _RemoteSerialListenPortNumber; }
            set {
                _RemoteSerialListenPortNumber = value;
                OnPropertyChanged("RemoteSerialListenPortNumber");
            }
        }	
        public string RemoteSerialProtocol {
            get { return _RemoteSerialProtocol; }
            set {
                _RemoteSerialProtocol = value;
                OnPropertyChanged("RemoteSerialProtocol");
            }
        }	
        /// <summary>
        /// BaudRate, DataBits, Parity, StopBits and FlowControl are each set on their own, with no
        /// check across them.
        /// </summary>
        public string BaudRate {
            get { return _BaudRate; }
            set {
                _BaudRate = value;
                OnPropertyChanged("BaudRate");
            }
        }	
        public string DataBits {
            get { return _DataBits; }
            set {
                _DataBits = value;
                OnPropertyChanged("DataBits");
            }
        }	
        public string Parity {
            get { return _Parity; }
            set {
                _Parity = value;
                OnPropertyChanged("Parity");
            }
        }	
        public string StopBits {
            get { return _StopBits; }
            set {
                _StopBits = value;
                OnPropertyChanged("StopBits");
            }
        }	
        public string FlowControl {
            get { return _FlowControl; }
            set {
                _FlowControl = value;
                OnPropertyChanged("FlowControl");
            }
        }	
        public string ControlDrive {
            get { return _ControlDrive; }
            set {
                _ControlDrive = value;
                OnPropertyChanged("ControlDrive");
            }
        }	
        public string ControlSeamlessPlayback {
            get { return _ControlSeamlessPlayback; }
            set {
                _ControlSeamlessPlayback = value;
                OnPropertyChanged("ControlSeamlessPlayback");
            }
        }	
        public string ControlNetControlEnabled {
            get { return _ControlNetControlEnabled; }
            set {
                _ControlNetControlEnabled = value;
                OnPropertyChanged("ControlNetControlEnabled");
            }
        }	
        /// <summary>
        /// ControlNetControlListenPortNumber is text, so a value outside the port range would be
        /// stored as given.
        /// </summary>
        public string ControlNetControlListenPortNumber {
            get { return _ControlNetControlListenPortNumber; }
            set {
                _ControlNetControlListenPortNumber = value;
                OnPropertyChanged("ControlNetControlListenPortNumber");
            }
        }	
        public string OperationMode {
            get { return _OperationMode; }
            set {
                _OperationMode = value;
                OnPropertyChanged("OperationMode");
            }
        }	
        public string PlDelay {
            get { return _PlDelay; }
            set {
                _PlDelay = value;
                OnPropertyChanged("PlDelay");
            }
        }	
        public string SerialLogging {
            get { return _SerialLogging; }
            set {
                _SerialLogging = value;
                OnPropertyChanged("SerialLogging");
            }
        }
        /// <summary>
        /// Video output properties keep the store-then-notify pattern and are the last group
        /// written by the reset.
        /// </summary>
        public string VideoOutputHDMI {
            get { return _VideoOutputHDMI; }
            set {
                _VideoOutputHDMI = value;
                OnPropertyChanged("VideoOutputHDMI");
            }
        }
        public string VideoOutputSDI {
            get { return _VideoOutputSDI; }
            set {
                _VideoOutputSDI = value;
                OnPropertyChanged("VideoOutputSDI");
            }
        }
        public string VideoOutputComposite {
            get { return _VideoOutputComposite; }
            set {
                _VideoOutputComposite = value;
                OnPropertyChanged("VideoOutputComposite");
            }
        }
        public string VideoOutputComponent {
            get { return _VideoOutputComponent; }
            set {
                _VideoOutputComponent = value;
                OnPropertyChanged("VideoOutputComponent");
            }
        }
        public string VideoAspectRatio {
            get { return _VideoAspectRatio; }
            set {
                _VideoAspectRatio = value;
                OnPropertyChanged("VideoAspectRatio");
            }
        }
        public string VideoAspectConvert {
            get { return _VideoAspectConvert; }
            set {
                _VideoAspectConvert = value;
                OnPropertyChanged("VideoAspectConvert");
            }
        }
        public string VideoHdmiColorSpace {
            get { return _VideoHdmiColorSpace; }
            set {
                _VideoHdmiColorSpace = value;
                OnPropertyChanged("VideoHdmiColorSpace");
            }
        }
        public string VideoRgbRange {
            get { return _VideoRgbRange; }
            set {
                _VideoRgbRange = value;
                OnPropertyChanged("VideoRgbRange");
            }
        }
        public string VideoOsdBgColor {
            get { return _VideoOsdBgColor; }
            set {
                _VideoOsdBgColor = value;
                OnPropertyChanged("VideoOsdBgColor");
            }
        }
        /// <summary>
        /// VideoOSdColorDepth notifies under that mixed-case name, so a binding must match it
        /// letter for letter.
        /// </summary>
        public string VideoOSdColorDepth {
            get { return _VideoOSdColorDepth; }
            set {
                _VideoOSdColorDepth = value;
                OnPropertyChanged("VideoOSdColorDepth");
            }
        }

        /// <summary>
        /// Identity properties. _InitStatusProperty never resets them, so a terminal keeps its
        /// address and names while its status values return to "-".
        /// </summary>
        public string IpAddress {
            get { return _IpAddress; }
            set {
                _IpAddress = value;
                OnPropertyChanged("IpAddress");
            }
        }
        public string HostName {
            get { return _HostName; }
            set {
                _HostName = value;
                OnPropertyChanged("HostName");
            }
        }
        public string HostDescription {
            get { return _HostDescription; }
            set {
                _HostDescription = value;
                OnPropertyChanged("HostDescription");
            }
        }
        public string CUID {
            get { return _CUID; }
            set {
                _CUID = value;
                OnPropertyChanged("CUID");
            }
        }
        /// <summary>
        /// WanFlag is the only bool among the identity values; it starts false.
        /// </summary>
        public bool WanFlag {
            get { return _WanFlag; }
            set {
                _WanFlag = value;
                OnPropertyChanged("WanFlag");
            }
        }
        /// <summary>
        /// Name is also what the IsNotExclusive setter passes to the save callback, so the name in
        /// effect at the moment IsNotExclusive changes is the one recorded.
        /// </summary>
        public string Name {
            get { return _Name; }
            set {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }
        public string ClientID {
            get { return _ClientID; }
            set {
                _ClientID = value;
                OnPropertyChanged("ClientID");
            }
        }
        /// <summary>
        /// Stores the id, then calls ConvertProductIdToName before raising its own event. A known
        /// id fills Product_name, so listeners see Product_name change before Product. An unknown,
        /// null or empty id leaves Product_name at its previous value rather than clearing it.
        /// Assigning the same id again repeats the lookup and both events.
        /// </summary>
        public string Product {
            get { return _Product; }
            set
            {
                _Product = value;
                ConvertProductIdToName();
                OnPropertyChanged("Product");
            }
        }
        /// <summary>
        /// Product_name can also be set directly. A later Product assignment with a known id
        /// overwrites it from the table.
        /// </summary>
        public string Product_name {
            get { return _Product_name; }
            set
            {
                _Product_name = value;
                OnPropertyChanged("Product_name");
            }
        }
        public string Username {
            get { return _Username; }
            set {
                _Username = value;
                OnPropertyChanged("Username");
            }
        }
        /// <summary>
        /// Password is not part of the reset, and Dummy_password does not follow its changes.
        /// </summary>
        public string Password
        {
            get { return _Password; }
            set
            {
                _Password = value;
                OnPropertyChanged("password");
            }
        }

        /// <summary>
        /// _Dummy_password starts as eight asterisks and has no link to Password: changing Password
        /// leaves it as it is, and its setter raises no PropertyChanged.
        /// </summary>
        private string _Dummy_password = "********";
        public string Dummy_password
        {
            get { return _Dummy_password; }
            set
            {
                _Dummy_password = value;
            }
        }

        /// <summary>
        /// _IsDisplay starts true, so a new instance counts as displayed before any owner sets it.
        /// </summary>
        private bool    _IsDisplay = true;

        /// <summary>
        /// 表示用フラグ
        /// </summary>
        public bool IsDisplay
        {
            // The setter notifies first and only then calls DelegateUpdateAllCheckedBoxState if
            // one is attached, so the owner's recount sees the new value. The callback runs even
            // when the value did not change, and with no callback attached the change is only
            // notified.
            get { return _IsDisplay; }
            set
            {
                _IsDisplay = value;
                OnPropertyChanged("IsDisplay");
                if (DelegateUpdateAllCheckedBoxState != null)
                {
                    DelegateUpdateAllCheckedBoxState();
                }
            }
        }

        /// <summary>
        /// _IsNotExclusive starts true from its initializer, and the constructor assigns true again
        /// through the property.
        /// </summary>
        private bool    _IsNotExclusive = true;
        /// <summary>
        /// 排他されていないかの判別フラグ
        /// </summary>
        public bool IsNotExclusive
        {
            // On set, notifies, asks the owner to refresh its combined check-box state, then calls
            // DelegateSaveCheckSteateForXml with the new value and the current Name. Example: Name
            // "A" and value false gives the call (false, "A"). If Name is still null, null is
            // passed. An exception from either callback leaves the property changed, because the
            // field is stored first.
            get { return _IsNotExclusive; }
            set
            {
                _IsNotExclusive = value;
                OnPropertyChanged("IsNotExclusive");
                if (DelegateUpdateAllCheckedBoxState != null)
                {
                    DelegateUpdateAllCheckedBoxState();
                }
                if (DelegateSaveCheckSteateForXml != null)
                {
                    DelegateSaveCheckSteateForXml(value, Name);
                }
            }
        }

        /// <summary>
        /// チェック状態
        /// </summary>
        public bool IsCheck
        {
            // IsCheck follows the IsDisplay pattern: store, notify, then the optional refresh
            // callback. It never calls the save callback, so only IsNotExclusive changes reach
            // that one.
            get { return _IsCheck; }
            set
            {
                _IsCheck = value;
                OnPropertyChanged("IsCheck");
                if (DelegateUpdateAllCheckedBoxState != null)
                {
                    DelegateUpdateAllCheckedBoxState();
                }
            }
        }

        //ステータスを格納しているディクショナリ
        public Dictionary<string, string> Status {
            // Replacing the dictionary notifies; editing it in place does not, so a listener sees
            // entries added through Status[...] only on its next read.
            get { return _Status; }
            set {
                _Status = value;
                OnPropertyChanged("Status");
            }
        }

        //中継情報
        public relay_t RelayInfo {
            // RelayInfo notifies on every assignment, including one that stores the same value
            // again.
            get { return _RelayInfo; }
            set {
                _RelayInfo = value;
                OnPropertyChanged("RelayInfo");
            }
        }

        /// <summary>
        /// Http監視用ステータスコード
        /// </summary>
        public System.Net.HttpStatusCode StatusCode
        {
            // StatusCode is the one watch value with no notification, so code that has to react to
            // it must read the property itself.
            get { return _StatusCode; }
            set { _StatusCode = value; }
        }

        /// <summary>
        /// 表示用
        /// 共有データ
        /// </summary>
        public bool IsUpdating
        {
            // IsUpdating notifies on every set and keeps its value across a status reset.
            get { return _IsUpdating; }
            set
            {
                _IsUpdating = value;
                OnPropertyChanged("IsUpdating");
            }
        }

        /// <summary>
        /// 表示用
        /// 共有データ
        /// </summary>
        public ResultParams Result
        {
            // Result notifies on every set. Until the first assignment it reads YetConnected, the
            // zero member of ResultParams.
            get { return _Result; }
            set
            {
                _Result = value;
                OnPropertyChanged("Result");
            }
        }

        /// <summary>
        /// カテゴリ名称
        /// </summary>
        public string CategoryName
        {
            // CategoryName, IsWatchEnabled and IsImportedFromDb are plain notifying values that
            // keep their content across a status reset.
            get { return _CategoryName; }
            set
            {
                _CategoryName = value;
                OnPropertyChanged("CategoryName");
            }
        }

        /// <summary>
        /// 監視有効フラグ
        /// </summary>
        public bool IsWatchEnabled
        {
            get { return _IsWatchEnabled; }
            set
            {
                _IsWatchEnabled = value;
                OnPropertyChanged("IsWatchEnabled");
            }
        }

        /// <summary>
        /// インポートから取得したかどうか
        /// </summary>
        public bool IsImportedFromDb
        {
            get { return _IsImportedFromDb; }
            set
            {
                _IsImportedFromDb = value;
                OnPropertyChanged("IsImportedFromDb");
            }
        }

        /// <summary>
        /// 再起動中フラグ
        /// </summary>
        public bool IsRebooting { get; set; }
        /// <summary>
        /// The operation flags from IsRebooting to IsEmergencyPlaybackSuccessful raise no
        /// PropertyChanged, so listeners have to read them directly. They come in
        /// in-progress/success pairs, plus IsHdmiCecOn, and all start false.
        /// </summary>
        public bool IsRebootSuccessful { get; set; }
        public bool IsShutdowning { get; set; }
        public bool IsShutdownSuccessful { get; set; }

        /// <summary>
        /// ファームウェア更新中フラグ
        /// </summary>
        public bool IsFirmUpdating { get; set; }
        public bool IsFirmUpdateSuccessful { get; set; }

        /// <summary>
        /// Hdmi制御中フラグ
        /// </summary>
        public bool IsHdmiCecOn { get; set; }
        /// <summary>
        /// IsHdmiCecControling and IsHdmiCecSuccessful form the pair; IsHdmiCecOn is a third,
        /// separate flag.
        /// </summary>
        public bool IsHdmiCecControling { get; set; }
        public bool IsHdmiCecSuccessful { get; set; }

        /// <summary>
        /// チャンネル選択中フラグ
        /// </summary>
        public bool IsChannelSelecting { get; set; }
        public bool IsChannelSelectSuccessful { get; set; }

        /// <summary>
        /// ログダウンロード中フラグ
        /// </summary>
        public bool IsLogDownloading { get; set; }
        public bool IsLogDownloadSuccessful { get; set; }

        /// <summary>
        /// 設定保存中フラグ
        /// </summary>
        private bool _IsConfigExporting;
        /// <summary>
        /// IsConfigExporting wraps an explicit field but, like the auto-properties around it,
        /// raises no event.
        /// </summary>
        public bool IsConfigExporting
        {
            get { return _IsConfigExporting; }
            set { _IsConfigExporting = value; }
        }
        public bool IsConfigExportSuccessful { get; set; }

        /// <summary>
        /// 設定インポート中フラグ
        /// </summary>
        public bool IsConfigImporting { get; set; }
        public bool IsConfigImportSuccessful { get; set; }

        /// <summary>
        /// 緊急再生中フラグ
        /// </summary>
        public bool IsEmergencyPlaybackNow { get; set; }
        public bool IsEmergencyPlaybackSuccessful { get; set; }

        /// <summary>
        /// グループIDのプロパティ
        /// </summary>
        private int _GroupID;
        /// <summary>
        /// GroupID notifies on change, unlike the operation flags above, and reads 0 until
        /// assigned.
        /// </summary>
        public int GroupID
        {
            get { return _GroupID; }
            set
            {
                _GroupID = value;
                OnPropertyChanged("GroupID");
            }
        }

        #endregion プロパティに関連する処理

        /// <summary>
        /// 初期化
        /// </summary>
        public TargetInfo()
        {
            // Field initializers have already run here: the collections exist, _IsDisplay and
            // _IsNotExclusive are true, and CommandResult is Other. No subscriber or callback can
            // be attached yet, so the base OnPropertyChanged returns at once and both callback
            // checks fail; only the field is written.
            IsNotExclusive = true;
        }

        /// <summary>
        /// Looks Product up in productIdNameList by exact, case-sensitive key. Returns false
        /// without touching Product_name for a null or empty id or an id not in the table;
        /// otherwise copies the table value into Product_name, which raises its own event, and
        /// returns true. Example: "16" is found, but "016" or " 16" is not, because no trimming or
        /// numeric parsing happens.
        /// </summary>
        public bool ConvertProductIdToName()
        {
            if (string.IsNullOrEmpty(Product)) { return false; }
            // string.IsNullOrEmpty above runs first, which matters because a Dictionary lookup
            // with a null key throws.
            if (productIdNameList.ContainsKey(Product))
            {
                Product_name = productIdNameList[Product];
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Id-to-name table shared by every instance; the keys are numeric strings compared as
        /// text. The static readonly reference cannot be reassigned, but the dictionary contents
        /// can still be edited, and such an edit would change every instance's next lookup.
        /// </summary>
        public static readonly Dictionary<string, string> productIdNameList = new Dictionary<string, string>
        {
            {"1" , "HDMA-4000"},
            {"2" , "STB3"},
            {"4" , "SWT3-DS"},
            {"8" , "HDMA-4100"},
            {"16" , "STB4"},
            {"32" , "SWT4"},
            {"64" , "STB4H"},
            {"103" , "VELROTOR_Server"},
            {"105" , "DCM_Server"},
            {"128" , "VELROTOR Decoder"},
            {"256" , "HDSS-4K"},
            {"512" , "USDP"}
        };
        /// <summary>
        /// Reverse of productIdNameList: each of the twelve entries maps the same name back to the
        /// same id. A change to one table has to be mirrored in the other to keep the two lookups
        /// consistent.
        /// </summary>
        public static readonly Dictionary<string, string> productNameIdList = new Dictionary<string, string>
        {
            {"HDMA-4000", "1"},
            {"STB3", "2"},
            {"SWT3-DS", "4"},
            {"HDMA-4100", "8"},
            {"STB4", "16"},
            {"SWT4", "32"},
            {"STB4H", "64"},
            {"VELROTOR_Server", "103"},
            {"DCM_Server", "105"},
            {"VELROTOR Decoder", "128"},
            {"HDSS-4K", "256"},
            {"USDP", "512"}
        };

        /// <summary>
        /// 接続先に対してパラメータの更新を要求した時の結果を示す列挙体
        /// </summary>
        public enum CommandResultCode
        {
            /// <summary>
            /// Succeeded is pinned to 0 and the rest take 1 to 4 in declaration order, so inserting
            /// a member shifts the numbers of those after it. The CommandResult field starts at
            /// Other, not at this zero member. Outside this class the type is written
            /// TargetInfo.CommandResultCode.
            /// </summary>
            Succeeded = 0, // 成功
            Failed,        // 失敗
            Unsupported,   // 未サポート
            Processing,    // 処理中
            Other          // その他
        }

        /// <summary>
        /// 接続の結果を表す列挙体
        /// </summary>
        public enum ResultParams
        {
            /// <summary>
            /// YetConnected is 0, the default of an unset enum field, which is why a new instance's
            /// Result reads YetConnected; the others follow as 1 to 4.
            /// </summary>
            YetConnected, //初期
            /// <summary>
            /// Inside TargetInfo the bare name Shutdown means the string property, so this member
            /// has to be written ResultParams.Shutdown there.
            /// </summary>
            Shutdown,     //受信できない
            Offline,      //応答なし
            Online,       //応答あり
            Loading       //ロード時
        }

        /// <summary>
        /// コマンドの結果
        /// </summary>
        public CommandResultCode CommandResult = CommandResultCode.Other;

        /// <summary>
        /// チェックボックス状態の更新、チェック状態の保存を行うデリゲート
        /// </summary>
        public VoidDelegate DelegateUpdateAllCheckedBoxState;
        /// <summary>
        /// Two owner-supplied callbacks held in public fields that start null. Each call in this
        /// class is guarded by a null check, so an instance works without them. Assigning with =
        /// replaces any earlier callback, while += chains several, and all of them run in order on
        /// the setter's thread.
        /// </summary>
        public SaveCheckSteateForXmlDelegate DelegateSaveCheckSteateForXml;

        /// <summary>
        /// フラグ変更時にUIに通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with an argument object the caller built, and returns at once
        /// when nobody has subscribed. It is virtual, so a derived class can intercept every
        /// notification.
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged == null) return;
            PropertyChanged(this, e);
        }

        /// <summary>
        /// The overload every setter here uses; it builds a new PropertyChangedEventArgs around the
        /// name each time. Handlers run synchronously, so an exception from a handler escapes the
        /// setter that triggered it after the field has already been stored.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged == null) return;
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Signature for DelegateUpdateAllCheckedBoxState. It takes no arguments, so the callee has
        /// to read the flags it needs itself.
        /// </summary>
        public delegate void VoidDelegate();
        /// <summary>
        /// Signature for the save callback: it receives the new IsNotExclusive value and the
        /// instance's Name at the moment of the change.
        /// </summary>
        public delegate void SaveCheckSteateForXmlDelegate(bool isChecked, string name);

        /// <summary>
        /// ステータス情報を初期化
        /// 失敗時は3回まで再試行
        /// </summary>
        public void InitStatusProperty()
        {
            // Tries the full reset up to three times. Any exception ends that attempt, sleeps 100
            // ms, logs the attempt number and starts again from the first assignment; a clean pass
            // leaves the loop. After three failures the exception is swallowed, having cost 300 ms
            // of sleep in all, and the properties keep whatever mix of old values and "-" the last
            // attempt reached.
            for (var i=0; i<3; i++)
            {
                try
                {
                    this._InitStatusProperty();
                }
                catch (Exception)
                {
                    // Thread.Sleep blocks whichever thread called InitStatusProperty; if that is a
                    // UI thread, the interface stalls for 100 ms per failed attempt.
                    System.Threading.Thread.Sleep(100);
                    // The attempt number is zero-based, so the first failure logs "retry0" and the
                    // third logs "retry2".
                    App.logger.instance.Debug("InitStatusProperty() retry" + i);
                    continue;
                }
                // Reached only when _InitStatusProperty returned without throwing.
                break;
            }
        }

        /// <summary>
        /// ステータス情報を初期化
        /// </summary>
        public void _InitStatusProperty()
        {
            // Public, so it can be called without the retry wrapper, in which case any exception
            // goes straight to the caller. Each line goes through a public setter, so one pass
            // raises several hundred PropertyChanged events on the caller's thread. None of the
            // properties written here calls the check-box callbacks.
            VideoPlayerState = "-";
            AudioPlayerState = "-";
            SmilPlayerState = "-";
            StillPlayerState = "-";
            TickerPlayerState = "-";
            FlashPlayerState = "-";
            HtmlPlayerState = "-";
            QtPlayerState = "-";
            ClockPlayerState = "-";
            OverlayHtmlState = "-";
            OverlayStillState = "-";
            OverlayTickerState = "-";
            VideoPlayerUrl = "-";
            AudioPlayerUrl = "-";
            SmilPlayerUrl = "-";
            StillPlayerUrl = "-";
            TickerPlayerUrl = "-";
            FlashPlayerUrl = "-";
            HtmlPlayerUrl = "-";
            QtPlayerUrl = "-";
            ClockPlayerUrl = "-";
            OverlayHtmlUrl = "-";
            OverlayStillUrl = "-";
            OverlayTickerUrl = "-";

            Device = "-";                // 入力デバイス
            Version = "-";               // 入力デバイスのバージョン

            RtspState = "-";             // RTSPセッション状態
            ElapsedTime = "-";           // 経過時間(hh:mm:ss)
            Scale = "-";                 // 再生速度(絶対値)
            ReceivedPacketCount = "-";   // 受信パケット数(累積)
            PacketLossCount = "-";       // 欠損パケット数(累積)
            MaxBurstLossCount = "-";     // 連続欠損パケット数の最大値(累積)
            DuplicatedPacketCount = "-"; // 重複受信パケット数(累積)
            DiscardedPacketCount = "-";  // 廃棄パケット数(累積)
            UnrecoverablePacketCount = "-"; // 回復不能パケット数(累積)
            DecorderRestartCount = "-";  // デコーダ再起動回数(累積)
            DecodingTime = "-";          // デコード時間
            Fec = "-";                   // FECの情報

            VideoMulticastAddess = "-";
            VideoMulticastPort = "-";
            VideoFecMulticastAddress = "-";
            VideoFecMulticastPort = "-";

            BrowserStatus = "-";         // ブラウザ状態
            BrowserUrl = "-";            // ブラウザ表示URL

            RemoteSerialConnected = "-";      // 接続状態
            RemoteSerialSenderPeer = "-";     // シリアルピア(送信)
            RemoteSerialRecipientPeer = "-";  // シリアルピア(受信)

            CpuLoad = "-";
            AvailableMemory = "-";
            MemoryCapacity = "-";
            HddTotalCapacity = "-";
            HddCapacity = "-";
            AvailableHdd = "-";
            Usb1TotalCapacity = "-";
            Usb1Capacity = "-";
            AvailableUsb1 = "-";
            Usb2TotalCapacity = "-";
            Usb2Capacity = "-";
            AvailableUsb2 = "-";
            SdCardTotalCapacity = "-";
            SdCardCapacity = "-";
            AvailableSdCard = "-";
            NetworkDriveTotalCapacity = "-";
            NetworkDriveCapacity = "-";
            AvailableNetworkDrive = "-";
            // TimeElapsedAfterStarting gets "-" like the other resource values; DateAndTime is
            // left out of this block and keeps its value.
            TimeElapsedAfterStarting = "-";
            HdmiCec = "-";
            ChannelNo = "-";
            HdmiOutput = "-";
            Shutdown = "-";

            // TransferProgress gets 0 rather than "-" because it is an int. Its setter also raises
            // TransferProgressText, which then reads "0 [%]".
            TransferProgress = 0;     // 全体の転送進捗 (%)
            TransferFiles = "-";        // 総転送ファイル数
            TransferSize = "-";         // 総転送ファイルサイズ [Mbyte]
            TransferRemainTime = "-";      // 残転送時間
            // DateTime.MinValue is the same value a never-assigned instance returns.
            LastUpdateTime = DateTime.MinValue;      // 最終更新時間
            // The lists are cleared in place, not replaced, so no PropertyChanged is raised for
            // them; each Clear raises the collection's own CollectionChanged reset, and listeners
            // stay attached. If a caller has set one of them to null, Clear throws, every retry
            // attempt stops at this same line, and no property after it is reset.
            TransferFileNames.Clear(); // 全転送ファイル名
            TransferredFileNames.Clear(); // 転送済ファイル名
            FailedFileNames.Clear();
            // Putting IsTransferError back to false keeps a reset from carrying an old transfer
            // error into the next status cycle.
            IsTransferError = false;

            BootMode = "-";
            RemoteEnabled = "-";
            RemoteID = "-";
            RemoteKeyPowerEnabled = "-";
            Timezone = "-";
            ClockEnable = "-";
            DisplayLanguage = "-";
            LoggingOutputStorage = "-";
            LoggingEnabled = "-";
            LoggingRemoteHostName = "-";
            InfoViewEnabled = "-";
            NetworkConfigScreenEnabled = "-";
            UpsMode = "-";
            UpsTime = "-";
            UpsLeft = "-";
            UpsGroup = "-";
            TouchScreenCalibration = "-";
            NetworkDriveAPath = "-";
            NetworkDriveAUser = "-";
            NetworkDriveBPath = "-";
            NetworkDriveBUser = "-";
            NetworkDriveCPath = "-";
            NetworkDriveCUser = "-";
            NetworkDriveDPath = "-";
            NetworkDriveDUser = "-";
            Ipv6Enabled = "-";
            Ipv4Setup = "-";
            Ipv4IpAddress = "-";
            Ipv4SubnetMask = "-";
            Ipv4DefaultGateway = "-";
            DnsFromDhcp = "-";
            DnsPreferred = "-";
            DnsAlternate = "-";
            DnsDomain = "-";
            WlanIpv4Setup = "-";
            WlanIpv4IpAddress = "-";
            WlanIpv4SubnetMask = "-";
            WlanIpv4DefaultGateway = "-";
            WlanDnsFromDhcp = "-";
            WlanDnsPreferred = "-";
            WlanDnsAlternate = "-";
            WlanDnsDomain = "-";
            WlanEssid = "-";
            WlanSecurity = "-";
            // The key text held in WlanPassKey is replaced by "-", so after a reset this object no
            // longer holds it.
            WlanPassKey = "-";
            WlanKeyType = "-";
            WlanKeyIndex = "-";
            // PriorityNetDevice sits between WlanKeyIndex and NtpFromDhcp in the property list but
            // is not written here, so it keeps its last value across a reset.
            NtpFromDhcp = "-";
            NtpHostName = "-";
            NtpInterval = "-";
            NetworkHostName = "-";
            NetworkHostDescription = "-";
            AutoConfigViaDhcp = "-";
            Upnp = "-";
            SnmpEnabled = "-";
            SnmpVersion = "-";
            SnmpCommunityName = "-";
            SnmpAccessMode = "-";
            SnmpAuthentication = "-";
            // Both SNMP password values are overwritten with "-" along with the other notification
            // settings.
            SnmpAuthenticationPassword = "-";
            SnmpEncryption = "-";
            SnmpEncryptionPassword = "-";
            TrapNotificationEnabled = "-";
            TrapDistination = "-";
            TrapPacketLoss = "-";
            TrapFillerStartEnabled = "-";
            SambaEnabled = "-";
            SambaUsername = "-";
            SambaDrivesPlaylist = "-";
            SambaDrivesSerial = "-";
            SambaDrivesFiller = "-";
            RtspClientFecEnabled = "-";
            RtpBufferTime = "-";
            RtspClientKeepAliveEnabled = "-";
            RtspClientKeepAliveRetry = "-";
            RstpClientErrorRetry = "-";
            DcmcmsEnabled = "-";
            DcmcmsHost = "-";
            DcmcmsPort = "-";
            DcmcmsUser = "-";
            ProxiesHostName = "-";
            ProxiesPort = "-";
            ProxiesExceptions = "-";
            MenuMode = "-";
            ScreenSaverEnabled = "-";
            ScreenSaverWaitTime = "-";
            ScreenSaverUrl = "-";
            HomeUrl = "-";
            LocalDrive = "-";
            LocalRootDirectory = "-";
            LocalSortType = "-";
            LocalSortPriorityDirectory = "-";
            LocalVisibleVideo = "-";
            LocalVisibleAudio = "-";
            LocalVisibleStill = "-";
            LocalVisibleFlash = "-";
            LocalVisibleHtml = "-";
            LocalVisibleSmil = "-";
            LocalVisibleSchedule = "-";
            ScheduleFile = "-";
            ContentsStorageDrive = "-";
            InitialChannel = "-";
            ContentDefaultTitle = "-";
            ContentDefaultUrl = "-";
            // The 99 title/URL pairs are reset one by one, title before URL, and a slot added
            // later has to be listed here by hand to be reset too.
            Title01 = "-";
            Url01 = "-";
            Title02 = "-";
            Url02 = "-";
            Title03 = "-";
            Url03 = "-";
            Title04 = "-";
            Url04 = "-";
            Title05 = "-";
            Url05 = "-";
            Title06 = "-";
            Url06 = "-";
            Title07 = "-";
            Url07 = "-";
            Title08 = "-";
            Url08 = "-";
            Title09 = "-";
            Url09 = "-";
            Title10 = "-";
            Url10 = "-";
            Title11 = "-";
            Url11 = "-";
            Title12 = "-";
            Url12 = "-";
            Title13 = "-";
            Url13 = "-";
            Title14 = "-";
            Url14 = "-";
            Title15 = "-";
            Url15 = "-";
            Title16 = "-";
            Url16 = "-";
            Title17 = "-";
            Url17 = "-";
            Title18 = "-";
            Url18 = "-";
            Title19 = "-";
            Url19 = "-";
            Title20 = "-";
            Url20 = "-";
            Title21 = "-";
            Url21 = "-";
            Title22 = "-";
            Url22 = "-";
            Title23 = "-";
            Url23 = "-";
            Title24 = "-";
            Url24 = "-";
            Title25 = "-";
            Url25 = "-";
            Title26 = "-";
            Url26 = "-";
            Title27 = "-";
            Url27 = "-";
            Title28 = "-";
            Url28 = "-";
            Title29 = "-";
            Url29 = "-";
            Title30 = "-";
            Url30 = "-";
            Title31 = "-";
            Url31 = "-";
            Title32 = "-";
            Url32 = "-";
            Title33 = "-";
            Url33 = "-";
            Title34 = "-";
            Url34 = "-";
            Title35 = "-";
            Url35 = "-";
            Title36 = "-";
            Url36 = "-";
            Title37 = "-";
            Url37 = "-";
            Title38 = "-";
            Url38 = "-";
            Title39 = "-";
            Url39 = "-";
            Title40 = "-";
            Url40 = "-";
            Title41 = "-";
            Url41 = "-";
            Title42 = "-";
            Url42 = "-";
            Title43 = "-";
            Url43 = "-";
            Title44 = "-";
            Url44 = "-";
            Title45 = "-";
            Url45 = "-";
            Title46 = "-";
            Url46 = "-";
            Title47 = "-";
            Url47 = "-";
            Title48 = "-";
            Url48 = "-";
            Title49 = "-";
            Url49 = "-";
            Title50 = "-";
            Url50 = "-";
            Title51 = "-";
            Url51 = "-";
            Title52 = "-";
            Url52 = "-";
            Title53 = "-";
            Url53 = "-";
            Title54 = "-";
            Url54 = "-";
            Title55 = "-";
            Url55 = "-";
            Title56 = "-";
            Url56 = "-";
            Title57 = "-";
            Url57 = "-";
            Title58 = "-";
            Url58 = "-";
            Title59 = "-";
            Url59 = "-";
            Title60 = "-";
            Url60 = "-";
            Title61 = "-";
            Url61 = "-";
            Title62 = "-";
            Url62 = "-";
            Title63 = "-";
            Url63 = "-";
            Title64 = "-";
            Url64 = "-";
            Title65 = "-";
            Url65 = "-";
            Title66 = "-";
            Url66 = "-";
            Title67 = "-";
            Url67 = "-";
            Title68 = "-";
            Url68 = "-";
            Title69 = "-";
            Url69 = "-";
            Title70 = "-";
            Url70 = "-";
            Title71 = "-";
            Url71 = "-";
            Title72 = "-";
            Url72 = "-";
            Title73 = "-";
            Url73 = "-";
            Title74 = "-";
            Url74 = "-";
            Title75 = "-";
            Url75 = "-";
            Title76 = "-";
            Url76 = "-";
            Title77 = "-";
            Url77 = "-";
            Title78 = "-";
            Url78 = "-";
            Title79 = "-";
            Url79 = "-";
            Title80 = "-";
            Url80 = "-";
            Title81 = "-";
            Url81 = "-";
            Title82 = "-";
            Url82 = "-";
            Title83 = "-";
            Url83 = "-";
            Title84 = "-";
            Url84 = "-";
            Title85 = "-";
            Url85 = "-";
            Title86 = "-";
            Url86 = "-";
            Title87 = "-";
            Url87 = "-";
            Title88 = "-";
            Url88 = "-";
            Title89 = "-";
            Url89 = "-";
            Title90 = "-";
            Url90 = "-";
            Title91 = "-";
            Url91 = "-";
            Title92 = "-";
            Url92 = "-";
            Title93 = "-";
            Url93 = "-";
            Title94 = "-";
            Url94 = "-";
            Title95 = "-";
            Url95 = "-";
            Title96 = "-";
            Url96 = "-";
            Title97 = "-";
            Url97 = "-";
            Title98 = "-";
            Url98 = "-";
            Title99 = "-";
            Url99 = "-";
            // Decoder and serial settings are reset in the same order as their property
            // declarations.
            DolbyDigital = "-";
            VolumeLeft = "-";
            VolumeRight = "-";
            VideoFrameDurationNoSignal = "-";
            OsdMode = "-";
            OsdTime = "-";
            SyncMode = "-";
            SyncPausePosition = "-";
            SyncStartMulticast = "-";
            SyncStartPort = "-";
            JumpTime = "-";
            PopupError = "-";
            ClosedCaptionType = "-";
            ClosedCaptionRelaySvr = "-";
            SerialFunction = "-";
            RemoteSerialConnection = "-";
            RemoteSerialHostName = "-";
            RemoteSerialHostPortNumber = "-";
            RemoteSerialListenPortNumber = "-";
            RemoteSerialProtocol = "-";
            BaudRate = "-";
            DataBits = "-";
            Parity = "-";
            StopBits = "-";
            FlowControl = "-";
            ControlDrive = "-";
            ControlSeamlessPlayback = "-";
            ControlNetControlEnabled = "-";
            ControlNetControlListenPortNumber = "-";
            OperationMode = "-";
            PlDelay = "-";
            SerialLogging = "-";

            // Video output settings are the last group written. DateAndTime, PriorityNetDevice,
            // UpdatedFileNames, the identity values and the operation flags are never written in
            // this method and keep their values.
            VideoOutputHDMI = "-";
            VideoOutputSDI = "-";
            VideoOutputComposite = "-";
            VideoOutputComponent = "-";
            VideoAspectRatio = "-";
            VideoAspectConvert = "-";
            VideoHdmiColorSpace = "-";
            VideoRgbRange = "-";
            VideoOsdBgColor = "-";
            VideoOSdColorDepth = "-";
        }

        /// <summary>
        /// OnlineCount is a plain public field: it starts at 0, assigning it raises no
        /// PropertyChanged, and the reset does not touch it.
        /// </summary>
        public int OnlineCount;
    }
}
