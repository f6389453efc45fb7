namespace StatusMonitor {
    /// <summary>
    /// Category names kept in the settings file: the view category (Category's names) and, joined
    /// with the tab category, the names of the column sections.
    /// </summary>
    public static class CATEGORY {
        public const string status = "status";
        public const string transfer = "transfer";
        public const string settings = "settings";

        public const string statusPlayback = "statusPlayback";
        public const string statusGeneral = "statusGeneral";
        public const string statusTransfer = "statusTransfer";

        public const string settingsSystem = "settingsSystem";
        public const string settingsNetwork = "settingsNetwork";
        public const string settingsMenu = "settingsMenu";
        public const string settingsChannel = "settingsChannel";
        public const string settingsPlayback = "settingsPlayback";
        public const string settingsSerial = "settingsSerial";
        public const string settingsVideo = "settingsVideo";
    }

    /// <summary>
    /// Section names of the settings file (XmlConf).
    /// </summary>
    public static class CONF_SEC {
        public const string Settings = "Settings";
    }

    /// <summary>
    /// Key names of the Settings section.
    /// </summary>
    public static class CONF_KEY {
        public const string category = "category";
        public const string StatusCategory = "StatusCategory";
        public const string SettingsCategory = "SettingsCategory";
        public const string Timeout = "Timeout";
        public const string GridColumnWidth = "GridColumnWidth";
        public const string updateInterval = "updateInterval";
    }

    /// <summary>
    /// Value names under HKCU\SOFTWARE\VELROTOR\StatusMonitor.
    /// </summary>
    public static class RegistryConfig {
        public const string MODE = "Mode";
        public const string MeApiHost = "MeApiHost";
        public const string MeApiBasePath = "MeApiBasePath";
        public const string MeApiUsername = "MeApiUsername";
        public const string MeApiPassword = "MeApiPassword";
    }

    /// <summary>
    /// Where the target list comes from (the registry's Mode value).
    /// </summary>
    public static class TargetSource {
        public const string DCM = "DCM";
        public const string MANUAL = "MANUAL";
    }
}
