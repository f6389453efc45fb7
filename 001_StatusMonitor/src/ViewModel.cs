/*
 * Holds the state the controls bind to: lists of targets, DCMCMC rows and mail addresses, plus
 * settings for log retention, syslog, mail notification, issue definitions and watch scheduling.
 * Every property is a plain get/set over a private field, and every setter raises PropertyChanged
 * with its own name, so bound controls refresh on each assignment. Defaults come from the field
 * initializers; fields without one start at false or 0. Setters store whatever they receive and no
 * property reads another, so values can be assigned in any order.
 */
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;
using Xceed.Wpf.Toolkit;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Security.Principal;
using System.Windows.Interop;
using System.Net.NetworkInformation;
using log4net;
using log4net.Config;
using log4net.Appender;
using log4net.Layout;

namespace StatusMonitor
{
    /// <summary>
    /// 各コントロールとバインドするすべてのプロパティが定義されているクラス
    /// ViewModel#のインスタンスがDataContextに設定され、各バインディングで参照される
    /// </summary>
    public class ViewModel : INotifyPropertyChanged
    {
        #region "プロパティ"

        /// --------------------------------------------------
        ///  コントロールとバインドするプロパティを定義
        /// --------------------------------------------------

        public ObservableCollection<TargetInfo> TargetInfoList
        {
            // The backing field is initialized to an empty collection, so a list bound at startup
            // is empty rather than null.
            get { return _TargetInfoList; }
            // Assigning a new collection notifies the whole property, so bindings switch to the
            // new instance. Adding or removing items instead raises the collection's own
            // CollectionChanged, without going through this setter.
            set { _TargetInfoList = value; OnPropertyChanged("TargetInfoList"); }
        }
        public ObservableCollection<TargetInfo> InternalTargetList
        {
            // A second, separate list of the same element type. This class does nothing to keep it
            // in step with TargetInfoList.
            get { return _InternalTargetList; }
            set { _InternalTargetList = value; OnPropertyChanged("InternalTargetList"); }
        }

        public ObservableCollection<Dcmcmc> DcmcmcList
        {
            get { return _DcmcmcList; }
            set { _DcmcmcList = value; OnPropertyChanged("DcmcmcList"); }
        }

        public ObservableCollection<MailAddressItem> MailAddrList
        {
            get { return _MailAddrList; }
            set { _MailAddrList = value; OnPropertyChanged("MailAddrList"); }
        }

        public int Monitoring_Logging_RetentionDays
        {
            get { return _Monitoring_Logging_RetentionDays; }
            set { _Monitoring_Logging_RetentionDays = value; OnPropertyChanged("Monitoring_Logging_RetentionDays"); }
        }
        public bool Monitoring_Syslog_Enabled
        {
            get { return _Monitoring_Syslog_Enabled; }
            set { _Monitoring_Syslog_Enabled = value; OnPropertyChanged("Monitoring_Syslog_Enabled"); }
        }

        public bool MailNotification_Enabled
        {
            get { return _MailNotification_Enabled; }
            set { _MailNotification_Enabled = value; OnPropertyChanged("MailNotification_Enabled"); }
        }
        public long MailNotification_Interval
        {
            get { return _MailNotification_Interval; }
            set { _MailNotification_Interval = value; OnPropertyChanged("MailNotification_Interval"); }
        }
        public string MailNotification_Title
        {
            get { return _MailNotification_Title; }
            set { _MailNotification_Title = value; OnPropertyChanged("MailNotification_Title"); }
        }
        public string MailNotification_Caption_Occurred
        {
            get { return _MailNotification_Caption_Occurred; }
            set { _MailNotification_Caption_Occurred = value; OnPropertyChanged("MailNotification_Caption_Occurred"); }
        }
        public string MailNotification_Caption_Ongoing
        {
            get { return _MailNotification_Caption_Ongoing; }
            set { _MailNotification_Caption_Ongoing = value; OnPropertyChanged("MailNotification_Caption_Ongoing"); }
        }
        public string MailNotification_Caption_Recovered
        {
            get { return _MailNotification_Caption_Recovered; }
            set { _MailNotification_Caption_Recovered = value; OnPropertyChanged("MailNotification_Caption_Recovered"); }
        }
        public string MailNotification_Account_Address
        {
            get { return _MailNotification_Account_Address; }
            set { _MailNotification_Account_Address = value; OnPropertyChanged("MailNotification_Account_Address"); }
        }
        public string MailNotification_Account_Username
        {
            get { return _MailNotification_Account_Username; }
            set { _MailNotification_Account_Username = value; OnPropertyChanged("MailNotification_Account_Username"); }
        }
        public string MailNotification_Account_Password
        {
            get { return _MailNotification_Account_Password; }
            set { _MailNotification_Account_Password = value; OnPropertyChanged("MailNotification_Account_Password"); }
        }
        public string MailNotification_Account_SmtpAddress
        {
            get { return _MailNotification_Account_SmtpAddress; }
            set { _MailNotification_Account_SmtpAddress = value; OnPropertyChanged("MailNotification_Account_SmtpAddress"); }
        }
        public int MailNotification_Account_SmtpPort
        {
            get { return _MailNotification_Account_SmtpPort; }
            set { _MailNotification_Account_SmtpPort = value; OnPropertyChanged("MailNotification_Account_SmtpPort"); }
        }
        public bool MailNotification_Account_SslEnabled
        {
            get { return _MailNotification_Account_SslEnabled; }
            set { _MailNotification_Account_SslEnabled = value; OnPropertyChanged("MailNotification_Account_SslEnabled"); }
        }
        public string TestMailTitle
        {
            get { return _TestMailTitle; }
            set { _TestMailTitle = value; OnPropertyChanged("TestMailTitle"); }
        }
        public string TestMailBody
        {
            get { return _TestMailBody; }
            set { _TestMailBody = value; OnPropertyChanged("TestMailBody"); }
        }
        public bool IssueDefinition_AccessException_Enabled
        {
            get { return _IssueDefinition_AccessException_Enabled; }
            set { _IssueDefinition_AccessException_Enabled = value; OnPropertyChanged("IssueDefinition_AccessException_Enabled"); }
        }
        public bool IssueDefinition_AccessException_IsDefault
        {
            get { return _IssueDefinition_AccessException_IsDefault; }
            set { _IssueDefinition_AccessException_IsDefault = value; OnPropertyChanged("IssueDefinition_AccessException_IsDefault"); }
        }
        public string IssueDefinition_AccessException_Caption
        {
            get { return _IssueDefinition_AccessException_Caption; }
            set { _IssueDefinition_AccessException_Caption = value; OnPropertyChanged("IssueDefinition_AccessException_Caption"); }
        }
        public string IssueDefinition_AccessException_Description
        {
            get { return _IssueDefinition_AccessException_Description; }
            set { _IssueDefinition_AccessException_Description = value; OnPropertyChanged("IssueDefinition_AccessException_Description"); }
        }
        public string IssueDefinition_AccessException_DescriptionRecover
        {
            get { return _IssueDefinition_AccessException_DescriptionRecover; }
            set { _IssueDefinition_AccessException_DescriptionRecover = value; OnPropertyChanged("IssueDefinition_AccessException_DescriptionRecover"); }
        }
        public bool IssueDefinition_HdmiOutput_Enabled
        {
            get { return _IssueDefinition_HdmiOutput_Enabled; }
            set { _IssueDefinition_HdmiOutput_Enabled = value; OnPropertyChanged("IssueDefinition_HdmiOutput_Enabled"); }
        }
        public bool IssueDefinition_HdmiOutput_IsRegistered
        {
            get { return _IssueDefinition_HdmiOutput_IsRegistered; }
            set { _IssueDefinition_HdmiOutput_IsRegistered = value; OnPropertyChanged("IssueDefinition_HdmiOutput_IsRegistered"); }
        }
        public string IssueDefinition_HdmiOutput_Caption
        {
            get { return _IssueDefinition_HdmiOutput_Caption; }
            set { _IssueDefinition_HdmiOutput_Caption = value; OnPropertyChanged("IssueDefinition_HdmiOutput_Caption"); }
        }
        public string IssueDefinition_HdmiOutput_Description
        {
            get { return _IssueDefinition_HdmiOutput_Description; }
            set { _IssueDefinition_HdmiOutput_Description = value; OnPropertyChanged("IssueDefinition_HdmiOutput_Description"); }
        }
        public string IssueDefinition_HdmiOutput_DescriptionRecover
        {
            get { return _IssueDefinition_HdmiOutput_DescriptionRecover; }
            set { _IssueDefinition_HdmiOutput_DescriptionRecover = value; OnPropertyChanged("IssueDefinition_HdmiOutput_DescriptionRecover"); }
        }
        public bool IssueDefinition_RunningModeError_Enabled
        {
            get { return _IssueDefinition_RunningModeError_Enabled; }
            set { _IssueDefinition_RunningModeError_Enabled = value; OnPropertyChanged("IssueDefinition_RunningModeError_Enabled"); }
        }
        public bool IssueDefinition_RunningModeError_IsRegistered
        {
            get { return _IssueDefinition_RunningModeError_IsRegistered; }
            set { _IssueDefinition_RunningModeError_IsRegistered = value; OnPropertyChanged("IssueDefinition_RunningModeError_IsRegistered"); }
        }
        public string IssueDefinition_RunningModeError_Caption
        {
            get { return _IssueDefinition_RunningModeError_Caption; }
            set { _IssueDefinition_RunningModeError_Caption = value; OnPropertyChanged("IssueDefinition_RunningModeError_Caption"); }
        }
        public string IssueDefinition_RunningModeError_Description
        {
            get { return _IssueDefinition_RunningModeError_Description; }
            set { _IssueDefinition_RunningModeError_Description = value; OnPropertyChanged("IssueDefinition_RunningModeError_Description"); }
        }
        public string IssueDefinition_RunningModeError_DescriptionRecover
        {
            get { return _IssueDefinition_RunningModeError_DescriptionRecover; }
            set { _IssueDefinition_RunningModeError_DescriptionRecover = value; OnPropertyChanged("IssueDefinition_RunningModeError_DescriptionRecover"); }
        }
        public int IssueDefinition_DetectionCount
        {
            get { return _IssueDefinition_DetectionCount; }
            set { _IssueDefinition_DetectionCount = value; OnPropertyChanged("IssueDefinition_DetectionCount"); }
        }
        public bool Watch_Log_Enabled
        {
            get { return _Watch_Log_Enabled; }
            set { _Watch_Log_Enabled = value; OnPropertyChanged("Watch_Log_Enabled"); }
        }
        public long Watch_Log_Interval
        {
            get { return _Watch_Log_Interval; }
            set { _Watch_Log_Interval = value; OnPropertyChanged("Watch_Log_Interval"); }
        }
        public long Watch_Log_Timeout
        {
            get { return _Watch_Log_Timeout; }
            set { _Watch_Log_Timeout = value; OnPropertyChanged("Watch_Log_Timeout"); }
        }
        public int Watch_Log_Line
        {
            get { return _Watch_Log_Line; }
            set { _Watch_Log_Line = value; OnPropertyChanged("Watch_Log_Line"); }
        }
        public bool Watch_Status_Enabled
        {
            get { return _Watch_Status_Enabled; }
            set { _Watch_Status_Enabled = value; OnPropertyChanged("Watch_Status_Enabled"); }
        }
        public long Watch_Status_Interval
        {
            get { return _Watch_Status_Interval; }
            set { _Watch_Status_Interval = value; OnPropertyChanged("Watch_Status_Interval"); }
        }
        public long Watch_Status_Timeout
        {
            get { return _Watch_Status_Timeout; }
            set { _Watch_Status_Timeout = value; OnPropertyChanged("Watch_Status_Timeout"); }
        }
        public int Watch_Limitation_TimeSlot_Begin
        {
            get { return _Watch_Limitation_TimeSlot_Begin; }
            set { _Watch_Limitation_TimeSlot_Begin = value; OnPropertyChanged("Watch_Limitation_TimeSlot_Begin"); }
        }
        public int Watch_Limitation_TimeSlot_End
        {
            get { return _Watch_Limitation_TimeSlot_End; }
            set { _Watch_Limitation_TimeSlot_End = value; OnPropertyChanged("Watch_Limitation_TimeSlot_End"); }
        }

        public bool Watch_Limitation_DayOfTheWeek_IsSunday
        {
            get { return _Watch_Limitation_DayOfTheWeek_IsSunday; }
            set { _Watch_Limitation_DayOfTheWeek_IsSunday = value; OnPropertyChanged("Watch_Limitation_DayOfTheWeek_IsSunday"); }
        }
        public bool Watch_Limitation_DayOfTheWeek_IsMonday
        {
            get { return _Watch_Limitation_DayOfTheWeek_IsMonday; }
            set { _Watch_Limitation_DayOfTheWeek_IsMonday = value; OnPropertyChanged("Watch_Limitation_DayOfTheWeek_IsMonday"); }
        }
        public bool Watch_Limitation_DayOfTheWeek_IsTuesday
        {
            get { return _Watch_Limitation_DayOfTheWeek_IsTuesday; }
            set { _Watch_Limitation_DayOfTheWeek_IsTuesday = value; OnPropertyChanged("Watch_Limitation_DayOfTheWeek_IsTuesday"); }
        }
        public bool Watch_Limitation_DayOfTheWeek_IsWednesday
        {
            get { return _Watch_Limitation_DayOfTheWeek_IsWednesday; }
            set { _Watch_Limitation_DayOfTheWeek_IsWednesday = value; OnPropertyChanged("Watch_Limitation_DayOfTheWeek_IsWednesday"); }
        }
        public bool Watch_Limitation_DayOfTheWeek_IsThursday
        {
            get { return _Watch_Limitation_DayOfTheWeek_IsThursday; }
            set { _Watch_Limitation_DayOfTheWeek_IsThursday = value; OnPropertyChanged("Watch_Limitation_DayOfTheWeek_IsThursday"); }
        }
        public bool Watch_Limitation_DayOfTheWeek_IsFriday
        {
            get { return _Watch_Limitation_DayOfTheWeek_IsFriday; }
            set { _Watch_Limitation_DayOfTheWeek_IsFriday = value; OnPropertyChanged("Watch_Limitation_DayOfTheWeek_IsFriday"); }
        }
        public bool Watch_Limitation_DayOfTheWeek_IsSaturday
        {
            get { return _Watch_Limitation_DayOfTheWeek_IsSaturday; }
            // The last of the seven day flags. It too starts true and raises its own name.
            set { _Watch_Limitation_DayOfTheWeek_IsSaturday = value; OnPropertyChanged("Watch_Limitation_DayOfTheWeek_IsSaturday"); }
        }
        #endregion

        #region フィールド
        /// <summary>
        /// TargetInfoListプロパティバインディング用フィールド
        /// </summary>
        private ObservableCollection<TargetInfo> _TargetInfoList = new ObservableCollection<TargetInfo>();
        /// <summary>
        /// InternalTargetListプロパティバインディング用フィールド
        /// </summary>
        private ObservableCollection<TargetInfo> _InternalTargetList = new ObservableCollection<TargetInfo>();
        /// <summary>
        /// DcmcmcListプロパティバインディング用フィールド
        /// </summary>
        private ObservableCollection<Dcmcmc> _DcmcmcList = new ObservableCollection<Dcmcmc>();
        /// <summary>
        /// MailAddrListプロパティバインディング用フィールド
        /// </summary>
        private ObservableCollection<MailAddressItem> _MailAddrList = new ObservableCollection<MailAddressItem>();
        /// <summary>
        /// IssueDefinition_AccessException_Enabledプロパティバインディング用フィールド
        /// </summary>
        private bool _IssueDefinition_AccessException_Enabled = true;
        /// <summary>
        /// IssueDefinition_AccessException_Captionプロパティバインディング用フィールド
        /// </summary>
        private string _IssueDefinition_AccessException_Caption = "Network Connection Error";
        /// <summary>
        /// IssueDefinition_AccessException_Descriptionプロパティバインディング用フィールド
        /// </summary>
        private string _IssueDefinition_AccessException_Description = "There is a problem with the network connection.";
        /// <summary>
        /// IssueDefinition_AccessException_DescriptionRecoverプロパティバインディング用フィールド
        /// </summary>
        private string _IssueDefinition_AccessException_DescriptionRecover = "Was returning from the problem of the network connection.";
        /// <summary>
        /// IssueDefinition_HdmiOutput_Captionプロパティバインディング用フィールド
        /// </summary>
        private string _IssueDefinition_HdmiOutput_Caption = "HDMI output probrems";
        /// <summary>
        /// IssueDefinition_HdmiOutput_Descriptionプロパティバインディング用フィールド
        /// </summary>
        private string _IssueDefinition_HdmiOutput_Description = "There is a problem with the output HDMI. May be the cable is not connected, the main power supply or the monitor is not turned on. There was an error in the playback.";
        /// <summary>
        /// IssueDefinition_HdmiOutput_DescriptionRecoverプロパティバインディング用フィールド
        /// </summary>
        private string _IssueDefinition_HdmiOutput_DescriptionRecover = "Was returning from the problem of output HDMI.";
        /// <summary>
        /// IssueDefinition_RunningModeError_Captionプロパティバインディング用フィールド
        /// </summary>
        private string _IssueDefinition_RunningModeError_Caption = "Running Mode Error";
        /// <summary>
        /// IssueDefinition_RunningModeError_Descriptionプロパティバインディング用フィールド
        /// </summary>
        private string _IssueDefinition_RunningModeError_Description = "There was an error in the playback.";
        /// <summary>
        /// IssueDefinition_RunningModeError_DescriptionRecoverプロパティバインディング用フィールド
        /// </summary>
        private string _IssueDefinition_RunningModeError_DescriptionRecover = "Was returning from the problem of playback errors.";
        /// <summary>
        /// IssueDefinition_DetectionCount
        /// </summary>
        private int _IssueDefinition_DetectionCount = 3;
        /// <summary>
        /// MailNotification_Enabledプロパティバインディング用フィールド
        /// </summary>
        private bool _MailNotification_Enabled = true;
        /// <summary>
        /// MailNotification_Intervalプロパティバインディング用フィールド
        /// </summary>
        private long _MailNotification_Interval = 300000;
        /// <summary>
        /// MailNotification_Titleプロパティバインディング用フィールド
        /// </summary>
        private string _MailNotification_Title = "";
        /// <summary>
        /// MailNotification_Caption_Occurredプロパティバインディング用フィールド
        /// </summary>
        private string _MailNotification_Caption_Occurred = "[occurred]";
        /// <summary>
        /// MailNotification_Caption_Ongoingプロパティバインディング用フィールド
        /// </summary>
        private string _MailNotification_Caption_Ongoing = "[ongoing]";
        /// <summary>
        /// MailNotification_Caption_Recoveredプロパティバインディング用フィールド
        /// </summary>
        private string _MailNotification_Caption_Recovered = "[recovered]";
        /// <summary>
        /// MailNotification_Account_Addressプロパティバインディング用フィールド
        /// </summary>
        private string _MailNotification_Account_Address = string.Empty;
        /// <summary>
        /// MailNotification_Account_Usernameプロパティバインディング用フィールド
        /// </summary>
        private string _MailNotification_Account_Username = string.Empty;
        /// <summary>
        /// MailNotification_Account_Passwordプロパティバインディング用フィールド
        /// </summary>
        private string _MailNotification_Account_Password = string.Empty;
        /// <summary>
        /// MailNotification_Account_SmtpAddressプロパティバインディング用フィールド
        /// </summary>
        private string _MailNotification_Account_SmtpAddress = string.Empty;
        /// <summary>
        /// MailNotification_Account_SmtpPortプロパティバインディング用フィールド
        /// </summary>
        private int _MailNotification_Account_SmtpPort = 25;
        /// <summary>
        /// MailNotification_Account_SslEnabledプロパティバインディング用フィールド
        /// </summary>
        private bool _MailNotification_Account_SslEnabled = true;
        /// <summary>
        /// TestMailTitleプロパティバインディング用フィールド
        /// </summary>
        private string _TestMailTitle = string.Empty;
        /// <summary>
        /// TestMailBodyプロパティバインディング用フィールド
        /// </summary>
        private string _TestMailBody = string.Empty;
        /// <summary>
        /// Monitoring_Logging_RetentionDaysプロパティバインディング用フィールド
        /// </summary>
        private int _Monitoring_Logging_RetentionDays;
        /// <summary>
        /// Monitoring_Syslog_Enabledプロパティバインディング用フィールド
        /// </summary>
        private bool _Monitoring_Syslog_Enabled = true;
        /// <summary>
        /// IssueDefinition_AccessException_IsDefaultプロパティバインディング用フィールド
        /// </summary>
        private bool _IssueDefinition_AccessException_IsDefault;
        /// <summary>
        /// IssueDefinition_HdmiOutput_Enabledプロパティバインディング用フィールド
        /// </summary>
        private bool _IssueDefinition_HdmiOutput_Enabled;
        /// <summary>
        /// IssueDefinition_HdmiOutput_IsRegisteredプロパティバインディング用フィールド
        /// </summary>
        private bool _IssueDefinition_HdmiOutput_IsRegistered;
        /// <summary>
        /// IssueDefinition_RunningModeError_Enabledプロパティバインディング用フィールド
        /// </summary>
        private bool _IssueDefinition_RunningModeError_Enabled;
        /// <summary>
        /// IssueDefinition_RunningModeError_IsRegisteredプロパティバインディング用フィールド
        /// </summary>
        private bool _IssueDefinition_RunningModeError_IsRegistered;
        /// <summary>
        /// Watch_Log_Enabledプロパティバインディング用フィールド
        /// </summary>
        private bool _Watch_Log_Enabled = true;
        /// <summary>
        /// Watch_Log_Intervalプロパティバインディング用フィールド
        /// </summary>
        private long _Watch_Log_Interval = 300000;
        /// <summary>
        /// Watch_Log_Timeoutプロパティバインディング用フィールド
        /// </summary>
        private long _Watch_Log_Timeout = 60000;
        /// <summary>
        /// Watch_Log_Lineプロパティバインディング用フィールド
        /// </summary>
        private int _Watch_Log_Line = 100;
        /// <summary>
        /// Watch_Status_Intervalプロパティバインディング用フィールド
        /// </summary>
        private long _Watch_Status_Interval = 300000;
        /// <summary>
        /// Watch_Status_Timeoutプロパティバインディング用フィールド
        /// </summary>
        private long _Watch_Status_Timeout = 60000;
        /// <summary>
        /// Watch_Status_Enabledプロパティバインディング用フィールド
        /// </summary>
        private bool _Watch_Status_Enabled;
        /// <summary>
        /// Watch_Limitation_TimeSlot_Beginプロパティバインディング用フィールド
        /// </summary>
        private int _Watch_Limitation_TimeSlot_Begin;
        /// <summary>
        /// Watch_Limitation_TimeSlot_Endプロパティバインディング用フィールド
        /// </summary>
        private int _Watch_Limitation_TimeSlot_End = 24;
        /// <summary>
        /// /// Watch_Limitation_DayOfTheWeek_IsSundayプロパティバインディング用フィールド
        /// </summary>
        private bool _Watch_Limitation_DayOfTheWeek_IsSunday = true;
        /// <summary>
        /// /// Watch_Limitation_DayOfTheWeek_IsMondayプロパティバインディング用フィールド
        /// </summary>
        private bool _Watch_Limitation_DayOfTheWeek_IsMonday = true;
        /// <summary>
        /// /// Watch_Limitation_DayOfTheWeek_IsTuesdayプロパティバインディング用フィールド
        /// </summary>
        private bool _Watch_Limitation_DayOfTheWeek_IsTuesday = true;
        /// <summary>
        /// /// Watch_Limitation_DayOfTheWeek_IsWednesdayプロパティバインディング用フィールド
        /// </summary>
        private bool _Watch_Limitation_DayOfTheWeek_IsWednesday = true;
        /// <summary>
        /// /// Watch_Limitation_DayOfTheWeek_IsThursdayプロパティバインディング用フィールド
        /// </summary>
        private bool _Watch_Limitation_DayOfTheWeek_IsThursday = true;
        /// <summary>
        /// /// Watch_Limitation_DayOfTheWeek_IsFridayプロパティバインディング用フィールド
        /// </summary>
        private bool _Watch_Limitation_DayOfTheWeek_IsFriday = true;
        /// <summary>
        /// /// Watch_Limitation_DayOfTheWeek_IsSaturdayプロパティバインディング用フィールド
        /// </summary>
        private bool _Watch_Limitation_DayOfTheWeek_IsSaturday = true;
        #endregion

        #region プロパティ変更イベント・ハンドラ
        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// プロパティ変更イベント起動メソッド
        /// バインドしているコントロールのプロパティを更新するために呼ばれる
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // PropertyChangedEventArgsで指定されたプロパティ名に対してバインドしているコントロールのプロパティを更新する
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }
        /// <summary>
        /// プロパティ変更イベント起動メソッド
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // プロパティ名からバインドしているコントロールのプロパティを更新する
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
