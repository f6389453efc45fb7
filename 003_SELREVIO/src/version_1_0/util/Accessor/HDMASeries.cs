using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SELREVIO.version_1_0.util.Accessor
{
    /// <summary>
    /// Base for the HDMA family. Beyond the status, system and network paths it shares with
    /// STBSeries, it adds drive, playlist, serial, schedule and transfer paths.
    /// </summary>
    internal abstract class HDMASeries : Polaris
    {
        public HDMASeries(string target, string user, string password, System.Net.IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        /// <summary>
        /// statusPath, systemPath and networkPath match STBSeries string for string; the remaining
        /// paths are HDMA only.
        /// </summary>
        protected override string statusPath { get { return "/pwconf.cgi?status"; } }
        protected override string systemPath { get { return "/pwconf.cgi?status.system.js"; } }
        protected override string networkPath { get { return "/pwconf.cgi?config.network.js"; } }
        protected override string hddInfoPath { get { return "/cgi-bin/info.cgi?hdd"; } }
        protected override string playlistPath { get { return "/cgi-bin/info.cgi?playlist"; } }
        protected override string serialfilesPath { get { return "/cgi-bin/info.cgi?serial"; } }
        protected override string schedulefilesPath { get { return "/cgi-bin/info.cgi?schedule"; } }
        /// <summary>
        /// The trailing "mgtransfer:" is the same tag Starship's log filter uses for the transfer
        /// log.
        /// </summary>
        protected override string transferPath { get { return "/pwconf.cgi?log:0:mgtransfer:"; } }

        /// <summary>
        /// Rules shared by all HDMA models, merged after Polaris.configRules and before the model's
        /// own list. The VOD_CONT_* flags and VOD_SORT_DIR take on/off device values, whereas the
        /// other flags take 0/1.
        /// </summary>
        protected static readonly IRule[] configRules = new IRule[]
        {
            new MenuModeRule(),
            new RunningModeRule(),
            new MapRule("BOOT_FSCK", "system.internal_drive.check_at_startup", new Dictionary<string, string> { { "0", "disabled" }, { "1", "enabled" }}),
            new LengthRule("FILLER_FILE", "channel.filler.file", 0, 255),
            new MapRule("FILLER_SCHEDULE_BLANK", "channel.filler.playbacked_on_free_time.enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new MapRule("FILLER_SCHEDULE_ERR", "channel.filler.playbacked_on_error.enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new MapRangeRule("HDD_SPINDOWN", "system.internal_drive.spindown_time", new Dictionary<string, string> { { "0", "off" }, { "60", "5min" }, { "120", "10min" }, { "240", "20min" }}, 0, 255),
            new MapRule("HDD_WRITING", "system.storage_drives.internal_HDD", new Dictionary<string, string> { { "0", "read only" }, { "1", "read write" }}),
            new LengthRule("NETWORK_DRIVE_PASS1", "system.network_drive_A.password", 0, 255),
            new LengthRule("NETWORK_DRIVE_PASS2", "system.network_drive_B.password", 0, 255),
            new LengthRule("NETWORK_DRIVE_PASS3", "system.network_drive_C.password", 0, 255),
            new LengthRule("NETWORK_DRIVE_PASS4", "system.network_drive_D.password", 0, 255),
            new LengthRule("NETWORK_DRIVE_PATH1", "system.network_drive_A.path", 0, 255),
            new LengthRule("NETWORK_DRIVE_PATH2", "system.network_drive_B.path", 0, 255),
            new LengthRule("NETWORK_DRIVE_PATH3", "system.network_drive_C.path", 0, 255),
            new LengthRule("NETWORK_DRIVE_PATH4", "system.network_drive_D.path", 0, 255),
            new LengthRule("NETWORK_DRIVE_USER1", "system.network_drive_A.user", 0, 255),
            new LengthRule("NETWORK_DRIVE_USER2", "system.network_drive_B.user", 0, 255),
            new LengthRule("NETWORK_DRIVE_USER3", "system.network_drive_C.user", 0, 255),
            new LengthRule("NETWORK_DRIVE_USER4", "system.network_drive_D.user", 0, 255),
            new MapRule("SAMBA", "network.Windows_file_sharing.enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new LengthLetterRule("SAMBA_USER", "network.Windows_file_sharing.user", 1, 31, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ-"),
            new MapRule("SAMBA1", "network.Windows_file_sharing.storage_drives.playlist", new Dictionary<string, string> { { "0", "disabled" }, { "1", "read only" }, { "2", "read write" }}),
            new MapRule("SAMBA2", "network.Windows_file_sharing.storage_drives.serial", new Dictionary<string, string> { { "0", "disabled" }, { "1", "read only" }, { "2", "read write" }}),
            new MapRule("SAMBA3", "network.Windows_file_sharing.storage_drives.menu", new Dictionary<string, string> { { "0", "disabled" }, { "1", "read only" }, { "2", "read write" }}),
            new MapRule("SAMBA4", "network.Windows_file_sharing.storage_drives.filler", new Dictionary<string, string> { { "0", "disabled" }, { "1", "read only" }, { "2", "read write" }}),
            new LengthLetterRule("SAMBA_PASS", "network.Windows_file_sharing.password", 1, 14, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),
            new LengthRule("SCHEDULE_CHANNEL", "channel.initial_channel", 0, 255),
            new MapRule("SCHEDULE_DRIVE", "channel.contents.storage_drive", new Dictionary<string, string> { { "0", "internal HDD" }, { "1", "USB" }, { "2", "network drive A" }, { "3", "network drive B" }, { "4", "network drive C" }, { "5", "network drive D" }}),
            new LengthRule("SCHEDULE_FILE", "channel.schedule_file", 0, 255),
            new MapRule("SERIAL_DRIVE", "serial.control.storage_drive", new Dictionary<string, string> { { "0", "internal HDD" }, { "1", "USB" }, { "2", "network drive A" }, { "3", "network drive B" }, { "4", "network drive C" }, { "5", "network drive D" }}),
            new MapRule("SERIAL_NETCTL", "serial.control.network_control.enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new RangeUnitRule("SERIAL_PL_DELAY", "serial.control.playback_command_delay", 0, 10000, "msec"),
            new MapRule("SERIAL_SEAMLESS", "serial.control.seamless_playback.enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new MapRule("SERIAL_TYPE", "serial.control.operation_mode", new Dictionary<string, string> { { "0", "HDMA-4000(Ver.1.x compatible)" }, { "1", "Pioneer LD/DVD compatible" }, { "99", "unspecified" }}),
            new MapRule("UPNP", "network.UPnP.automatic_unit_detection.enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new AddRule("network.UPnP.enabled", "true"),
            new LengthRule("UPS_GROUP", "system.UPS.group", 0, 255),
            new RangeUnitRule("UPS_LEFT", "system.UPS.remaining_battery_power", 0, 100, "percent"),
            new MapRule("UPS_MODE", "system.UPS.mode", new Dictionary<string, string> { { "0", "disabled" }, { "1", "remaining battery lifetime" }, { "2", "remaining battery power" }}),
            new RangeUnitRule("UPS_TIME", "system.UPS.remaining_battery_lifetime", 0, long.MaxValue, "sec"),
            new MapRule("VOD_CONT_AUDIO", "menu.local_drive.contents.audio.enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_CONT_FLASH", "menu.local_drive.contents.flash.enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_CONT_HTML", "menu.local_drive.contents.HTML.enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_CONT_SCHEDULE", "menu.local_drive.contents.schedule.enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_CONT_SMIL", "menu.local_drive.contents.SMIL.enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_CONT_STILL", "menu.local_drive.contents.still_image.enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_CONT_VIDEO", "menu.local_drive.contents.video.enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_ROOT", "menu.local_drive.root_directory", new Dictionary<string, string> { { "0", "list of drives" }, { "1", "internal HDD" }, { "2", "network drive A" }, { "3", "network drive B" }, { "4", "network drive C" }, { "5", "network drive D" }, { "6", "USB" }}),
            new MapRule("VOD_SORT", "menu.local_drive.display_order", new Dictionary<string, string> { { "0", "by name" }, { "1", "by update time" }}),
            new MapRule("VOD_SORT_DIR", "menu.local_drive.preference_to_directories.enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new AddRule("menu.local_drive.contents_path", ""),
        };

        /// <summary>
        /// Derives system.running_mode from two device keys. BOOT_MODE "0" gives schedule, "1"
        /// gives serial control, and "2" gives menu, which becomes channel when VOD is "1". Without
        /// BOOT_MODE nothing is written.
        /// </summary>
        internal class RunningModeRule : TwoWayRule
        {
            /// <summary>
            /// BOOT_MODE and VOD are device keys. running_mode is the unified key, the same one
            /// STBSeries.RunningModeRule derives from VOD alone.
            /// </summary>
            private const string BOOT_MODE = "BOOT_MODE";
            private const string VOD = "VOD";
            private const string running_mode = "system.running_mode";

            protected override void ApplyForward(Hashtable original, Hashtable derived)
            {
                // With BOOT_MODE missing, VOD is ignored even if present and running_mode stays
                // unset.
                if (!original.Contains(BOOT_MODE))
                    return;
                // Kept as the raw object so an unknown code is copied into running_mode as it
                // came.
                var value = original[BOOT_MODE];
                switch (value.TryString(""))
                {
                    case "0":
                        derived[running_mode] = "schedule";
                        break;
                    case "1":
                        derived[running_mode] = "serial control";
                        break;
                    case "2":
                        // VOD matters only for mode "2": BOOT_MODE "2" with VOD "1" reads as
                        // channel, and with "0" or any other VOD as menu.
                        derived[running_mode] = original[VOD].TryString("") == "1" ? "channel" : "menu";
                        break;
                    default:
                        // Unknown codes pass through, so a read never fails. Writing such a value
                        // back is rejected by ApplyReverse, which accepts only the four names.
                        derived[running_mode] = value;
                        break;
                }
            }

            /// <summary>
            /// Every accepted mode writes both keys, so VOD is reset to "0" for all modes except
            /// channel.
            /// </summary>
            protected override void ApplyReverse(Hashtable original, Hashtable derived)
            {
                // Without system.running_mode, neither BOOT_MODE nor VOD is written.
                if (!original.Contains(running_mode))
                    return;
                // The " - " default matches no mode, so a value TryString cannot give as text ends
                // in the exception below.
                var value = original[running_mode].TryString(" - ");
                // Names compare case-insensitively, so "Schedule" and "SCHEDULE" are accepted too.
                if (value.CompareNoCase("schedule") == 0)
                {
                    derived[BOOT_MODE] = "0";
                    // Forward ignores VOD for schedule, so BOOT_MODE "0" with VOD "1" reads as
                    // schedule and is written back with VOD "0". The round trip is not exact for
                    // VOD.
                    derived[VOD] = "0";
                }
                else if (value.CompareNoCase("channel") == 0)
                {
                    derived[BOOT_MODE] = "2";
                    // Channel is the only mode that sets VOD to "1".
                    derived[VOD] = "1";
                }
                else if (value.CompareNoCase("serial control") == 0)
                {
                    derived[BOOT_MODE] = "1";
                    derived[VOD] = "0";
                }
                else if (value.CompareNoCase("menu") == 0)
                {
                    derived[BOOT_MODE] = "2";
                    derived[VOD] = "0";
                }
                else
                    throw CreateException(running_mode, value);
            }
        }

        /// <summary>
        /// Maps HOME_URL to menu.mode. An empty value means local dynamic, a value starting with
        /// "file" (any case) local static, any other value server static.
        /// </summary>
        internal class MenuModeRule : TwoWayRule
        {
            private const string HOME_URL = "HOME_URL";
            private const string menu_mode = "menu.mode";

            protected override void ApplyForward(Hashtable original, Hashtable derived)
            {
                // Without HOME_URL, menu.mode is left unset.
                if (!original.Contains(HOME_URL))
                    return;
                var value = original[HOME_URL].TryString("");
                if (value.IsNullOrEmpty())
                    derived[menu_mode] = "local dynamic";
                else if (value.StartsWith("file", System.StringComparison.CurrentCultureIgnoreCase))
                    derived[menu_mode] = "local static";
                else
                    derived[menu_mode] = "server static";
            }

            /// <summary>
            /// Short and underscore spellings are accepted. Only local dynamic writes HOME_URL (as
            /// empty); the static modes carry no address to write.
            /// </summary>
            protected override void ApplyReverse(Hashtable original, Hashtable derived)
            {
                // Without menu.mode, HOME_URL is not written.
                if (!original.Contains(menu_mode))
                    return;
                var value = original[menu_mode].TryString(" - ");
                // Any of these spellings writes HOME_URL as "", which the forward direction reads
                // back as local dynamic.
                if (value.IsEqualOneOf(new string[] { "local dynamic", "local", "dynamic", "local_dynamic" }, true))
                    derived[HOME_URL] = "";
                else if (!value.IsEqualOneOf(new string[] { "local static", "static", "local_static", "server static", "server", "server_static" }, true))
                    throw CreateException(menu_mode, value);
            }
        }
    }

    /// <summary>
    /// HDMA model with EUC-JP text, the shared HDMA paths, and synchronous playback rules of its
    /// own.
    /// </summary>
    internal class HDMA4000 : HDMASeries
    {
        public HDMA4000(string target, string user, string password, System.Net.IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        /// <summary>
        /// On .NET Core and later, "euc-jp" is available only after CodePagesEncodingProvider has
        /// been registered. .NET Framework provides it directly.
        /// </summary>
        protected override Encoding encoding { get { return Encoding.GetEncoding("euc-jp"); } }

        protected override Polaris.Parser parser { get { return Polaris.polarisParser; } }

        /// <summary>
        /// ToUnified's status rules add RemoteSerialRule3, the same extra rule STB3 uses.
        /// </summary>
        protected override Converter converter { get { return ToUnified; } }

        /// <summary>
        /// SERIAL_PORT maps here to serial.control.listen_port_number, but in STBSeries to
        /// serial.COM.remote_serial.listen_port_number.
        /// </summary>
        protected static new readonly IRule[] configRules = new IRule[]
        {
            new MapRule("EXT_SYNC", "playback.synchronous_playback.external_synchronization.enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new RangeRule("SERIAL_PORT", "serial.control.listen_port_number", 0, 65535),
            new MapRule("SYNC_MODE", "playback.synchronous_playback.mode", new Dictionary<string, string> { { "0", "disabled" }, { "1", "master" }, { "2", "slave" }}),
            new MapRule("SYNC_PAUSE_POS", "playback.synchronous_playback.video_frame_after_seek", new Dictionary<string, string> { { "0", "blank frame" }, { "1", "from the head of the file" }, { "2", "a few frames from the head of the file" }}),
            new IPAddrRule("SYNC_START_MCAST", "playback.synchronous_playback.multicast_address", System.Net.Sockets.AddressFamily.InterNetwork),
            new RangeRule("SYNC_START_PORT", "playback.synchronous_playback.port", 0, 65535),
        };

        /// <summary>
        /// Stays below configRules, which must be initialized first.
        /// </summary>
        public static readonly Converter ToUnified = new Converter(
            Polaris.statusRules.Concat(new IRule[] { new RemoteSerialRule3() }).ToArray(),
            Polaris.configRules.Concat(HDMASeries.configRules).Concat(configRules).ToArray());
    }
}
