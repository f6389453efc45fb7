using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SELREVIO.version_1_0.util.Accessor
{
    /// <summary>
    /// Base for the STB set-top box family: the status, system and network paths, plus the
    /// running-mode rules below.
    /// </summary>
    internal abstract class STBSeries : Polaris
    {
        public STBSeries(string target, string user, string password, System.Net.IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        protected override string statusPath { get { return "/pwconf.cgi?status"; } }
        protected override string systemPath { get { return "/pwconf.cgi?status.system.js"; } }
        protected override string networkPath { get { return "/pwconf.cgi?config.network.js"; } }

        /// <summary>
        /// Rules shared by STB3 and STB4, merged after Polaris.configRules and before each model's
        /// own list. Both subclasses hide this field, so it is named STBSeries.configRules.
        /// </summary>
        protected static readonly IRule[] configRules = new IRule[]
        {
            new RunningModeRule(),
            new AddRule("network.RTSP.server.enabled", "true"),
            new RangeRule("SERIAL_PORT", "serial.COM.remote_serial.listen_port_number", 0, 65535),
            new AddRule("menu.mode", "server static"),
        };

        /// <summary>
        /// Converts the device key VOD to system.running_mode: "0" gives menu, "1" gives channel.
        /// </summary>
        internal class RunningModeRule : TwoWayRule
        {
            private const string VOD = "VOD";
            private const string running_mode = "system.running_mode";

            protected override void ApplyForward(Hashtable original, Hashtable derived)
            {
                if (!original.Contains(VOD))
                    return;
                var value = original[VOD];
                switch (value.TryString(""))
                {
                    case "0":
                        derived[running_mode] = "menu";
                        break;
                    case "1":
                        derived[running_mode] = "channel";
                        break;
                    default:
                        derived[running_mode] = value;
                        break;
                }
            }

            protected override void ApplyReverse(Hashtable original, Hashtable derived)
            {
                if (!original.Contains(running_mode))
                    return;
                var value = original[running_mode].TryString(" - ");
                if (value.CompareNoCase("channel") == 0)
                    derived[VOD] = "1";
                else if (value.CompareNoCase("menu") == 0)
                    derived[VOD] = "0";
                else
                    throw CreateException(running_mode, value);
            }
        }
    }

    internal class STB3 : STBSeries
    {
        public STB3(string target, string user, string password, System.Net.IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        protected override Encoding encoding { get { return Encoding.GetEncoding("euc-jp"); } }

        protected override Polaris.Parser parser { get { return Polaris.polarisParser; } }

        protected override Converter converter { get { return ToUnified; } }

        /// <summary>
        /// Static fields initialize in textual order, so ToUnified stays below the rules it reads.
        /// </summary>
        public static readonly Converter ToUnified = new Converter(
            Polaris.statusRules.Concat(new IRule[] { new RemoteSerialRule3() }).ToArray(),
            Polaris.configRules.Concat(STBSeries.configRules).ToArray());
    }

    internal class STB4 : STBSeries
    {
        public STB4(string target, string user, string password, System.Net.IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        /// <summary>
        /// STB4 text is UTF-8, while STB3 and HDMA4000 use EUC-JP.
        /// </summary>
        protected override Encoding encoding { get { return Encoding.UTF8; } }

        protected override Polaris.Parser parser { get { return Polaris.polarisParser; } }

        protected override Converter converter { get { return ToUnified; } }

        public override bool hasImportExport { get { return true; } }

        /// <summary>
        /// The group id bounds stop at 4294967294, one below uint.MaxValue. HDMA4100 takes these
        /// rules too.
        /// </summary>
        internal static new readonly IRule[] configRules = new IRule[]
        {
            new MapRule("DDDECODE", "playback.Dolby_Digital_decording", new Dictionary<string, string> {
                { "0", "through" },
                { "1", "LPCM 2ch" } }),
            new AddRule("network.DGCP.enabled", "true"),
            new RangeRule("DGCP_GROUPID1", "network.DGCP.group_ids.id1", 0, 4294967294),
            new RangeRule("DGCP_GROUPID2", "network.DGCP.group_ids.id2", 0, 4294967294),
            new RangeRule("DGCP_GROUPID3", "network.DGCP.group_ids.id3", 0, 4294967294),
            new RangeRule("DGCP_GROUPID4", "network.DGCP.group_ids.id4", 0, 4294967294),
            new RangeRule("DGCP_GROUPID5", "network.DGCP.group_ids.id5", 0, 4294967294),
            new RangeRule("DGCP_GROUPID6", "network.DGCP.group_ids.id6", 0, 4294967294),
            new RangeRule("DGCP_GROUPID7", "network.DGCP.group_ids.id7", 0, 4294967294),
            new RangeRule("DGCP_GROUPID8", "network.DGCP.group_ids.id8", 0, 4294967294),
            new IPAddrRule("DGCP_MCASTADDR", "network.DGCP.multicast_address", System.Net.Sockets.AddressFamily.Unspecified),
            new MapRule("DGCP_PACKETENC", "network.DGCP.packet_encryption", new Dictionary<string, string> {
                { "0", "none" },
                { "1", "CRC32" } }),
            new RangeRule("DGCP_PORT", "network.DGCP.multicast_port", 0, 65535),
            new MapRule("DGCP_REMOCON", "network.DGCP.remote_code_handling", new Dictionary<string, string> {
                { "0", "normal" },
                { "1", "pass-through" },
                { "2", "normal and pass-through" } }),
        };

        /// <summary>
        /// Also the converter of MMSrvInfo and the SWT series. It stays below configRules, which
        /// must be initialized first.
        /// </summary>
        public static readonly Converter ToUnified = new Converter(
            Polaris.statusRules.Concat(new IRule[] { new RemoteSerialRule4() }).ToArray(),
            Polaris.configRules.Concat(STBSeries.configRules).Concat(configRules).ToArray());
    }
}
