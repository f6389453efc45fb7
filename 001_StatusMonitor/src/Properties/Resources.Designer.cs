namespace StatusMonitor.Properties {
    using System;
    
    
    /// <summary>
    ///   文字列のローカライズなどを行うための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("StatusMonitor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        ///   このオーバーライドは、厳密に型指定されたこのリソース クラスを使用して、すべてのリソース参照の
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ButtonLabel_Add {
            get {
                return ResourceManager.GetString("ButtonLabel_Add", resourceCulture);
            }
        }
        
        public static string ButtonLabel_AllClear {
            get {
                return ResourceManager.GetString("ButtonLabel_AllClear", resourceCulture);
            }
        }
        
        public static string ButtonLabel_AllPreset_Load {
            get {
                return ResourceManager.GetString("ButtonLabel_AllPreset_Load", resourceCulture);
            }
        }
        
        public static string ButtonLabel_AllPreset_Save {
            get {
                return ResourceManager.GetString("ButtonLabel_AllPreset_Save", resourceCulture);
            }
        }
        
        public static string ButtonLabel_AutoExclusion {
            get {
                return ResourceManager.GetString("ButtonLabel_AutoExclusion", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Boot {
            get {
                return ResourceManager.GetString("ButtonLabel_Boot", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Cancel {
            get {
                return ResourceManager.GetString("ButtonLabel_Cancel", resourceCulture);
            }
        }
        
        public static string ButtonLabel_CEC_Off {
            get {
                return ResourceManager.GetString("ButtonLabel_CEC_Off", resourceCulture);
            }
        }
        
        public static string ButtonLabel_CEC_On {
            get {
                return ResourceManager.GetString("ButtonLabel_CEC_On", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Change {
            get {
                return ResourceManager.GetString("ButtonLabel_Change", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Close {
            get {
                return ResourceManager.GetString("ButtonLabel_Close", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Delete {
            get {
                return ResourceManager.GetString("ButtonLabel_Delete", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Download {
            get {
                return ResourceManager.GetString("ButtonLabel_Download", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Edit {
            get {
                return ResourceManager.GetString("ButtonLabel_Edit", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Export {
            get {
                return ResourceManager.GetString("ButtonLabel_Export", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Import {
            get {
                return ResourceManager.GetString("ButtonLabel_Import", resourceCulture);
            }
        }
        
        public static string ButtonLabel_ImportDCM {
            get {
                return ResourceManager.GetString("ButtonLabel_ImportDCM", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Initialize {
            get {
                return ResourceManager.GetString("ButtonLabel_Initialize", resourceCulture);
            }
        }
        
        public static string ButtonLabel_LogCopy {
            get {
                return ResourceManager.GetString("ButtonLabel_LogCopy", resourceCulture);
            }
        }
        
        public static string ButtonLabel_MeApiConfirm {
            get {
                return ResourceManager.GetString("ButtonLabel_MeApiConfirm", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Open {
            get {
                return ResourceManager.GetString("ButtonLabel_Open", resourceCulture);
            }
        }
        
        public static string ButtonLabel_OpenSharedFolder {
            get {
                return ResourceManager.GetString("ButtonLabel_OpenSharedFolder", resourceCulture);
            }
        }
        
        public static string ButtonLabel_OpenWebConsole {
            get {
                return ResourceManager.GetString("ButtonLabel_OpenWebConsole", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Playback_Start {
            get {
                return ResourceManager.GetString("ButtonLabel_Playback_Start", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Playback_Stop {
            get {
                return ResourceManager.GetString("ButtonLabel_Playback_Stop", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Poweroff {
            get {
                return ResourceManager.GetString("ButtonLabel_Poweroff", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Reboot {
            get {
                return ResourceManager.GetString("ButtonLabel_Reboot", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Refer {
            get {
                return ResourceManager.GetString("ButtonLabel_Refer", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Reflect {
            get {
                return ResourceManager.GetString("ButtonLabel_Reflect", resourceCulture);
            }
        }
        
        public static string ButtonLabel_ReturnStandby {
            get {
                return ResourceManager.GetString("ButtonLabel_ReturnStandby", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Save {
            get {
                return ResourceManager.GetString("ButtonLabel_Save", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Send {
            get {
                return ResourceManager.GetString("ButtonLabel_Send", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Shutdown {
            get {
                return ResourceManager.GetString("ButtonLabel_Shutdown", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Standby {
            get {
                return ResourceManager.GetString("ButtonLabel_Standby", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Still_Load {
            get {
                return ResourceManager.GetString("ButtonLabel_Still_Load", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Still_Refer {
            get {
                return ResourceManager.GetString("ButtonLabel_Still_Refer", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Still_Save {
            get {
                return ResourceManager.GetString("ButtonLabel_Still_Save", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Telop_Load {
            get {
                return ResourceManager.GetString("ButtonLabel_Telop_Load", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Telop_Refer {
            get {
                return ResourceManager.GetString("ButtonLabel_Telop_Refer", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Telop_Save {
            get {
                return ResourceManager.GetString("ButtonLabel_Telop_Save", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Tool_ColumnSetting {
            get {
                return ResourceManager.GetString("ButtonLabel_Tool_ColumnSetting", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Tool_TargetList {
            get {
                return ResourceManager.GetString("ButtonLabel_Tool_TargetList", resourceCulture);
            }
        }
        
        public static string ButtonLabel_Update {
            get {
                return ResourceManager.GetString("ButtonLabel_Update", resourceCulture);
            }
        }
        
        public static string CategoryLabel_Channel {
            get {
                return ResourceManager.GetString("CategoryLabel_Channel", resourceCulture);
            }
        }
        
        public static string CategoryLabel_Menu {
            get {
                return ResourceManager.GetString("CategoryLabel_Menu", resourceCulture);
            }
        }
        
        public static string CategoryLabel_Network {
            get {
                return ResourceManager.GetString("CategoryLabel_Network", resourceCulture);
            }
        }
        
        public static string CategoryLabel_Playback {
            get {
                return ResourceManager.GetString("CategoryLabel_Playback", resourceCulture);
            }
        }
        
        public static string CategoryLabel_Serial {
            get {
                return ResourceManager.GetString("CategoryLabel_Serial", resourceCulture);
            }
        }
        
        public static string CategoryLabel_StatusGeneral {
            get {
                return ResourceManager.GetString("CategoryLabel_StatusGeneral", resourceCulture);
            }
        }
        
        public static string CategoryLabel_StatusPlayback {
            get {
                return ResourceManager.GetString("CategoryLabel_StatusPlayback", resourceCulture);
            }
        }
        
        public static string CategoryLabel_System {
            get {
                return ResourceManager.GetString("CategoryLabel_System", resourceCulture);
            }
        }
        
        public static string CategoryLabel_Video {
            get {
                return ResourceManager.GetString("CategoryLabel_Video", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_Filler {
            get {
                return ResourceManager.GetString("CheckBoxLabel_Filler", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_Friday {
            get {
                return ResourceManager.GetString("CheckBoxLabel_Friday", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_HDMI {
            get {
                return ResourceManager.GetString("CheckBoxLabel_HDMI", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_HttpLogEnabled {
            get {
                return ResourceManager.GetString("CheckBoxLabel_HttpLogEnabled", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_MailNotificationEnabled {
            get {
                return ResourceManager.GetString("CheckBoxLabel_MailNotificationEnabled", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_MainWindow {
            get {
                return ResourceManager.GetString("CheckBoxLabel_MainWindow", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_Monday {
            get {
                return ResourceManager.GetString("CheckBoxLabel_Monday", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_Response {
            get {
                return ResourceManager.GetString("CheckBoxLabel_Response", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_Saturday {
            get {
                return ResourceManager.GetString("CheckBoxLabel_Saturday", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_SmtpSslEnabled {
            get {
                return ResourceManager.GetString("CheckBoxLabel_SmtpSslEnabled", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_Still {
            get {
                return ResourceManager.GetString("CheckBoxLabel_Still", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_Sunday {
            get {
                return ResourceManager.GetString("CheckBoxLabel_Sunday", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_SyslogEnabled {
            get {
                return ResourceManager.GetString("CheckBoxLabel_SyslogEnabled", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_Telop {
            get {
                return ResourceManager.GetString("CheckBoxLabel_Telop", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_Thursday {
            get {
                return ResourceManager.GetString("CheckBoxLabel_Thursday", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_Tuesday {
            get {
                return ResourceManager.GetString("CheckBoxLabel_Tuesday", resourceCulture);
            }
        }
        
        public static string CheckBoxLabel_Wednesday {
            get {
                return ResourceManager.GetString("CheckBoxLabel_Wednesday", resourceCulture);
            }
        }
        
        public static string ChkBoxLabel_All {
            get {
                return ResourceManager.GetString("ChkBoxLabel_All", resourceCulture);
            }
        }
        
        public static string ChkBoxLabel_UseInitialAccount {
            get {
                return ResourceManager.GetString("ChkBoxLabel_UseInitialAccount", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Address {
            get {
                return ResourceManager.GetString("ColumnLabel_Address", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Connection {
            get {
                return ResourceManager.GetString("ColumnLabel_Connection", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Description {
            get {
                return ResourceManager.GetString("ColumnLabel_Description", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Device {
            get {
                return ResourceManager.GetString("ColumnLabel_Device", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Display {
            get {
                return ResourceManager.GetString("ColumnLabel_Display", resourceCulture);
            }
        }
        
        public static string ColumnLabel_EigenValue {
            get {
                return ResourceManager.GetString("ColumnLabel_EigenValue", resourceCulture);
            }
        }
        
        public static string ColumnLabel_HostName {
            get {
                return ResourceManager.GetString("ColumnLabel_HostName", resourceCulture);
            }
        }
        
        public static string ColumnLabel_IpAddress {
            get {
                return ResourceManager.GetString("ColumnLabel_IpAddress", resourceCulture);
            }
        }
        
        public static string ColumnLabel_IsDisplay {
            get {
                return ResourceManager.GetString("ColumnLabel_IsDisplay", resourceCulture);
            }
        }
        
        public static string ColumnLabel_MailAddress {
            get {
                return ResourceManager.GetString("ColumnLabel_MailAddress", resourceCulture);
            }
        }
        
        public static string ColumnLabel_MainWindow_IsUse {
            get {
                return ResourceManager.GetString("ColumnLabel_MainWindow_IsUse", resourceCulture);
            }
        }
        
        public static string ColumnLabel_MainWindow_Uri {
            get {
                return ResourceManager.GetString("ColumnLabel_MainWindow_Uri", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Name {
            get {
                return ResourceManager.GetString("ColumnLabel_Name", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Password {
            get {
                return ResourceManager.GetString("ColumnLabel_Password", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Product {
            get {
                return ResourceManager.GetString("ColumnLabel_Product", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Select {
            get {
                return ResourceManager.GetString("ColumnLabel_Select", resourceCulture);
            }
        }
        
        public static string ColumnLabel_SettingName {
            get {
                return ResourceManager.GetString("ColumnLabel_SettingName", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Status {
            get {
                return ResourceManager.GetString("ColumnLabel_Status", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Still_Height {
            get {
                return ResourceManager.GetString("ColumnLabel_Still_Height", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Still_IsUse {
            get {
                return ResourceManager.GetString("ColumnLabel_Still_IsUse", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Still_Mute {
            get {
                return ResourceManager.GetString("ColumnLabel_Still_Mute", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Still_Rotate {
            get {
                return ResourceManager.GetString("ColumnLabel_Still_Rotate", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Still_Stretch {
            get {
                return ResourceManager.GetString("ColumnLabel_Still_Stretch", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Still_Uri {
            get {
                return ResourceManager.GetString("ColumnLabel_Still_Uri", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Still_Width {
            get {
                return ResourceManager.GetString("ColumnLabel_Still_Width", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Still_X {
            get {
                return ResourceManager.GetString("ColumnLabel_Still_X", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Still_Y {
            get {
                return ResourceManager.GetString("ColumnLabel_Still_Y", resourceCulture);
            }
        }
        
        public static string ColumnLabel_TargetDescription {
            get {
                return ResourceManager.GetString("ColumnLabel_TargetDescription", resourceCulture);
            }
        }
        
        public static string ColumnLabel_TargetName {
            get {
                return ResourceManager.GetString("ColumnLabel_TargetName", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Telop_Background {
            get {
                return ResourceManager.GetString("ColumnLabel_Telop_Background", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Telop_FontSize {
            get {
                return ResourceManager.GetString("ColumnLabel_Telop_FontSize", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Telop_Foreground {
            get {
                return ResourceManager.GetString("ColumnLabel_Telop_Foreground", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Telop_Height {
            get {
                return ResourceManager.GetString("ColumnLabel_Telop_Height", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Telop_IsUse {
            get {
                return ResourceManager.GetString("ColumnLabel_Telop_IsUse", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Telop_Repeat {
            get {
                return ResourceManager.GetString("ColumnLabel_Telop_Repeat", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Telop_Speed {
            get {
                return ResourceManager.GetString("ColumnLabel_Telop_Speed", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Telop_Uri {
            get {
                return ResourceManager.GetString("ColumnLabel_Telop_Uri", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Telop_Width {
            get {
                return ResourceManager.GetString("ColumnLabel_Telop_Width", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Telop_X {
            get {
                return ResourceManager.GetString("ColumnLabel_Telop_X", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Telop_Y {
            get {
                return ResourceManager.GetString("ColumnLabel_Telop_Y", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Title {
            get {
                return ResourceManager.GetString("ColumnLabel_Title", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Username {
            get {
                return ResourceManager.GetString("ColumnLabel_Username", resourceCulture);
            }
        }
        
        public static string ColumnLabel_Version {
            get {
                return ResourceManager.GetString("ColumnLabel_Version", resourceCulture);
            }
        }
        
        public static string ColumnLabel_WatchStatusEnabled {
            get {
                return ResourceManager.GetString("ColumnLabel_WatchStatusEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentDefaultTitle {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentDefaultTitle", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentDefaultUrl {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentDefaultUrl", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentsStorageDrive {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentsStorageDrive", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle01 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle01", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle02 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle02", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle03 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle03", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle04 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle04", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle05 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle05", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle06 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle06", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle07 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle07", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle08 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle08", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle09 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle09", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle10 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle10", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle11 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle11", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle12 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle12", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle13 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle13", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle14 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle14", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle15 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle15", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle16 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle16", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle17 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle17", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle18 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle18", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle19 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle19", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle20 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle20", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle21 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle21", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle22 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle22", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle23 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle23", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle24 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle24", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle25 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle25", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle26 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle26", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle27 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle27", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle28 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle28", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle29 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle29", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle30 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle30", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle31 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle31", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle32 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle32", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle33 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle33", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle34 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle34", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle35 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle35", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle36 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle36", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle37 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle37", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle38 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle38", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle39 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle39", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle40 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle40", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle41 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle41", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle42 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle42", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle43 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle43", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle44 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle44", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle45 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle45", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle46 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle46", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle47 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle47", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle48 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle48", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle49 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle49", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle50 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle50", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle51 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle51", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle52 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle52", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle53 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle53", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle54 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle54", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle55 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle55", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle56 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle56", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle57 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle57", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle58 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle58", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle59 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle59", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle60 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle60", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle61 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle61", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle62 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle62", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle63 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle63", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle64 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle64", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle65 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle65", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle66 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle66", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle67 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle67", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle68 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle68", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle69 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle69", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle70 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle70", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle71 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle71", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle72 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle72", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle73 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle73", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle74 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle74", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle75 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle75", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle76 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle76", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle77 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle77", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle78 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle78", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle79 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle79", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle80 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle80", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle81 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle81", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle82 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle82", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle83 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle83", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle84 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle84", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle85 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle85", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle86 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle86", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle87 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle87", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle88 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle88", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle89 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle89", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle90 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle90", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle91 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle91", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle92 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle92", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle93 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle93", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle94 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle94", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle95 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle95", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle96 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle96", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle97 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle97", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle98 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle98", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentTitle99 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentTitle99", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl01 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl01", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl02 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl02", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl03 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl03", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl04 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl04", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl05 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl05", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl06 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl06", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl07 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl07", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl08 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl08", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl09 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl09", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl10 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl10", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl11 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl11", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl12 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl12", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl13 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl13", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl14 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl14", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl15 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl15", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl16 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl16", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl17 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl17", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl18 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl18", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl19 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl19", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl20 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl20", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl21 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl21", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl22 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl22", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl23 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl23", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl24 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl24", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl25 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl25", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl26 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl26", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl27 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl27", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl28 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl28", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl29 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl29", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl30 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl30", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl31 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl31", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl32 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl32", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl33 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl33", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl34 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl34", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl35 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl35", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl36 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl36", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl37 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl37", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl38 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl38", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl39 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl39", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl40 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl40", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl41 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl41", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl42 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl42", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl43 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl43", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl44 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl44", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl45 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl45", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl46 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl46", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl47 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl47", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl48 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl48", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl49 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl49", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl50 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl50", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl51 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl51", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl52 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl52", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl53 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl53", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl54 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl54", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl55 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl55", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl56 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl56", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl57 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl57", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl58 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl58", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl59 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl59", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl60 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl60", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl61 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl61", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl62 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl62", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl63 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl63", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl64 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl64", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl65 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl65", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl66 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl66", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl67 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl67", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl68 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl68", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl69 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl69", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl70 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl70", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl71 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl71", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl72 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl72", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl73 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl73", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl74 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl74", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl75 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl75", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl76 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl76", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl77 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl77", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl78 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl78", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl79 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl79", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl80 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl80", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl81 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl81", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl82 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl82", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl83 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl83", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl84 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl84", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl85 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl85", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl86 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl86", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl87 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl87", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl88 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl88", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl89 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl89", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl90 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl90", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl91 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl91", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl92 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl92", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl93 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl93", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl94 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl94", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl95 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl95", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl96 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl96", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl97 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl97", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl98 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl98", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ContentUrl99 {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ContentUrl99", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_InitialChannel {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_InitialChannel", resourceCulture);
            }
        }
        
        public static string ColumnSettingChannel_ScheduleFile {
            get {
                return ResourceManager.GetString("ColumnSettingChannel_ScheduleFile", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_HomeUrl {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_HomeUrl", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_LocalDrive {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_LocalDrive", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_LocalRootDirectory {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_LocalRootDirectory", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_LocalSortPriorityDirectory {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_LocalSortPriorityDirectory", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_LocalSortType {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_LocalSortType", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_LocalVisibleAudio {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_LocalVisibleAudio", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_LocalVisibleFlash {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_LocalVisibleFlash", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_LocalVisibleHtml {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_LocalVisibleHtml", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_LocalVisibleSchedule {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_LocalVisibleSchedule", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_LocalVisibleSmil {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_LocalVisibleSmil", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_LocalVisibleStill {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_LocalVisibleStill", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_LocalVisibleVideo {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_LocalVisibleVideo", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_Mode {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_Mode", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_ScreenSaverEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_ScreenSaverEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_ScreenSaverUrl {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_ScreenSaverUrl", resourceCulture);
            }
        }
        
        public static string ColumnSettingMenu_ScreenSaverWaitTime {
            get {
                return ResourceManager.GetString("ColumnSettingMenu_ScreenSaverWaitTime", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_AutoConfigViaDhcp {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_AutoConfigViaDhcp", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_DcmcmsEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_DcmcmsEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_DcmcmsHost {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_DcmcmsHost", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_DcmcmsPort {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_DcmcmsPort", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_DcmcmsUser {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_DcmcmsUser", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_DnsAlternate {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_DnsAlternate", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_DnsDomain {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_DnsDomain", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_DnsFromDhcp {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_DnsFromDhcp", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_DnsPreferred {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_DnsPreferred", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_HostDescription {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_HostDescription", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_HostName {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_HostName", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_Ipv4DefaultGateway {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_Ipv4DefaultGateway", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_Ipv4IpAddress {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_Ipv4IpAddress", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_Ipv4Setup {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_Ipv4Setup", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_Ipv4SubnetMask {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_Ipv4SubnetMask", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_Ipv6Enabled {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_Ipv6Enabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_NtpFromDhcp {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_NtpFromDhcp", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_NtpHostName {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_NtpHostName", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_NtpInterval {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_NtpInterval", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_PriorityNetDevice {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_PriorityNetDevice", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_ProxiesExceptions {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_ProxiesExceptions", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_ProxiesHostName {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_ProxiesHostName", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_ProxiesPort {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_ProxiesPort", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_RstpClientErrorRetry {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_RstpClientErrorRetry", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_RtpBufferTime {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_RtpBufferTime", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_RtspClientFecEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_RtspClientFecEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_RtspClientKeepAliveEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_RtspClientKeepAliveEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_RtspClientKeepAliveRetry {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_RtspClientKeepAliveRetry", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SambaDrivesFiller {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SambaDrivesFiller", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SambaDrivesPlaylist {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SambaDrivesPlaylist", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SambaDrivesSerial {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SambaDrivesSerial", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SambaEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SambaEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SambaUsername {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SambaUsername", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SnmpAccessMode {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SnmpAccessMode", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SnmpAuthentication {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SnmpAuthentication", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SnmpAuthenticationPassword {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SnmpAuthenticationPassword", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SnmpCommunityName {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SnmpCommunityName", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SnmpEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SnmpEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SnmpEncryption {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SnmpEncryption", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SnmpEncryptionPassword {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SnmpEncryptionPassword", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_SnmpVersion {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_SnmpVersion", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_TrapDistination {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_TrapDistination", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_TrapFillerStartEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_TrapFillerStartEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_TrapNotificationEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_TrapNotificationEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_TrapPacketLoss {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_TrapPacketLoss", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_Upnp {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_Upnp", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanDnsAlternate {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanDnsAlternate", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanDnsDomain {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanDnsDomain", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanDnsFromDhcp {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanDnsFromDhcp", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanDnsPreferred {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanDnsPreferred", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanEssid {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanEssid", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanIpv4DefaultGateway {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanIpv4DefaultGateway", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanIpv4IpAddress {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanIpv4IpAddress", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanIpv4Setup {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanIpv4Setup", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanIpv4SubnetMask {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanIpv4SubnetMask", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanKeyIndex {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanKeyIndex", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanKeyType {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanKeyType", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanPassKey {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanPassKey", resourceCulture);
            }
        }
        
        public static string ColumnSettingNetwork_WlanSecurity {
            get {
                return ResourceManager.GetString("ColumnSettingNetwork_WlanSecurity", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_ClosedCaptionRelaySvr {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_ClosedCaptionRelaySvr", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_ClosedCaptionType {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_ClosedCaptionType", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_DolbyDigital {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_DolbyDigital", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_JumpTime {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_JumpTime", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_OsdMode {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_OsdMode", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_OsdTime {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_OsdTime", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_PopupError {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_PopupError", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_SyncMode {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_SyncMode", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_SyncPausePosition {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_SyncPausePosition", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_SyncStartMulticast {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_SyncStartMulticast", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_SyncStartPort {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_SyncStartPort", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_VideoFrameDurationNoSignal {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_VideoFrameDurationNoSignal", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_VolumeLeft {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_VolumeLeft", resourceCulture);
            }
        }
        
        public static string ColumnSettingPlayback_VolumeRight {
            get {
                return ResourceManager.GetString("ColumnSettingPlayback_VolumeRight", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_BaudRate {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_BaudRate", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_ControlDrive {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_ControlDrive", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_ControlNetControlEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_ControlNetControlEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_ControlNetControlListenPortNumber {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_ControlNetControlListenPortNumber", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_ControlSeamlessPlayback {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_ControlSeamlessPlayback", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_DataBits {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_DataBits", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_FlowControl {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_FlowControl", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_OperationMode {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_OperationMode", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_Parity {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_Parity", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_PlDelay {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_PlDelay", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_RemoteSerialConnection {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_RemoteSerialConnection", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_RemoteSerialHostName {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_RemoteSerialHostName", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_RemoteSerialHostPortNumber {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_RemoteSerialHostPortNumber", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_RemoteSerialListenPortNumber {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_RemoteSerialListenPortNumber", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_RemoteSerialProtocol {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_RemoteSerialProtocol", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_SerialFunction {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_SerialFunction", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_SerialLogging {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_SerialLogging", resourceCulture);
            }
        }
        
        public static string ColumnSettingSerial_StopBits {
            get {
                return ResourceManager.GetString("ColumnSettingSerial_StopBits", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_BootMode {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_BootMode", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_ClockEnable {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_ClockEnable", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_DisplayLanguage {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_DisplayLanguage", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_InfoViewEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_InfoViewEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_LoggingEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_LoggingEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_LoggingOutputStorage {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_LoggingOutputStorage", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_LoggingRemoteHostName {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_LoggingRemoteHostName", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_NetworkConfigScreenEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_NetworkConfigScreenEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_NetworkDriveAPath {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_NetworkDriveAPath", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_NetworkDriveAUser {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_NetworkDriveAUser", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_NetworkDriveBPath {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_NetworkDriveBPath", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_NetworkDriveBUser {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_NetworkDriveBUser", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_NetworkDriveCPath {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_NetworkDriveCPath", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_NetworkDriveCUser {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_NetworkDriveCUser", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_NetworkDriveDPath {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_NetworkDriveDPath", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_NetworkDriveDUser {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_NetworkDriveDUser", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_RemoteEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_RemoteEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_RemoteID {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_RemoteID", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_RemoteKeyPowerEnabled {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_RemoteKeyPowerEnabled", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_Timezone {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_Timezone", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_TouchScreenCalibration {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_TouchScreenCalibration", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_UpsGroup {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_UpsGroup", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_UpsLeft {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_UpsLeft", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_UpsMode {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_UpsMode", resourceCulture);
            }
        }
        
        public static string ColumnSettingSystem_UpsTime {
            get {
                return ResourceManager.GetString("ColumnSettingSystem_UpsTime", resourceCulture);
            }
        }
        
        public static string ColumnSettingVideo_VideoAspectConvert {
            get {
                return ResourceManager.GetString("ColumnSettingVideo_VideoAspectConvert", resourceCulture);
            }
        }
        
        public static string ColumnSettingVideo_VideoAspectRatio {
            get {
                return ResourceManager.GetString("ColumnSettingVideo_VideoAspectRatio", resourceCulture);
            }
        }
        
        public static string ColumnSettingVideo_VideoHdmiColorSpace {
            get {
                return ResourceManager.GetString("ColumnSettingVideo_VideoHdmiColorSpace", resourceCulture);
            }
        }
        
        public static string ColumnSettingVideo_VideoOsdBgColor {
            get {
                return ResourceManager.GetString("ColumnSettingVideo_VideoOsdBgColor", resourceCulture);
            }
        }
        
        public static string ColumnSettingVideo_VideoOSdColorDepth {
            get {
                return ResourceManager.GetString("ColumnSettingVideo_VideoOSdColorDepth", resourceCulture);
            }
        }
        
        public static string ColumnSettingVideo_VideoOutput {
            get {
                return ResourceManager.GetString("ColumnSettingVideo_VideoOutput", resourceCulture);
            }
        }
        
        public static string ColumnSettingVideo_VideoOutputComponent {
            get {
                return ResourceManager.GetString("ColumnSettingVideo_VideoOutputComponent", resourceCulture);
            }
        }
        
        public static string ColumnSettingVideo_VideoOutputComposite {
            get {
                return ResourceManager.GetString("ColumnSettingVideo_VideoOutputComposite", resourceCulture);
            }
        }
        
        public static string ColumnSettingVideo_VideoOutputHDMI {
            get {
                return ResourceManager.GetString("ColumnSettingVideo_VideoOutputHDMI", resourceCulture);
            }
        }
        
        public static string ColumnSettingVideo_VideoOutputSDI {
            get {
                return ResourceManager.GetString("ColumnSettingVideo_VideoOutputSDI", resourceCulture);
            }
        }
        
        public static string ColumnSettingVideo_VideoRgbRange {
            get {
                return ResourceManager.GetString("ColumnSettingVideo_VideoRgbRange", resourceCulture);
            }
        }
        
        public static string ColumnStatus_AudioPlayerState {
            get {
                return ResourceManager.GetString("ColumnStatus_AudioPlayerState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_AudioPlayerUrl {
            get {
                return ResourceManager.GetString("ColumnStatus_AudioPlayerUrl", resourceCulture);
            }
        }
        
        public static string ColumnStatus_AvailableHdd {
            get {
                return ResourceManager.GetString("ColumnStatus_AvailableHdd", resourceCulture);
            }
        }
        
        public static string ColumnStatus_AvailableMemory {
            get {
                return ResourceManager.GetString("ColumnStatus_AvailableMemory", resourceCulture);
            }
        }
        
        public static string ColumnStatus_AvailableNetworkDrive {
            get {
                return ResourceManager.GetString("ColumnStatus_AvailableNetworkDrive", resourceCulture);
            }
        }
        
        public static string ColumnStatus_AvailableSdCard {
            get {
                return ResourceManager.GetString("ColumnStatus_AvailableSdCard", resourceCulture);
            }
        }
        
        public static string ColumnStatus_AvailableUsb1 {
            get {
                return ResourceManager.GetString("ColumnStatus_AvailableUsb1", resourceCulture);
            }
        }
        
        public static string ColumnStatus_AvailableUsb2 {
            get {
                return ResourceManager.GetString("ColumnStatus_AvailableUsb2", resourceCulture);
            }
        }
        
        public static string ColumnStatus_BrowserStatus {
            get {
                return ResourceManager.GetString("ColumnStatus_BrowserStatus", resourceCulture);
            }
        }
        
        public static string ColumnStatus_BrowserUrl {
            get {
                return ResourceManager.GetString("ColumnStatus_BrowserUrl", resourceCulture);
            }
        }
        
        public static string ColumnStatus_ChannelNo {
            get {
                return ResourceManager.GetString("ColumnStatus_ChannelNo", resourceCulture);
            }
        }
        
        public static string ColumnStatus_ClockPlayerState {
            get {
                return ResourceManager.GetString("ColumnStatus_ClockPlayerState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_CpuLoad {
            get {
                return ResourceManager.GetString("ColumnStatus_CpuLoad", resourceCulture);
            }
        }
        
        public static string ColumnStatus_CUID {
            get {
                return ResourceManager.GetString("ColumnStatus_CUID", resourceCulture);
            }
        }
        
        public static string ColumnStatus_DateAndTime {
            get {
                return ResourceManager.GetString("ColumnStatus_DateAndTime", resourceCulture);
            }
        }
        
        public static string ColumnStatus_DecodingTime {
            get {
                return ResourceManager.GetString("ColumnStatus_DecodingTime", resourceCulture);
            }
        }
        
        public static string ColumnStatus_DecorderRestartCount {
            get {
                return ResourceManager.GetString("ColumnStatus_DecorderRestartCount", resourceCulture);
            }
        }
        
        public static string ColumnStatus_Description {
            get {
                return ResourceManager.GetString("ColumnStatus_Description", resourceCulture);
            }
        }
        
        public static string ColumnStatus_Device {
            get {
                return ResourceManager.GetString("ColumnStatus_Device", resourceCulture);
            }
        }
        
        public static string ColumnStatus_DirectConnection {
            get {
                return ResourceManager.GetString("ColumnStatus_DirectConnection", resourceCulture);
            }
        }
        
        public static string ColumnStatus_DiscardedPacketCount {
            get {
                return ResourceManager.GetString("ColumnStatus_DiscardedPacketCount", resourceCulture);
            }
        }
        
        public static string ColumnStatus_DuplicatedPacketCount {
            get {
                return ResourceManager.GetString("ColumnStatus_DuplicatedPacketCount", resourceCulture);
            }
        }
        
        public static string ColumnStatus_ElapsedTime {
            get {
                return ResourceManager.GetString("ColumnStatus_ElapsedTime", resourceCulture);
            }
        }
        
        public static string ColumnStatus_Fec {
            get {
                return ResourceManager.GetString("ColumnStatus_Fec", resourceCulture);
            }
        }
        
        public static string ColumnStatus_FlashPlayerState {
            get {
                return ResourceManager.GetString("ColumnStatus_FlashPlayerState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_FlashPlayerUrl {
            get {
                return ResourceManager.GetString("ColumnStatus_FlashPlayerUrl", resourceCulture);
            }
        }
        
        public static string ColumnStatus_HddCapacity {
            get {
                return ResourceManager.GetString("ColumnStatus_HddCapacity", resourceCulture);
            }
        }
        
        public static string ColumnStatus_HddTotalCapacity {
            get {
                return ResourceManager.GetString("ColumnStatus_HddTotalCapacity", resourceCulture);
            }
        }
        
        public static string ColumnStatus_HdmiCec {
            get {
                return ResourceManager.GetString("ColumnStatus_HdmiCec", resourceCulture);
            }
        }
        
        public static string ColumnStatus_HdmiOutput {
            get {
                return ResourceManager.GetString("ColumnStatus_HdmiOutput", resourceCulture);
            }
        }
        
        public static string ColumnStatus_HostName {
            get {
                return ResourceManager.GetString("ColumnStatus_HostName", resourceCulture);
            }
        }
        
        public static string ColumnStatus_HtmlPlayerState {
            get {
                return ResourceManager.GetString("ColumnStatus_HtmlPlayerState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_HtmlPlayerUrl {
            get {
                return ResourceManager.GetString("ColumnStatus_HtmlPlayerUrl", resourceCulture);
            }
        }
        
        public static string ColumnStatus_IpAddress {
            get {
                return ResourceManager.GetString("ColumnStatus_IpAddress", resourceCulture);
            }
        }
        
        public static string ColumnStatus_MaxBurstLossCount {
            get {
                return ResourceManager.GetString("ColumnStatus_MaxBurstLossCount", resourceCulture);
            }
        }
        
        public static string ColumnStatus_MemoryCapacity {
            get {
                return ResourceManager.GetString("ColumnStatus_MemoryCapacity", resourceCulture);
            }
        }
        
        public static string ColumnStatus_NetworkDriveCapacity {
            get {
                return ResourceManager.GetString("ColumnStatus_NetworkDriveCapacity", resourceCulture);
            }
        }
        
        public static string ColumnStatus_NetworkDriveTotalCapacity {
            get {
                return ResourceManager.GetString("ColumnStatus_NetworkDriveTotalCapacity", resourceCulture);
            }
        }
        
        public static string ColumnStatus_OverlayHtmlState {
            get {
                return ResourceManager.GetString("ColumnStatus_OverlayHtmlState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_OverlayHtmlUrl {
            get {
                return ResourceManager.GetString("ColumnStatus_OverlayHtmlUrl", resourceCulture);
            }
        }
        
        public static string ColumnStatus_OverlayStillState {
            get {
                return ResourceManager.GetString("ColumnStatus_OverlayStillState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_OverlayStillUrl {
            get {
                return ResourceManager.GetString("ColumnStatus_OverlayStillUrl", resourceCulture);
            }
        }
        
        public static string ColumnStatus_OverlayTickerState {
            get {
                return ResourceManager.GetString("ColumnStatus_OverlayTickerState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_OverlayTickerUrl {
            get {
                return ResourceManager.GetString("ColumnStatus_OverlayTickerUrl", resourceCulture);
            }
        }
        
        public static string ColumnStatus_PacketLossCount {
            get {
                return ResourceManager.GetString("ColumnStatus_PacketLossCount", resourceCulture);
            }
        }
        
        public static string ColumnStatus_PlaybackSpeed {
            get {
                return ResourceManager.GetString("ColumnStatus_PlaybackSpeed", resourceCulture);
            }
        }
        
        public static string ColumnStatus_QtPlayerState {
            get {
                return ResourceManager.GetString("ColumnStatus_QtPlayerState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_QtPlayerUrl {
            get {
                return ResourceManager.GetString("ColumnStatus_QtPlayerUrl", resourceCulture);
            }
        }
        
        public static string ColumnStatus_ReceivedPacketCount {
            get {
                return ResourceManager.GetString("ColumnStatus_ReceivedPacketCount", resourceCulture);
            }
        }
        
        public static string ColumnStatus_RemoteSerialConnected {
            get {
                return ResourceManager.GetString("ColumnStatus_RemoteSerialConnected", resourceCulture);
            }
        }
        
        public static string ColumnStatus_RemoteSerialRecipientPeer {
            get {
                return ResourceManager.GetString("ColumnStatus_RemoteSerialRecipientPeer", resourceCulture);
            }
        }
        
        public static string ColumnStatus_RemoteSerialSenderPeer {
            get {
                return ResourceManager.GetString("ColumnStatus_RemoteSerialSenderPeer", resourceCulture);
            }
        }
        
        public static string ColumnStatus_RtspState {
            get {
                return ResourceManager.GetString("ColumnStatus_RtspState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_Scale {
            get {
                return ResourceManager.GetString("ColumnStatus_Scale", resourceCulture);
            }
        }
        
        public static string ColumnStatus_SdCardCapacity {
            get {
                return ResourceManager.GetString("ColumnStatus_SdCardCapacity", resourceCulture);
            }
        }
        
        public static string ColumnStatus_SdCardTotalCapacity {
            get {
                return ResourceManager.GetString("ColumnStatus_SdCardTotalCapacity", resourceCulture);
            }
        }
        
        public static string ColumnStatus_Shutdown {
            get {
                return ResourceManager.GetString("ColumnStatus_Shutdown", resourceCulture);
            }
        }
        
        public static string ColumnStatus_SmilPlayerState {
            get {
                return ResourceManager.GetString("ColumnStatus_SmilPlayerState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_SmilPlayerUrl {
            get {
                return ResourceManager.GetString("ColumnStatus_SmilPlayerUrl", resourceCulture);
            }
        }
        
        public static string ColumnStatus_StillPlayerState {
            get {
                return ResourceManager.GetString("ColumnStatus_StillPlayerState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_StillPlayerUrl {
            get {
                return ResourceManager.GetString("ColumnStatus_StillPlayerUrl", resourceCulture);
            }
        }
        
        public static string ColumnStatus_TargetName {
            get {
                return ResourceManager.GetString("ColumnStatus_TargetName", resourceCulture);
            }
        }
        
        public static string ColumnStatus_TickerPlayerState {
            get {
                return ResourceManager.GetString("ColumnStatus_TickerPlayerState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_TickerPlayerUrl {
            get {
                return ResourceManager.GetString("ColumnStatus_TickerPlayerUrl", resourceCulture);
            }
        }
        
        public static string ColumnStatus_TimeElapsedAfterStarting {
            get {
                return ResourceManager.GetString("ColumnStatus_TimeElapsedAfterStarting", resourceCulture);
            }
        }
        
        public static string ColumnStatus_UnrecoverablePacketCount {
            get {
                return ResourceManager.GetString("ColumnStatus_UnrecoverablePacketCount", resourceCulture);
            }
        }
        
        public static string ColumnStatus_Usb1Capacity {
            get {
                return ResourceManager.GetString("ColumnStatus_Usb1Capacity", resourceCulture);
            }
        }
        
        public static string ColumnStatus_Usb1TotalCapacity {
            get {
                return ResourceManager.GetString("ColumnStatus_Usb1TotalCapacity", resourceCulture);
            }
        }
        
        public static string ColumnStatus_Usb2Capacity {
            get {
                return ResourceManager.GetString("ColumnStatus_Usb2Capacity", resourceCulture);
            }
        }
        
        public static string ColumnStatus_Usb2TotalCapacity {
            get {
                return ResourceManager.GetString("ColumnStatus_Usb2TotalCapacity", resourceCulture);
            }
        }
        
        public static string ColumnStatus_Version {
            get {
                return ResourceManager.GetString("ColumnStatus_Version", resourceCulture);
            }
        }
        
        public static string ColumnStatus_VideoFecMulticastAddress {
            get {
                return ResourceManager.GetString("ColumnStatus_VideoFecMulticastAddress", resourceCulture);
            }
        }
        
        public static string ColumnStatus_VideoFecMulticastPort {
            get {
                return ResourceManager.GetString("ColumnStatus_VideoFecMulticastPort", resourceCulture);
            }
        }
        
        public static string ColumnStatus_VideoMulticastAddress {
            get {
                return ResourceManager.GetString("ColumnStatus_VideoMulticastAddress", resourceCulture);
            }
        }
        
        public static string ColumnStatus_VideoMulticastPort {
            get {
                return ResourceManager.GetString("ColumnStatus_VideoMulticastPort", resourceCulture);
            }
        }
        
        public static string ColumnStatus_VideoPlayerState {
            get {
                return ResourceManager.GetString("ColumnStatus_VideoPlayerState", resourceCulture);
            }
        }
        
        public static string ColumnStatus_VideoPlayerUrl {
            get {
                return ResourceManager.GetString("ColumnStatus_VideoPlayerUrl", resourceCulture);
            }
        }
        
        public static string ColumnTransfer_LastUpdateTime {
            get {
                return ResourceManager.GetString("ColumnTransfer_LastUpdateTime", resourceCulture);
            }
        }
        
        public static string ColumnTransfer_TransferFiles {
            get {
                return ResourceManager.GetString("ColumnTransfer_TransferFiles", resourceCulture);
            }
        }
        
        public static string ColumnTransfer_TransferProgress {
            get {
                return ResourceManager.GetString("ColumnTransfer_TransferProgress", resourceCulture);
            }
        }
        
        public static string ColumnTransfer_TransferRemainTime {
            get {
                return ResourceManager.GetString("ColumnTransfer_TransferRemainTime", resourceCulture);
            }
        }
        
        public static string ColumnTransfer_TransferSize {
            get {
                return ResourceManager.GetString("ColumnTransfer_TransferSize", resourceCulture);
            }
        }
        
        public static string ComboboxLabel_Dcmcms {
            get {
                return ResourceManager.GetString("ComboboxLabel_Dcmcms", resourceCulture);
            }
        }
        
        public static string ConnectLabel_Loading {
            get {
                return ResourceManager.GetString("ConnectLabel_Loading", resourceCulture);
            }
        }
        
        public static string ConnectLabel_Offline {
            get {
                return ResourceManager.GetString("ConnectLabel_Offline", resourceCulture);
            }
        }
        
        public static string ConnectLabel_Online {
            get {
                return ResourceManager.GetString("ConnectLabel_Online", resourceCulture);
            }
        }
        
        public static string ConnectLabel_Shutdown {
            get {
                return ResourceManager.GetString("ConnectLabel_Shutdown", resourceCulture);
            }
        }
        
        public static string ConnectLabel_Yet {
            get {
                return ResourceManager.GetString("ConnectLabel_Yet", resourceCulture);
            }
        }
        
        public static string ContextLabel_Disabled {
            get {
                return ResourceManager.GetString("ContextLabel_Disabled", resourceCulture);
            }
        }
        
        public static string ContextLabel_Enabled {
            get {
                return ResourceManager.GetString("ContextLabel_Enabled", resourceCulture);
            }
        }
        
        public static string ContextMenuLabel_Control_InterruptPlayback {
            get {
                return ResourceManager.GetString("ContextMenuLabel_Control_InterruptPlayback", resourceCulture);
            }
        }
        
        public static string ErrMsg_AlreadyExistAddress {
            get {
                return ResourceManager.GetString("ErrMsg_AlreadyExistAddress", resourceCulture);
            }
        }
        
        public static string ErrMsg_ApiConnectionFailed {
            get {
                return ResourceManager.GetString("ErrMsg_ApiConnectionFailed", resourceCulture);
            }
        }
        
        public static string ErrMsg_ConnectionFailed {
            get {
                return ResourceManager.GetString("ErrMsg_ConnectionFailed", resourceCulture);
            }
        }
        
        public static string ErrMsg_ConnectionFailedServer {
            get {
                return ResourceManager.GetString("ErrMsg_ConnectionFailedServer", resourceCulture);
            }
        }
        
        public static string ErrMsg_DbConnFailed {
            get {
                return ResourceManager.GetString("ErrMsg_DbConnFailed", resourceCulture);
            }
        }
        
        public static string ErrMsg_DontSelectTargets {
            get {
                return ResourceManager.GetString("ErrMsg_DontSelectTargets", resourceCulture);
            }
        }
        
        public static string ErrMsg_DuplicateName {
            get {
                return ResourceManager.GetString("ErrMsg_DuplicateName", resourceCulture);
            }
        }
        
        public static string ErrMsg_EmptyServerHost {
            get {
                return ResourceManager.GetString("ErrMsg_EmptyServerHost", resourceCulture);
            }
        }
        
        public static string ErrMsg_ExistSameCUID {
            get {
                return ResourceManager.GetString("ErrMsg_ExistSameCUID", resourceCulture);
            }
        }
        
        public static string ErrMsg_ExistSameCUID_Confirm {
            get {
                return ResourceManager.GetString("ErrMsg_ExistSameCUID_Confirm", resourceCulture);
            }
        }
        
        public static string ErrMsg_ExistSameName {
            get {
                return ResourceManager.GetString("ErrMsg_ExistSameName", resourceCulture);
            }
        }
        
        public static string ErrMsg_ExistSameName_Confirm {
            get {
                return ResourceManager.GetString("ErrMsg_ExistSameName_Confirm", resourceCulture);
            }
        }
        
        public static string ErrMsg_ExistSameName_Num {
            get {
                return ResourceManager.GetString("ErrMsg_ExistSameName_Num", resourceCulture);
            }
        }
        
        public static string ErrMsg_ExistSameNameAndCUID {
            get {
                return ResourceManager.GetString("ErrMsg_ExistSameNameAndCUID", resourceCulture);
            }
        }
        
        public static string ErrMsg_ExportFailed {
            get {
                return ResourceManager.GetString("ErrMsg_ExportFailed", resourceCulture);
            }
        }
        
        public static string ErrMsg_FileImportFailed {
            get {
                return ResourceManager.GetString("ErrMsg_FileImportFailed", resourceCulture);
            }
        }
        
        public static string ErrMsg_FileNotFound {
            get {
                return ResourceManager.GetString("ErrMsg_FileNotFound", resourceCulture);
            }
        }
        
        public static string ErrMsg_FileSaveError {
            get {
                return ResourceManager.GetString("ErrMsg_FileSaveError", resourceCulture);
            }
        }
        
        public static string ErrMsg_FirmUpdateMax {
            get {
                return ResourceManager.GetString("ErrMsg_FirmUpdateMax", resourceCulture);
            }
        }
        
        public static string ErrMsg_FirmwareUpload {
            get {
                return ResourceManager.GetString("ErrMsg_FirmwareUpload", resourceCulture);
            }
        }
        
        public static string ErrMsg_ImportFailed {
            get {
                return ResourceManager.GetString("ErrMsg_ImportFailed", resourceCulture);
            }
        }
        
        public static string ErrMsg_InvalidTimeout {
            get {
                return ResourceManager.GetString("ErrMsg_InvalidTimeout", resourceCulture);
            }
        }
        
        public static string ErrMsg_InvalidValue {
            get {
                return ResourceManager.GetString("ErrMsg_InvalidValue", resourceCulture);
            }
        }
        
        public static string ErrMsg_IpAddrFormat {
            get {
                return ResourceManager.GetString("ErrMsg_IpAddrFormat", resourceCulture);
            }
        }
        
        public static string ErrMsg_LoadSetting_NoSelected {
            get {
                return ResourceManager.GetString("ErrMsg_LoadSetting_NoSelected", resourceCulture);
            }
        }
        
        public static string ErrMsg_MeApiHost_Empty {
            get {
                return ResourceManager.GetString("ErrMsg_MeApiHost_Empty", resourceCulture);
            }
        }
        
        public static string ErrMsg_NameEmpty {
            get {
                return ResourceManager.GetString("ErrMsg_NameEmpty", resourceCulture);
            }
        }
        
        public static string ErrMsg_NameResolvedFailure {
            get {
                return ResourceManager.GetString("ErrMsg_NameResolvedFailure", resourceCulture);
            }
        }
        
        public static string ErrMsg_NotSelectedContentType {
            get {
                return ResourceManager.GetString("ErrMsg_NotSelectedContentType", resourceCulture);
            }
        }
        
        public static string ErrMsg_NotSelectedItem {
            get {
                return ResourceManager.GetString("ErrMsg_NotSelectedItem", resourceCulture);
            }
        }
        
        public static string ErrMsg_ProxyError {
            get {
                return ResourceManager.GetString("ErrMsg_ProxyError", resourceCulture);
            }
        }
        
        public static string ErrMsg_StillFileNotExist {
            get {
                return ResourceManager.GetString("ErrMsg_StillFileNotExist", resourceCulture);
            }
        }
        
        public static string ErrMsg_StillFileUpload {
            get {
                return ResourceManager.GetString("ErrMsg_StillFileUpload", resourceCulture);
            }
        }
        
        public static string ErrMsg_StringFormat {
            get {
                return ResourceManager.GetString("ErrMsg_StringFormat", resourceCulture);
            }
        }
        
        public static string ErrMsg_TargetImportNum {
            get {
                return ResourceManager.GetString("ErrMsg_TargetImportNum", resourceCulture);
            }
        }
        
        public static string ErrMsg_TargetsInvalid {
            get {
                return ResourceManager.GetString("ErrMsg_TargetsInvalid", resourceCulture);
            }
        }
        
        public static string ErrMsg_TelopFileNotExist {
            get {
                return ResourceManager.GetString("ErrMsg_TelopFileNotExist", resourceCulture);
            }
        }
        
        public static string ErrMsg_TelopFileUpload {
            get {
                return ResourceManager.GetString("ErrMsg_TelopFileUpload", resourceCulture);
            }
        }
        
        public static string ErrMsg_TestMailSendFailed {
            get {
                return ResourceManager.GetString("ErrMsg_TestMailSendFailed", resourceCulture);
            }
        }
        
        public static string ErrMsg_Timeout {
            get {
                return ResourceManager.GetString("ErrMsg_Timeout", resourceCulture);
            }
        }
        
        public static string ErrMsg_Unauthorized {
            get {
                return ResourceManager.GetString("ErrMsg_Unauthorized", resourceCulture);
            }
        }
        
        public static string ErrMsg_UnauthrizeAccess {
            get {
                return ResourceManager.GetString("ErrMsg_UnauthrizeAccess", resourceCulture);
            }
        }
        
        public static string ErrMsg_UploadFileSettings {
            get {
                return ResourceManager.GetString("ErrMsg_UploadFileSettings", resourceCulture);
            }
        }
        
        public static string ErrMsg_ValueEmpty {
            get {
                return ResourceManager.GetString("ErrMsg_ValueEmpty", resourceCulture);
            }
        }
        
        public static string ErrMsg_ValueRange {
            get {
                return ResourceManager.GetString("ErrMsg_ValueRange", resourceCulture);
            }
        }
        
        public static string ErrMsg_ValueType {
            get {
                return ResourceManager.GetString("ErrMsg_ValueType", resourceCulture);
            }
        }
        
        public static string expander_Settings {
            get {
                return ResourceManager.GetString("expander_Settings", resourceCulture);
            }
        }
        
        public static string ExpanderLabel_AdvancedSetting {
            get {
                return ResourceManager.GetString("ExpanderLabel_AdvancedSetting", resourceCulture);
            }
        }
        
        public static string ExpanderLabel_MeApiConnectInfo {
            get {
                return ResourceManager.GetString("ExpanderLabel_MeApiConnectInfo", resourceCulture);
            }
        }
        
        public static string ExpanderLabel_TestMail {
            get {
                return ResourceManager.GetString("ExpanderLabel_TestMail", resourceCulture);
            }
        }
        
        public static string GroupLabel_DayOfTheWeek {
            get {
                return ResourceManager.GetString("GroupLabel_DayOfTheWeek", resourceCulture);
            }
        }
        
        public static string GroupLabel_DayOfTheWeek1 {
            get {
                return ResourceManager.GetString("GroupLabel_DayOfTheWeek1", resourceCulture);
            }
        }
        
        public static string GroupLabel_ErrorCriterion {
            get {
                return ResourceManager.GetString("GroupLabel_ErrorCriterion", resourceCulture);
            }
        }
        
        public static string GroupLabel_ErrorCriterion1 {
            get {
                return ResourceManager.GetString("GroupLabel_ErrorCriterion1", resourceCulture);
            }
        }
        
        public static string GroupLabel_ImportMethod {
            get {
                return ResourceManager.GetString("GroupLabel_ImportMethod", resourceCulture);
            }
        }
        
        public static string GroupLabel_LogCollection {
            get {
                return ResourceManager.GetString("GroupLabel_LogCollection", resourceCulture);
            }
        }
        
        public static string GroupLabel_MailAccountConfig {
            get {
                return ResourceManager.GetString("GroupLabel_MailAccountConfig", resourceCulture);
            }
        }
        
        public static string GroupLabel_MailAccountConfig1 {
            get {
                return ResourceManager.GetString("GroupLabel_MailAccountConfig1", resourceCulture);
            }
        }
        
        public static string GroupLabel_TargetListSource {
            get {
                return ResourceManager.GetString("GroupLabel_TargetListSource", resourceCulture);
            }
        }
        
        public static string MenuLabel_Add {
            get {
                return ResourceManager.GetString("MenuLabel_Add", resourceCulture);
            }
        }
        
        public static string MenuLabel_Control {
            get {
                return ResourceManager.GetString("MenuLabel_Control", resourceCulture);
            }
        }
        
        public static string MenuLabel_Control_ChangeChannel {
            get {
                return ResourceManager.GetString("MenuLabel_Control_ChangeChannel", resourceCulture);
            }
        }
        
        public static string MenuLabel_Control_FirmUpdate {
            get {
                return ResourceManager.GetString("MenuLabel_Control_FirmUpdate", resourceCulture);
            }
        }
        
        public static string MenuLabel_Control_HDMI_CEC {
            get {
                return ResourceManager.GetString("MenuLabel_Control_HDMI_CEC", resourceCulture);
            }
        }
        
        public static string MenuLabel_Control_InterruptPlayback {
            get {
                return ResourceManager.GetString("MenuLabel_Control_InterruptPlayback", resourceCulture);
            }
        }
        
        public static string MenuLabel_Control_Reboot {
            get {
                return ResourceManager.GetString("MenuLabel_Control_Reboot", resourceCulture);
            }
        }
        
        public static string MenuLabel_Control_ReturnStandby {
            get {
                return ResourceManager.GetString("MenuLabel_Control_ReturnStandby", resourceCulture);
            }
        }
        
        public static string MenuLabel_Control_Shutdown {
            get {
                return ResourceManager.GetString("MenuLabel_Control_Shutdown", resourceCulture);
            }
        }
        
        public static string MenuLabel_Control_Standby {
            get {
                return ResourceManager.GetString("MenuLabel_Control_Standby", resourceCulture);
            }
        }
        
        public static string MenuLabel_Delete {
            get {
                return ResourceManager.GetString("MenuLabel_Delete", resourceCulture);
            }
        }
        
        public static string MenuLabel_Edit {
            get {
                return ResourceManager.GetString("MenuLabel_Edit", resourceCulture);
            }
        }
        
        public static string MenuLabel_Edit_ApplySettings {
            get {
                return ResourceManager.GetString("MenuLabel_Edit_ApplySettings", resourceCulture);
            }
        }
        
        public static string MenuLabel_Edit_ChangeSettings {
            get {
                return ResourceManager.GetString("MenuLabel_Edit_ChangeSettings", resourceCulture);
            }
        }
        
        public static string MenuLabel_Export {
            get {
                return ResourceManager.GetString("MenuLabel_Export", resourceCulture);
            }
        }
        
        public static string MenuLabel_File {
            get {
                return ResourceManager.GetString("MenuLabel_File", resourceCulture);
            }
        }
        
        public static string MenuLabel_File_Close {
            get {
                return ResourceManager.GetString("MenuLabel_File_Close", resourceCulture);
            }
        }
        
        public static string MenuLabel_File_Export {
            get {
                return ResourceManager.GetString("MenuLabel_File_Export", resourceCulture);
            }
        }
        
        public static string MenuLabel_File_Import {
            get {
                return ResourceManager.GetString("MenuLabel_File_Import", resourceCulture);
            }
        }
        
        public static string MenuLabel_File_LogCopy {
            get {
                return ResourceManager.GetString("MenuLabel_File_LogCopy", resourceCulture);
            }
        }
        
        public static string MenuLabel_Help {
            get {
                return ResourceManager.GetString("MenuLabel_Help", resourceCulture);
            }
        }
        
        public static string MenuLabel_Help_About {
            get {
                return ResourceManager.GetString("MenuLabel_Help_About", resourceCulture);
            }
        }
        
        public static string MenuLabel_Help_GetLog {
            get {
                return ResourceManager.GetString("MenuLabel_Help_GetLog", resourceCulture);
            }
        }
        
        public static string MenuLabel_Import {
            get {
                return ResourceManager.GetString("MenuLabel_Import", resourceCulture);
            }
        }
        
        public static string MenuLabel_Interval {
            get {
                return ResourceManager.GetString("MenuLabel_Interval", resourceCulture);
            }
        }
        
        public static string MenuLabel_Interval_120 {
            get {
                return ResourceManager.GetString("MenuLabel_Interval_120", resourceCulture);
            }
        }
        
        public static string MenuLabel_Interval_15 {
            get {
                return ResourceManager.GetString("MenuLabel_Interval_15", resourceCulture);
            }
        }
        
        public static string MenuLabel_Interval_30 {
            get {
                return ResourceManager.GetString("MenuLabel_Interval_30", resourceCulture);
            }
        }
        
        public static string MenuLabel_Interval_300 {
            get {
                return ResourceManager.GetString("MenuLabel_Interval_300", resourceCulture);
            }
        }
        
        public static string MenuLabel_Interval_60 {
            get {
                return ResourceManager.GetString("MenuLabel_Interval_60", resourceCulture);
            }
        }
        
        public static string MenuLabel_Interval_Manual {
            get {
                return ResourceManager.GetString("MenuLabel_Interval_Manual", resourceCulture);
            }
        }
        
        public static string MenuLabel_TargetAddDelete {
            get {
                return ResourceManager.GetString("MenuLabel_TargetAddDelete", resourceCulture);
            }
        }
        
        public static string MenuLabel_TargetImportExport {
            get {
                return ResourceManager.GetString("MenuLabel_TargetImportExport", resourceCulture);
            }
        }
        
        public static string MenuLabel_Tool {
            get {
                return ResourceManager.GetString("MenuLabel_Tool", resourceCulture);
            }
        }
        
        public static string MenuLabel_Tool_BasicConfig {
            get {
                return ResourceManager.GetString("MenuLabel_Tool_BasicConfig", resourceCulture);
            }
        }
        
        public static string MenuLabel_Tool_ColumnSetting {
            get {
                return ResourceManager.GetString("MenuLabel_Tool_ColumnSetting", resourceCulture);
            }
        }
        
        public static string MenuLabel_Tool_Option {
            get {
                return ResourceManager.GetString("MenuLabel_Tool_Option", resourceCulture);
            }
        }
        
        public static string MenuLabel_Tool_TargetList {
            get {
                return ResourceManager.GetString("MenuLabel_Tool_TargetList", resourceCulture);
            }
        }
        
        public static string MenuLabel_View {
            get {
                return ResourceManager.GetString("MenuLabel_View", resourceCulture);
            }
        }
        
        public static string MenuLabel_View_AllRefresh {
            get {
                return ResourceManager.GetString("MenuLabel_View_AllRefresh", resourceCulture);
            }
        }
        
        public static string MenuLabel_View_General {
            get {
                return ResourceManager.GetString("MenuLabel_View_General", resourceCulture);
            }
        }
        
        public static string MenuLabel_View_Playback {
            get {
                return ResourceManager.GetString("MenuLabel_View_Playback", resourceCulture);
            }
        }
        
        public static string MenuLabel_View_PrePlayback {
            get {
                return ResourceManager.GetString("MenuLabel_View_PrePlayback", resourceCulture);
            }
        }
        
        public static string MenuLabel_View_Refresh {
            get {
                return ResourceManager.GetString("MenuLabel_View_Refresh", resourceCulture);
            }
        }
        
        public static string MenuLabel_View_Settings {
            get {
                return ResourceManager.GetString("MenuLabel_View_Settings", resourceCulture);
            }
        }
        
        public static string MenuLabel_View_SharedFolder {
            get {
                return ResourceManager.GetString("MenuLabel_View_SharedFolder", resourceCulture);
            }
        }
        
        public static string MenuLabel_View_Transfer {
            get {
                return ResourceManager.GetString("MenuLabel_View_Transfer", resourceCulture);
            }
        }
        
        public static string MenuLabel_View_WebConsole {
            get {
                return ResourceManager.GetString("MenuLabel_View_WebConsole", resourceCulture);
            }
        }
        
        public static string RadioButtonLabel_Still_File {
            get {
                return ResourceManager.GetString("RadioButtonLabel_Still_File", resourceCulture);
            }
        }
        
        public static string RadioButtonLabel_Telop_File {
            get {
                return ResourceManager.GetString("RadioButtonLabel_Telop_File", resourceCulture);
            }
        }
        
        public static string RadioLabel_Add {
            get {
                return ResourceManager.GetString("RadioLabel_Add", resourceCulture);
            }
        }
        
        public static string RadioLabel_DirectUpdate {
            get {
                return ResourceManager.GetString("RadioLabel_DirectUpdate", resourceCulture);
            }
        }
        
        public static string RadioLabel_DownloadUpdate {
            get {
                return ResourceManager.GetString("RadioLabel_DownloadUpdate", resourceCulture);
            }
        }
        
        public static string RadioLabel_Overwrite {
            get {
                return ResourceManager.GetString("RadioLabel_Overwrite", resourceCulture);
            }
        }
        
        public static string RadioLabel_UploadUpdate {
            get {
                return ResourceManager.GetString("RadioLabel_UploadUpdate", resourceCulture);
            }
        }
        
        public static string SidebarLabel_General {
            get {
                return ResourceManager.GetString("SidebarLabel_General", resourceCulture);
            }
        }
        
        public static string SidebarLabel_Playback {
            get {
                return ResourceManager.GetString("SidebarLabel_Playback", resourceCulture);
            }
        }
        
        public static string SidebarLabel_PrePlayback {
            get {
                return ResourceManager.GetString("SidebarLabel_PrePlayback", resourceCulture);
            }
        }
        
        public static string SidebarLabel_Settings {
            get {
                return ResourceManager.GetString("SidebarLabel_Settings", resourceCulture);
            }
        }
        
        public static string SidebarLabel_Transfer {
            get {
                return ResourceManager.GetString("SidebarLabel_Transfer", resourceCulture);
            }
        }
        
        public static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        
        public static string TabLabeL_CommonSettings {
            get {
                return ResourceManager.GetString("TabLabeL_CommonSettings", resourceCulture);
            }
        }
        
        public static string TabLabel_LogConfig {
            get {
                return ResourceManager.GetString("TabLabel_LogConfig", resourceCulture);
            }
        }
        
        public static string TabLabel_MailNotificationConfig {
            get {
                return ResourceManager.GetString("TabLabel_MailNotificationConfig", resourceCulture);
            }
        }
        
        public static string TabLabel_MailRecipient {
            get {
                return ResourceManager.GetString("TabLabel_MailRecipient", resourceCulture);
            }
        }
        
        public static string TabLabel_MonitoringConfig {
            get {
                return ResourceManager.GetString("TabLabel_MonitoringConfig", resourceCulture);
            }
        }
        
        public static string TabLabel_MonitoringList {
            get {
                return ResourceManager.GetString("TabLabel_MonitoringList", resourceCulture);
            }
        }
        
        public static string TabLabel_TransferFailedFiles {
            get {
                return ResourceManager.GetString("TabLabel_TransferFailedFiles", resourceCulture);
            }
        }
        
        public static string TabLabel_TransferredFiles {
            get {
                return ResourceManager.GetString("TabLabel_TransferredFiles", resourceCulture);
            }
        }
        
        public static string TabLabel_TrasferFiles {
            get {
                return ResourceManager.GetString("TabLabel_TrasferFiles", resourceCulture);
            }
        }
        
        public static string TabLabel_UpdatedFiles {
            get {
                return ResourceManager.GetString("TabLabel_UpdatedFiles", resourceCulture);
            }
        }
        
        public static string TextLabel_Add {
            get {
                return ResourceManager.GetString("TextLabel_Add", resourceCulture);
            }
        }
        
        public static string TextLabel_AvailableColumns {
            get {
                return ResourceManager.GetString("TextLabel_AvailableColumns", resourceCulture);
            }
        }
        
        public static string TextLabel_ChannelSelect {
            get {
                return ResourceManager.GetString("TextLabel_ChannelSelect", resourceCulture);
            }
        }
        
        public static string TextLabel_CollectionInterval {
            get {
                return ResourceManager.GetString("TextLabel_CollectionInterval", resourceCulture);
            }
        }
        
        public static string TextLabel_Content {
            get {
                return ResourceManager.GetString("TextLabel_Content", resourceCulture);
            }
        }
        
        public static string TextLabel_Delete {
            get {
                return ResourceManager.GetString("TextLabel_Delete", resourceCulture);
            }
        }
        
        public static string TextLabel_Description {
            get {
                return ResourceManager.GetString("TextLabel_Description", resourceCulture);
            }
        }
        
        public static string TextLabel_Disabled {
            get {
                return ResourceManager.GetString("TextLabel_Disabled", resourceCulture);
            }
        }
        
        public static string TextLabel_Enabled {
            get {
                return ResourceManager.GetString("TextLabel_Enabled", resourceCulture);
            }
        }
        
        public static string TextLabel_FirmVerCheck {
            get {
                return ResourceManager.GetString("TextLabel_FirmVerCheck", resourceCulture);
            }
        }
        
        public static string TextLabel_Group {
            get {
                return ResourceManager.GetString("TextLabel_Group", resourceCulture);
            }
        }
        
        public static string TextLabel_Group_Add {
            get {
                return ResourceManager.GetString("TextLabel_Group_Add", resourceCulture);
            }
        }
        
        public static string TextLabel_LinesPerCollection {
            get {
                return ResourceManager.GetString("TextLabel_LinesPerCollection", resourceCulture);
            }
        }
        
        public static string TextLabel_ListFile {
            get {
                return ResourceManager.GetString("TextLabel_ListFile", resourceCulture);
            }
        }
        
        public static string TextLabel_ListImportExport {
            get {
                return ResourceManager.GetString("TextLabel_ListImportExport", resourceCulture);
            }
        }
        
        public static string TextLabel_LogSaveDays {
            get {
                return ResourceManager.GetString("TextLabel_LogSaveDays", resourceCulture);
            }
        }
        
        public static string TextLabel_LogTimeout {
            get {
                return ResourceManager.GetString("TextLabel_LogTimeout", resourceCulture);
            }
        }
        
        public static string TextLabel_MailAddress {
            get {
                return ResourceManager.GetString("TextLabel_MailAddress", resourceCulture);
            }
        }
        
        public static string TextLabel_MailPassword {
            get {
                return ResourceManager.GetString("TextLabel_MailPassword", resourceCulture);
            }
        }
        
        public static string TextLabel_MailUsername {
            get {
                return ResourceManager.GetString("TextLabel_MailUsername", resourceCulture);
            }
        }
        
        public static string TextLabel_MainWindow_Repeat {
            get {
                return ResourceManager.GetString("TextLabel_MainWindow_Repeat", resourceCulture);
            }
        }
        
        public static string TextLabel_ManualInput {
            get {
                return ResourceManager.GetString("TextLabel_ManualInput", resourceCulture);
            }
        }
        
        public static string TextLabel_ManualInput2 {
            get {
                return ResourceManager.GetString("TextLabel_ManualInput2", resourceCulture);
            }
        }
        
        public static string TextLabel_MonitoringHour {
            get {
                return ResourceManager.GetString("TextLabel_MonitoringHour", resourceCulture);
            }
        }
        
        public static string TextLabel_MonitoringInterval {
            get {
                return ResourceManager.GetString("TextLabel_MonitoringInterval", resourceCulture);
            }
        }
        
        public static string TextLabel_NextUpdate {
            get {
                return ResourceManager.GetString("TextLabel_NextUpdate", resourceCulture);
            }
        }
        
        public static string TextLabel_NextUpdateUnit {
            get {
                return ResourceManager.GetString("TextLabel_NextUpdateUnit", resourceCulture);
            }
        }
        
        public static string TextLabel_NotificationInterval {
            get {
                return ResourceManager.GetString("TextLabel_NotificationInterval", resourceCulture);
            }
        }
        
        public static string TextLabel_NumberError {
            get {
                return ResourceManager.GetString("TextLabel_NumberError", resourceCulture);
            }
        }
        
        public static string TextLabel_Password {
            get {
                return ResourceManager.GetString("TextLabel_Password", resourceCulture);
            }
        }
        
        public static string TextLabel_PortNumber {
            get {
                return ResourceManager.GetString("TextLabel_PortNumber", resourceCulture);
            }
        }
        
        public static string TextLabel_SaveAllSettings {
            get {
                return ResourceManager.GetString("TextLabel_SaveAllSettings", resourceCulture);
            }
        }
        
        public static string TextLabel_SaveFile {
            get {
                return ResourceManager.GetString("TextLabel_SaveFile", resourceCulture);
            }
        }
        
        public static string TextLabel_SaveStillSettings {
            get {
                return ResourceManager.GetString("TextLabel_SaveStillSettings", resourceCulture);
            }
        }
        
        public static string TextLabel_SaveTelopSettings {
            get {
                return ResourceManager.GetString("TextLabel_SaveTelopSettings", resourceCulture);
            }
        }
        
        public static string TextLabel_SelectedColumns {
            get {
                return ResourceManager.GetString("TextLabel_SelectedColumns", resourceCulture);
            }
        }
        
        public static string TextLabel_SelectedCount {
            get {
                return ResourceManager.GetString("TextLabel_SelectedCount", resourceCulture);
            }
        }
        
        public static string TextLabel_SettingFile {
            get {
                return ResourceManager.GetString("TextLabel_SettingFile", resourceCulture);
            }
        }
        
        public static string TextLabel_SmtpAddress {
            get {
                return ResourceManager.GetString("TextLabel_SmtpAddress", resourceCulture);
            }
        }
        
        public static string TextLabel_Still_Height {
            get {
                return ResourceManager.GetString("TextLabel_Still_Height", resourceCulture);
            }
        }
        
        public static string TextLabel_Still_Mute {
            get {
                return ResourceManager.GetString("TextLabel_Still_Mute", resourceCulture);
            }
        }
        
        public static string TextLabel_Still_Rotate {
            get {
                return ResourceManager.GetString("TextLabel_Still_Rotate", resourceCulture);
            }
        }
        
        public static string TextLabel_Still_Stretch {
            get {
                return ResourceManager.GetString("TextLabel_Still_Stretch", resourceCulture);
            }
        }
        
        public static string TextLabel_Still_Width {
            get {
                return ResourceManager.GetString("TextLabel_Still_Width", resourceCulture);
            }
        }
        
        public static string TextLabel_Still_X {
            get {
                return ResourceManager.GetString("TextLabel_Still_X", resourceCulture);
            }
        }
        
        public static string TextLabel_Still_Y {
            get {
                return ResourceManager.GetString("TextLabel_Still_Y", resourceCulture);
            }
        }
        
        public static string TextLabel_Target {
            get {
                return ResourceManager.GetString("TextLabel_Target", resourceCulture);
            }
        }
        
        public static string TextLabel_TargetAdd_IpAddress {
            get {
                return ResourceManager.GetString("TextLabel_TargetAdd_IpAddress", resourceCulture);
            }
        }
        
        public static string TextLabel_TargetAdd_Name {
            get {
                return ResourceManager.GetString("TextLabel_TargetAdd_Name", resourceCulture);
            }
        }
        
        public static string TextLabel_TargetAdd_Password {
            get {
                return ResourceManager.GetString("TextLabel_TargetAdd_Password", resourceCulture);
            }
        }
        
        public static string TextLabel_TargetAdd_Product {
            get {
                return ResourceManager.GetString("TextLabel_TargetAdd_Product", resourceCulture);
            }
        }
        
        public static string TextLabel_TargetAdd_Username {
            get {
                return ResourceManager.GetString("TextLabel_TargetAdd_Username", resourceCulture);
            }
        }
        
        public static string TextLabel_TargetListSource {
            get {
                return ResourceManager.GetString("TextLabel_TargetListSource", resourceCulture);
            }
        }
        
        public static string TextLabel_TargetNumber {
            get {
                return ResourceManager.GetString("TextLabel_TargetNumber", resourceCulture);
            }
        }
        
        public static string TextLabel_Telop_Background {
            get {
                return ResourceManager.GetString("TextLabel_Telop_Background", resourceCulture);
            }
        }
        
        public static string TextLabel_Telop_Direction {
            get {
                return ResourceManager.GetString("TextLabel_Telop_Direction", resourceCulture);
            }
        }
        
        public static string TextLabel_Telop_FontSize {
            get {
                return ResourceManager.GetString("TextLabel_Telop_FontSize", resourceCulture);
            }
        }
        
        public static string TextLabel_Telop_Foreground {
            get {
                return ResourceManager.GetString("TextLabel_Telop_Foreground", resourceCulture);
            }
        }
        
        public static string TextLabel_Telop_Height {
            get {
                return ResourceManager.GetString("TextLabel_Telop_Height", resourceCulture);
            }
        }
        
        public static string TextLabel_Telop_Repeat {
            get {
                return ResourceManager.GetString("TextLabel_Telop_Repeat", resourceCulture);
            }
        }
        
        public static string TextLabel_Telop_Rotate {
            get {
                return ResourceManager.GetString("TextLabel_Telop_Rotate", resourceCulture);
            }
        }
        
        public static string TextLabel_Telop_Speed {
            get {
                return ResourceManager.GetString("TextLabel_Telop_Speed", resourceCulture);
            }
        }
        
        public static string TextLabel_Telop_Width {
            get {
                return ResourceManager.GetString("TextLabel_Telop_Width", resourceCulture);
            }
        }
        
        public static string TextLabel_Telop_X {
            get {
                return ResourceManager.GetString("TextLabel_Telop_X", resourceCulture);
            }
        }
        
        public static string TextLabel_Telop_Y {
            get {
                return ResourceManager.GetString("TextLabel_Telop_Y", resourceCulture);
            }
        }
        
        public static string TextLabel_TestMailBody {
            get {
                return ResourceManager.GetString("TextLabel_TestMailBody", resourceCulture);
            }
        }
        
        public static string TextLabel_TestMailSubject {
            get {
                return ResourceManager.GetString("TextLabel_TestMailSubject", resourceCulture);
            }
        }
        
        public static string TextLabel_Timeout {
            get {
                return ResourceManager.GetString("TextLabel_Timeout", resourceCulture);
            }
        }
        
        public static string TextLabel_TimeoutUnit {
            get {
                return ResourceManager.GetString("TextLabel_TimeoutUnit", resourceCulture);
            }
        }
        
        public static string TextLabel_Title {
            get {
                return ResourceManager.GetString("TextLabel_Title", resourceCulture);
            }
        }
        
        public static string TextLabel_UpdateFile {
            get {
                return ResourceManager.GetString("TextLabel_UpdateFile", resourceCulture);
            }
        }
        
        public static string TextLabel_UpdateTime {
            get {
                return ResourceManager.GetString("TextLabel_UpdateTime", resourceCulture);
            }
        }
        
        public static string TextLabel_Updating {
            get {
                return ResourceManager.GetString("TextLabel_Updating", resourceCulture);
            }
        }
        
        public static string TextLabel_Username {
            get {
                return ResourceManager.GetString("TextLabel_Username", resourceCulture);
            }
        }
        
        public static string TextMsg_AuthType {
            get {
                return ResourceManager.GetString("TextMsg_AuthType", resourceCulture);
            }
        }
        
        public static string TextMsg_Catalog {
            get {
                return ResourceManager.GetString("TextMsg_Catalog", resourceCulture);
            }
        }
        
        public static string TextMsg_ChannelSelect_Info {
            get {
                return ResourceManager.GetString("TextMsg_ChannelSelect_Info", resourceCulture);
            }
        }
        
        public static string TextMsg_ConfigExport_Info {
            get {
                return ResourceManager.GetString("TextMsg_ConfigExport_Info", resourceCulture);
            }
        }
        
        public static string TextMsg_ConfigImport_Info {
            get {
                return ResourceManager.GetString("TextMsg_ConfigImport_Info", resourceCulture);
            }
        }
        
        public static string TextMsg_Confirmation {
            get {
                return ResourceManager.GetString("TextMsg_Confirmation", resourceCulture);
            }
        }
        
        public static string TextMsg_ConfirmOverwriteSetting {
            get {
                return ResourceManager.GetString("TextMsg_ConfirmOverwriteSetting", resourceCulture);
            }
        }
        
        public static string TextMsg_ConnectionFaild {
            get {
                return ResourceManager.GetString("TextMsg_ConnectionFaild", resourceCulture);
            }
        }
        
        public static string TextMsg_DataSource {
            get {
                return ResourceManager.GetString("TextMsg_DataSource", resourceCulture);
            }
        }
        
        public static string TextMsg_DirectConnect {
            get {
                return ResourceManager.GetString("TextMsg_DirectConnect", resourceCulture);
            }
        }
        
        public static string TextMsg_DownloadLog_Info {
            get {
                return ResourceManager.GetString("TextMsg_DownloadLog_Info", resourceCulture);
            }
        }
        
        public static string TextMsg_DragDrop {
            get {
                return ResourceManager.GetString("TextMsg_DragDrop", resourceCulture);
            }
        }
        
        public static string TextMsg_EmergencyPlayback_Info {
            get {
                return ResourceManager.GetString("TextMsg_EmergencyPlayback_Info", resourceCulture);
            }
        }
        
        public static string TextMsg_ErrorChannelSelect {
            get {
                return ResourceManager.GetString("TextMsg_ErrorChannelSelect", resourceCulture);
            }
        }
        
        public static string TextMsg_ErrorFirmUpdate {
            get {
                return ResourceManager.GetString("TextMsg_ErrorFirmUpdate", resourceCulture);
            }
        }
        
        public static string TextMsg_ErrorHdmiCecOff {
            get {
                return ResourceManager.GetString("TextMsg_ErrorHdmiCecOff", resourceCulture);
            }
        }
        
        public static string TextMsg_ErrorHdmiCecOn {
            get {
                return ResourceManager.GetString("TextMsg_ErrorHdmiCecOn", resourceCulture);
            }
        }
        
        public static string TextMsg_ErrorLogCopy {
            get {
                return ResourceManager.GetString("TextMsg_ErrorLogCopy", resourceCulture);
            }
        }
        
        public static string TextMsg_ErrorOpenShareFolder {
            get {
                return ResourceManager.GetString("TextMsg_ErrorOpenShareFolder", resourceCulture);
            }
        }
        
        public static string TextMsg_ErrorOpenWebConsole {
            get {
                return ResourceManager.GetString("TextMsg_ErrorOpenWebConsole", resourceCulture);
            }
        }
        
        public static string TextMsg_ErrorReboot {
            get {
                return ResourceManager.GetString("TextMsg_ErrorReboot", resourceCulture);
            }
        }
        
        public static string TextMsg_ErrorShutdown {
            get {
                return ResourceManager.GetString("TextMsg_ErrorShutdown", resourceCulture);
            }
        }
        
        public static string TextMsg_ExportSuccess {
            get {
                return ResourceManager.GetString("TextMsg_ExportSuccess", resourceCulture);
            }
        }
        
        public static string TextMsg_FailedDevices {
            get {
                return ResourceManager.GetString("TextMsg_FailedDevices", resourceCulture);
            }
        }
        
        public static string TextMsg_FailedNumber {
            get {
                return ResourceManager.GetString("TextMsg_FailedNumber", resourceCulture);
            }
        }
        
        public static string TextMsg_FirmUpdate_Info {
            get {
                return ResourceManager.GetString("TextMsg_FirmUpdate_Info", resourceCulture);
            }
        }
        
        public static string TextMsg_HdmiCec_Info {
            get {
                return ResourceManager.GetString("TextMsg_HdmiCec_Info", resourceCulture);
            }
        }
        
        public static string TextMsg_ImportSuccess {
            get {
                return ResourceManager.GetString("TextMsg_ImportSuccess", resourceCulture);
            }
        }
        
        public static string TextMsg_Instance {
            get {
                return ResourceManager.GetString("TextMsg_Instance", resourceCulture);
            }
        }
        
        public static string TextMsg_InterruptPlayback_Info {
            get {
                return ResourceManager.GetString("TextMsg_InterruptPlayback_Info", resourceCulture);
            }
        }
        
        public static string TextMsg_NotDirectConnect {
            get {
                return ResourceManager.GetString("TextMsg_NotDirectConnect", resourceCulture);
            }
        }
        
        public static string TextMsg_OKLogCopy {
            get {
                return ResourceManager.GetString("TextMsg_OKLogCopy", resourceCulture);
            }
        }
        
        public static string TextMsg_Other {
            get {
                return ResourceManager.GetString("TextMsg_Other", resourceCulture);
            }
        }
        
        public static string TextMsg_PlzTargetSelect {
            get {
                return ResourceManager.GetString("TextMsg_PlzTargetSelect", resourceCulture);
            }
        }
        
        public static string TextMsg_ProductKindDiff {
            get {
                return ResourceManager.GetString("TextMsg_ProductKindDiff", resourceCulture);
            }
        }
        
        public static string TextMsg_Reboot_Info {
            get {
                return ResourceManager.GetString("TextMsg_Reboot_Info", resourceCulture);
            }
        }
        
        public static string TextMsg_Result {
            get {
                return ResourceManager.GetString("TextMsg_Result", resourceCulture);
            }
        }
        
        public static string TextMsg_Sent {
            get {
                return ResourceManager.GetString("TextMsg_Sent", resourceCulture);
            }
        }
        
        public static string TextMsg_ShareFolder_Info {
            get {
                return ResourceManager.GetString("TextMsg_ShareFolder_Info", resourceCulture);
            }
        }
        
        public static string TextMsg_Shutdown_Info {
            get {
                return ResourceManager.GetString("TextMsg_Shutdown_Info", resourceCulture);
            }
        }
        
        public static string TextMsg_StringEmpty {
            get {
                return ResourceManager.GetString("TextMsg_StringEmpty", resourceCulture);
            }
        }
        
        public static string TextMsg_SuccessChannelSelect {
            get {
                return ResourceManager.GetString("TextMsg_SuccessChannelSelect", resourceCulture);
            }
        }
        
        public static string TextMsg_SuccessFirmUp {
            get {
                return ResourceManager.GetString("TextMsg_SuccessFirmUp", resourceCulture);
            }
        }
        
        public static string TextMsg_SuccessHdmiCecOff {
            get {
                return ResourceManager.GetString("TextMsg_SuccessHdmiCecOff", resourceCulture);
            }
        }
        
        public static string TextMsg_SuccessHdmiCecOn {
            get {
                return ResourceManager.GetString("TextMsg_SuccessHdmiCecOn", resourceCulture);
            }
        }
        
        public static string TextMsg_SuccessNumber {
            get {
                return ResourceManager.GetString("TextMsg_SuccessNumber", resourceCulture);
            }
        }
        
        public static string TextMsg_SuccessReboot {
            get {
                return ResourceManager.GetString("TextMsg_SuccessReboot", resourceCulture);
            }
        }
        
        public static string TextMsg_SuccessShutdown {
            get {
                return ResourceManager.GetString("TextMsg_SuccessShutdown", resourceCulture);
            }
        }
        
        public static string TextMsg_SuccessTargetExport {
            get {
                return ResourceManager.GetString("TextMsg_SuccessTargetExport", resourceCulture);
            }
        }
        
        public static string TextMsg_TargetImportNum {
            get {
                return ResourceManager.GetString("TextMsg_TargetImportNum", resourceCulture);
            }
        }
        
        public static string TextMsg_TestConnectionResult_Connecting {
            get {
                return ResourceManager.GetString("TextMsg_TestConnectionResult_Connecting", resourceCulture);
            }
        }
        
        public static string TextMsg_TestConnectionResult_Error {
            get {
                return ResourceManager.GetString("TextMsg_TestConnectionResult_Error", resourceCulture);
            }
        }
        
        public static string TextMsg_TestConnectionResult_Success {
            get {
                return ResourceManager.GetString("TextMsg_TestConnectionResult_Success", resourceCulture);
            }
        }
        
        public static string TextMsg_TestMailSendCompleted {
            get {
                return ResourceManager.GetString("TextMsg_TestMailSendCompleted", resourceCulture);
            }
        }
        
        public static string TextMsg_TotalNumber {
            get {
                return ResourceManager.GetString("TextMsg_TotalNumber", resourceCulture);
            }
        }
        
        public static string TextMsg_UpdatingBase {
            get {
                return ResourceManager.GetString("TextMsg_UpdatingBase", resourceCulture);
            }
        }
        
        public static string TextMsg_WatchListClear {
            get {
                return ResourceManager.GetString("TextMsg_WatchListClear", resourceCulture);
            }
        }
        
        public static string TextMsg_WebConsole_Info {
            get {
                return ResourceManager.GetString("TextMsg_WebConsole_Info", resourceCulture);
            }
        }
        
        public static string TitleLabel_About {
            get {
                return ResourceManager.GetString("TitleLabel_About", resourceCulture);
            }
        }
        
        public static string TitleLabel_AddRecipient {
            get {
                return ResourceManager.GetString("TitleLabel_AddRecipient", resourceCulture);
            }
        }
        
        public static string TitleLabel_AddWatchTarget {
            get {
                return ResourceManager.GetString("TitleLabel_AddWatchTarget", resourceCulture);
            }
        }
        
        public static string TitleLabel_AppName {
            get {
                return ResourceManager.GetString("TitleLabel_AppName", resourceCulture);
            }
        }
        
        public static string TitleLabel_BasicConfig {
            get {
                return ResourceManager.GetString("TitleLabel_BasicConfig", resourceCulture);
            }
        }
        
        public static string TitleLabel_ChangeChannel {
            get {
                return ResourceManager.GetString("TitleLabel_ChangeChannel", resourceCulture);
            }
        }
        
        public static string TitleLabel_ColumnConfig {
            get {
                return ResourceManager.GetString("TitleLabel_ColumnConfig", resourceCulture);
            }
        }
        
        public static string TitleLabel_ConfigExport {
            get {
                return ResourceManager.GetString("TitleLabel_ConfigExport", resourceCulture);
            }
        }
        
        public static string TitleLabel_ConfigImport {
            get {
                return ResourceManager.GetString("TitleLabel_ConfigImport", resourceCulture);
            }
        }
        
        public static string TitleLabel_EditRecipient {
            get {
                return ResourceManager.GetString("TitleLabel_EditRecipient", resourceCulture);
            }
        }
        
        public static string TitleLabel_EditWatchTarget {
            get {
                return ResourceManager.GetString("TitleLabel_EditWatchTarget", resourceCulture);
            }
        }
        
        public static string TitleLabel_FirmUpdate {
            get {
                return ResourceManager.GetString("TitleLabel_FirmUpdate", resourceCulture);
            }
        }
        
        public static string TitleLabel_HDMI_CEC {
            get {
                return ResourceManager.GetString("TitleLabel_HDMI_CEC", resourceCulture);
            }
        }
        
        public static string TitleLabel_InterruptPlayback {
            get {
                return ResourceManager.GetString("TitleLabel_InterruptPlayback", resourceCulture);
            }
        }
        
        public static string TitleLabel_LogCopy {
            get {
                return ResourceManager.GetString("TitleLabel_LogCopy", resourceCulture);
            }
        }
        
        public static string TitleLabel_OpenPresetStillSettings {
            get {
                return ResourceManager.GetString("TitleLabel_OpenPresetStillSettings", resourceCulture);
            }
        }
        
        public static string TitleLabel_OpenPresetTelopSettings {
            get {
                return ResourceManager.GetString("TitleLabel_OpenPresetTelopSettings", resourceCulture);
            }
        }
        
        public static string TitleLabel_Option {
            get {
                return ResourceManager.GetString("TitleLabel_Option", resourceCulture);
            }
        }
        
        public static string TitleLabel_Reboot {
            get {
                return ResourceManager.GetString("TitleLabel_Reboot", resourceCulture);
            }
        }
        
        public static string TitleLabel_Reflesh {
            get {
                return ResourceManager.GetString("TitleLabel_Reflesh", resourceCulture);
            }
        }
        
        public static string TitleLabel_ReturnStandby {
            get {
                return ResourceManager.GetString("TitleLabel_ReturnStandby", resourceCulture);
            }
        }
        
        public static string TitleLabel_SaveAllSettings {
            get {
                return ResourceManager.GetString("TitleLabel_SaveAllSettings", resourceCulture);
            }
        }
        
        public static string TitleLabel_SaveStillSettings {
            get {
                return ResourceManager.GetString("TitleLabel_SaveStillSettings", resourceCulture);
            }
        }
        
        public static string TitleLabel_SaveTelopSettings {
            get {
                return ResourceManager.GetString("TitleLabel_SaveTelopSettings", resourceCulture);
            }
        }
        
        public static string TitleLabel_SharedFolder {
            get {
                return ResourceManager.GetString("TitleLabel_SharedFolder", resourceCulture);
            }
        }
        
        public static string TitleLabel_Shutdown {
            get {
                return ResourceManager.GetString("TitleLabel_Shutdown", resourceCulture);
            }
        }
        
        public static string TitleLabel_Standby {
            get {
                return ResourceManager.GetString("TitleLabel_Standby", resourceCulture);
            }
        }
        
        public static string TitleLabel_TargetAdd {
            get {
                return ResourceManager.GetString("TitleLabel_TargetAdd", resourceCulture);
            }
        }
        
        public static string TitleLabel_TargetImport {
            get {
                return ResourceManager.GetString("TitleLabel_TargetImport", resourceCulture);
            }
        }
        
        public static string TitleLabel_TargetList {
            get {
                return ResourceManager.GetString("TitleLabel_TargetList", resourceCulture);
            }
        }
        
        public static string TitleLabel_TargetSelect {
            get {
                return ResourceManager.GetString("TitleLabel_TargetSelect", resourceCulture);
            }
        }
        
        public static string TitleLabel_WebConsole {
            get {
                return ResourceManager.GetString("TitleLabel_WebConsole", resourceCulture);
            }
        }
        
        public static string UnitLabel_Day {
            get {
                return ResourceManager.GetString("UnitLabel_Day", resourceCulture);
            }
        }
        
        public static string UnitLabel_Lines {
            get {
                return ResourceManager.GetString("UnitLabel_Lines", resourceCulture);
            }
        }
        
        public static string UnitLabel_Minute {
            get {
                return ResourceManager.GetString("UnitLabel_Minute", resourceCulture);
            }
        }
        
        public static string UnitLabel_Number {
            get {
                return ResourceManager.GetString("UnitLabel_Number", resourceCulture);
            }
        }
        
        public static string UnitLabel_Second {
            get {
                return ResourceManager.GetString("UnitLabel_Second", resourceCulture);
            }
        }
    }
}
