/*
 * Describes one device family reached through the Polaris base class, which takes a target,
 * credentials and a web proxy. It supplies fixed CGI request paths and a table of rules that
 * translate between flat device configuration keys, such as BOOT_MODE, and a slash-separated
 * unified settings tree. The abstract HDMASeries holds what the family shares, including two
 * hand-written rules for settings whose unified value depends on more than one device key or on
 * the shape of a value. HDMA4000 adds its own rules, chooses the encoding and parser, and builds
 * one static Converter. That Converter combines the Polaris status rules plus RemoteSerialRule3
 * with the Polaris, family and model config rules, merged in that order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IRule = SELREVIO.version_1_0.util.Accessor.IRule;

namespace SELREVIO.version_1_1.util.Accessor
{
    #region HDMA

    /// <summary>
    /// Shared layer for the family: it fixes the request paths, the default drive name and the
    /// shared rule table, while HDMA4000 supplies the encoding, parser and converter overrides.
    /// </summary>
    internal abstract class HDMASeries : Polaris
    {
        public HDMASeries(string target, string user, string password, System.Net.IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        #region Accessor

        /// <summary>
        /// A constant true for every model derived from this class; no device reply is consulted.
        /// </summary>
        public override bool hasFirmwareUpdateFile { get { return true; } }

        /// <summary>
        /// No request is made and the timeout is ignored. The returned name matches the
        /// internal_HDD leaf that the HDD_WRITING rule below writes under
        /// /settings/system/storage_drives.
        /// </summary>
        public override string GetDefaultDriveName(int timeout) { return "internal_HDD"; }

        #endregion

        #region Polaris

        /// <summary>
        /// Status and configuration reads go through pwconf.cgi, and drive and file listings (hdd,
        /// playlist, serial, schedule) go through cgi-bin/info.cgi. Within each group the paths
        /// differ only in their query string.
        /// </summary>
        protected override string statusPath { get { return "/pwconf.cgi?status"; } }
        protected override string systemPath { get { return "/pwconf.cgi?status.system.js"; } }
        protected override string networkPath { get { return "/pwconf.cgi?config.network.js"; } }
        protected override string hddInfoPath { get { return "/cgi-bin/info.cgi?hdd"; } }
        protected override string playlistPath { get { return "/cgi-bin/info.cgi?playlist"; } }
        protected override string serialfilesPath { get { return "/cgi-bin/info.cgi?serial"; } }
        protected override string schedulefilesPath { get { return "/cgi-bin/info.cgi?schedule"; } }
        protected override string transferPath { get { return "/pwconf.cgi?log:0:mgtransfer:"; } }

        #endregion

        /// <summary>
        /// Most entries pair a device key with a unified path, plus either a device-to-unified
        /// value dictionary, length bounds, a numeric range with a unit, or a set of allowed
        /// characters. AddRule entries carry only a path and a fixed value, with no device key. The
        /// value maps differ by key: VOD_CONT_* and VOD_SORT_DIR map "on"/"off", while most others
        /// map "0"/"1". SAMBA_USER allows 1–31 characters including '-', and SAMBA_PASS allows 1–14
        /// alphanumerics only. UPS_TIME is bounded by long.MaxValue rather than 255.
        /// </summary>
        protected static readonly IRule[] configRules = new IRule[]
		{
            new MenuModeRule(),
            new RunningModeRule(),
            new MapRule("BOOT_FSCK", "/settings/system/internal_drive/check_at_startup", new Dictionary<string, string> { { "0", "disabled" }, { "1", "enabled" }}),
            new LengthRule("FILLER_FILE", "/settings/playback/schedule/filler/file", 0, 255),
            new MapRule("FILLER_SCHEDULE_BLANK", "/settings/playback/schedule/filler/playbacked_on_free_time/@enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new MapRule("FILLER_SCHEDULE_ERR", "/settings/playback/schedule/filler/playbacked_on_error/@enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new MapRangeRule("HDD_SPINDOWN", "/settings/system/internal_drive/spin_down_time", new Dictionary<string, string> { { "0", "off" }, { "60", "5min" }, { "120", "10min" }, { "240", "20min" }}, 0, 255),
            new MapRule("HDD_WRITING", "/settings/system/storage_drives/internal_HDD", new Dictionary<string, string> { { "0", "read only" }, { "1", "read write" }}),
            new LengthRule("NETWORK_DRIVE_PASS1", "/settings/system/network_drive_A/password", 0, 255),
            new LengthRule("NETWORK_DRIVE_PASS2", "/settings/system/network_drive_B/password", 0, 255),
            new LengthRule("NETWORK_DRIVE_PASS3", "/settings/system/network_drive_C/password", 0, 255),
            new LengthRule("NETWORK_DRIVE_PASS4", "/settings/system/network_drive_D/password", 0, 255),
            new LengthRule("NETWORK_DRIVE_PATH1", "/settings/system/network_drive_A/path", 0, 255),
            new LengthRule("NETWORK_DRIVE_PATH2", "/settings/system/network_drive_B/path", 0, 255),
            new LengthRule("NETWORK_DRIVE_PATH3", "/settings/system/network_drive_C/path", 0, 255),
            new LengthRule("NETWORK_DRIVE_PATH4", "/settings/system/network_drive_D/path", 0, 255),
            new LengthRule("NETWORK_DRIVE_USER1", "/settings/system/network_drive_A/user", 0, 255),
            new LengthRule("NETWORK_DRIVE_USER2", "/settings/system/network_drive_B/user", 0, 255),
            new LengthRule("NETWORK_DRIVE_USER3", "/settings/system/network_drive_C/user", 0, 255),
            new LengthRule("NETWORK_DRIVE_USER4", "/settings/system/network_drive_D/user", 0, 255),
            new MapRule("SAMBA", "/settings/network/Windows_file_sharing/@enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new LengthLetterRule("SAMBA_USER", "/settings/network/Windows_file_sharing/user", 1, 31, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ-"),
            new MapRule("SAMBA1", "/settings/network/Windows_file_sharing/storage_drives/playlist", new Dictionary<string, string> { { "0", "disabled" }, { "1", "read only" }, { "2", "read write" }}),
            new MapRule("SAMBA2", "/settings/network/Windows_file_sharing/storage_drives/serial", new Dictionary<string, string> { { "0", "disabled" }, { "1", "read only" }, { "2", "read write" }}),
            new MapRule("SAMBA3", "/settings/network/Windows_file_sharing/storage_drives/menu", new Dictionary<string, string> { { "0", "disabled" }, { "1", "read only" }, { "2", "read write" }}),
            new MapRule("SAMBA4", "/settings/network/Windows_file_sharing/storage_drives/filler", new Dictionary<string, string> { { "0", "disabled" }, { "1", "read only" }, { "2", "read write" }}),
            new LengthLetterRule("SAMBA_PASS", "/settings/network/Windows_file_sharing/password", 1, 14, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),
            new LengthRule("SCHEDULE_CHANNEL", "/settings/channel/initial_channel", 0, 255),
            new MapRule("SCHEDULE_DRIVE", "/settings/channel/contents/storage_drive", new Dictionary<string, string> { { "0", "internal HDD" }, { "1", "USB" }, { "2", "network drive A" }, { "3", "network drive B" }, { "4", "network drive C" }, { "5", "network drive D" }}),
            new LengthRule("SCHEDULE_FILE", "/settings/channel/schedule_file", 0, 255),
            new MapRule("SERIAL_DRIVE", "/settings/serial/control/storage_drive", new Dictionary<string, string> { { "0", "internal HDD" }, { "1", "USB" }, { "2", "network drive A" }, { "3", "network drive B" }, { "4", "network drive C" }, { "5", "network drive D" }}),
            new MapRule("SERIAL_NETCTL", "/settings/serial/control/network_control/@enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new RangeUnitRule("SERIAL_PL_DELAY", "/settings/serial/control/playback_command_delay", 0, 10000, "msec"),
            new MapRule("SERIAL_SEAMLESS", "/settings/serial/control/seamless_playback/@enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new MapRule("SERIAL_TYPE", "/settings/serial/control/operation_mode", new Dictionary<string, string> { { "0", "HDMA-4000(Ver.1.x compatible)" }, { "1", "Pioneer LD/DVD compatible" }, { "99", "unspecified" }}),
            new MapRule("UPNP", "/settings/network/UPnP/automatic_unit_detection/@enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new AddRule("/settings/network/UPnP/@enabled", "true"),
            new LengthRule("UPS_GROUP", "/settings/system/UPS/group", 0, 255),
            new RangeUnitRule("UPS_LEFT", "/settings/system/UPS/remaining_battery_power", 0, 100, "percent"),
            new MapRule("UPS_MODE", "/settings/system/UPS/mode", new Dictionary<string, string> { { "0", "disabled" }, { "1", "remaining battery lifetime" }, { "2", "remaining battery power" }}),
            new RangeUnitRule("UPS_TIME", "/settings/system/UPS/remaining_battery_lifetime", 0, long.MaxValue, "sec"),
            new MapRule("VOD_CONT_AUDIO", "/settings/menu/local_drive/contents/audio/@enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_CONT_FLASH", "/settings/menu/local_drive/contents/flash/@enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_CONT_HTML", "/settings/menu/local_drive/contents/HTML/@enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_CONT_SCHEDULE", "/settings/menu/local_drive/contents/schedule/@enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_CONT_SMIL", "/settings/menu/local_drive/contents/SMIL/@enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_CONT_STILL", "/settings/menu/local_drive/contents/still_image/@enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_CONT_VIDEO", "/settings/menu/local_drive/contents/video/@enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new MapRule("VOD_ROOT", "/settings/menu/local_drive/root_directory", new Dictionary<string, string> { { "0", "list of drives" }, { "1", "internal HDD" }, { "2", "network drive A" }, { "3", "network drive B" }, { "4", "network drive C" }, { "5", "network drive D" }, { "6", "USB" }}),
            new MapRule("VOD_SORT", "/settings/menu/local_drive/display_order", new Dictionary<string, string> { { "0", "by name" }, { "1", "by update time" }}),
            new MapRule("VOD_SORT_DIR", "/settings/menu/local_drive/preference_to_directories/@enabled", new Dictionary<string, string> { { "on", "true" }, { "off", "false" }}),
            new AddRule("/settings/menu/local_drive/contents_path", ""),
		};

        /// <summary>
        /// Derives the single unified running_mode from two device keys, BOOT_MODE and VOD, because
        /// a plain one-key MapRule cannot express that. Instances built directly run forward
        /// (device to unified); ReverseRule yields the opposite direction.
        /// </summary>
        internal class RunningModeRule : IRule
        {
            /// <summary>
            /// BOOT_MODE and VOD are flat device keys and running_mode is the unified path; all
            /// three are used as keys in the Hashtables handed to Apply.
            /// </summary>
            private const string BOOT_MODE = "BOOT_MODE";
            private const string VOD = "VOD";
            private const string running_mode = "/settings/system/running_mode";

            /// <summary>
            /// False for instances built directly; only ReverseRule sets it, and nothing changes it
            /// afterwards.
            /// </summary>
            private bool reversed;

            /// <summary>
            /// Reads only from original and writes only into derived, so several rules can be run
            /// against the same pair of tables.
            /// </summary>
            public virtual void Apply(Hashtable original, Hashtable derived)
            {
                if (reversed)
                    ApplyReverse(original, derived);
                else
                    ApplyForward(original, derived);
            }

            /// <summary>
            /// Returns a fresh instance rather than flipping this one, so the shared forward
            /// instance in configRules keeps working forward.
            /// </summary>
            public virtual IRule ReverseRule()
            {
                return new RunningModeRule { reversed = true };
            }

            /// <summary>
            /// Example: BOOT_MODE "0" gives schedule and BOOT_MODE "1" gives serial control.
            /// BOOT_MODE "2" with VOD "1" gives channel, and BOOT_MODE "2" with no VOD key gives
            /// menu.
            /// </summary>
            private void ApplyForward(Hashtable original, Hashtable derived)
            {
                // With no BOOT_MODE key, running_mode is not written at all, so VOD alone never
                // produces a value.
                if (!original.Contains(BOOT_MODE))
                    return;
                var value = original[BOOT_MODE];
                switch (value.TryString(""))
                {
                    case "0":
                        derived[running_mode] = "schedule";
                        break;
                    case "1":
                        derived[running_mode] = "serial control";
                        break;
                    // Menu is written first so that it stands when VOD is absent or holds an
                    // unlisted value; only VOD "1" changes it to channel.
                    case "2":
                        {
                            derived[running_mode] = "menu";
                            if (!original.Contains(VOD))
                                break;
                            value = original[VOD];
                            switch (value.TryString(""))
                            {
                                case "0":
                                    derived[running_mode] = "menu";
                                    break;
                                case "1":
                                    derived[running_mode] = "channel";
                                    break;
                            }
                        }
                        break;
                    // Unlisted boot modes are copied through as the original object rather than
                    // the converted string. Such a value, for example "7", would later be rejected
                    // by ApplyReverse.
                    default:
                        derived[running_mode] = value;
                        break;
                }
            }

            /// <summary>
            /// Runs unified to device. Each accepted name, matched via CompareNoCase, writes both
            /// BOOT_MODE and VOD; any other name throws AccessorException with Reason.InvalidValue.
            /// </summary>
            private void ApplyReverse(Hashtable original, Hashtable derived)
            {
                if (!original.Contains(running_mode))
                    return;
                // The " - " fallback matches no accepted name, so if it is used, the call ends in
                // the exception.
                var value = original[running_mode].TryString(" - ");
                if (value.CompareNoCase("schedule") == 0)
                {
                    // VOD is written even for modes that do not read it, so a stale VOD cannot
                    // later turn menu into channel. Channel maps to BOOT_MODE "2" with VOD "1",
                    // which is exactly the pair ApplyForward reads back as channel.
                    derived[BOOT_MODE] = "0";
                    derived[VOD] = "0";
                }
                else if (value.CompareNoCase("channel") == 0)
                {
                    derived[BOOT_MODE] = "2";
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
                    throw new AccessorException(AccessorException.Reason.InvalidValue, "The specified value \"" + value + "\" for the \"" + running_mode + "\" is invalid.");
            }
        }

        /// <summary>
        /// Maps the device HOME_URL to the unified /settings/menu/mode. The forward direction
        /// classifies the URL; the reverse direction can only rebuild HOME_URL for the local
        /// dynamic mode.
        /// </summary>
        internal class MenuModeRule : IRule
        {
            private const string HOME_URL = "HOME_URL";
            private const string menu_mode = "/settings/menu/mode";

            private bool reversed;

            public virtual void Apply(Hashtable original, Hashtable derived)
            {
                if (reversed)
                    ApplyReverse(original, derived);
                else
                    ApplyForward(original, derived);
            }

            public virtual IRule ReverseRule()
            {
                return new MenuModeRule { reversed = true };
            }

            /// <summary>
            /// Example: an empty HOME_URL gives local dynamic, a value starting with "FILE" in any
            /// case gives local static, and anything else non-empty gives server static. A missing
            /// HOME_URL key writes nothing.
            /// </summary>
            private void ApplyForward(Hashtable original, Hashtable derived)
            {
                if (!original.Contains(HOME_URL))
                    return;
                var value = original[HOME_URL].TryString("");
                // The prefix test uses current-culture, case-insensitive comparison, so the result
                // can depend on the thread culture.
                var comp = System.StringComparison.CurrentCultureIgnoreCase;
                if (value.IsNullOrEmpty())
                    derived[menu_mode] = "local dynamic";
                else if (value.StartsWith("file", comp))
                    derived[menu_mode] = "local static";
                else
                    derived[menu_mode] = "server static";
            }

            /// <summary>
            /// First folds short or underscored aliases into the three canonical names: static and
            /// local_static become local static; local, dynamic and local_dynamic become local
            /// dynamic; server and server_static become server static. The canonical name then
            /// decides the output.
            /// </summary>
            private void ApplyReverse(Hashtable original, Hashtable derived)
            {
                if (!original.Contains(menu_mode))
                    return;
                var value = original[menu_mode].TryString(" - ");
                if (value.CompareNoCase("static") == 0)
                    value = "local static";
                else if (value.CompareNoCase("local_static") == 0)
                    value = "local static";
                else if (value.CompareNoCase("local") == 0)
                    value = "local dynamic";
                else if (value.CompareNoCase("dynamic") == 0)
                    value = "local dynamic";
                else if (value.CompareNoCase("local_dynamic") == 0)
                    value = "local dynamic";
                else if (value.CompareNoCase("server") == 0)
                    value = "server static";
                else if (value.CompareNoCase("server_static") == 0)
                    value = "server static";

                // Only local dynamic writes a device value, an empty HOME_URL, which ApplyForward
                // reads back as local dynamic. The two static modes are accepted but leave derived
                // without a HOME_URL entry. Any other name throws AccessorException.
                if (value.CompareNoCase("local dynamic") == 0)
                    derived[HOME_URL] = "";
                else if (value.CompareNoCase("server static") == 0)
                {
                }
                else if (value.CompareNoCase("local static") == 0)
                {
                }
                else
                    throw new AccessorException(AccessorException.Reason.InvalidValue, "The specified value \"" + value + "\" for the \"" + menu_mode + "\" is invalid.");
            }
        }
    }

    #endregion

    #region HDMA-4000

    /// <summary>
    /// The one concrete model in this file: it adds the synchronous-playback and serial port rules
    /// and binds encoding, parser and converter.
    /// </summary>
    internal class HDMA4000 : HDMASeries
    {
        public HDMA4000(string target, string user, string password, System.Net.IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        #region Polaris

        /// <summary>
        /// Device text is decoded and encoded as EUC-JP.
        /// </summary>
        protected override Encoding encoding { get { return Encoding.GetEncoding("euc-jp"); } }

        protected override Parser parser { get { return Polaris.polarisParser; } }

        /// <summary>
        /// The base class reads this property, so every instance shares the single static
        /// ToUnified.
        /// </summary>
        protected override SELREVIO.version_1_1.util.Accessor.Converter converter { get { return ToUnified; } }

        #endregion

        /// <summary>
        /// This field hides HDMASeries.configRules. ToUnified below names each table explicitly to
        /// pick the intended one. Both ports are limited to 0–65535, and the sync multicast address
        /// is checked as InterNetwork (IPv4).
        /// </summary>
        protected static readonly IRule[] configRules = new IRule[]
		{
            new MapRule("EXT_SYNC", "/settings/playback/synchronous_playback/external_synchronization/@enabled", new Dictionary<string, string> { { "0", "false" }, { "1", "true" }}),
            new RangeRule("SERIAL_PORT", "/settings/serial/control/listen_port_number", 0, 65535),
            new MapRule("SYNC_MODE", "/settings/playback/synchronous_playback/mode", new Dictionary<string, string> { { "0", "disabled" }, { "1", "master" }, { "2", "slave" }}),
            new MapRule("SYNC_PAUSE_POS", "/settings/playback/synchronous_playback/video_frame_after_seek", new Dictionary<string, string> { { "0", "blank frame" }, { "1", "from the head of the file" }, { "2", "a few frames from the head of the file" }}),
            new IPAddrRule("SYNC_START_MCAST", "/settings/playback/synchronous_playback/multicast_address", System.Net.Sockets.AddressFamily.InterNetwork),
            new RangeRule("SYNC_START_PORT", "/settings/playback/synchronous_playback/port", 0, 65535),
        };

        /// <summary>
        /// Static field initializers run in textual order, so configRules must stay above this
        /// line; otherwise the last Merge would receive null. The rule tables are merged base
        /// first, then family, then model.
        /// </summary>
        public static readonly Converter ToUnified = new Converter(
            Polaris.statusRules.Append(new RemoteSerialRule3()),
            Polaris.configRules.Merge(HDMASeries.configRules).Merge(configRules));
    }

    #endregion
}
