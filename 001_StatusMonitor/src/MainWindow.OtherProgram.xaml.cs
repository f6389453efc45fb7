/*
 * Drives the main window's periodic reload of a device status grid, along with the window events
 * around it. A System.Threading.Timer ticks every 3000 ms on a thread-pool thread. OnTimer sets
 * timerFlag and queues work on the dispatcher. That work, under syncObject and only while
 * MainWindowViewModel.Instance.Status is Stop, replaces the grid's ItemsSource with the list for
 * the selected device tab and API tab, holding Status at Getting meanwhile. ForceReload_Execute
 * queues the same steps on demand, and MainWindow_Closing stops the timer and waits for Status to
 * return to Stop. Static column tables, clipboard filtering, an SSL checkbox and a header context
 * menu make up the rest of the class.
 */
using MeApiLib;
using StatusMonitor.models;
using StatusMonitor.ui;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Net.Cache;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Web.UI;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Linq;

namespace StatusMonitor
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Created in MainWindow_Initialized and set to null in MainWindow_Closing after disposal.
        /// OnTimer and both queued reload delegates test it for null first, so work arriving after
        /// the window closes returns without touching the grid. During each reload it is paused
        /// with Timeout.Infinite and then restarted with Change.
        /// </summary>
        private System.Threading.Timer timer = null;
        /// <summary>
        /// Set to true when a reload is queued and cleared when the queued delegate finishes.
        /// OnTimer skips its tick, and ForceReload_Execute refuses to queue, whenever they see it
        /// set. It is volatile because OnTimer reads and writes it on a thread-pool thread while
        /// the UI thread clears it and reads it in ForceReload_Execute.
        /// </summary>
        private volatile bool timerFlag = false;

        /// <summary>
        /// Logger named MainWindow, used below for DebugFormat calls that record the grid's column
        /// count and the state that ForceReload_Execute checks.
        /// </summary>
        private log4net.ILog log = log4net.LogManager.GetLogger("MainWindow");

        #region DataGrid列表示用データ
        /// <summary>
        /// Column table for the playback-status view: 50 entries, DisplayIndex 0 to 49, each index
        /// equal to the entry's position in the list, and Width Auto throughout. Every table in
        /// this region opens with Result, Name, IpAddress and WanFlag visible, then HostName and
        /// HostDescription collapsed. Here CUID at index 6 and the browser and remote-serial
        /// entries at 45 to 49 also start collapsed. The field is static, so one collection is
        /// shared by every MainWindow instance for the life of the process. The reload code logs
        /// this table's Count, 50, next to the grid's column count.
        /// </summary>
        public static ObservableCollection<DataGridColumnInfo> StatusPlaybackColumn = new ObservableCollection<DataGridColumnInfo>(){
            new DataGridColumnInfo{PropertyName = "Result", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 0},
            new DataGridColumnInfo{PropertyName = "Name", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 1},
            new DataGridColumnInfo{PropertyName = "IpAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 2},
            new DataGridColumnInfo{PropertyName = "WanFlag", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 3},
            new DataGridColumnInfo{PropertyName = "HostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 4},
            new DataGridColumnInfo{PropertyName = "HostDescription", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 5},
            new DataGridColumnInfo{PropertyName = "CUID", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 6},
            new DataGridColumnInfo{PropertyName = "VideoPlayerState", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 7},
            new DataGridColumnInfo{PropertyName = "AudioPlayerState", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 8},
            new DataGridColumnInfo{PropertyName = "SmilPlayerState", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 9},
            new DataGridColumnInfo{PropertyName = "StillPlayerState", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 10},
            new DataGridColumnInfo{PropertyName = "TickerPlayerState", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 11},
            new DataGridColumnInfo{PropertyName = "FlashPlayerState", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 12},
            new DataGridColumnInfo{PropertyName = "HtmlPlayerState", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 13},
            new DataGridColumnInfo{PropertyName = "ClockPlayerState", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 14},
            new DataGridColumnInfo{PropertyName = "OverlayHtmlState", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 15},
            new DataGridColumnInfo{PropertyName = "OverlayImageState", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 16},
            new DataGridColumnInfo{PropertyName = "OverlayTickerState", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 17},
            new DataGridColumnInfo{PropertyName = "ChannelNo", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 18},
            new DataGridColumnInfo{PropertyName = "VideoPlayerUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 19},
            new DataGridColumnInfo{PropertyName = "AudioPlayerUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 20},
            new DataGridColumnInfo{PropertyName = "SmilPlayerUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 21},
            new DataGridColumnInfo{PropertyName = "StillPlayerUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 22},
            new DataGridColumnInfo{PropertyName = "TickerPlayerUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 23},
            new DataGridColumnInfo{PropertyName = "FlashPlayerUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 24},
            new DataGridColumnInfo{PropertyName = "HtmlPlayerUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 25},
            new DataGridColumnInfo{PropertyName = "OverlayHtmlUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 26},
            new DataGridColumnInfo{PropertyName = "OverlayImageUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 27},
            new DataGridColumnInfo{PropertyName = "OverlayTickerUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 28},
            new DataGridColumnInfo{PropertyName = "RtspState", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 29},
            new DataGridColumnInfo{PropertyName = "ElapsedTime", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 30},
            new DataGridColumnInfo{PropertyName = "Scale", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 31},
            new DataGridColumnInfo{PropertyName = "ReceivedPacketCount", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 32},
            new DataGridColumnInfo{PropertyName = "PacketLossCount", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 33},
            new DataGridColumnInfo{PropertyName = "MaxBurstLossCount", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 34},
            new DataGridColumnInfo{PropertyName = "DuplicatedPacketCount", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 35},
            new DataGridColumnInfo{PropertyName = "DiscardedPacketCount", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 36},
            new DataGridColumnInfo{PropertyName = "UnrecoverablePacketCount", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 37},
            new DataGridColumnInfo{PropertyName = "DecorderRestartCount", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 38},
            new DataGridColumnInfo{PropertyName = "DecodingTime", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 39},
            new DataGridColumnInfo{PropertyName = "Fec", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 40},
            new DataGridColumnInfo{PropertyName = "VideoMulticastAddess", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 41},
            new DataGridColumnInfo{PropertyName = "VideoMulticastPort", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 42},
            new DataGridColumnInfo{PropertyName = "VideoFecMulticastAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 43},
            new DataGridColumnInfo{PropertyName = "VideoFecMulticastPort", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 44},
            new DataGridColumnInfo{PropertyName = "BrowserStatus", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 45},
            new DataGridColumnInfo{PropertyName = "BrowserUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 46},
            new DataGridColumnInfo{PropertyName = "RemoteSerialConnected", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 47},
            new DataGridColumnInfo{PropertyName = "RemoteSerialSenderPeer", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 48},
            new DataGridColumnInfo{PropertyName = "RemoteSerialRecipientPeer", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 49},
        };

        /// <summary>
        /// General-status column table: 32 entries, DisplayIndex 0 to 31 in list order. Apart from
        /// HostName, HostDescription and CUID, collapsed at 4 to 6, every column starts visible.
        /// The storage figures come in triples for HDD, two USB slots, SD card and network drive.
        /// The HDD triple is ordered total, capacity, available; the others are ordered total,
        /// capacity, available too, except the leading HddTotalCapacity and HddCapacity pair, which
        /// is followed by AvailableHdd at 19. A new column should take the next index so that index
        /// and list position stay equal.
        /// </summary>
        public static ObservableCollection<DataGridColumnInfo> StatusGeneralColumn = new ObservableCollection<DataGridColumnInfo>()
        {
            new DataGridColumnInfo{PropertyName = "Result", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 0},
            new DataGridColumnInfo{PropertyName = "Name", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 1},
            new DataGridColumnInfo{PropertyName = "IpAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 2},
            new DataGridColumnInfo{PropertyName = "WanFlag", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 3},
            new DataGridColumnInfo{PropertyName = "HostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 4},
            new DataGridColumnInfo{PropertyName = "HostDescription", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 5},
            new DataGridColumnInfo{PropertyName = "CUID", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 6},
            new DataGridColumnInfo{PropertyName = "Device", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 7},
            new DataGridColumnInfo{PropertyName = "Version", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 8},
            new DataGridColumnInfo{PropertyName = "TimeElapsedAfterStarting", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 9},
            new DataGridColumnInfo{PropertyName = "DateAndTime", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 10},
            new DataGridColumnInfo{PropertyName = "HdmiCec", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 11},
            new DataGridColumnInfo{PropertyName = "HdmiOutput", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 12},
            new DataGridColumnInfo{PropertyName = "Shutdown", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 13},
            new DataGridColumnInfo{PropertyName = "CpuLoad", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 14},
            new DataGridColumnInfo{PropertyName = "AvailableMemory", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 15},
            new DataGridColumnInfo{PropertyName = "MemoryCapacity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 16},
            new DataGridColumnInfo{PropertyName = "HddTotalCapacity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 17},
            new DataGridColumnInfo{PropertyName = "HddCapacity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 18},
            new DataGridColumnInfo{PropertyName = "AvailableHdd", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 19},
            new DataGridColumnInfo{PropertyName = "Usb1TotalCapacity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 20},
            new DataGridColumnInfo{PropertyName = "Usb1Capacity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 21},
            new DataGridColumnInfo{PropertyName = "AvailableUsb1", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 22},
            new DataGridColumnInfo{PropertyName = "Usb2TotalCapacity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 23},
            new DataGridColumnInfo{PropertyName = "Usb2Capacity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 24},
            new DataGridColumnInfo{PropertyName = "AvailableUsb2", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 25},
            new DataGridColumnInfo{PropertyName = "SdCardTotalCapacity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 26},
            new DataGridColumnInfo{PropertyName = "SdCardCapacity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 27},
            new DataGridColumnInfo{PropertyName = "AvailableSdCard", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 28},
            new DataGridColumnInfo{PropertyName = "NetworkDriveTotalCapacity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 29},
            new DataGridColumnInfo{PropertyName = "NetworkDriveCapacity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 30},
            new DataGridColumnInfo{PropertyName = "AvailableNetworkDrive", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 31},
        };

        /// <summary>
        /// Transfer-status column table and the shortest one here: 11 entries, DisplayIndex 0 to
        /// 10. After the shared six leading entries come five visible transfer columns,
        /// TransferProgressText through LastUpdateTime. Unlike the two status tables above it has
        /// no CUID entry, so the first transfer column takes index 6.
        /// </summary>
        public static ObservableCollection<DataGridColumnInfo> StatusTransferColumn = new ObservableCollection<DataGridColumnInfo>()
        {
            new DataGridColumnInfo{PropertyName = "Result", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 0},
            new DataGridColumnInfo{PropertyName = "Name", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 1},
            new DataGridColumnInfo{PropertyName = "IpAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 2},
            new DataGridColumnInfo{PropertyName = "WanFlag", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 3},
            new DataGridColumnInfo{PropertyName = "HostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 4},
            new DataGridColumnInfo{PropertyName = "HostDescription", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 5},
            new DataGridColumnInfo{PropertyName = "TransferProgressText", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 6},
            new DataGridColumnInfo{PropertyName = "TransferFiles", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 7},                        
            new DataGridColumnInfo{PropertyName = "TransferSize", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 8},                        
            new DataGridColumnInfo{PropertyName = "TransferRemainTime", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 9},                        
            new DataGridColumnInfo{PropertyName = "LastUpdateTime", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 10},                        
        };

        /// <summary>
        /// System-setting column table: 31 entries, DisplayIndex 0 to 30. The boot, remote,
        /// timezone, clock, language, logging, info-view and network-config entries at 6 to 17
        /// start visible. The UPS, touch-screen calibration and network-drive entries at 18 to 30
        /// all start collapsed. Network drives A to D each contribute a Path entry followed by a
        /// User entry, so drive B's pair sits at 25 and 26 and drive D's at 29 and 30.
        /// </summary>
        public static ObservableCollection<DataGridColumnInfo> SettingSystemColumn = new ObservableCollection<DataGridColumnInfo>()
        {
            new DataGridColumnInfo{PropertyName = "Result", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 0},
            new DataGridColumnInfo{PropertyName = "Name", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 1},
            new DataGridColumnInfo{PropertyName = "IpAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 2},
            new DataGridColumnInfo{PropertyName = "WanFlag", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 3},
            new DataGridColumnInfo{PropertyName = "HostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 4},
            new DataGridColumnInfo{PropertyName = "HostDescription", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 5},
            new DataGridColumnInfo{PropertyName = "BootMode", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 6},
            new DataGridColumnInfo{PropertyName = "RemoteEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 7},
            new DataGridColumnInfo{PropertyName = "RemoteID", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 8},
            new DataGridColumnInfo{PropertyName = "RemoteKeyPowerEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 9},
            new DataGridColumnInfo{PropertyName = "Timezone", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 10},
            new DataGridColumnInfo{PropertyName = "ClockEnable", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 11},
            new DataGridColumnInfo{PropertyName = "DisplayLanguage", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 12},
            new DataGridColumnInfo{PropertyName = "LoggingOutputStorage", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 13},
            new DataGridColumnInfo{PropertyName = "LoggingEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 14},
            new DataGridColumnInfo{PropertyName = "LoggingRemoteHostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 15},
            new DataGridColumnInfo{PropertyName = "InfoViewEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 16},
            new DataGridColumnInfo{PropertyName = "NetworkConfigScreenEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 17},
            new DataGridColumnInfo{PropertyName = "UpsMode", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 18},
            new DataGridColumnInfo{PropertyName = "UpsTime", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 19},
            new DataGridColumnInfo{PropertyName = "UpsLeft", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 20},
            new DataGridColumnInfo{PropertyName = "UpsGroup", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 21},
            new DataGridColumnInfo{PropertyName = "TouchScreenCalibration", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 22},
            new DataGridColumnInfo{PropertyName = "NetworkDriveAPath", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 23},
            new DataGridColumnInfo{PropertyName = "NetworkDriveAUser", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 24},
            new DataGridColumnInfo{PropertyName = "NetworkDriveBPath", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 25},
            new DataGridColumnInfo{PropertyName = "NetworkDriveBUser", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 26},
            new DataGridColumnInfo{PropertyName = "NetworkDriveCPath", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 27},
            new DataGridColumnInfo{PropertyName = "NetworkDriveCUser", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 28},
            new DataGridColumnInfo{PropertyName = "NetworkDriveDPath", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 29},
            new DataGridColumnInfo{PropertyName = "NetworkDriveDUser", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 30},
        };

        /// <summary>
        /// Network-setting column table: 64 entries, DisplayIndex 0 to 63. The IPv6 switch, IPv4
        /// and DNS entries at 6 to 14 start visible, while the WLAN group at 15 to 27 starts
        /// collapsed. NTP, host name, DHCP auto-config and UPnP at 28 to 34 are visible, and SNMP
        /// and trap entries at 35 to 46 are collapsed. SambaEnabled at 47 is visible but its user
        /// and drive entries at 48 to 51 are not. Of the RTSP entries only RtspClientFecEnabled and
        /// RtpBufferTime start visible, and of the Dcmcms group only DcmcmsEnabled does. The proxy
        /// entries at 61 to 63 start collapsed.
        /// </summary>
        public static ObservableCollection<DataGridColumnInfo> SettingNetworkColumn = new ObservableCollection<DataGridColumnInfo>()
        {
            new DataGridColumnInfo{PropertyName = "Result", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 0},
            new DataGridColumnInfo{PropertyName = "Name", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 1},
            new DataGridColumnInfo{PropertyName = "IpAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 2},
            new DataGridColumnInfo{PropertyName = "WanFlag", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 3},
            new DataGridColumnInfo{PropertyName = "HostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 4},
            new DataGridColumnInfo{PropertyName = "HostDescription", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 5},
            new DataGridColumnInfo{PropertyName = "Ipv6Enabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 6},
            new DataGridColumnInfo{PropertyName = "Ipv4Setup", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 7},
            new DataGridColumnInfo{PropertyName = "Ipv4IpAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 8},
            new DataGridColumnInfo{PropertyName = "Ipv4SubnetMask", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 9},
            new DataGridColumnInfo{PropertyName = "Ipv4DefaultGateway", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 10},
            new DataGridColumnInfo{PropertyName = "DnsFromDhcp", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 11},
            new DataGridColumnInfo{PropertyName = "DnsPreferred", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 12},
            new DataGridColumnInfo{PropertyName = "DnsAlternate", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 13},
            new DataGridColumnInfo{PropertyName = "DnsDomain", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 14},
            new DataGridColumnInfo{PropertyName = "WlanIpv4Setup", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 15},
            new DataGridColumnInfo{PropertyName = "WlanIpv4IpAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 16},
            new DataGridColumnInfo{PropertyName = "WlanIpv4SubnetMask", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 17},
            new DataGridColumnInfo{PropertyName = "WlanIpv4DefaultGateway", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 18},
            new DataGridColumnInfo{PropertyName = "WlanDnsFromDhcp", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 19},
            new DataGridColumnInfo{PropertyName = "WlanDnsPreferred", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 20},
            new DataGridColumnInfo{PropertyName = "WlanDnsAlternate", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 21},
            new DataGridColumnInfo{PropertyName = "WlanDnsDomain", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 22},
            new DataGridColumnInfo{PropertyName = "WlanEssid", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 23},
            new DataGridColumnInfo{PropertyName = "WlanSecurity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 24},
            new DataGridColumnInfo{PropertyName = "WlanPassKey", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 25},
            new DataGridColumnInfo{PropertyName = "WlanKeyType", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 26},
            new DataGridColumnInfo{PropertyName = "WlanKeyIndex", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 27},
            new DataGridColumnInfo{PropertyName = "NtpFromDhcp", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 28},
            new DataGridColumnInfo{PropertyName = "NtpHostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 29},
            new DataGridColumnInfo{PropertyName = "NtpInterval", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 30},
            new DataGridColumnInfo{PropertyName = "NetworkHostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 31},
            new DataGridColumnInfo{PropertyName = "NetworkHostDescription", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 32},
            new DataGridColumnInfo{PropertyName = "AutoConfigViaDhcp", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 33},
            new DataGridColumnInfo{PropertyName = "Upnp", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 34},
            new DataGridColumnInfo{PropertyName = "SnmpEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 35},
            new DataGridColumnInfo{PropertyName = "SnmpVersion", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 36},
            new DataGridColumnInfo{PropertyName = "SnmpCommunityName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 37},
            new DataGridColumnInfo{PropertyName = "SnmpAccessMode", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 38},
            new DataGridColumnInfo{PropertyName = "SnmpAuthentication", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 39},
            new DataGridColumnInfo{PropertyName = "SnmpAuthenticationPassword", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 40},
            new DataGridColumnInfo{PropertyName = "SnmpEncryption", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 41},
            new DataGridColumnInfo{PropertyName = "SnmpEncryptionPassword", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 42},
            new DataGridColumnInfo{PropertyName = "TrapNotificationEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 43},
            new DataGridColumnInfo{PropertyName = "TrapDistination", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 44},
            new DataGridColumnInfo{PropertyName = "TrapPacketLoss", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 45},
            new DataGridColumnInfo{PropertyName = "TrapFillerStartEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 46},
            new DataGridColumnInfo{PropertyName = "SambaEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 47},
            new DataGridColumnInfo{PropertyName = "SambaUsername", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 48},
            new DataGridColumnInfo{PropertyName = "SambaDrivesPlaylist", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 49},
            new DataGridColumnInfo{PropertyName = "SambaDrivesSerial", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 50},
            new DataGridColumnInfo{PropertyName = "SambaDrivesFiller", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 51},
            new DataGridColumnInfo{PropertyName = "RtspClientFecEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 52},
            new DataGridColumnInfo{PropertyName = "RtpBufferTime", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 53},
            new DataGridColumnInfo{PropertyName = "RtspClientKeepAliveEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 54},
            new DataGridColumnInfo{PropertyName = "RtspClientKeepAliveRetry", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 55},
            new DataGridColumnInfo{PropertyName = "RstpClientErrorRetry", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 56},
            new DataGridColumnInfo{PropertyName = "DcmcmsEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 57},
            new DataGridColumnInfo{PropertyName = "DcmcmsHost", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 58},
            new DataGridColumnInfo{PropertyName = "DcmcmsPort", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 59},
            new DataGridColumnInfo{PropertyName = "DcmcmsUser", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 60},
            new DataGridColumnInfo{PropertyName = "ProxiesHostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 61},
            new DataGridColumnInfo{PropertyName = "ProxiesPort", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 62},
            new DataGridColumnInfo{PropertyName = "ProxiesExceptions", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 63},
        };

        /// <summary>
        /// Menu-setting column table: 22 entries, DisplayIndex 0 to 21. Apart from the shared
        /// collapsed HostName and HostDescription pair, every entry starts visible. The
        /// LocalVisible entries at 15 to 21 follow the order video, audio, still, flash, html,
        /// smil, schedule, right after the sort settings at 13 and 14.
        /// </summary>
        public static ObservableCollection<DataGridColumnInfo> SettingMenuColumn = new ObservableCollection<DataGridColumnInfo>()
        {
            new DataGridColumnInfo{PropertyName = "Result", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 0},
            new DataGridColumnInfo{PropertyName = "Name", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 1},
            new DataGridColumnInfo{PropertyName = "IpAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 2},
            new DataGridColumnInfo{PropertyName = "WanFlag", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 3},
            new DataGridColumnInfo{PropertyName = "HostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 4},
            new DataGridColumnInfo{PropertyName = "HostDescription", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 5},
            new DataGridColumnInfo{PropertyName = "MenuMode", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 6},
            new DataGridColumnInfo{PropertyName = "ScreenSaverEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 7},
            new DataGridColumnInfo{PropertyName = "ScreenSaverWaitTime", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 8},
            new DataGridColumnInfo{PropertyName = "ScreenSaverUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 9},
            new DataGridColumnInfo{PropertyName = "HomeUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 10},
            new DataGridColumnInfo{PropertyName = "LocalDrive", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 11},
            new DataGridColumnInfo{PropertyName = "LocalRootDirectory", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 12},
            new DataGridColumnInfo{PropertyName = "LocalSortType", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 13},
            new DataGridColumnInfo{PropertyName = "LocalSortPriorityDirectory", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 14},
            new DataGridColumnInfo{PropertyName = "LocalVisibleVideo", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 15},
            new DataGridColumnInfo{PropertyName = "LocalVisibleAudio", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 16},
            new DataGridColumnInfo{PropertyName = "LocalVisibleStill", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 17},
            new DataGridColumnInfo{PropertyName = "LocalVisibleFlash", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 18},
            new DataGridColumnInfo{PropertyName = "LocalVisibleHtml", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 19},
            new DataGridColumnInfo{PropertyName = "LocalVisibleSmil", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 20},
            new DataGridColumnInfo{PropertyName = "LocalVisibleSchedule", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 21},
        };

        /// <summary>
        /// Channel-setting column table and the largest one here: 209 entries, DisplayIndex 0 to
        /// 208. After the shared six come five visible entries, ScheduleFile to ContentDefaultUrl,
        /// at 6 to 10. Then come 99 collapsed Title and Url pairs numbered 01 to 99. Pair n sits at
        /// DisplayIndex 2n+9 for the title and 2n+10 for the URL: Title05 and Url05 are at 19 and
        /// 20, and Title99 and Url99 at 207 and 208. Inserting or removing a pair means renumbering
        /// every later entry to keep indexes equal to list positions.
        /// </summary>
        public static ObservableCollection<DataGridColumnInfo> SettingChannelColumn = new ObservableCollection<DataGridColumnInfo>()
        {
            new DataGridColumnInfo{PropertyName = "Result", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 0},
            new DataGridColumnInfo{PropertyName = "Name", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 1},
            new DataGridColumnInfo{PropertyName = "IpAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 2},
            new DataGridColumnInfo{PropertyName = "WanFlag", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 3},
            new DataGridColumnInfo{PropertyName = "HostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 4},
            new DataGridColumnInfo{PropertyName = "HostDescription", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 5},
            new DataGridColumnInfo{PropertyName = "ScheduleFile", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 6},
            new DataGridColumnInfo{PropertyName = "ContentsStorageDrive", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 7},
            new DataGridColumnInfo{PropertyName = "InitialChannel", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 8},
            new DataGridColumnInfo{PropertyName = "ContentDefaultTitle", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 9},
            new DataGridColumnInfo{PropertyName = "ContentDefaultUrl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 10},
            new DataGridColumnInfo{PropertyName = "Title01", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 11},
            new DataGridColumnInfo{PropertyName = "Url01", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 12},
            new DataGridColumnInfo{PropertyName = "Title02", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 13},
            new DataGridColumnInfo{PropertyName = "Url02", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 14},
            new DataGridColumnInfo{PropertyName = "Title03", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 15},
            new DataGridColumnInfo{PropertyName = "Url03", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 16},
            new DataGridColumnInfo{PropertyName = "Title04", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 17},
            new DataGridColumnInfo{PropertyName = "Url04", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 18},
            new DataGridColumnInfo{PropertyName = "Title05", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 19},
            new DataGridColumnInfo{PropertyName = "Url05", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 20},
            new DataGridColumnInfo{PropertyName = "Title06", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 21},
            new DataGridColumnInfo{PropertyName = "Url06", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 22},
            new DataGridColumnInfo{PropertyName = "Title07", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 23},
            new DataGridColumnInfo{PropertyName = "Url07", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 24},
            new DataGridColumnInfo{PropertyName = "Title08", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 25},
            new DataGridColumnInfo{PropertyName = "Url08", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 26},
            new DataGridColumnInfo{PropertyName = "Title09", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 27},
            new DataGridColumnInfo{PropertyName = "Url09", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 28},
            new DataGridColumnInfo{PropertyName = "Title10", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 29},
            new DataGridColumnInfo{PropertyName = "Url10", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 30},
            new DataGridColumnInfo{PropertyName = "Title11", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 31},
            new DataGridColumnInfo{PropertyName = "Url11", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 32},
            new DataGridColumnInfo{PropertyName = "Title12", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 33},
            new DataGridColumnInfo{PropertyName = "Url12", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 34},
            new DataGridColumnInfo{PropertyName = "Title13", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 35},
            new DataGridColumnInfo{PropertyName = "Url13", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 36},
            new DataGridColumnInfo{PropertyName = "Title14", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 37},
            new DataGridColumnInfo{PropertyName = "Url14", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 38},
            new DataGridColumnInfo{PropertyName = "Title15", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 39},
            new DataGridColumnInfo{PropertyName = "Url15", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 40},
            new DataGridColumnInfo{PropertyName = "Title16", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 41},
            new DataGridColumnInfo{PropertyName = "Url16", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 42},
            new DataGridColumnInfo{PropertyName = "Title17", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 43},
            new DataGridColumnInfo{PropertyName = "Url17", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 44},
            new DataGridColumnInfo{PropertyName = "Title18", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 45},
            new DataGridColumnInfo{PropertyName = "Url18", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 46},
            new DataGridColumnInfo{PropertyName = "Title19", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 47},
            new DataGridColumnInfo{PropertyName = "Url19", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 48},
            new DataGridColumnInfo{PropertyName = "Title20", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 49},
            new DataGridColumnInfo{PropertyName = "Url20", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 50},
            new DataGridColumnInfo{PropertyName = "Title21", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 51},
            new DataGridColumnInfo{PropertyName = "Url21", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 52},
            new DataGridColumnInfo{PropertyName = "Title22", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 53},
            new DataGridColumnInfo{PropertyName = "Url22", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 54},
            new DataGridColumnInfo{PropertyName = "Title23", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 55},
            new DataGridColumnInfo{PropertyName = "Url23", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 56},
            new DataGridColumnInfo{PropertyName = "Title24", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 57},
            new DataGridColumnInfo{PropertyName = "Url24", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 58},
            new DataGridColumnInfo{PropertyName = "Title25", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 59},
            new DataGridColumnInfo{PropertyName = "Url25", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 60},
            new DataGridColumnInfo{PropertyName = "Title26", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 61},
            new DataGridColumnInfo{PropertyName = "Url26", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 62},
            new DataGridColumnInfo{PropertyName = "Title27", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 63},
            new DataGridColumnInfo{PropertyName = "Url27", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 64},
            new DataGridColumnInfo{PropertyName = "Title28", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 65},
            new DataGridColumnInfo{PropertyName = "Url28", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 66},
            new DataGridColumnInfo{PropertyName = "Title29", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 67},
            new DataGridColumnInfo{PropertyName = "Url29", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 68},
            new DataGridColumnInfo{PropertyName = "Title30", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 69},
            new DataGridColumnInfo{PropertyName = "Url30", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 70},
            new DataGridColumnInfo{PropertyName = "Title31", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 71},
            new DataGridColumnInfo{PropertyName = "Url31", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 72},
            new DataGridColumnInfo{PropertyName = "Title32", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 73},
            new DataGridColumnInfo{PropertyName = "Url32", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 74},
            new DataGridColumnInfo{PropertyName = "Title33", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 75},
            new DataGridColumnInfo{PropertyName = "Url33", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 76},
            new DataGridColumnInfo{PropertyName = "Title34", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 77},
            new DataGridColumnInfo{PropertyName = "Url34", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 78},
            new DataGridColumnInfo{PropertyName = "Title35", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 79},
            new DataGridColumnInfo{PropertyName = "Url35", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 80},
            new DataGridColumnInfo{PropertyName = "Title36", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 81},
            new DataGridColumnInfo{PropertyName = "Url36", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 82},
            new DataGridColumnInfo{PropertyName = "Title37", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 83},
            new DataGridColumnInfo{PropertyName = "Url37", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 84},
            new DataGridColumnInfo{PropertyName = "Title38", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 85},
            new DataGridColumnInfo{PropertyName = "Url38", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 86},
            new DataGridColumnInfo{PropertyName = "Title39", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 87},
            new DataGridColumnInfo{PropertyName = "Url39", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 88},
            new DataGridColumnInfo{PropertyName = "Title40", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 89},
            new DataGridColumnInfo{PropertyName = "Url40", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 90},
            new DataGridColumnInfo{PropertyName = "Title41", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 91},
            new DataGridColumnInfo{PropertyName = "Url41", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 92},
            new DataGridColumnInfo{PropertyName = "Title42", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 93},
            new DataGridColumnInfo{PropertyName = "Url42", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 94},
            new DataGridColumnInfo{PropertyName = "Title43", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 95},
            new DataGridColumnInfo{PropertyName = "Url43", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 96},
            new DataGridColumnInfo{PropertyName = "Title44", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 97},
            new DataGridColumnInfo{PropertyName = "Url44", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 98},
            new DataGridColumnInfo{PropertyName = "Title45", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 99},
            new DataGridColumnInfo{PropertyName = "Url45", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 100},
            new DataGridColumnInfo{PropertyName = "Title46", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 101},
            new DataGridColumnInfo{PropertyName = "Url46", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 102},
            new DataGridColumnInfo{PropertyName = "Title47", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 103},
            new DataGridColumnInfo{PropertyName = "Url47", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 104},
            new DataGridColumnInfo{PropertyName = "Title48", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 105},
            new DataGridColumnInfo{PropertyName = "Url48", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 106},
            new DataGridColumnInfo{PropertyName = "Title49", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 107},
            new DataGridColumnInfo{PropertyName = "Url49", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 108},
            new DataGridColumnInfo{PropertyName = "Title50", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 109},
            new DataGridColumnInfo{PropertyName = "Url50", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 110},
            new DataGridColumnInfo{PropertyName = "Title51", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 111},
            new DataGridColumnInfo{PropertyName = "Url51", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 112},
            new DataGridColumnInfo{PropertyName = "Title52", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 113},
            new DataGridColumnInfo{PropertyName = "Url52", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 114},
            new DataGridColumnInfo{PropertyName = "Title53", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 115},
            new DataGridColumnInfo{PropertyName = "Url53", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 116},
            new DataGridColumnInfo{PropertyName = "Title54", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 117},
            new DataGridColumnInfo{PropertyName = "Url54", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 118},
            new DataGridColumnInfo{PropertyName = "Title55", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 119},
            new DataGridColumnInfo{PropertyName = "Url55", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 120},
            new DataGridColumnInfo{PropertyName = "Title56", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 121},
            new DataGridColumnInfo{PropertyName = "Url56", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 122},
            new DataGridColumnInfo{PropertyName = "Title57", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 123},
            new DataGridColumnInfo{PropertyName = "Url57", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 124},
            new DataGridColumnInfo{PropertyName = "Title58", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 125},
            new DataGridColumnInfo{PropertyName = "Url58", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 126},
            new DataGridColumnInfo{PropertyName = "Title59", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 127},
            new DataGridColumnInfo{PropertyName = "Url59", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 128},
            new DataGridColumnInfo{PropertyName = "Title60", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 129},
            new DataGridColumnInfo{PropertyName = "Url60", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 130},
            new DataGridColumnInfo{PropertyName = "Title61", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 131},
            new DataGridColumnInfo{PropertyName = "Url61", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 132},
            new DataGridColumnInfo{PropertyName = "Title62", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 133},
            new DataGridColumnInfo{PropertyName = "Url62", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 134},
            new DataGridColumnInfo{PropertyName = "Title63", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 135},
            new DataGridColumnInfo{PropertyName = "Url63", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 136},
            new DataGridColumnInfo{PropertyName = "Title64", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 137},
            new DataGridColumnInfo{PropertyName = "Url64", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 138},
            new DataGridColumnInfo{PropertyName = "Title65", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 139},
            new DataGridColumnInfo{PropertyName = "Url65", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 140},
            new DataGridColumnInfo{PropertyName = "Title66", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 141},
            new DataGridColumnInfo{PropertyName = "Url66", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 142},
            new DataGridColumnInfo{PropertyName = "Title67", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 143},
            new DataGridColumnInfo{PropertyName = "Url67", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 144},
            new DataGridColumnInfo{PropertyName = "Title68", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 145},
            new DataGridColumnInfo{PropertyName = "Url68", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 146},
            new DataGridColumnInfo{PropertyName = "Title69", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 147},
            new DataGridColumnInfo{PropertyName = "Url69", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 148},
            new DataGridColumnInfo{PropertyName = "Title70", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 149},
            new DataGridColumnInfo{PropertyName = "Url70", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 150},
            new DataGridColumnInfo{PropertyName = "Title71", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 151},
            new DataGridColumnInfo{PropertyName = "Url71", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 152},
            new DataGridColumnInfo{PropertyName = "Title72", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 153},
            new DataGridColumnInfo{PropertyName = "Url72", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 154},
            new DataGridColumnInfo{PropertyName = "Title73", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 155},
            new DataGridColumnInfo{PropertyName = "Url73", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 156},
            new DataGridColumnInfo{PropertyName = "Title74", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 157},
            new DataGridColumnInfo{PropertyName = "Url74", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 158},
            new DataGridColumnInfo{PropertyName = "Title75", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 159},
            new DataGridColumnInfo{PropertyName = "Url75", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 160},
            new DataGridColumnInfo{PropertyName = "Title76", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 161},
            new DataGridColumnInfo{PropertyName = "Url76", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 162},
            new DataGridColumnInfo{PropertyName = "Title77", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 163},
            new DataGridColumnInfo{PropertyName = "Url77", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 164},
            new DataGridColumnInfo{PropertyName = "Title78", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 165},
            new DataGridColumnInfo{PropertyName = "Url78", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 166},
            new DataGridColumnInfo{PropertyName = "Title79", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 167},
            new DataGridColumnInfo{PropertyName = "Url79", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 168},
            new DataGridColumnInfo{PropertyName = "Title80", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 169},
            new DataGridColumnInfo{PropertyName = "Url80", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 170},
            new DataGridColumnInfo{PropertyName = "Title81", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 171},
            new DataGridColumnInfo{PropertyName = "Url81", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 172},
            new DataGridColumnInfo{PropertyName = "Title82", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 173},
            new DataGridColumnInfo{PropertyName = "Url82", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 174},
            new DataGridColumnInfo{PropertyName = "Title83", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 175},
            new DataGridColumnInfo{PropertyName = "Url83", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 176},
            new DataGridColumnInfo{PropertyName = "Title84", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 177},
            new DataGridColumnInfo{PropertyName = "Url84", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 178},
            new DataGridColumnInfo{PropertyName = "Title85", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 179},
            new DataGridColumnInfo{PropertyName = "Url85", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 180},
            new DataGridColumnInfo{PropertyName = "Title86", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 181},
            new DataGridColumnInfo{PropertyName = "Url86", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 182},
            new DataGridColumnInfo{PropertyName = "Title87", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 183},
            new DataGridColumnInfo{PropertyName = "Url87", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 184},
            new DataGridColumnInfo{PropertyName = "Title88", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 185},
            new DataGridColumnInfo{PropertyName = "Url88", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 186},
            new DataGridColumnInfo{PropertyName = "Title89", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 187},
            new DataGridColumnInfo{PropertyName = "Url89", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 188},
            new DataGridColumnInfo{PropertyName = "Title90", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 189},
            new DataGridColumnInfo{PropertyName = "Url90", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 190},
            new DataGridColumnInfo{PropertyName = "Title91", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 191},
            new DataGridColumnInfo{PropertyName = "Url91", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 192},
            new DataGridColumnInfo{PropertyName = "Title92", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 193},
            new DataGridColumnInfo{PropertyName = "Url92", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 194},
            new DataGridColumnInfo{PropertyName = "Title93", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 195},
            new DataGridColumnInfo{PropertyName = "Url93", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 196},
            new DataGridColumnInfo{PropertyName = "Title94", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 197},
            new DataGridColumnInfo{PropertyName = "Url94", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 198},
            new DataGridColumnInfo{PropertyName = "Title95", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 199},
            new DataGridColumnInfo{PropertyName = "Url95", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 200},
            new DataGridColumnInfo{PropertyName = "Title96", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 201},
            new DataGridColumnInfo{PropertyName = "Url96", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 202},
            new DataGridColumnInfo{PropertyName = "Title97", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 203},
            new DataGridColumnInfo{PropertyName = "Url97", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 204},
            new DataGridColumnInfo{PropertyName = "Title98", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 205},
            new DataGridColumnInfo{PropertyName = "Url98", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 206},
            new DataGridColumnInfo{PropertyName = "Title99", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 207},
            new DataGridColumnInfo{PropertyName = "Url99", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 208},
        };

        /// <summary>
        /// Playback-setting column table: 20 entries, DisplayIndex 0 to 19. Every entry after the
        /// shared HostName and HostDescription pair starts visible. These cover Dolby, the left and
        /// right volumes, the no-signal frame duration, OSD, sync, jump time, error pop-ups and the
        /// two closed-caption settings.
        /// </summary>
        public static ObservableCollection<DataGridColumnInfo> SettingPlaybackColumn = new ObservableCollection<DataGridColumnInfo>()
        {
            new DataGridColumnInfo{PropertyName = "Result", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 0},
            new DataGridColumnInfo{PropertyName = "Name", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 1},
            new DataGridColumnInfo{PropertyName = "IpAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 2},
            new DataGridColumnInfo{PropertyName = "WanFlag", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 3},
            new DataGridColumnInfo{PropertyName = "HostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 4},
            new DataGridColumnInfo{PropertyName = "HostDescription", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 5},
            new DataGridColumnInfo{PropertyName = "DolbyDigital", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 6},
            new DataGridColumnInfo{PropertyName = "VolumeLeft", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 7},
            new DataGridColumnInfo{PropertyName = "VolumeRight", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 8},
            new DataGridColumnInfo{PropertyName = "VideoFrameDurationNoSignal", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 9},
            new DataGridColumnInfo{PropertyName = "OsdMode", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 10},
            new DataGridColumnInfo{PropertyName = "OsdTime", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 11},
            new DataGridColumnInfo{PropertyName = "SyncMode", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 12},
            new DataGridColumnInfo{PropertyName = "SyncPausePosition", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 13},
            new DataGridColumnInfo{PropertyName = "SyncStartMulticast", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 14},
            new DataGridColumnInfo{PropertyName = "SyncStartPort", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 15},
            new DataGridColumnInfo{PropertyName = "JumpTime", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 16},
            new DataGridColumnInfo{PropertyName = "PopupError", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 17},
            new DataGridColumnInfo{PropertyName = "ClosedCaptionType", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 18},
            new DataGridColumnInfo{PropertyName = "ClosedCaptionRelaySvr", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 19},
        };

        /// <summary>
        /// Serial-setting column table: 24 entries, DisplayIndex 0 to 23. All entries are visible
        /// except the shared HostName and HostDescription pair. The line parameters BaudRate,
        /// DataBits, Parity, StopBits and FlowControl occupy 12 to 16. They sit between the
        /// remote-serial entries at 7 to 11 and the control entries at 17 to 20, ahead of
        /// OperationMode, PlDelay and SerialLogging at the end.
        /// </summary>
        public static ObservableCollection<DataGridColumnInfo> SettingSerialColumn = new ObservableCollection<DataGridColumnInfo>()
        {
            new DataGridColumnInfo{PropertyName = "Result", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 0},
            new DataGridColumnInfo{PropertyName = "Name", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 1},
            new DataGridColumnInfo{PropertyName = "IpAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 2},
            new DataGridColumnInfo{PropertyName = "WanFlag", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 3},
            new DataGridColumnInfo{PropertyName = "HostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 4},
            new DataGridColumnInfo{PropertyName = "HostDescription", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 5},
            new DataGridColumnInfo{PropertyName = "SerialFunction", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 6},
            new DataGridColumnInfo{PropertyName = "RemoteSerialConnection", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 7},
            new DataGridColumnInfo{PropertyName = "RemoteSerialHostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 8},
            new DataGridColumnInfo{PropertyName = "RemoteSerialHostPortNumber", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 9},
            new DataGridColumnInfo{PropertyName = "RemoteSerialListenPortNumber", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 10},
            new DataGridColumnInfo{PropertyName = "RemoteSerialProtocol", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 11},
            new DataGridColumnInfo{PropertyName = "BaudRate", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 12},
            new DataGridColumnInfo{PropertyName = "DataBits", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 13},
            new DataGridColumnInfo{PropertyName = "Parity", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 14},
            new DataGridColumnInfo{PropertyName = "StopBits", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 15},
            new DataGridColumnInfo{PropertyName = "FlowControl", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 16},
            new DataGridColumnInfo{PropertyName = "ControlDrive", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 17},
            new DataGridColumnInfo{PropertyName = "ControlSeamlessPlayback", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 18},
            new DataGridColumnInfo{PropertyName = "ControlNetControlEnabled", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 19},
            new DataGridColumnInfo{PropertyName = "ControlNetControlListenPortNumber", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 20},
            new DataGridColumnInfo{PropertyName = "OperationMode", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 21},
            new DataGridColumnInfo{PropertyName = "PlDelay", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 22},
            new DataGridColumnInfo{PropertyName = "SerialLogging", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 23},
        };

        /// <summary>
        /// Video-setting column table: 16 entries, DisplayIndex 0 to 15. The four output entries,
        /// HDMI, SDI, composite and component, sit at 6 to 9. They are followed by the aspect, HDMI
        /// colour-space, RGB-range and OSD entries. Every entry after the shared collapsed pair
        /// starts visible.
        /// </summary>
        public static ObservableCollection<DataGridColumnInfo> SettingVideoColumn = new ObservableCollection<DataGridColumnInfo>()
        {
            new DataGridColumnInfo{PropertyName = "Result", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 0},
            new DataGridColumnInfo{PropertyName = "Name", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 1},
            new DataGridColumnInfo{PropertyName = "IpAddress", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 2},
            new DataGridColumnInfo{PropertyName = "WanFlag", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 3},
            new DataGridColumnInfo{PropertyName = "HostName", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 4},
            new DataGridColumnInfo{PropertyName = "HostDescription", Width="Auto", ColumnVisibility = System.Windows.Visibility.Collapsed, DisplayIndex = 5},
            new DataGridColumnInfo{PropertyName = "VideoOutputHDMI", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 6},
            new DataGridColumnInfo{PropertyName = "VideoOutputSDI", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 7},
            new DataGridColumnInfo{PropertyName = "VideoOutputComposite", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 8},
            new DataGridColumnInfo{PropertyName = "VideoOutputComponent", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 9},
            new DataGridColumnInfo{PropertyName = "VideoAspectRatio", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 10},
            new DataGridColumnInfo{PropertyName = "VideoAspectConvert", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 11},
            new DataGridColumnInfo{PropertyName = "VideoHdmiColorSpace", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 12},
            new DataGridColumnInfo{PropertyName = "VideoRgbRange", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 13},
            new DataGridColumnInfo{PropertyName = "VideoOsdBgColor", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 14},
            new DataGridColumnInfo{PropertyName = "VideoOSdColorDepth", Width="Auto", ColumnVisibility = System.Windows.Visibility.Visible, DisplayIndex = 15},
        };
        #endregion

        /// <summary>
        /// Routed command named ForceReload with MainWindow as owner type. ForceReload_Execute and
        /// ForceReload_CanExecute below have the Executed and CanExecute handler signatures for it.
        /// Because the field is static readonly, one command object serves every window instance,
        /// and markup can refer to it as a static member.
        /// </summary>
        public static readonly RoutedCommand forceReload = new RoutedCommand("ForceReload", typeof(MainWindow));

        /// <summary>
        /// Static lock shared by every MainWindow instance. Both queued reload delegates, the one
        /// from OnTimer and the one from ForceReload_Execute, hold it while they check Status, swap
        /// the grid's ItemsSource and restart the timer, so those steps from the two paths do not
        /// overlap.
        /// </summary>
        private static Object syncObject = new Object();

        /// <summary>
        /// Runs when the window is initialized, before MainWindow_Loaded. It routes the grid's
        /// column-collection notifications to OnColumnVisibilityChanged, fills the device tabs and
        /// creates the timer. MainWindow_Loaded depends on that timer already existing, because it
        /// calls DeviceTabControl_SelectionChanged, which restarts the timer.
        /// </summary>
        private void MainWindow_Initialized(object sender, EventArgs e)
        {
            //更新画面イベント発生時に画面を更新する
            ((INotifyCollectionChanged)playerStatusDataGrid.Columns).CollectionChanged += new NotifyCollectionChangedEventHandler(OnColumnVisibilityChanged);

            // The tab items are the dictionary's key strings, which is why every handler below
            // casts deviceTabControl.SelectedItem to string. That string then indexes
            // DeviceStatusListDictionary, erroInfoViewModelDictionary and deviceManagements, so
            // those collections must hold the same keys for each lookup to find an entry.
            deviceTabControl.ItemsSource = MainWindowViewModel.Instance.DeviceStatusListDictionary.Keys;

            // A timer built from only a callback starts with infinite due time and period and does
            // not tick until Change is called. Change(0, 3000) below then fires the first tick at
            // once on a thread-pool thread, and every 3000 ms after that.
            timer = new System.Threading.Timer(new TimerCallback(OnTimer));

            //3秒間隔でタイマー起動
            timer.Change(0, 3000);
        }

        /// <summary>
        /// 開くときに呼び出される処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Passing null for sender and e works because DeviceTabControl_SelectionChanged reads
            // neither. The call loads the info grid and SSL checkbox for whichever device tab is
            // selected at load time. It also restarts the timer with a due time of 0, so the first
            // reload does not wait a full period.
            this.DeviceTabControl_SelectionChanged(null, null);
        }

        /// <summary>
        /// 3秒ごとに呼ばれる処理
        /// </summary>
        /// <param name="state">コールバックメソッドの引数の情報</param>
        void OnTimer(object state)
        {
            // Runs on a thread-pool thread, not the UI thread, so it touches no control itself and
            // only queues work. A null timer means MainWindow_Closing has already disposed it, and
            // a tick that was already under way ends here.
            if (this.timer == null)
            {
                return;
            }
            //前回起動分が終了してなかったら今回はスキップする
            if (this.timerFlag)
            {
                // A set flag means a reload queued earlier has not yet finished on the dispatcher.
                // Example: if the UI thread is blocked for 10 seconds, the tick at 0 s queues a
                // reload, and the ticks at 3, 6 and 9 s see the flag and return. When the queued
                // delegate finally runs, it pauses the timer, so only one reload runs instead of
                // four.
                return;
            }

            // Set before BeginInvoke, so any tick that fires while the delegate waits in the
            // dispatcher queue already sees it.
            this.timerFlag = true;
            
            //前回起動分が終了してない場合のためにラムダ演算を使い引数無しのAction型にして登録する
            this.Dispatcher.BeginInvoke((Action)delegate()
            {
                // The window may close between queuing and running. MainWindow_Closing runs on the
                // UI thread and sets timer to null, so a delegate that runs afterward stops here.
                // In that case timerFlag stays true, and ForceReload_Execute's guard will not
                // queue anything afterward.
                if (this.timer == null) return;
                // Pauses the timer for as long as the reload takes, however long GetHostStatusList
                // runs. The three-second countdown therefore starts again only when the reload has
                // ended.
                timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                // Held across the status check, the grid update and the timer restart.
                lock (syncObject)
                {
                    // Only the Stop state leads to a load. If Status is Getting or any other
                    // value, the switch does nothing and execution goes straight to clearing the
                    // flag and restarting the timer, so the next attempt comes 3000 ms later.
                    switch (MainWindowViewModel.Instance.Status)
                    {
                        case MainWindowViewModel.EStatus.Stop:
                            // With no API tab or no device tab selected there is nothing to load.
                            // Breaking here still reaches the timer restart below, so polling
                            // continues and picks up a selection made later.
                            if (apiTabControl.SelectedItem == null || deviceTabControl.SelectedItem == null) break;

                            // Debug output of the grid's current column count next to the size of
                            // StatusPlaybackColumn. It is written whichever API tab is selected,
                            // so the two numbers match only for a view built from that table.
                            log.DebugFormat("{0} {1}", playerStatusDataGrid.Columns.Count, MainWindow.StatusPlaybackColumn.Count);
                            //設定取得中に、別の項目のAPIを発行されないようにする
                            this.apiTabControl.IsEnabled = false;

                            // While Status is Getting, DeviceTabControl_SelectionChanged returns
                            // at once, ForceReload_Execute queues nothing and MainWindow_Closing
                            // keeps waiting. The value goes back to Stop once the new list is
                            // bound.
                            MainWindowViewModel.Instance.Status = MainWindowViewModel.EStatus.Getting;

                            // Assigning the same object to a dependency property again does not
                            // count as a change. Clearing ItemsSource first makes the grid rebind
                            // even when GetHostStatusList returns the same collection as last
                            // time.
                            this.playerStatusDataGrid.ItemsSource = null;

                            // The selected string is a valid key because the tab items come from
                            // this dictionary's keys. Both the API and the device selection are
                            // checked above.
                            HostStatusListList statusListList = MainWindowViewModel.Instance.DeviceStatusListDictionary[(string)deviceTabControl.SelectedItem]; 
                            // The API tab's items must be EApi values for this cast to succeed.
                            // The header-menu handlers further down treat whatever is bound here
                            // as a CollectionView whose SourceCollection is an
                            // ObservableCollection of DataGridColumnInfo.
                            this.playerStatusDataGrid.ItemsSource = statusListList.GetHostStatusList((EApi)apiTabControl.SelectedItem);

                            // Ends the span during which the API tabs were disabled, now that the
                            // new list is bound.
                            this.apiTabControl.IsEnabled = true;
                            // Restoring Stop lets the next tick, a forced reload, a device-tab
                            // change and MainWindow_Closing all proceed again.
                            MainWindowViewModel.Instance.Status = MainWindowViewModel.EStatus.Stop;
                            // Moves keyboard focus back to the API tabs after each reload, as
                            // ForceReload_CanExecute also does, rather than leaving it on the
                            // grid.
                            this.apiTabControl.Focus();
                            break;
                    }
                    // Cleared inside the lock and before the restart, so the callback fired by
                    // the restart below is not skipped.
                    timerFlag = false;
                    // The restart happens only while timer is still set, so a timer that
                    // MainWindow_Closing has disposed and cleared is not touched.
                    if (this.timer != null)
                    {
                        // The next callback fires three seconds after this reload finishes, and
                        // every 3000 ms after that.
                        timer.Change(3000, 3000);
                    }
                }
                // Clears the flag again after the lock is released, so it reads false when the
                // delegate returns on every path that passes the null check above.
                timerFlag = false;
            });
        }

        /// <summary>
        /// ウインドウを閉じる前に呼び出される処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stops further ticks before disposing. The null written afterward is what OnTimer and
            // the queued delegates test in order to return early.
            timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);

            timer.Dispose();
            timer = null;

            // Blocks the UI thread in 200 ms sleeps until the shared Status is back to Stop, so
            // the window does not finish closing during a Getting phase. If Status never returns
            // to Stop, closing does not complete.
            while (MainWindowViewModel.Instance.Status != MainWindowViewModel.EStatus.Stop)
            {
                System.Threading.Thread.Sleep(200);
            }
        }

        /// <summary>
        /// タブ切り替え時にタブの名前にあるステータスを画面項目に格納する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeviceTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A device-tab change while a load is running is ignored entirely. The log is not
            // cleared, the info grid keeps the previous device's data and the timer is not
            // restarted at 0. The newly selected device's list then appears on a later tick.
            if (MainWindowViewModel.Instance.Status == MainWindowViewModel.EStatus.Getting)
            {
                return;
            }

            // Clears the log box on every device switch, and on the first call from
            // MainWindow_Loaded, so its text relates to the device now selected.
            RichTextBoxLog.Clear();

            if (deviceTabControl.SelectedItem != null)
            {
                // Binds the info grid to the selected device's view model, looked up by the tab's
                // string item. erroInfoViewModelDictionary must therefore contain every key shown
                // in the device tabs.
                this.infoGrid.DataContext = MainWindowViewModel.Instance.erroInfoViewModelDictionary[(string)deviceTabControl.SelectedItem];
                // Setting IsChecked raises the checkbox's Checked or Unchecked event when the
                // value changes. With the handlers below attached, that writes the same SslEnable
                // value back to the same device entry. The timer restart that follows uses a due
                // time of 0, so the newly selected device is reloaded at once instead of up to
                // 3000 ms later.
                this.sslEnableCheckBox.IsChecked = MainWindowViewModel.Instance.deviceManagements[(string)deviceTabControl.SelectedItem].SslEnable;
            }

            //3秒間隔でタイマー起動開始
            timer.Change(0, 3000);
        }
        #region SSLチェックボックス操作イベント
        /// <summary>
        /// SSLチェックボックスチェック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sslEnableCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Both guards matter. With no device selected there is no key to index with, and with
            // an empty deviceManagements there is no entry to update. Ticking the box while no
            // device tab is selected therefore changes nothing in the view model.
            if (MainWindowViewModel.Instance.deviceManagements.Count > 0 && deviceTabControl.SelectedItem != null)
            {
                // Stores the flag on the selected device's entry only. Other devices keep their
                // own setting, and switching tabs reads each one back into the checkbox.
                MainWindowViewModel.Instance.deviceManagements[(string)deviceTabControl.SelectedItem].SslEnable = true;
            }
        }

        /// <summary>
        /// SSLチェックボックスチェック解除時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sslEnableCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Mirror of the Checked handler, with the same two guards, writing false instead of
            // true.
            if (MainWindowViewModel.Instance.deviceManagements.Count > 0 && deviceTabControl.SelectedItem != null)
            {
                MainWindowViewModel.Instance.deviceManagements[(string)deviceTabControl.SelectedItem].SslEnable = false;
            }
        }
        #endregion


        /// <summary>
        /// クリップボードにコピーする前処理として、表示してる文字列に置き換える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void playerStatusDataGrid_CopyingRowClipboardContent(object sender, DataGridRowClipboardEventArgs e)
        {
            // Walks the copied cells from last to first, because removing a cell shifts the later
            // ones down. Example with cells 0, 1 and 2 where 0 and 1 are collapsed: i = 2 is kept,
            // i = 1 is removed, then i = 0 is removed. A forward walk would remove cell 0 and then
            // skip the cell that slid into its slot. The cast below expects every column to be a
            // DataGridTextColumn; any other column type throws InvalidCastException.
            for (int i = e.ClipboardRowContent.Count - 1; i >= 0; i--)
            {
                //非表示の場合はコピー対象から削除
                if (((DataGridTextColumn)e.ClipboardRowContent[i].Column).Visibility == System.Windows.Visibility.Collapsed)
                {
                    // Drops the collapsed cell, so the text put on the clipboard for this row
                    // holds only the columns the user can see.
                    e.ClipboardRowContent.Remove(e.ClipboardRowContent[i]);
                }
            }
        }

        /// <summary>
        /// 3秒ごとにタイマーで動く処理以外で
        /// 画面を更新できるようにする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ForceReload_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Logs the three values that the guard below tests.
            log.DebugFormat("{0} {1} {2}", MainWindowViewModel.Instance.Status, timerFlag, apiTabControl.SelectedItem);
            // All three conditions must hold: Status is Stop, no reload is already queued, and an
            // API tab is selected. The device tab is checked only inside the queued delegate.
            // There, a missing device selection skips the load but still clears the flag and
            // restarts the timer.
            if (MainWindowViewModel.Instance.Status == MainWindowViewModel.EStatus.Stop && timerFlag == false && apiTabControl.SelectedItem != null)
            {
                // Set on the UI thread before queuing. A timer tick arriving in the meantime sees
                // it and skips, and a repeated command invocation fails the guard above.
                timerFlag = true;

                //前回起動分が終了してない場合のためにラムダ演算を使い引数無しのAction型にして登録する
                this.Dispatcher.BeginInvoke((Action)delegate()
                {
                    // The queued delegate repeats the steps of OnTimer's delegate, from this null
                    // check through the timer restart. A forced reload therefore behaves like an
                    // immediate tick.
                    if (this.timer == null) return;
                    // Pausing discards the rest of the current period, and the restart below
                    // begins a full 3000 ms countdown when the forced reload ends. Example: a
                    // forced reload 1 second into a period pushes the next automatic reload from 2
                    // seconds after the press to 3 seconds after the reload finishes.
                    timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                    // Same shared lock as the OnTimer path.
                    lock (syncObject)
                    {
                        // Status is read again when the delegate actually runs, since it can
                        // differ from what the guard saw. Anything other than Stop skips the load.
                        switch (MainWindowViewModel.Instance.Status)
                        {
                            case MainWindowViewModel.EStatus.Stop:
                                // This is the first check of the device tab on this path; the
                                // guard outside checks only the API tab.
                                if (apiTabControl.SelectedItem == null || deviceTabControl.SelectedItem == null) break;

                                // Same debug output as on the timer path.
                                log.DebugFormat("{0} {1}", playerStatusDataGrid.Columns.Count, MainWindow.StatusPlaybackColumn.Count);
                                //設定取得中に、別の項目のAPIを発行されないようにする
                                this.apiTabControl.IsEnabled = false;

                                // Marks the load as in progress for
                                // DeviceTabControl_SelectionChanged, ForceReload_Execute and
                                // MainWindow_Closing.
                                MainWindowViewModel.Instance.Status = MainWindowViewModel.EStatus.Getting;

                                // Cleared first, so that reassigning the list rebinds the grid
                                // even when the same collection comes back.
                                this.playerStatusDataGrid.ItemsSource = null;

                                // Both the API tab and the device tab are checked above.
                                HostStatusListList statusListList = MainWindowViewModel.Instance.DeviceStatusListDictionary[(string)deviceTabControl.SelectedItem];
                                // Loads the list for the selected device and the selected EApi
                                // value. The grid shows it as soon as ItemsSource is assigned.
                                this.playerStatusDataGrid.ItemsSource = statusListList.GetHostStatusList((EApi)apiTabControl.SelectedItem);

                                // The API tabs become usable again once the list is bound.
                                this.apiTabControl.IsEnabled = true;
                                // Back to Stop, so this handler's guard and the next tick accept
                                // work again.
                                MainWindowViewModel.Instance.Status = MainWindowViewModel.EStatus.Stop;
                                // Focus returns to the API tabs, matching the timer path and
                                // ForceReload_CanExecute.
                                this.apiTabControl.Focus();
                                break;
                        }
                        // Cleared before the restart so the callback from the restart below
                        // is not skipped.
                        timerFlag = false;
                        // No restart once MainWindow_Closing has cleared the timer.
                        if (this.timer != null)
                        {
                            // The next tick fires after 3000 ms, then the period is 3000 ms.
                            timer.Change(3000, 3000);
                        }
                    }
                    // The flag reads false when this delegate ends, which lets the next invocation
                    // of the command pass its guard.
                    timerFlag = false;
                });
            }
        }

        /// <summary>
        /// F5キーでの強制リロードした場合にフォーカスを戻して何度も続けてリロードできるようにする
        /// ※F5キーを押してITEMクリックすると、F5が入力されてコピーダイアログが開いてしまう現象を直したかったので実装
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ForceReload_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            //このルートの場合は常に実行可能、に近い状態
            e.CanExecute = true;
            // Marks the query handled, so it does not route further up the element tree.
            e.Handled = true;
            // WPF can query CanExecute many times, for example after input and focus changes. This
            // focus move therefore happens on each such query that reaches this handler, not only
            // when the command runs.
            this.apiTabControl.Focus();
        }

        /// <summary>
        /// セルの編集終了イベント
        /// ガイドテンプレート情報の場合、CUIDが変更されたら公開URLを自動で変更する
        /// 備考：WPFならBindingで簡単実装できますがDataGridのセルをTextBoxにしてないから無理です。orz
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void guideTempleteDataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // Acts only when raised by guideTempleteDataGrid itself; for any other sender the item
            // is left untouched.
            if (this.guideTempleteDataGrid == sender)
            {
                // Treats the grid's selected row as the edited row. If the selection is not a
                // BrowserStatus, including when nothing is selected, the as-cast gives null and
                // nothing changes.
                BrowserStatus item = this.guideTempleteDataGrid.SelectedItem as BrowserStatus;
                if (item != null)
                {
                    item.BrowserUrl = "http://" + item.Name + ":9001/" + item.CUID;
                }
            }
        }

        /// <summary>
        /// 列の表示が変更されたら画面を更新する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnColumnVisibilityChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //明示的に呼び出すことで、列の表示状態が変更されたら画面が更新するようにする
            apiTabControl.Dispatcher.Invoke(((Action)delegate()
            {
                // Dispatcher.Invoke runs the delegate synchronously, directly when called on the
                // UI thread. Only a Replace action, where one column object takes another's place
                // in the grid's Columns collection, forces the layout pass. Add, Remove, Move and
                // Reset pass through with no extra work.
                if (e.Action == NotifyCollectionChangedAction.Replace)
                {
                    // UpdateLayout measures and arranges synchronously, so the replaced column is
                    // laid out before the handler returns rather than at the next layout pass.
                    apiTabControl.UpdateLayout();
                }
            }));
        }

        /// <summary>
        /// Reports whether str parses as a 32-bit int under the current culture. int.Parse throws
        /// for null, for text that is not an integer and for values outside the int range, and
        /// every exception is caught and turned into false. Examples: "123", "-5" and " 42 " give
        /// true, while "12.5", "abc" and "3000000000" give false. The last fails because it exceeds
        /// int, even though the result is stored in a long.
        /// </summary>
        bool IsNumberic(string str)
        {
            try
            {
                // Storing into a long does not widen the accepted range; the limit comes from
                // int.Parse itself.
                long var = int.Parse(str);
                return true;
            }
            catch
            {
            }
            // Reached only after int.Parse has thrown.
            return false;
        }

        #region カラム設定
        /// <summary>
        /// カラムの右クリック時
        /// カラム設定画面、ソート○番目の設定へを表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DataGridColumnHeadersPresenter_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Builds and opens a fresh context menu on each right-click over the column headers,
            // replacing the menu set by the previous click. Right-clicks raised by any other
            // sender fall through unhandled.
            if (sender is DataGridColumnHeadersPresenter)
            {
                ContextMenu contextMenu = new ContextMenu();

                // The column-settings entry, handled by ColumnVisibility_Click.
                MenuItem menuItem = new MenuItem();
                menuItem.Header = "カラム設定";
                menuItem.Click += new RoutedEventHandler(ColumnVisibility_Click);

                // The move-to-last entry, handled by MoveLast_Click.
                MenuItem menu2Item = new MenuItem();
                menu2Item.Header = "最後（詳細）へ移動";
                menu2Item.Click += new RoutedEventHandler(MoveLast_Click);

                // Expects the grid's ItemsSource to be a CollectionView whose SourceCollection is
                // an ObservableCollection of DataGridColumnInfo. If ItemsSource is anything else,
                // view is null and reading SourceCollection throws NullReferenceException. If the
                // source has another type, the collection passed on is null.
                CollectionView view = this.playerStatusDataGrid.ItemsSource as CollectionView;
                ObservableCollection<DataGridColumnInfo> _DataGridColumnInfos = view.SourceCollection as ObservableCollection<DataGridColumnInfo>;
                // SortDisplayIndex receives the collection and a fixed label string.
                // Convert.ToInt32 turns its result into an int, with a null result becoming 0.
                // That number decides whether the sort entry appears and what its header shows.
                int sortindex = Convert.ToInt32(SortDisplayIndex(_DataGridColumnInfos, "リモート認証ID，CUID，説明文"));
                // Zero or a negative value leaves out the sort entry, so the menu has only the
                // column-settings and move-to-last items.
                if (sortindex > 0)
                {
                    MenuItem menu3Item = new MenuItem();
                    // The header embeds the number between two fixed text parts; a sortindex of 3
                    // puts 3 in the label.
                    menu3Item.Header = "ソート" + sortindex + "番目へ移動";
                    menu3Item.Click += new RoutedEventHandler(MoveSort_Click);

                    // Added before the other two items, so when present it is the top entry of the
                    // menu.
                    contextMenu.Items.Add(menu3Item);
                }

                // Column settings come next, then move-to-last, in that order.
                contextMenu.Items.Add(menuItem);
                contextMenu.Items.Add(menu2Item);

                ((DataGridColumnHeadersPresenter)sender).ContextMenu = contextMenu;

                // Opening it here shows the menu immediately for this click, without waiting for
                // the default context-menu handling.
                contextMenu.IsOpen = true;

                // Marking the event handled stops further routing of this right-button press.
                e.Handled = true;
            }
        }

        /// <summary>
        /// カラムの右クリック後
        /// 「カラム設定」メニュー選択時
        /// カラムプロパティの表示・非表示をダイアログで行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ColumnVisibility_Click(object sender, RoutedEventArgs e)
        {
            // Same CollectionView precondition as in the context-menu handler.
            CollectionView view = this.playerStatusDataGrid.ItemsSource as CollectionView;
            ObservableCollection<DataGridColumnInfo> _DataGridColumnInfos = view.SourceCollection as ObservableCollection<DataGridColumnInfo>;
            // The dialog receives the live column-info collection, so its edits land in the same
            // objects the view reads. It also receives the selected EApi value's name from
            // ToString. SelectedValue must be an EApi for the cast to succeed.
            InfoVisible infoVisible = new InfoVisible(_DataGridColumnInfos, ((EApi)this.apiTabControl.SelectedValue).ToString());
            // ShowDialog blocks until the dialog closes, so the refresh below sees its final
            // changes.
            infoVisible.ShowDialog();
            // Refresh re-reads the source collection, so the grid reflects whatever the dialog
            // changed.
            view.Refresh();
        }

        /// <summary>
        /// カラムの右クリック後
        /// 「ソート〇番目を表示へ移動」メニュー選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MoveSort_Click(object sender, RoutedEventArgs e)
        {
            // Same CollectionView precondition as in the context-menu handler.
            CollectionView view = this.playerStatusDataGrid.ItemsSource as CollectionView;
            ObservableCollection<DataGridColumnInfo> _DataGridColumnInfos = view.SourceCollection as ObservableCollection<DataGridColumnInfo>;
            int sortindex = Convert.ToInt32(SortDisplayIndex(_DataGridColumnInfos, "リモート認証ID，CUID，説明文"));

            // Scrolls to the row whose index is SortNo on the instance returned by
            // SortColumsDataSource.GetInstance(). An index outside 0 to Items.Count - 1 throws
            // ArgumentOutOfRangeException.
            this.playerStatusDataGrid.ScrollIntoView(playerStatusDataGrid.Items[(int)(SortColumsDataSource.GetInstance()).SortNo]);
        }

        /// <summary>
        /// カラムの右クリック後
        /// 「最後を表示へ移動」メニュー選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MoveLast_Click(object sender, RoutedEventArgs e)
        {
            // Scrolls to the last row; with 12 rows this is Items[11]. With no rows the index is
            // -1, and the indexer throws ArgumentOutOfRangeException.
            this.playerStatusDataGrid.ScrollIntoView(playerStatusDataGrid.Items[playerStatusDataGrid.Items.Count - 1]);
        }

        #endregion
    }
}
