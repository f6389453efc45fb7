/*
 * Describes a second device family on the Polaris base class, sharing status, system and network
 * paths and a small rule table. STBSeries holds what the family shares, including a running-mode
 * rule that, unlike the HDMA one, depends on VOD alone and knows only menu and channel. STB3 and
 * STB4 each pick an encoding and parser and build a static Converter. Each Converter joins the
 * Polaris status rules plus a model-specific remote serial rule with the Polaris, family and model
 * config rules, merged in that order.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Text;
using IRule = SELREVIO.version_1_0.util.Accessor.IRule;

namespace SELREVIO.version_1_1.util.Accessor
{
    /// <summary>
    /// Shared layer for both models; the subclasses supply the encoding, parser and converter
    /// overrides.
    /// </summary>
    internal abstract class STBSeries : Polaris
    {
        public STBSeries(string target, string user, string password, System.Net.IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        #region Accessor

        public override bool hasFirmwareUpdateFile { get { return true; } }

        #endregion

        #region Polaris

        /// <summary>
        /// These paths are identical to those of HDMASeries.
        /// </summary>
        protected override string statusPath { get { return "/pwconf.cgi?status"; } }
        protected override string systemPath { get { return "/pwconf.cgi?status.system.js"; } }
        protected override string networkPath { get { return "/pwconf.cgi?config.network.js"; } }

        #endregion

        /// <summary>
        /// The menu mode is always added as server static, and the RTSP server is added as enabled;
        /// the serial listen port is limited to 0–65535.
        /// </summary>
        protected static readonly IRule[] configRules = new IRule[]
		{
            new RunningModeRule(),
            new AddRule("/settings/network/RTSP/server/@enabled", "true"),
            new RangeRule("SERIAL_PORT", "/settings/serial/COM/remote_serial/listen_port_number", 0, 65535),
            new AddRule("/settings/menu/mode", "server static"),
        };

        /// <summary>
        /// A separate class from HDMASeries.RunningModeRule, so the two families can map
        /// running_mode differently. ReverseRule returns a new reversed instance and leaves the
        /// shared forward one unchanged.
        /// </summary>
        internal class RunningModeRule : IRule
        {
            private const string VOD = "VOD";
            private const string running_mode = "/settings/system/running_mode";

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
                return new RunningModeRule { reversed = true };
            }

            /// <summary>
            /// Example: VOD "0" gives menu and VOD "1" gives channel. A missing VOD key writes
            /// nothing.
            /// </summary>
            private void ApplyForward(Hashtable original, Hashtable derived)
            {
                if (original.Contains(VOD))
                {
                    var value = original[VOD];
                    switch (value.TryString(""))
                    {
                        case "0":
                            derived[running_mode] = "menu";
                            break;
                        case "1":
                            derived[running_mode] = "channel";
                            break;
                        // Any other VOD value is copied through as the original object;
                        // ApplyReverse would reject it later.
                        default:
                            derived[running_mode] = value;
                            break;
                    }
                }
            }

            /// <summary>
            /// Only channel and menu, matched via CompareNoCase, are accepted. Schedule and serial
            /// control, which the HDMA rule accepts, throw AccessorException here with
            /// Reason.InvalidValue.
            /// </summary>
            private void ApplyReverse(Hashtable original, Hashtable derived)
            {
                if (!original.Contains(running_mode))
                    return;
                var value = original[running_mode].TryString(" - ");
                if (value.CompareNoCase("channel") == 0)
                    derived[VOD] = "1";
                else if (value.CompareNoCase("menu") == 0)
                    derived[VOD] = "0";
                else
                    throw new AccessorException(AccessorException.Reason.InvalidValue, "The specified value \"" + value + "\" for the \"" + running_mode + "\" is invalid.");
            }
        }
    }

    /// <summary>
    /// Pairs EUC-JP text with RemoteSerialRule3 and adds no model rules of its own.
    /// </summary>
    internal class STB3 : STBSeries
    {
        public STB3(string target, string user, string password, System.Net.IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        #region Polaris

        protected override Encoding encoding { get { return Encoding.GetEncoding("euc-jp"); } }

        protected override Parser parser { get { return Polaris.polarisParser; } }

        protected override SELREVIO.version_1_1.util.Accessor.Converter converter { get { return ToUnified; } }

        #endregion

        /// <summary>
        /// Empty but still merged, so STB3 keeps the same ToUnified shape as the other models.
        /// </summary>
        protected static readonly IRule[] configRules = new IRule[]
		{
		};

        /// <summary>
        /// configRules must stay above this line: static initializers run in textual order, and a
        /// later declaration would be null here.
        /// </summary>
        public static readonly Converter ToUnified = new Converter(
            Polaris.statusRules.Append(new RemoteSerialRule3()),
            Polaris.configRules.Merge(STBSeries.configRules).Merge(configRules));
    }

    /// <summary>
    /// Differs from STB3 in using UTF-8 text, reporting import/export support, using
    /// RemoteSerialRule4 and adding the Dolby Digital and DGCP rules.
    /// </summary>
    internal class STB4 : STBSeries
    {
        public STB4(string target, string user, string password, System.Net.IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        #region Polaris

        protected override Encoding encoding { get { return Encoding.UTF8; } }

        protected override Parser parser { get { return Polaris.polarisParser; } }

        protected override SELREVIO.version_1_1.util.Accessor.Converter converter { get { return ToUnified; } }

        #endregion

        #region Accessor

        /// <summary>
        /// Only this model overrides hasImportExport to true in the code shown.
        /// </summary>
        public override bool hasImportExport { get { return true; } }

        #endregion

        /// <summary>
        /// The eight DGCP group IDs allow 0 to 4294967294, one below UInt32.MaxValue. The multicast
        /// address is checked with AddressFamily.Unspecified, where HDMA4000 uses InterNetwork, and
        /// the port is limited to 0–65535. DGCP is also added as enabled by a fixed AddRule.
        /// </summary>
        protected static readonly IRule[] configRules = new IRule[]
		{
            new MapRule("DDDECODE", "/settings/playback/Dolby_Digital_decoding", new Dictionary<string, string> {
                {
                    "0",
                    "through"
                },
                {
                    "1",
                    "LPCM 2ch"
                }
            }),
            new AddRule("/settings/network/DGCP/enabled", "true"),
            new RangeRule("DGCP_GROUPID1", "/settings/network/DGCP/group_ids/id1", 0, 4294967294),
            new RangeRule("DGCP_GROUPID2", "/settings/network/DGCP/group_ids/id2", 0, 4294967294),
            new RangeRule("DGCP_GROUPID3", "/settings/network/DGCP/group_ids/id3", 0, 4294967294),
            new RangeRule("DGCP_GROUPID4", "/settings/network/DGCP/group_ids/id4", 0, 4294967294),
            new RangeRule("DGCP_GROUPID5", "/settings/network/DGCP/group_ids/id5", 0, 4294967294),
            new RangeRule("DGCP_GROUPID6", "/settings/network/DGCP/group_ids/id6", 0, 4294967294),
            new RangeRule("DGCP_GROUPID7", "/settings/network/DGCP/group_ids/id7", 0, 4294967294),
            new RangeRule("DGCP_GROUPID8", "/settings/network/DGCP/group_ids/id8", 0, 4294967294),
            new IPAddrRule("DGCP_MCASTADDR", "/settings/network/DGCP/multicast_address", System.Net.Sockets.AddressFamily.Unspecified),
            new MapRule("DGCP_PACKETENC", "/settings/network/DGCP/packet_encryption", new Dictionary<string, string> {
                {
                    "0",
                    "none"
                },
                {
                    "1",
                    "CRC32"
                }
            }),
            new RangeRule("DGCP_PORT", "/settings/network/DGCP/multicast_port", 0, 65535),
            new MapRule("DGCP_REMOCON", "/settings/network/DGCP/remote_code_handling", new Dictionary<string, string> {
                {
                    "0",
                    "normal"
                },
                {
                    "1",
                    "pass-through"
                },
                {
                    "2",
                    "normal and pass-through"
                }
            }),
        };

        /// <summary>
        /// configRules must stay declared above this initializer, for the same reason of static
        /// initialization order.
        /// </summary>
        public static readonly Converter ToUnified = new Converter(
            Polaris.statusRules.Append(new RemoteSerialRule4()),
            Polaris.configRules.Merge(STBSeries.configRules).Merge(configRules));
    }
}
