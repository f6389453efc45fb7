/*
 * Reads, configures and maintains a networked player over HTTP through the /pwconf.cgi endpoint.
 * GetStatus fetches the status text, Parser.ParseStatus turns its "KEY: value" lines into a flat
 * Hashtable, and helper fetches add date and time, disk figures, transfer-log results and network
 * data depending on the requested path and expand depth; converter.ConvertStatus then builds the
 * result. Configuration is read from a JavaScript object in config.work.js, and every change is a
 * form POST carrying mode, user and pass, after which CheckReply looks for an access-denied page
 * and may request a reboot. The nested IRule classes translate between flat device keys and
 * slash-separated tree paths, and the reversible ones hand out a reverse-mode copy of themselves.
 * Subclasses supply every endpoint path, the text encoding, the parser and the converter through
 * virtual properties that return null here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using SELREVIO.util;
using IRule = SELREVIO.version_1_0.util.Accessor.IRule;

namespace SELREVIO.version_1_1.util.Accessor {

	/// <summary>
	/// Every virtual path, encoding, parser and converter property returns null in this class, so a
	/// subclass must override the ones its features use; HttpGet returns null for a null path, and
	/// the fetch helpers that test for an empty reply then add nothing.
	/// </summary>
	internal abstract class Polaris : Base {
		/// <summary>
		/// Status translation table. Each plain entry pairs a flat key produced by ParseStatus or
		/// the Get*State helpers with a slash path; UnitRule adds a unit label, ArrayRule carries
		/// string arrays such as the IPv6 lists, and MapRule rewrites the device value through its
		/// dictionary, whose keys are raw device values: DCMCMC "connecting" shows as "false", and
		/// MGTRANSFER-STATUS "process" shows as "running". PlaybackStatusRule, BrowserRule and
		/// VideoDisplayModeRule derive whole subtrees from several keys at once. The MGTRANSFER,
		/// HDD and NETWORK keys are filled only when GetStatus runs the matching helper, so for
		/// shallow requests those paths have no source value.
		/// </summary>
		protected static readonly IRule[] statusRules = {
			new Polaris.PlaybackStatusRule(),
			new Polaris.BrowserRule(),
			new UnitRule("CPU-LOAD", "/status/CPU_load", "percent"),
			new Rule("DATETIME", "/date_and_time"),
			new MapRule("DCMCMC", "/status/DCMCMC/@connected", new Dictionary<string, string>{
				{ "connected", "true" },
				{ "connecting", "false" },
				{ "disconnected", "false" },
			}),
			new Rule("DEVICE", "/device_name"),
			new UnitRule("HDD-FREE", "/status/storage_drives/internal_HDD/free", "KiB"),
			new UnitRule("HDD-TOTAL", "/status/storage_drives/internal_HDD/size", "KiB"),
			new UnitRule("HDD-WRITABLE", "/status/storage_drives/internal_HDD/writable", "KiB"),
			new UnitRule("HDD-USED", "/status/storage_drives/internal_HDD/used", "KiB"),
			new UnitRule("MEMORY-ALLOC", "/status/allocated_memory", "KiB"),
			new UnitRule("MEMORY-AVAIL-PHYS", "/status/avail_phys", "KiB"),
			new UnitRule("MEMORY-FREE", "/status/free_memory", "KiB"),
			new UnitRule("MEMORY-LOAD", "/status/memory_load", "percent"),
			new UnitRule("MEMORY-TOTAL-PHYS", "/status/total_phys", "KiB"),
			new Rule("MGTRANSFER", "/status/contents_transfer"),
			new UnitRule("MGTRANSFER-CURRENTFILE-LENGTH", "/status/contents_transfer/transferring_file/size", "byte"),
			new UnitRule("MGTRANSFER-CURRENTFILE-PROGRESS", "/status/contents_transfer/transferring_file/transferred_size", "byte"),
			new UnitRule("MGTRANSFER-ELAPSED-SEC", "/status/contents_transfer/elapsed_time", "sec"),
			new Rule("MGTRANSFER-END-DATETIME", "/status/contents_transfer/ending_date_and_time"),
			new Rule("MGTRANSFER-EXPECTED-END-DATETIME", "/status/contents_transfer/expected_ending_date_and_time"),
			new Rule("MGTRANSFER-FAIL", "/status/contents_transfer/failed_files/number_of_files"),
			new ArrayRule<string>("MGTRANSFER-FAIL-LIST", "/status/contents_transfer/failed_files/files/file"),
			new Rule("MGTRANSFER-START-DATETIME", "/status/contents_transfer/start_date_and_time"),
			new MapRule("MGTRANSFER-STATUS", "/status/contents_transfer/@state", new Dictionary<string, string>{
				{ "init", "stopped" },
				{ "idle", "stopped" },
				{ "process", "running" },
				{ "terminate", "stopped" },
			}),
			new Rule("MGTRANSFER-SUCCESS", "/status/contents_transfer/transferred_files/number_of_files"),
			new ArrayRule<string>("MGTRANSFER-SUCCESS-LIST", "/status/contents_transfer/transferred_files/files/file"),
			new Rule("MGTRANSFER-TOTAL", "/status/contents_transfer/transfer_files/number_of_files"),
			new UnitRule("MGTRANSFER-TOTAL-LENGTH", "/status/contents_transfer/transfer_files/total_size_of_files", "byte"),
			new UnitRule("MGTRANSFER-TOTAL-PROGRESS", "/status/contents_transfer/transferred_files/total_size_of_files", "byte"),
			new Rule("MGTRANSFER-UPDATED", "/status/contents_transfer/updated_files/number_of_files"),
			new Rule("MGTRANSFER-URI", "/status/contents_transfer/transferring_file/file"),
			new Rule("NETWORK-DEFAULTGATEWAY", "/status/network/IPv4/default_gateway"),
			new Rule("NETWORK-DNS1", "/status/network/DNS_servers/preferred_server"),
			new Rule("NETWORK-DNS2", "/status/network/DNS_servers/alternate_server"),
			new Rule("NETWORK-DOMAINNAME", "/status/network/DNS_servers/domain_name"),
			new Rule("NETWORK-IPADDR", "/status/network/IPv4/IP_address[1]"),
			new ArrayRule<string>("NETWORK-IPV6ADDR", "/status/network/IPv6/IP_address"),
			new Rule("NETWORK-NTPSERVER", "/status/network/NTP_server/host_name"),
			new Rule("NETWORK-SUBNETMASK", "/status/network/IPv4/subnet_mask"),
			new Rule("NETWORK-WLAN-IPADDR", "/status/network/wireless_network/IPv4/IP_address[1]"),
			new ArrayRule<string>("NETWORK-WLAN-IPV6ADDR", "/status/network/wireless_network/IPv6/IP_address"),
			new Rule("NETWORK-WLAN-SUBNETMASK", "/status/network/wireless_network/IPv4/subnet_mask"),
			new Rule("NETWORK-WLAN-DEFAULTGATEWAY", "/status/network/wireless_network/IPv4/default_gateway"),
			new Rule("NETWORK-WLAN-DNS1", "/status/network/wireless_network/DNS_servers/preferred_server"),
			new Rule("NETWORK-WLAN-DNS2", "/status/network/wireless_network/DNS_servers/alternate_server"),
			new Rule("NETWORK-WLAN-DOMAINNAME", "/status/network/wireless_network/DNS_servers/domain_name"),
			new UnitRule("UPTIME-IN-SEC", "/status/uptime", "sec"),
			new Rule("VERSION", "/firmware_version"),
			new VideoDisplayModeRule(),
			new AddRule("/status/full_log", ""),
			new AddRule("/status/serial_log", ""),
			new AddRule("/status/play_log", ""),
		};
		/// <summary>
		/// Configuration translation table keyed by the flat names the device uses in
		/// config.work.js and in set forms. LengthRule gives an allowed length range,
		/// LengthLetterRule also limits the characters (HOSTNAME allows letters, digits and '-', up
		/// to 48), RangeRule and RangeUnitRule give numeric bounds, and IPAddrRule names the
		/// address family expected. The channel entries pair an unpadded key with a zero-padded
		/// path, so CONTENT_TITLE_7 maps to ch_07/title, for titles and URLs 1 through 99.
		/// RemoteRule, TimezoneRule and VideoOutputRule combine several keys and provide reverse
		/// instances for writing.
		/// </summary>
		protected static readonly IRule[] configRules = {
			new MapRule("ASPECT_CONV", "/settings/video/aspect_conversion", new Dictionary<string, string>{
				{ "0", "letter box" },
				{ "1", "full" },
				{ "2", "panscan" },
			}),
			new MapRule("ASPECT_RATIO", "/settings/video/aspect_ratio", new Dictionary<string, string>{
				{ "0", "16:9" },
				{ "1", "4:3" },
			}),
			new MapRule("BREAK_STREAM", "/settings/playback/video_frame_during_no_signal", new Dictionary<string, string>{
				{ "0", "OSD background color" },
				{ "1", "last frame" },
			}),
			new MapUnitRule("BUFFER_TIME", "/settings/network/RTP/packet_buffering_time", new Dictionary<string, string>{
				{ "0", "0" },
				{ "200", "200" },
				{ "500", "500" },
				{ "1000", "1000" },
			}, "msec"),
			new MapRule("CC_RELAY_SVR", "/settings/playback/closed_caption/relay_server/@enabled", new Dictionary<string, string>{
				{ "off", "false" },
				{ "on", "true" },
			}),
			new MapRule("CLOCK", "/settings/system/clock_display/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new MapRule("CLOSEDCAPTION", "/settings/playback/closed_caption/mode", new Dictionary<string, string>{
				{ "0", "disabled" },
				{ "1", "CEA-608" },
				{ "2", "CEA-708" },
			}),
			new MapRule("CONTENT_COLORSPACE", "/settings/video/content_color_space", new Dictionary<string, string>{
				{ "0", "auto" },
				{ "1", "BT.709" },
				{ "2", "BT.601" },
			}),
			new LengthRule("CONTENT_DEFAULT", "/settings/channel/contents/home/URL", 0, 255),
			new LengthRule("CONTENT_TITLE_1", "/settings/channel/contents/ch_01/title", 0, 255),
			new LengthRule("CONTENT_TITLE_2", "/settings/channel/contents/ch_02/title", 0, 255),
			new LengthRule("CONTENT_TITLE_3", "/settings/channel/contents/ch_03/title", 0, 255),
			new LengthRule("CONTENT_TITLE_4", "/settings/channel/contents/ch_04/title", 0, 255),
			new LengthRule("CONTENT_TITLE_5", "/settings/channel/contents/ch_05/title", 0, 255),
			new LengthRule("CONTENT_TITLE_6", "/settings/channel/contents/ch_06/title", 0, 255),
			new LengthRule("CONTENT_TITLE_7", "/settings/channel/contents/ch_07/title", 0, 255),
			new LengthRule("CONTENT_TITLE_8", "/settings/channel/contents/ch_08/title", 0, 255),
			new LengthRule("CONTENT_TITLE_9", "/settings/channel/contents/ch_09/title", 0, 255),
			new LengthRule("CONTENT_TITLE_10", "/settings/channel/contents/ch_10/title", 0, 255),
			new LengthRule("CONTENT_TITLE_11", "/settings/channel/contents/ch_11/title", 0, 255),
			new LengthRule("CONTENT_TITLE_12", "/settings/channel/contents/ch_12/title", 0, 255),
			new LengthRule("CONTENT_TITLE_13", "/settings/channel/contents/ch_13/title", 0, 255),
			new LengthRule("CONTENT_TITLE_14", "/settings/channel/contents/ch_14/title", 0, 255),
			new LengthRule("CONTENT_TITLE_15", "/settings/channel/contents/ch_15/title", 0, 255),
			new LengthRule("CONTENT_TITLE_16", "/settings/channel/contents/ch_16/title", 0, 255),
			new LengthRule("CONTENT_TITLE_17", "/settings/channel/contents/ch_17/title", 0, 255),
			new LengthRule("CONTENT_TITLE_18", "/settings/channel/contents/ch_18/title", 0, 255),
			new LengthRule("CONTENT_TITLE_19", "/settings/channel/contents/ch_19/title", 0, 255),
			new LengthRule("CONTENT_TITLE_20", "/settings/channel/contents/ch_20/title", 0, 255),
			new LengthRule("CONTENT_TITLE_21", "/settings/channel/contents/ch_21/title", 0, 255),
			new LengthRule("CONTENT_TITLE_22", "/settings/channel/contents/ch_22/title", 0, 255),
			new LengthRule("CONTENT_TITLE_23", "/settings/channel/contents/ch_23/title", 0, 255),
			new LengthRule("CONTENT_TITLE_24", "/settings/channel/contents/ch_24/title", 0, 255),
			new LengthRule("CONTENT_TITLE_25", "/settings/channel/contents/ch_25/title", 0, 255),
			new LengthRule("CONTENT_TITLE_26", "/settings/channel/contents/ch_26/title", 0, 255),
			new LengthRule("CONTENT_TITLE_27", "/settings/channel/contents/ch_27/title", 0, 255),
			new LengthRule("CONTENT_TITLE_28", "/settings/channel/contents/ch_28/title", 0, 255),
			new LengthRule("CONTENT_TITLE_29", "/settings/channel/contents/ch_29/title", 0, 255),
			new LengthRule("CONTENT_TITLE_30", "/settings/channel/contents/ch_30/title", 0, 255),
			new LengthRule("CONTENT_TITLE_31", "/settings/channel/contents/ch_31/title", 0, 255),
			new LengthRule("CONTENT_TITLE_32", "/settings/channel/contents/ch_32/title", 0, 255),
			new LengthRule("CONTENT_TITLE_33", "/settings/channel/contents/ch_33/title", 0, 255),
			new LengthRule("CONTENT_TITLE_34", "/settings/channel/contents/ch_34/title", 0, 255),
			new LengthRule("CONTENT_TITLE_35", "/settings/channel/contents/ch_35/title", 0, 255),
			new LengthRule("CONTENT_TITLE_36", "/settings/channel/contents/ch_36/title", 0, 255),
			new LengthRule("CONTENT_TITLE_37", "/settings/channel/contents/ch_37/title", 0, 255),
			new LengthRule("CONTENT_TITLE_38", "/settings/channel/contents/ch_38/title", 0, 255),
			new LengthRule("CONTENT_TITLE_39", "/settings/channel/contents/ch_39/title", 0, 255),
			new LengthRule("CONTENT_TITLE_40", "/settings/channel/contents/ch_40/title", 0, 255),
			new LengthRule("CONTENT_TITLE_41", "/settings/channel/contents/ch_41/title", 0, 255),
			new LengthRule("CONTENT_TITLE_42", "/settings/channel/contents/ch_42/title", 0, 255),
			new LengthRule("CONTENT_TITLE_43", "/settings/channel/contents/ch_43/title", 0, 255),
			new LengthRule("CONTENT_TITLE_44", "/settings/channel/contents/ch_44/title", 0, 255),
			new LengthRule("CONTENT_TITLE_45", "/settings/channel/contents/ch_45/title", 0, 255),
			new LengthRule("CONTENT_TITLE_46", "/settings/channel/contents/ch_46/title", 0, 255),
			new LengthRule("CONTENT_TITLE_47", "/settings/channel/contents/ch_47/title", 0, 255),
			new LengthRule("CONTENT_TITLE_48", "/settings/channel/contents/ch_48/title", 0, 255),
			new LengthRule("CONTENT_TITLE_49", "/settings/channel/contents/ch_49/title", 0, 255),
			new LengthRule("CONTENT_TITLE_50", "/settings/channel/contents/ch_50/title", 0, 255),
			new LengthRule("CONTENT_TITLE_51", "/settings/channel/contents/ch_51/title", 0, 255),
			new LengthRule("CONTENT_TITLE_52", "/settings/channel/contents/ch_52/title", 0, 255),
			new LengthRule("CONTENT_TITLE_53", "/settings/channel/contents/ch_53/title", 0, 255),
			new LengthRule("CONTENT_TITLE_54", "/settings/channel/contents/ch_54/title", 0, 255),
			new LengthRule("CONTENT_TITLE_55", "/settings/channel/contents/ch_55/title", 0, 255),
			new LengthRule("CONTENT_TITLE_56", "/settings/channel/contents/ch_56/title", 0, 255),
			new LengthRule("CONTENT_TITLE_57", "/settings/channel/contents/ch_57/title", 0, 255),
			new LengthRule("CONTENT_TITLE_58", "/settings/channel/contents/ch_58/title", 0, 255),
			new LengthRule("CONTENT_TITLE_59", "/settings/channel/contents/ch_59/title", 0, 255),
			new LengthRule("CONTENT_TITLE_60", "/settings/channel/contents/ch_60/title", 0, 255),
			new LengthRule("CONTENT_TITLE_61", "/settings/channel/contents/ch_61/title", 0, 255),
			new LengthRule("CONTENT_TITLE_62", "/settings/channel/contents/ch_62/title", 0, 255),
			new LengthRule("CONTENT_TITLE_63", "/settings/channel/contents/ch_63/title", 0, 255),
			new LengthRule("CONTENT_TITLE_64", "/settings/channel/contents/ch_64/title", 0, 255),
			new LengthRule("CONTENT_TITLE_65", "/settings/channel/contents/ch_65/title", 0, 255),
			new LengthRule("CONTENT_TITLE_66", "/settings/channel/contents/ch_66/title", 0, 255),
			new LengthRule("CONTENT_TITLE_67", "/settings/channel/contents/ch_67/title", 0, 255),
			new LengthRule("CONTENT_TITLE_68", "/settings/channel/contents/ch_68/title", 0, 255),
			new LengthRule("CONTENT_TITLE_69", "/settings/channel/contents/ch_69/title", 0, 255),
			new LengthRule("CONTENT_TITLE_70", "/settings/channel/contents/ch_70/title", 0, 255),
			new LengthRule("CONTENT_TITLE_71", "/settings/channel/contents/ch_71/title", 0, 255),
			new LengthRule("CONTENT_TITLE_72", "/settings/channel/contents/ch_72/title", 0, 255),
			new LengthRule("CONTENT_TITLE_73", "/settings/channel/contents/ch_73/title", 0, 255),
			new LengthRule("CONTENT_TITLE_74", "/settings/channel/contents/ch_74/title", 0, 255),
			new LengthRule("CONTENT_TITLE_75", "/settings/channel/contents/ch_75/title", 0, 255),
			new LengthRule("CONTENT_TITLE_76", "/settings/channel/contents/ch_76/title", 0, 255),
			new LengthRule("CONTENT_TITLE_77", "/settings/channel/contents/ch_77/title", 0, 255),
			new LengthRule("CONTENT_TITLE_78", "/settings/channel/contents/ch_78/title", 0, 255),
			new LengthRule("CONTENT_TITLE_79", "/settings/channel/contents/ch_79/title", 0, 255),
			new LengthRule("CONTENT_TITLE_80", "/settings/channel/contents/ch_80/title", 0, 255),
			new LengthRule("CONTENT_TITLE_81", "/settings/channel/contents/ch_81/title", 0, 255),
			new LengthRule("CONTENT_TITLE_82", "/settings/channel/contents/ch_82/title", 0, 255),
			new LengthRule("CONTENT_TITLE_83", "/settings/channel/contents/ch_83/title", 0, 255),
			new LengthRule("CONTENT_TITLE_84", "/settings/channel/contents/ch_84/title", 0, 255),
			new LengthRule("CONTENT_TITLE_85", "/settings/channel/contents/ch_85/title", 0, 255),
			new LengthRule("CONTENT_TITLE_86", "/settings/channel/contents/ch_86/title", 0, 255),
			new LengthRule("CONTENT_TITLE_87", "/settings/channel/contents/ch_87/title", 0, 255),
			new LengthRule("CONTENT_TITLE_88", "/settings/channel/contents/ch_88/title", 0, 255),
			new LengthRule("CONTENT_TITLE_89", "/settings/channel/contents/ch_89/title", 0, 255),
			new LengthRule("CONTENT_TITLE_90", "/settings/channel/contents/ch_90/title", 0, 255),
			new LengthRule("CONTENT_TITLE_91", "/settings/channel/contents/ch_91/title", 0, 255),
			new LengthRule("CONTENT_TITLE_92", "/settings/channel/contents/ch_92/title", 0, 255),
			new LengthRule("CONTENT_TITLE_93", "/settings/channel/contents/ch_93/title", 0, 255),
			new LengthRule("CONTENT_TITLE_94", "/settings/channel/contents/ch_94/title", 0, 255),
			new LengthRule("CONTENT_TITLE_95", "/settings/channel/contents/ch_95/title", 0, 255),
			new LengthRule("CONTENT_TITLE_96", "/settings/channel/contents/ch_96/title", 0, 255),
			new LengthRule("CONTENT_TITLE_97", "/settings/channel/contents/ch_97/title", 0, 255),
			new LengthRule("CONTENT_TITLE_98", "/settings/channel/contents/ch_98/title", 0, 255),
			new LengthRule("CONTENT_TITLE_99", "/settings/channel/contents/ch_99/title", 0, 255),
			new LengthRule("CONTENT_URL_1", "/settings/channel/contents/ch_01/URL", 0, 255),
			new LengthRule("CONTENT_URL_2", "/settings/channel/contents/ch_02/URL", 0, 255),
			new LengthRule("CONTENT_URL_3", "/settings/channel/contents/ch_03/URL", 0, 255),
			new LengthRule("CONTENT_URL_4", "/settings/channel/contents/ch_04/URL", 0, 255),
			new LengthRule("CONTENT_URL_5", "/settings/channel/contents/ch_05/URL", 0, 255),
			new LengthRule("CONTENT_URL_6", "/settings/channel/contents/ch_06/URL", 0, 255),
			new LengthRule("CONTENT_URL_7", "/settings/channel/contents/ch_07/URL", 0, 255),
			new LengthRule("CONTENT_URL_8", "/settings/channel/contents/ch_08/URL", 0, 255),
			new LengthRule("CONTENT_URL_9", "/settings/channel/contents/ch_09/URL", 0, 255),
			new LengthRule("CONTENT_URL_10", "/settings/channel/contents/ch_10/URL", 0, 255),
			new LengthRule("CONTENT_URL_11", "/settings/channel/contents/ch_11/URL", 0, 255),
			new LengthRule("CONTENT_URL_12", "/settings/channel/contents/ch_12/URL", 0, 255),
			new LengthRule("CONTENT_URL_13", "/settings/channel/contents/ch_13/URL", 0, 255),
			new LengthRule("CONTENT_URL_14", "/settings/channel/contents/ch_14/URL", 0, 255),
			new LengthRule("CONTENT_URL_15", "/settings/channel/contents/ch_15/URL", 0, 255),
			new LengthRule("CONTENT_URL_16", "/settings/channel/contents/ch_16/URL", 0, 255),
			new LengthRule("CONTENT_URL_17", "/settings/channel/contents/ch_17/URL", 0, 255),
			new LengthRule("CONTENT_URL_18", "/settings/channel/contents/ch_18/URL", 0, 255),
			new LengthRule("CONTENT_URL_19", "/settings/channel/contents/ch_19/URL", 0, 255),
			new LengthRule("CONTENT_URL_20", "/settings/channel/contents/ch_20/URL", 0, 255),
			new LengthRule("CONTENT_URL_21", "/settings/channel/contents/ch_21/URL", 0, 255),
			new LengthRule("CONTENT_URL_22", "/settings/channel/contents/ch_22/URL", 0, 255),
			new LengthRule("CONTENT_URL_23", "/settings/channel/contents/ch_23/URL", 0, 255),
			new LengthRule("CONTENT_URL_24", "/settings/channel/contents/ch_24/URL", 0, 255),
			new LengthRule("CONTENT_URL_25", "/settings/channel/contents/ch_25/URL", 0, 255),
			new LengthRule("CONTENT_URL_26", "/settings/channel/contents/ch_26/URL", 0, 255),
			new LengthRule("CONTENT_URL_27", "/settings/channel/contents/ch_27/URL", 0, 255),
			new LengthRule("CONTENT_URL_28", "/settings/channel/contents/ch_28/URL", 0, 255),
			new LengthRule("CONTENT_URL_29", "/settings/channel/contents/ch_29/URL", 0, 255),
			new LengthRule("CONTENT_URL_30", "/settings/channel/contents/ch_30/URL", 0, 255),
			new LengthRule("CONTENT_URL_31", "/settings/channel/contents/ch_31/URL", 0, 255),
			new LengthRule("CONTENT_URL_32", "/settings/channel/contents/ch_32/URL", 0, 255),
			new LengthRule("CONTENT_URL_33", "/settings/channel/contents/ch_33/URL", 0, 255),
			new LengthRule("CONTENT_URL_34", "/settings/channel/contents/ch_34/URL", 0, 255),
			new LengthRule("CONTENT_URL_35", "/settings/channel/contents/ch_35/URL", 0, 255),
			new LengthRule("CONTENT_URL_36", "/settings/channel/contents/ch_36/URL", 0, 255),
			new LengthRule("CONTENT_URL_37", "/settings/channel/contents/ch_37/URL", 0, 255),
			new LengthRule("CONTENT_URL_38", "/settings/channel/contents/ch_38/URL", 0, 255),
			new LengthRule("CONTENT_URL_39", "/settings/channel/contents/ch_39/URL", 0, 255),
			new LengthRule("CONTENT_URL_40", "/settings/channel/contents/ch_40/URL", 0, 255),
			new LengthRule("CONTENT_URL_41", "/settings/channel/contents/ch_41/URL", 0, 255),
			new LengthRule("CONTENT_URL_42", "/settings/channel/contents/ch_42/URL", 0, 255),
			new LengthRule("CONTENT_URL_43", "/settings/channel/contents/ch_43/URL", 0, 255),
			new LengthRule("CONTENT_URL_44", "/settings/channel/contents/ch_44/URL", 0, 255),
			new LengthRule("CONTENT_URL_45", "/settings/channel/contents/ch_45/URL", 0, 255),
			new LengthRule("CONTENT_URL_46", "/settings/channel/contents/ch_46/URL", 0, 255),
			new LengthRule("CONTENT_URL_47", "/settings/channel/contents/ch_47/URL", 0, 255),
			new LengthRule("CONTENT_URL_48", "/settings/channel/contents/ch_48/URL", 0, 255),
			new LengthRule("CONTENT_URL_49", "/settings/channel/contents/ch_49/URL", 0, 255),
			new LengthRule("CONTENT_URL_50", "/settings/channel/contents/ch_50/URL", 0, 255),
			new LengthRule("CONTENT_URL_51", "/settings/channel/contents/ch_51/URL", 0, 255),
			new LengthRule("CONTENT_URL_52", "/settings/channel/contents/ch_52/URL", 0, 255),
			new LengthRule("CONTENT_URL_53", "/settings/channel/contents/ch_53/URL", 0, 255),
			new LengthRule("CONTENT_URL_54", "/settings/channel/contents/ch_54/URL", 0, 255),
			new LengthRule("CONTENT_URL_55", "/settings/channel/contents/ch_55/URL", 0, 255),
			new LengthRule("CONTENT_URL_56", "/settings/channel/contents/ch_56/URL", 0, 255),
			new LengthRule("CONTENT_URL_57", "/settings/channel/contents/ch_57/URL", 0, 255),
			new LengthRule("CONTENT_URL_58", "/settings/channel/contents/ch_58/URL", 0, 255),
			new LengthRule("CONTENT_URL_59", "/settings/channel/contents/ch_59/URL", 0, 255),
			new LengthRule("CONTENT_URL_60", "/settings/channel/contents/ch_60/URL", 0, 255),
			new LengthRule("CONTENT_URL_61", "/settings/channel/contents/ch_61/URL", 0, 255),
			new LengthRule("CONTENT_URL_62", "/settings/channel/contents/ch_62/URL", 0, 255),
			new LengthRule("CONTENT_URL_63", "/settings/channel/contents/ch_63/URL", 0, 255),
			new LengthRule("CONTENT_URL_64", "/settings/channel/contents/ch_64/URL", 0, 255),
			new LengthRule("CONTENT_URL_65", "/settings/channel/contents/ch_65/URL", 0, 255),
			new LengthRule("CONTENT_URL_66", "/settings/channel/contents/ch_66/URL", 0, 255),
			new LengthRule("CONTENT_URL_67", "/settings/channel/contents/ch_67/URL", 0, 255),
			new LengthRule("CONTENT_URL_68", "/settings/channel/contents/ch_68/URL", 0, 255),
			new LengthRule("CONTENT_URL_69", "/settings/channel/contents/ch_69/URL", 0, 255),
			new LengthRule("CONTENT_URL_70", "/settings/channel/contents/ch_70/URL", 0, 255),
			new LengthRule("CONTENT_URL_71", "/settings/channel/contents/ch_71/URL", 0, 255),
			new LengthRule("CONTENT_URL_72", "/settings/channel/contents/ch_72/URL", 0, 255),
			new LengthRule("CONTENT_URL_73", "/settings/channel/contents/ch_73/URL", 0, 255),
			new LengthRule("CONTENT_URL_74", "/settings/channel/contents/ch_74/URL", 0, 255),
			new LengthRule("CONTENT_URL_75", "/settings/channel/contents/ch_75/URL", 0, 255),
			new LengthRule("CONTENT_URL_76", "/settings/channel/contents/ch_76/URL", 0, 255),
			new LengthRule("CONTENT_URL_77", "/settings/channel/contents/ch_77/URL", 0, 255),
			new LengthRule("CONTENT_URL_78", "/settings/channel/contents/ch_78/URL", 0, 255),
			new LengthRule("CONTENT_URL_79", "/settings/channel/contents/ch_79/URL", 0, 255),
			new LengthRule("CONTENT_URL_80", "/settings/channel/contents/ch_80/URL", 0, 255),
			new LengthRule("CONTENT_URL_81", "/settings/channel/contents/ch_81/URL", 0, 255),
			new LengthRule("CONTENT_URL_82", "/settings/channel/contents/ch_82/URL", 0, 255),
			new LengthRule("CONTENT_URL_83", "/settings/channel/contents/ch_83/URL", 0, 255),
			new LengthRule("CONTENT_URL_84", "/settings/channel/contents/ch_84/URL", 0, 255),
			new LengthRule("CONTENT_URL_85", "/settings/channel/contents/ch_85/URL", 0, 255),
			new LengthRule("CONTENT_URL_86", "/settings/channel/contents/ch_86/URL", 0, 255),
			new LengthRule("CONTENT_URL_87", "/settings/channel/contents/ch_87/URL", 0, 255),
			new LengthRule("CONTENT_URL_88", "/settings/channel/contents/ch_88/URL", 0, 255),
			new LengthRule("CONTENT_URL_89", "/settings/channel/contents/ch_89/URL", 0, 255),
			new LengthRule("CONTENT_URL_90", "/settings/channel/contents/ch_90/URL", 0, 255),
			new LengthRule("CONTENT_URL_91", "/settings/channel/contents/ch_91/URL", 0, 255),
			new LengthRule("CONTENT_URL_92", "/settings/channel/contents/ch_92/URL", 0, 255),
			new LengthRule("CONTENT_URL_93", "/settings/channel/contents/ch_93/URL", 0, 255),
			new LengthRule("CONTENT_URL_94", "/settings/channel/contents/ch_94/URL", 0, 255),
			new LengthRule("CONTENT_URL_95", "/settings/channel/contents/ch_95/URL", 0, 255),
			new LengthRule("CONTENT_URL_96", "/settings/channel/contents/ch_96/URL", 0, 255),
			new LengthRule("CONTENT_URL_97", "/settings/channel/contents/ch_97/URL", 0, 255),
			new LengthRule("CONTENT_URL_98", "/settings/channel/contents/ch_98/URL", 0, 255),
			new LengthRule("CONTENT_URL_99", "/settings/channel/contents/ch_99/URL", 0, 255),
			new Rule("DATETIME", "/settings/system/datetime"),
			new MapRule("DHCP_CONFIG", "/settings/network/auto_configuration_via_DHCP/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new MapRule("DNS", "/settings/network/DNS_servers/@from_DHCP", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new IPAddrRule("DNS_PRI", "/settings/network/DNS_servers/preferred_server", AddressFamily.Unspecified),
			new IPAddrRule("DNS_SEC", "/settings/network/DNS_servers/alternate_server", AddressFamily.Unspecified),
			new LengthRule("DOMAIN", "/settings/network/DNS_servers/domain_name", 0, 255),
			new MapRule("FEC", "/settings/network/RTSP/FEC/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new IPAddrRule("GATEWAY", "/settings/network/IPv4/default_gateway", AddressFamily.InterNetwork),
			new MapRule("HDMI_CEC", "/settings/system/HDMI_CEC/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new LengthRule("HOME_URL", "/settings/menu/home_URL", 0, 255),
			new LengthLetterRule("HOSTNAME", "/settings/network/host_name", 0, 48, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ-"),
			new MapRule("INFOVIEW", "/settings/system/information_view/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new MapRule("IP_MODE", "/settings/network/IPv4/@setup", new Dictionary<string, string>{
				{ "0", "from_DHCP" },
				{ "1", "AutoIP" },
				{ "2", "manual" },
				{ "3", "disabled" },
			}),
			new IPAddrRule("IPADDR", "/settings/network/IPv4/IP_address", AddressFamily.InterNetwork),
			new MapRule("IPV6_ENABLE", "/settings/network/IPv6/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new RangeUnitRule("JUMP_TIME", "/settings/playback/jump_time", 1, 7200, "sec"),
			new MapRule("KEEPALIVE", "/settings/network/RTSP/keep_alive/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new MapRule("KEEPALIVE_RETRY", "/settings/network/RTSP/keep_alive_retry/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new MapRule("LANGUAGE", "/settings/system/display_language", new Dictionary<string, string>{
				{ "0", "English" },
				{ "1", "Japanese" },
			}),
			new MapRule("LCD", "/settings/system/LCD_display", new Dictionary<string, string>{
				{ "0", "status" },
				{ "1", "IP address" },
				{ "2", "unit" },
				{ "3", "date" },
			}),
			new MapRule("MUTE", "/settings/playback/volume/mute/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new IPAddrRule("NETMASK", "/settings/network/IPv4/subnet_mask", AddressFamily.InterNetwork),
			new MapRule("NETWORK_CONFIG_SCREEN", "/settings/system/network_configuration_screen/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new RangeUnitRule("NTP_INTERVAL", "/settings/network/NTP_server/update_interval", 1, 100000, "min"),
			new LengthRule("NTP_SERVER", "/settings/network/NTP_server/host_name", 0, 255),
			new MapRule("OSD", "/settings/playback/OSD/mode", new Dictionary<string, string>{
				{ "0", "disabled" },
				{ "1", "auto" },
				{ "2", "manual" },
			}),
			new RangeRule("OSD_BGCOLOR", "/settings/video/OSD/background_color", 0, 167777215),
			new MapRule("OSD_COLOR_DEPTH", "/settings/video/OSD/color_depth", new Dictionary<string, string>{
				{ "0", "32bpp" },
				{ "1", "ARGB4444" },
				{ "2", "ARGB1555" },
			}),
			new RangeUnitRule("OSD_TIME", "/settings/playback/OSD/display_time", 0, 60, "sec"),
			new LengthLetterRule("PASSWORD", "/settings/system/password", 0, 8, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),
			new MapRule("POPUP_ERR", "/settings/playback/error_popup", new Dictionary<string, string>{
				{ "0", "still" },
				{ "1", "disabled" },
				{ "2", "moving" },
			}),
			new MapRule("PRIOR_NETDEV", "/settings/network/prior_network_device", new Dictionary<string, string>{
				{ "eth0", "wired" },
				{ "wlan0", "wireless" },
			}),
			new RemoteRule(),
			new MapRule("RTSP_RETRY", "/settings/network/RTSP/error_retry/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new MapRule("SCREENSAVER", "/settings/menu/screensaver/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new LengthRule("SCREENSAVER_URL", "/settings/menu/screensaver/URL", 0, 255),
			new RangeUnitRule("SCREENSAVER_WAIT", "/settings/menu/screensaver/wait_time", 0, 99999, "sec"),
			new MapRule("SERIAL", "/settings/serial/COM/remote_serial/connection", new Dictionary<string, string>{
				{ "0", "disabled" },
				{ "1", "connect with the linked unit" },
				{ "2", "connect with the fixed host" },
				{ "3", "work as a server" },
			}),
			new MapRule("SERIAL_DATA", "/settings/serial/COM/data_bits", new Dictionary<string, string>{
				{ "7", "7" },
				{ "8", "8" },
			}),
			new MapRule("SERIAL_FLOW", "/settings/serial/COM/flow_control", new Dictionary<string, string>{
				{ "0", "none" },
				{ "1", "software" },
				{ "2", "hardware" },
			}),
			new MapRule("SERIAL_FUNC", "/settings/serial/COM/function", new Dictionary<string, string>{
				{ "0", "disabled" },
				{ "1", "remote serial" },
				{ "2", "serial control" },
				{ "3", "scheduled serial command" },
				{ "4", "touch screen control" },
			}),
			new LengthRule("SERIAL_HOST", "/settings/serial/COM/remote_serial/host_name", 0, 255),
			new RangeRule("SERIAL_HPORT", "/settings/serial/COM/remote_serial/host_port_number", 0, 65535),
			new MapRule("SERIAL_LOG", "/settings/serial/logging/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new MapRule("SERIAL_PARITY", "/settings/serial/COM/parity", new Dictionary<string, string>{
				{ "0", "none" },
				{ "1", "odd" },
				{ "2", "even" },
			}),
			new MapRule("SERIAL_PROTO", "/settings/serial/COM/remote_serial/protocol", new Dictionary<string, string>{
				{ "0", "TCP" },
				{ "1", "UDP" },
			}),
			new MapRule("SERIAL_SPEED", "/settings/serial/COM/baud_rate", new Dictionary<string, string>{
				{ "1200", "1200" },
				{ "2400", "2400" },
				{ "4800", "4800" },
				{ "9600", "9600" },
				{ "19200", "19200" },
				{ "38400", "38400" },
				{ "57600", "57600" },
				{ "115200", "115200" },
			}),
			new MapRule("SERIAL_STOP", "/settings/serial/COM/stop_bits", new Dictionary<string, string>{
				{ "1", "1" },
				{ "2", "2" },
			}),
			new MapRule("SNMP", "/settings/network/SNMP/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new MapRule("SNMP_ACCESS", "/settings/network/SNMP/access_mode", new Dictionary<string, string>{
				{ "0", "read only" },
				{ "1", "read write" },
			}),
			new MapRule("SNMP_AUTH", "/settings/network/SNMP/authentication", new Dictionary<string, string>{
				{ "0", "none" },
				{ "1", "MD5" },
				{ "2", "SHA" },
			}),
			new LengthLetterRule("SNMP_AUTHPASS", "/settings/network/SNMP/authentication_password", 8, 15, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),
			new LengthLetterRule("SNMP_COM", "/settings/network/SNMP/community_name_or_user_name", 1, 15, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),
			new LengthRule("SNMP_NETWORK", "/settings/network/SNMP/network", 0, 255),
			new MapRule("SNMP_PRIV", "/settings/network/SNMP/encryption", new Dictionary<string, string>{
				{ "0", "none" },
				{ "1", "DES" },
			}),
			new LengthLetterRule("SNMP_PRIVPASS", "/settings/network/SNMP/encryption_password", 8, 15, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),
			new MapRule("SNMP_TRAP", "/settings/network/SNMP/TRAP_notification/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new MapRule("SNMP_TRAP_FILLER_START", "/settings/network/SNMP/TRAP_condition/filler_start/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new RangeUnitRule("SNMP_TRAP_PACKET_LOSS", "/settings/network/SNMP/TRAP_condition/packet_loss_rate", 0, 999999, "ppm"),
			new LengthRule("SNMP_TRAPADDR", "/settings/network/SNMP/TRAP_destination", 0, 255),
			new MapRule("SNMP_VERSION", "/settings/network/SNMP/version", new Dictionary<string, string>{
				{ "2", "SNMPv2" },
				{ "3", "SNMPv3" },
			}),
			new MapRule("SYSLOG", "/settings/system/logging/remote_host_name/@enabled", new Dictionary<string, string>{
				{ "1", "false" },
				{ "2", "true" },
			}),
			new MapRule("SYSLOG_DIR", "/settings/system/logging/output_drive", new Dictionary<string, string>{
				{ "0", "RAM drive" },
				{ "1", "internal HDD" },
			}),
			new LengthRule("SYSLOG_HOST", "/settings/system/logging/remote_host_name", 0, 255),
			new MapRule("TIMEDATE", "/settings/network/NTP_server/@from_DHCP", new Dictionary<string, string>{
				{ "0", "true" },
				{ "1", "false" },
			}),
			new TimezoneRule(),
			new MapRule("TOUCHSCREEN_CALIBRATE", "/settings/system/touch_screen_calibration/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new LengthLetterRule("USER", "/settings/system/user_name", 0, 8, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),
			new MapRule("VIDEO_COLORSPACE", "/settings/video/HDMI/color_space", new Dictionary<string, string>{
				{ "0", "RGB" },
				{ "1", "YCbCr444" },
			}),
			new VideoOutputRule(),
			new MapRule("VIDEO_RGBRANGE", "/settings/video/HDMI/RGB_range", new Dictionary<string, string>{
				{ "0", "16-235" },
				{ "1", "0-255" },
			}),
			new RangeRule("VOLUME1", "/settings/playback/volume/left", 0, 74),
			new RangeRule("VOLUME2", "/settings/playback/volume/right", 0, 74),
			new MapRule("WLAN_DNS", "/settings/network/wireless_network/DNS_servers/@from_DHCP", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
			new IPAddrRule("WLAN_DNS_PRI", "/settings/network/wireless_network/DNS_servers/preferred_server", AddressFamily.InterNetwork),
			new IPAddrRule("WLAN_DNS_SEC", "/settings/network/wireless_network/DNS_servers/alternate_server", AddressFamily.InterNetwork),
			new LengthRule("WLAN_DOMAIN", "/settings/network/wireless_network/DNS_servers/domain_name", 0, 255),
			new LengthRule("WLAN_ESSID", "/settings/network/wireless_network/SSID", 0, 255),
			new IPAddrRule("WLAN_GATEWAY", "/settings/network/wireless_network/IPv4/default_gateway", AddressFamily.InterNetwork),
			new MapRule("WLAN_IP_MODE", "/settings/network/wireless_network/IPv4/@setup", new Dictionary<string, string>{
				{ "0", "from_DHCP" },
				{ "1", "AutoIP" },
				{ "2", "manual" },
				{ "3", "disabled" },
			}),
			new IPAddrRule("WLAN_IPADDR", "/settings/network/wireless_network/IPv4/IP_address", AddressFamily.InterNetwork),
			new IPAddrRule("WLAN_NETMASK", "/settings/network/wireless_network/IPv4/subnet_mask", AddressFamily.InterNetwork),
			new MapRule("WLAN_SECURITY", "/settings/network/wireless_network/security", new Dictionary<string, string>{
				{ "0", "none" },
				{ "1", "WEP 40/104bit" },
				{ "2", "WEP (auto)" },
				{ "3", "WPA-PSK (TKIP)" },
				{ "4", "WPA-PSK (AES)" },
				{ "5", "WPA2-PSK (TKIP)" },
				{ "6", "WPA2-PSK (AES)" },
			}),
			new LengthRule("WLAN_PASSKEY", "/settings/network/wireless_network/security_key", 0, 255),
			new MapRule("WLAN_WEP_KEY_TYPE", "/settings/network/wireless_network/security_type", new Dictionary<string, string>{
				{ "0", "ASCII" },
				{ "1", "hex" },
			}),
			new RangeRule("WLAN_WEP_KEY_INDEX", "/settings/network/wireless_network/security_index", 0, 3),
			new MapRule("WOL", "/settings/system/Wake_On_LAN/@enabled", new Dictionary<string, string>{
				{ "0", "false" },
				{ "1", "true" },
			}),
		};
		/// <summary>
		/// Parser keeps no fields, so one static instance can be shared by every accessor; the
		/// instance property parser is separate and returns whatever a subclass chooses.
		/// </summary>
		public static readonly Polaris.Parser polarisParser = new Polaris.Parser();
		/// <summary>
		/// Probe that needs no credentials: one GET of the status page within the given timeout,
		/// returning the DEVICE value upper-cased, for example "Device: xy-1" gives "XY-1". Unlike
		/// ParseStatus, a parenthesised suffix on the value is kept, and continuation lines are not
		/// joined.
		/// </summary>
		public static string GetDevice(int timeout, string target, IWebProxy proxy) {
			HttpRequest req = new HttpRequest { host = target, path = "/pwconf.cgi?status", proxy = proxy, timeout = timeout };
			req.Run();
			// A failed request yields null rather than an exception, so callers can treat an
			// unreachable or non-matching host as "no device".
			if (req.exception != null) return null;
			foreach (string l in req.body.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)) {
				int i = l.IndexOf(':');
				// Lines with no colon carry no key and are skipped.
				if (0 > i) continue;
				string key = l.Substring(0, i).ToUpper();
				string value = l.Substring(i + 1).Trim();
				if (key != "DEVICE") continue;
				// The first DEVICE line ends the search; later duplicates are never read.
				return value.ToUpper();
			}
			return null;
		}
		/// <summary>
		/// Host name or address that every request built by CreateRequest is sent to.
		/// </summary>
		protected readonly string target;
		/// <summary>
		/// Credentials for the device, sent as the "user" and "pass" form fields of every POST in
		/// this class.
		/// </summary>
		protected readonly string user;
		protected readonly string password;
		/// <summary>
		/// Proxy handed to each HttpRequest; may be null when the caller passes null.
		/// </summary>
		protected readonly IWebProxy proxy;
		/// <summary>
		/// Protected because the class is abstract; subclasses decide the credentials and proxy.
		/// </summary>
		protected Polaris(string target, string user, string password, IWebProxy proxy) {
			this.target = target;
			this.user = user;
			this.password = password;
			this.proxy = proxy;
		}
		/// <summary>
		/// The timeout argument is not copied into the request here; every caller assigns
		/// req.timeout from its TimeKeeper just before Run, so the budget reflects time already
		/// spent.
		/// </summary>
		protected override HttpRequest CreateRequest(int timeout, string path) {
			return new HttpRequest { host = target, path = path, proxy = proxy, encoding = encoding };
		}
		/// <summary>
		/// One TimeKeeper spans all requests in this call, so the later fetches get only what the
		/// earlier ones left. The path and expand tests pick the extra fetches: for "/status/" with
		/// expand 1, date, transfer and network run but the HDD fetch needs expand 2; for "/" with
		/// expand 3 all four run; for "/" with expand 1 only the date runs.
		/// </summary>
		public override Hashtable GetStatus(int timeout, string path, int expand) {
			TimeKeeper keeper = new TimeKeeper(timeout);
			// HttpGet rethrows any request failure, so a failed status fetch aborts the whole call
			// before any helper runs.
			string status = HttpGet(keeper.remain, statusPath);
			Hashtable origin = parser.ParseStatus(status);
			Hashtable derive = new Hashtable();
			// Each condition that enables GetTransferState also enables this block, so DATETIME is
			// always present before GetTransferState uses it as the device's current time for
			// elapsed and expected-end figures.
			if (path == "/" || path == "/date_and_time" || ((path == "/status/" && expand > 0) || path.StartsWith("/status/contents_transfer/"))) {
				GetDatetime(keeper.remain, ref origin);
			}
			// GetHddState fills HDD-TOTAL, HDD-FREE and HDD-WRITABLE only where the status text
			// did not already supply them.
			if ((path == "/" && expand > 2) || ((path == "/status/" && expand > 1) || (path == "/status/storage_drives/" && expand > 0) || path.StartsWith("/status/storage_drives/internal_HDD/") || path.StartsWith("/status/storage_drives/default/"))) {
				GetHddState(keeper.remain, ref origin);
			}
			if ((path == "/" && expand > 1) || ((path == "/status/" && expand > 0) || path.StartsWith("/status/contents_transfer/"))) {
				// The transfer helper reads totals that ParseMgtransfer put into origin and writes
				// its log-derived counts back into origin.
				GetTransferState(keeper.remain, ref origin, ref derive);
			}
			if ((path == "/" && expand > 1) || ((path == "/status/" && expand > 0) || path.StartsWith("/status/network/"))) {
				GetNetworkState(keeper.remain, ref origin);
			}
			// Conversion runs once, after every helper has added its raw keys.
			Hashtable list = converter.ConvertStatus(origin);
			// Entries in derive are copied over the converted table, so a key present in both
			// takes the value from derive.
			foreach (DictionaryEntry entry in derive) {
				list[entry.Key] = entry.Value;
			}
			return list;
		}
		/// <summary>
		/// Reads the settings as the object assigned to ".work" in config.work.js. The host name is
		/// then taken from the network page instead, through a fresh table so that no status keys
		/// leak into the configuration result; if that page returns nothing, HOSTNAME becomes null.
		/// </summary>
		public override Hashtable GetConfig(int timeout, string path, int expand) {
			TimeKeeper keeper = new TimeKeeper(timeout);
			string config = HttpGet(timeout, "/pwconf.cgi?config.work.js");
			Hashtable origin = parser.ParseConfig(config, ".work");
			if ((path == "/" && expand > 1) || ((path == "/settings/" && expand > 0) || (path == "/settings/network/" || path == "/settings/network/host_name"))) {
				Hashtable list = new Hashtable();
				GetNetworkState(keeper.remain, ref list);
				origin[@"HOSTNAME"] = list[@"NETWORK-HOSTNAME"];
			}
			return converter.ConvertConfig(origin);
		}
		/// <summary>
		/// Fixed answer with no device contact: the control node always reports the state
		/// "running".
		/// </summary>
		public override Hashtable GetControl(int timeout, string path, int expand) {
			return new Hashtable {
				{ "/control/", "" },
				{ "/control/@state", "running" },
			};
		}
		/// <summary>
		/// The table is passed through converter.RestoreConfig, whose reverse rules may throw
		/// AccessorException before anything is sent. DATETIME is taken out and sent at once by
		/// SetDateTime as its own POST; every other non-null pair goes into one "localset" form, so
		/// the bulk POST always comes after any date change. Pairs with a null key or value are
		/// dropped.
		/// </summary>
		public override void SetConfig(int timeout, Hashtable config, string path) {
			TimeKeeper keeper = new TimeKeeper(timeout);
			config = converter.RestoreConfig(config);
			HttpRequest req = CreateRequest(keeper.remain, "/pwconf.cgi?set");
			foreach (DictionaryEntry entry in config) {
				if (null == entry.Key) continue;
				if (null == entry.Value) continue;
				string k = entry.Key.ToString();
				string v = entry.Value.ToString();
				if (k == "DATETIME") {
					SetDateTime(keeper.remain, v);
					continue;
				}
				// The form and its mode and credential fields are created only on the first
				// ordinary pair, so a table holding only DATETIME, or nothing usable, sends no set
				// request at all.
				if (null == req.post) {
					req.post = new HttpRequest.FormDataUrlEncoded(encoding);
					req.post.AddValue("mode", "localset");
					req.post.AddValue("user", user);
					req.post.AddValue("pass", password);
				}
				req.post.AddValue(k, v);
			}
			if (null == req.post) return;
			// Terminate closes the form body; it has to come after the last AddValue and before
			// Run.
			req.post.Terminate();
			req.timeout = keeper.remain;
			req.Run();
			// check_reboot is true: if the reply says a change needs a restart, CheckReply issues
			// the reboot requests within the same time budget.
			CheckReply(keeper, req, true, false);
		}
		/// <summary>
		/// Runs the same restoration as SetConfig but sends nothing, so any AccessorException from
		/// a reverse rule reaches the caller without touching the device.
		/// </summary>
		public override void TryConfig(int timeout, Hashtable config, string path) {
			config = converter.RestoreConfig(config);
		}
		/// <summary>
		/// Builds "/pwconf.cgi?log:&lt;lines&gt;:&lt;filter&gt;" where 0 lines leaves the count
		/// empty. Tracing: type "serial" with 100 lines gives "log:100:psci:", "play" with 0 lines
		/// gives "log::local0.", "transfer" adds "mgtransfer:", and "full", "debug" and "system"
		/// add no filter. A null type means "full"; any other type returns an empty array without a
		/// request.
		/// </summary>
		public override string[] GetLog(int timeout, string type, int lines, DateTime? from, DateTime? to) {
			if (null == type) {
				type = "full";
			}
			string path = "/pwconf.cgi?log:";
			path += (0 == lines ? "" : lines.ToString()) + ":";
			switch (type) {
			case "serial":
				path += "psci:";
				// The goto jumps to the shared return only after the filter text has been
				// appended.
				goto case "full";
			case "play":
				path += "local0.";
				goto case "full";
			case "transfer":
				path += "mgtransfer:";
				goto case "full";
			case "full":
			case "debug":
			case "system":
				return GetLogSub(timeout, path);
			}
			return new string[0];
		}
		/// <summary>
		/// Fetches the log and removes the field that follows the 16-character timestamp prefix (15
		/// characters of time plus a space). The width is measured on the first line only and then
		/// removed from every line, so all lines are expected to carry a field of the same width
		/// there. An empty reply gives an empty array.
		/// </summary>
		private string[] GetLogSub(int timeout, string path) {
			string reply = HttpGet(timeout, path);
			if (string.IsNullOrEmpty(reply)) return new string[0];
			string[] list = reply.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			int timestampLen = 16;
			// Example: if the first line has a 4-character field after the prefix, the space after
			// it is at index 20, idle is 20 - 15 = 5, and Remove(16, 5) drops that field and its
			// trailing space.
			int idle = list.Length == 0 ? 0 : list[0].IndexOf(' ', timestampLen) - 15;
			for (int n = 0; n < list.Length; n++) {
				list[n] = list[n].Remove(timestampLen, idle);
				if (list[n].IndexOf("file:///") > 0) {
					while (list[n].IndexOf("/../") > 0) {
						int index = list[n].IndexOf("/../");
						int slash = list[n].LastIndexOf('/', index - 1);
						if (slash > 0) list[n] = list[n].Remove(slash, index - slash + 3);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Sends a "reboot" form and then, because CheckReply gets reboot=true, two further GETs of
		/// the reboot pages, so a reboot costs three requests from one TimeKeeper.
		/// </summary>
		public override void Reboot(int timeout) {
			TimeKeeper keeper = new TimeKeeper(timeout);
			HttpRequest req = CreateRequest(keeper.remain, "/pwconf.cgi?set");
			req.post = new HttpRequest.FormDataUrlEncoded(encoding);
			req.post.AddValue("mode", "reboot");
			req.post.AddValue("user", user);
			req.post.AddValue("pass", password);
			req.post.Terminate();
			req.timeout = keeper.remain;
			req.Run();
			CheckReply(keeper, req, false, true);
		}
		/// <summary>
		/// Uploads the image as multipart file field "Firmware_url"; "forced=1" is added only when
		/// force is set. CheckReply runs with both flags off, so only transport errors and the
		/// access-denied page are reported and no reboot requests follow.
		/// </summary>
		public override void FirmwareUpdate(int timeout, byte[] data, string file, bool force) {
			TimeKeeper keeper = new TimeKeeper(timeout);
			HttpRequest req = CreateRequest(keeper.remain, "/pwconf.cgi?update");
			req.post = new HttpRequest.FormDataMultipart(encoding);
			req.post.AddValue("mode", "update");
			req.post.AddValue("user", user);
			req.post.AddValue("pass", password);
			req.post.AddFile("Firmware_url", data, file, "application/octet-stream");
			if (force) req.post.AddValue("forced", "1");
			req.post.Terminate();
			req.timeout = keeper.remain;
			req.Run();
			CheckReply(keeper, req, false, false);
		}
		/// <summary>
		/// Uploads the given text, encoded with the subclass encoding, as a file named
		/// setvalue.txt. When hasImportExport is false it throws NotImplementedException before any
		/// request; after a successful import CheckReply may trigger the reboot sequence.
		/// </summary>
		public override void ImportConfig(int timeout, string config) {
			if (!hasImportExport) throw new NotImplementedException();
			TimeKeeper keeper = new TimeKeeper(timeout);
			HttpRequest req = CreateRequest(keeper.remain, "/pwconf.cgi?import");
			req.post = new HttpRequest.FormDataMultipart(encoding);
			req.post.AddValue("user", user);
			req.post.AddValue("pass", password);
			req.post.AddFile("importdata", encoding.GetBytes(config), "setvalue.txt", "text/plain");
			req.post.Terminate();
			req.timeout = keeper.remain;
			req.Run();
			CheckReply(keeper, req, true, false);
		}
		/// <summary>
		/// Downloads the settings with mode "value" and returns the reply body as is; transport
		/// failures are rethrown, and CheckReply is not applied to this reply.
		/// </summary>
		public override string ExportConfig(int timeout) {
			if (!hasImportExport) throw new NotImplementedException();
			TimeKeeper keeper = new TimeKeeper(timeout);
			HttpRequest req = CreateRequest(keeper.remain, "/pwconf.cgi?download");
			req.post = new HttpRequest.FormDataUrlEncoded(encoding);
			req.post.AddValue("mode", "value");
			req.post.AddValue("user", user);
			req.post.AddValue("pass", password);
			req.post.Terminate();
			req.timeout = keeper.remain;
			req.Run();
			if (req.exception != null) throw req.exception;
			return req.body;
		}
		/// <summary>
		/// Same download endpoint as ExportConfig but with mode "info"; the body is returned
		/// unchanged.
		/// </summary>
		public override string ExportLog(int timeout) {
			if (!hasImportExport) throw new NotImplementedException();
			TimeKeeper keeper = new TimeKeeper(timeout);
			HttpRequest req = CreateRequest(keeper.remain, "/pwconf.cgi?download");
			req.post = new HttpRequest.FormDataUrlEncoded(encoding);
			req.post.AddValue("mode", "info");
			req.post.AddValue("user", user);
			req.post.AddValue("pass", password);
			req.post.Terminate();
			req.timeout = keeper.remain;
			req.Run();
			if (req.exception != null) throw req.exception;
			return req.body;
		}
		/// <summary>
		/// Endpoint of the "KEY: value" status text parsed by Parser.ParseStatus.
		/// </summary>
		protected virtual string statusPath { get { return null; } }
		/// <summary>
		/// Endpoint holding the ".system" object that GetDatetime reads.
		/// </summary>
		protected virtual string systemPath { get { return null; } }
		/// <summary>
		/// Endpoint holding the ".network" object read by GetNetworkState.
		/// </summary>
		protected virtual string networkPath { get { return null; } }
		/// <summary>
		/// Endpoint of the comma-separated "total,", "available," and "writable," lines.
		/// </summary>
		protected virtual string hddInfoPath { get { return null; } }
		protected virtual string hddFileListPath { get { return null; } }
		protected virtual string playlistPath { get { return null; } }
		protected virtual string serialfilesPath { get { return null; } }
		protected virtual string schedulefilesPath { get { return null; } }
		/// <summary>
		/// Endpoint of the transfer log scanned backwards by GetTransferState.
		/// </summary>
		protected virtual string transferPath { get { return null; } }
		/// <summary>
		/// Encoding used for every form body and for the imported configuration text.
		/// </summary>
		protected virtual Encoding encoding { get { return null; } }
		/// <summary>
		/// Parser used by all instance methods; unrelated to the static polarisParser unless a
		/// subclass returns that object.
		/// </summary>
		protected virtual Polaris.Parser parser { get { return null; } }
		protected virtual Converter converter { get { return null; } }
		/// <summary>
		/// Parses the value with ToDateTime, passes it through ToLocalTimeIf, and posts its parts
		/// as separate fields; the day of the month goes in the field named "date". The request
		/// uses the time left on its own TimeKeeper, taken from the caller's remaining budget.
		/// </summary>
		protected virtual void SetDateTime(int timeout, string val) {
			TimeKeeper keeper = new TimeKeeper(timeout);
			DateTime dt = val.ToDateTime().ToLocalTimeIf();
			HttpRequest req = CreateRequest(keeper.remain, "/pwconf.cgi?set");
			req.post = new HttpRequest.FormDataUrlEncoded(encoding);
			req.post.AddValue("mode", "date");
			req.post.AddValue("user", user);
			req.post.AddValue("pass", password);
			req.post.AddValue("year", dt.Year.ToString());
			req.post.AddValue("month", dt.Month.ToString());
			req.post.AddValue("date", dt.Day.ToString());
			req.post.AddValue("hour", dt.Hour.ToString());
			req.post.AddValue("minute", dt.Minute.ToString());
			req.post.AddValue("second", dt.Second.ToString());
			req.post.Terminate();
			req.timeout = keeper.remain;
			req.Run();
			CheckReply(keeper, req, false, false);
		}
		/// <summary>
		/// Produces DATETIME in "yyyy/MM/dd HH:mm:ss" form from the ".system" object. An empty
		/// reply leaves the table unchanged.
		/// </summary>
		protected virtual void GetDatetime(int timeout, ref Hashtable list) {
			string reply = HttpGet(timeout, systemPath);
			if (string.IsNullOrEmpty(reply)) return;
			Hashtable config = parser.ParseConfig(reply, ".system");
			string datetime;
			if (config.Contains(@"unittime")) {
				// unittime is multiplied by 10,000 to make 100-nanosecond ticks, so it is read as
				// milliseconds after the epoch: 1500 becomes 15,000,000 ticks, 1.5 seconds, and
				// the format drops the fraction.
				TimeSpan time = new TimeSpan(Convert.ToInt64(config[@"unittime"]) * 10 * 1000);
				datetime = (new DateTime(1970, 1, 1, 0, 0, 0, 0) + time).ToString("yyyy/MM/dd HH:mm:ss");
			} else {
				// Without unittime the six fields are joined with zero padding; Convert.ToInt16 of
				// a missing (null) field gives 0, so absent parts print as "0000" or "00".
				datetime = Convert.ToInt16(config[@"year"]).ToString("0000") + "/" +
					Convert.ToInt16(config[@"mon"]).ToString("00") + "/" +
					Convert.ToInt16(config[@"day"]).ToString("00") + " " +
					Convert.ToInt16(config[@"hour"]).ToString("00") + ":" +
					Convert.ToInt16(config[@"min"]).ToString("00") + ":" +
					Convert.ToInt16(config[@"sec"]).ToString("00");
			}
			list[@"DATETIME"] = datetime;
		}
		/// <summary>
		/// Copies the lower-case names of the ".network" object into NETWORK-* keys; a name missing
		/// from the object stores null under its key. NETWORK-HOSTNAME is the value GetConfig
		/// copies into HOSTNAME.
		/// </summary>
		protected virtual void GetNetworkState(int timeout, ref Hashtable list) {
			string network = HttpGet(timeout, networkPath);
			if (string.IsNullOrEmpty(network)) return;
			Hashtable config = parser.ParseConfig(network, ".network");
			list[@"NETWORK-IPADDR"] = config[@"ipaddr"];
			list[@"NETWORK-HOSTNAME"] = config[@"hostname"];
			list[@"NETWORK-DOMAINNAME"] = config[@"domain"];
			list[@"NETWORK-SUBNETMASK"] = config[@"netmask"];
			list[@"NETWORK-DEFAULTGATEWAY"] = config[@"gateway"];
			list[@"NETWORK-DNS1"] = config[@"dns1"];
			list[@"NETWORK-DNS2"] = config[@"dns2"];
			list[@"NETWORK-WLAN-IPADDR"] = config[@"wlan_ipaddr"];
			list[@"NETWORK-WLAN-SUBNETMASK"] = config[@"wlan_netmask"];
			list[@"NETWORK-WLAN-DEFAULTGATEWAY"] = config[@"wlan_gateway"];
			list[@"NETWORK-WLAN-DNS1"] = config[@"wlan_dns1"];
			list[@"NETWORK-WLAN-DNS2"] = config[@"wlan_dns2"];
			list[@"NETWORK-WLAN-DOMAINNAME"] = config[@"wlan_domain"];
			list[@"NETWORK-NTPSERVER"] = config[@"ntpserver"];
			list[@"NETWORK-NTPINTERVAL"] = config[@"ntpinterval"];
			// The IPv6 lists are stored only when the parsed value is an ArrayList, and only its
			// string elements are kept; otherwise the key is left untouched.
			ArrayList a1 = config[@"ipv6addr"] as ArrayList;
			if (null != a1) {
				List<string> l = new List<string>();
				for (int i = 0; i < a1.Count; i++) {
					if (a1[i] is string) l.Add((string)a1[i]);
				}
				list[@"NETWORK-IPV6ADDR"] = l.ToArray();
			}
			a1 = config[@"wlan_ipv6addr"] as ArrayList;
			if (null != a1) {
				List<string> l = new List<string>();
				for (int i = 0; i < a1.Count; i++) {
					if (a1[i] is string) l.Add((string)a1[i]);
				}
				list[@"NETWORK-WLAN-IPV6ADDR"] = l.ToArray();
			}
		}
		/// <summary>
		/// Reads "name,value" lines and takes the second comma field. Values already in the table
		/// from the status text are kept, so this reply only fills gaps.
		/// </summary>
		protected virtual void GetHddState(int timeout, ref Hashtable list) {
			string reply = HttpGet(timeout, hddInfoPath);
			if (string.IsNullOrEmpty(reply)) return;
			foreach (string l in reply.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)) {
				if (l.StartsWith("total,") && false == list.Contains("HDD-TOTAL")) {
					list["HDD-TOTAL"] = l.Split(new char[] { ',' })[1];
				}
				if (l.StartsWith("available,") && false == list.Contains("HDD-FREE")) {
					list["HDD-FREE"] = l.Split(new char[] { ',' })[1];
				}
				if (l.StartsWith("writable,") && false == list.Contains("HDD-WRITABLE")) {
					list["HDD-WRITABLE"] = l.Split(new char[] { ',' })[1];
				}
				// Recomputed after every line once both inputs exist: total 1000 and available 250
				// give HDD-USED "750", in the units the device reports.
				if (null != list["HDD-TOTAL"] && null != list["HDD-FREE"]) {
					list["HDD-USED"] = (Convert.ToInt64(list["HDD-TOTAL"]) - Convert.ToInt64(list["HDD-FREE"])).ToString();
				}
			}
		}
		/// <summary>
		/// Stores the playlist reply as [name, rest] pairs from ParseFilelist; an empty reply adds
		/// nothing.
		/// </summary>
		protected virtual void GetScheduleFileList(int timeout, ref Hashtable list) {
			string reply = HttpGet(timeout, playlistPath);
			if (!string.IsNullOrEmpty(reply)) {
				list[@"SCHEDULE-FILELIST"] = parser.ParseFilelist(reply);
			}
		}
		/// <summary>
		/// Same pair form as the schedule list, read from the serial files endpoint.
		/// </summary>
		protected virtual void GetSerialFileList(int timeout, ref Hashtable list) {
			string reply = HttpGet(timeout, serialfilesPath);
			if (!string.IsNullOrEmpty(reply)) {
				list[@"SERIAL-FILELIST"] = parser.ParseFilelist(reply);
			}
		}
		/// <summary>
		/// Keeps the schedule file text unparsed.
		/// </summary>
		protected virtual void GetScheduleFile(int timeout, ref Hashtable list) {
			string reply = HttpGet(timeout, schedulefilesPath);
			if (!string.IsNullOrEmpty(reply)) {
				list[@"SCHEDULE-FILE"] = reply;
			}
		}
		/// <summary>
		/// Reconstructs the latest transfer run from its log and fills start and end times, counts,
		/// success and failure lists, elapsed seconds and, while running, time left. The second
		/// table is part of the override signature; the shown body does not write to it.
		/// </summary>
		protected virtual void GetTransferState(int timeout, ref Hashtable list, ref Hashtable list2) {
			string log = HttpGet(timeout, transferPath);
			if (string.IsNullOrEmpty(log)) return;
			string[] lines = log.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			string content_prev = "";
			List<string> ok_list = new List<string>();
			List<string> ng_list = new List<string>();
			// Walks from the last line towards the first and stops at the most recent
			// "download.txt is opened", so only the newest run is examined. content_prev holds the
			// content of the kept line that follows the current one in log order, because that
			// line was handled one step earlier.
			for (int i = lines.Length - 1; 0 <= i; i--) {
				string datetime, other, content;
				parser.ParseLogLine(lines[i], out datetime, out other, out content);
				// Only lines whose host-and-tag text contains "mgtransfer" or "client", and not
				// "debug", take part; skipped lines do not update content_prev.
				if (false == other.Contains("mgtransfer") && false == other.Contains("client")) continue;
				if (other.Contains("debug")) continue;
				// The order of this chain matters: a line is classified by its first matching
				// test, and the break leaves content_prev unchanged because no further lines are
				// read.
				if (content.Contains("download.txt is opened")) {
					list[@"MGTRANSFER-START-DATETIME"] = datetime;
					break;
				} else if (content.Contains("download.txt is deleted")) {
					list[@"MGTRANSFER-END-DATETIME"] = datetime;
				} else if (content_prev.Contains("Delete finished")) {
					list[@"MGTRANSFER-DELETE-COUNT"] = content;
				} else if (content_prev.Contains("Download finished")) {
					list[@"MGTRANSFER-DOWNLOAD-COUNT"] = content;
				} else if (content.Contains("files in download.txt")) {
					// "12 files in download.txt" sets MGTRANSFER-UPDATED to "12".
					Match m = content.Match(@"^(\d+) files in download.txt$");
					if (null != m && m.Success && m.Groups.Count == 2) {
						list[@"MGTRANSFER-UPDATED"] = m.Groups[1].Value;
					}
				} else if (content_prev.Contains("Download success") && content.Contains("Download start") && false == content.EndsWith(".sha1")) {
					Match m = content.Match(@"^Download start : (.+)$");
					if (null != m && m.Success && m.Groups.Count == 2) {
						ok_list.Add(m.Groups[1].Value);
					}
				} else if (content.Contains("Download failure") && false == content.EndsWith(".sha1")) {
					// The optional parenthesised part is skipped: "Download failure(404) : a.mpg"
					// records "a.mpg".
					Match m = content.Match(@"^Download failure(?:\(.*?\))? : (.+)$");
					if (null != m && m.Success && m.Groups.Count == 2) {
						ng_list.Add(m.Groups[1].Value);
					}
				}
				content_prev = content;
			}
			// Names were gathered newest first, so reversing restores log order.
			ok_list.Reverse();
			ng_list.Reverse();
			list[@"MGTRANSFER-SUCCESS-LIST"] = ok_list.ToArray();
			list[@"MGTRANSFER-FAIL-LIST"] = ng_list.ToArray();
			// When ParseMgtransfer supplied all three counts, they replace any log-derived count
			// text: total "12", success "10" and fail "" give "12 files, 10 succeeded, 0 failed",
			// and a total of "0" is shown as "?".
			if (null != list[@"MGTRANSFER-TOTAL"] && null != list[@"MGTRANSFER-SUCCESS"] && null != list[@"MGTRANSFER-FAIL"]) {
				string t = ((string)list[@"MGTRANSFER-TOTAL"]);
				string s = ((string)list[@"MGTRANSFER-SUCCESS"]);
				string f = ((string)list[@"MGTRANSFER-FAIL"]);
				t = 0 == String.Compare(t, "") ? "0" : t;
				s = 0 == String.Compare(s, "") ? "0" : s;
				f = 0 == String.Compare(f, "") ? "0" : f;
				if (0 != String.Compare(t, "0")) {
					list[@"MGTRANSFER-DOWNLOAD-COUNT"] = t + " files, " + s + " succeeded, " + f + " failed";
				} else {
					list[@"MGTRANSFER-DOWNLOAD-COUNT"] = "? files, " + s + " succeeded, " + f + " failed";
				}
			} else if (null != list[@"MGTRANSFER-DOWNLOAD-COUNT"]) {
				Match m = ((string)list[@"MGTRANSFER-DOWNLOAD-COUNT"]).Match(@"^(\d+) files, (\d+) succeeded, (\d+) failed$");
				if (null != m && m.Success && m.Groups.Count == 4) {
					list[@"MGTRANSFER-TOTAL"] = m.Groups[1].Value;
					list[@"MGTRANSFER-SUCCESS"] = m.Groups[2].Value;
					list[@"MGTRANSFER-FAIL"] = m.Groups[3].Value;
				}
			}

			// DATETIME is the device clock fetched by GetDatetime; the two transfer times come
			// from ParseLogLine and are converted with TryDateTime.
			DateTime? started = (null != list[@"DATETIME"] ? list[@"DATETIME"].ToString().TryDateTime() : null);
			DateTime? starting = (null != list[@"MGTRANSFER-START-DATETIME"] ? list[@"MGTRANSFER-START-DATETIME"].ToString().TryDateTime() : null);
			DateTime? ending = (null != list[@"MGTRANSFER-END-DATETIME"] ? list[@"MGTRANSFER-END-DATETIME"].ToString().TryDateTime() : null);
			TimeSpan? elapsed = null;
			if (starting.HasValue) {
				// With no end line the run is still open, so the device's current time stands in
				// as the end; elapsed is set only when the end is not before the start.
				if (!ending.HasValue) ending = started;
				if (ending.HasValue && ending.Value >= starting.Value) {
					elapsed = ending.Value - starting.Value;
					list[@"MGTRANSFER-ELAPSED-SEC"] = elapsed.Value.TotalSeconds;
				}
			}
			// The test uses the raw device value "process", since the MapRule to "running" is
			// applied later by the converter. Missing byte counts convert to 0.
			if (list[@"MGTRANSFER-STATUS"]?.ToString() == @"process") {
				long now = Convert.ToInt64(list[@"MGTRANSFER-TOTAL-PROGRESS"]) + Convert.ToInt64(list[@"MGTRANSFER-CURRENTFILE-PROGRESS"]);
				long all = Convert.ToInt64(list[@"MGTRANSFER-TOTAL-LENGTH"]);
				long rem = (all > now ? all - now : 0);
				if (elapsed.HasValue && now > 0) {
					// Time left scales elapsed time by remaining over done bytes, plus one second:
					// 100 s elapsed with 250 of 1000 bytes gives 100 × 750 / 250 + 1 = 301 s,
					// shown as "00:05:01". Hours come from TotalHours, so runs over a day show
					// more than 24 hours.
					TimeSpan time_left = TimeSpan.FromSeconds(elapsed.Value.TotalSeconds * ((double)rem / now) + 1);
					list[@"MGTRANSFER-TIME-LEFT"] = string.Format(@"{0:D2}:{1:D2}:{2:D2}", (int)time_left.TotalHours, time_left.Minutes, time_left.Seconds);
					// The expected end is the device clock plus the time left, not the local
					// machine's clock.
					if (started.HasValue) list[@"MGTRANSFER-EXPECTED-END-DATETIME"] = (started.Value + time_left).ToExtendedLocalString();
				}
			}
		}
		/// <summary>
		/// A null path means the subclass has no such endpoint: null is returned with no request.
		/// Otherwise a GET is made with its own TimeKeeper, and any request failure is thrown to
		/// the caller.
		/// </summary>
		protected virtual string HttpGet(int timeout, string path) {
			if (null == path) return null;
			TimeKeeper keeper = new TimeKeeper(timeout);
			HttpRequest req = CreateRequest(keeper.remain, path);
			req.timeout = keeper.remain;
			req.Run();
			if (req.exception != null) throw req.exception;
			return req.body;
		}
		/// <summary>
		/// Common reply check for form POSTs. A transport failure is rethrown and a body referring
		/// to errors.js becomes AccessDenied. With both flags off it stops there; with reboot set
		/// it goes straight to the two reboot requests; with check_reboot set it first decides from
		/// the reply whether a restart is needed.
		/// </summary>
		protected void CheckReply(TimeKeeper keeper, HttpRequest req, bool check_reboot, bool reboot) {
			if (null != req.exception) throw req.exception;
			if (req.body.Contains(@"/pwconf.cgi?errors.js")) throw new AccessorException(AccessorException.Reason.AccessDenied);
			if (!check_reboot && !reboot) return;
			// Clearing the form means the follow-up requests reuse the same request object without
			// a body.
			req.post = null;
			if (check_reboot) {
				reboot = false;
				// The device may point to config.changed.js; it is fetched, and "status.reboot=1"
				// in it means restart. If that fetch fails, no reboot follows and nothing is
				// thrown.
				if (req.body.Contains(@"config.changed.js")) {
					req.path = @"/pwconf.cgi?config.changed.js";
					req.timeout = keeper.remain;
					req.Run();
					if (null == req.exception && req.body.Contains("status.reboot=1")) {
						reboot = true;
					}
				} else if (req.body.Contains(@"Settings Saved") && req.body.Contains(@"rebootf.htm") ||
					req.body.Contains(@"/reboot.cgi?en")) {
					reboot = true;
				}
				if (!reboot) return;
			}
			// Results of these two requests are not inspected; their order is page first, then the
			// reboot command.
			req.path = @"/en/rebootf.html";
			req.timeout = keeper.remain;
			req.Run();
			req.path = @"/reboot.cgi?en";
			req.timeout = keeper.remain;
			req.Run();
		}
		/// <summary>
		/// Builds the /status/playback subtree from the flat player keys. Every running player
		/// becomes a content[n]/ node with state, normalized URL and MIME type, placed either in
		/// SMIL regions or in the main window and ticker areas.
		/// </summary>
		internal class PlaybackStatusRule : IRule {
			/// <summary>
			/// Highest numbered player of each kind that is probed; player 1 has no suffix, later
			/// ones use VIDEOPLAYER2 and so on.
			/// </summary>
			const int maxVideo = 6;
			const int maxStill = 16;
			const int maxFlash = 4;
			const int maxHtml = 4;
			const int maxQuicktime = 4;
			const int maxAudio = 4;
			const int maxTicker = 2;
			const string SMIL = "/status/playback/main_window/SMIL/";
			const string main_window = "/status/playback/main_window/";
			const string ticker_1 = "/status/playback/ticker_1/";
			const string ticker_2 = "/status/playback/ticker_2/";
			const string clock = "/status/playback/clock/";

			/// <summary>
			/// Base path for the next node, reassigned before every Apply* call. The instance lives
			/// in the static statusRules array, so every caller shares this field.
			/// </summary>
			string prefix = "";

			/// <summary>
			/// A playing SMIL presentation replaces the plain layout; the clock's visibility is
			/// written in both cases.
			/// </summary>
			public void Apply(Hashtable original, Hashtable derived) {
				if (!ApplySmil(original, derived)) {
					// Without SMIL, every running player shares main_window, and GetIndexedName
					// numbers them in call order: two playing videos become content[1]/ and
					// content[2]/.
					prefix = main_window;
					for (int i = 1; i <= maxVideo; i++) ApplyVideo(original, derived, i);
					for (int i = 1; i <= maxStill; i++) ApplyStill(original, derived, i);
					for (int i = 1; i <= maxFlash; i++) ApplyFlash(original, derived, i);
					for (int i = 1; i <= maxHtml; i++) ApplyHtml(original, derived, i);
					for (int i = 1; i <= maxQuicktime; i++) ApplyQuicktime(original, derived, i);
					for (int i = 1; i <= maxAudio; i++) ApplyAudio(original, derived, i);
					prefix = ticker_1; ApplyTicker(original, derived, 1);
					prefix = ticker_2; ApplyTicker(original, derived, 2);
				}
				prefix = clock;
				ApplyClock(original, derived);
			}
			public IRule ReverseRule() {
				return null;
			}
			/// <summary>
			/// Returns false, so the caller falls back to the main-window layout, when SMILPLAYER
			/// has no status, is stopped (compared with CompareNoCase), has no URL, or the URL does
			/// not end in .smil, .smi or .sml.
			/// </summary>
			bool ApplySmil(Hashtable original, Hashtable derived) {
				const string name = @"SMILPLAYER";
				string PLAY_STATUS = original[name + "-STATUS"].TryString(null);
				if (null == PLAY_STATUS) return false;
				if (0 == PLAY_STATUS.CompareNoCase(@"stop")) return false;
				string PLAY_URL = original[name + "-URL"].TryString(null);
				if (null == PLAY_URL) return false;
				if (!PLAY_URL.EndsWith(@".smil", StringComparison.CurrentCultureIgnoreCase) &&
					!PLAY_URL.EndsWith(@".smi", StringComparison.CurrentCultureIgnoreCase) &&
					!PLAY_URL.EndsWith(@".sml", StringComparison.CurrentCultureIgnoreCase)) return false;
				derived[SMIL + "@state"] = GetState(PLAY_STATUS);
				derived[SMIL + "URL"] = NormalizeURL(PLAY_URL);
				for (int i = 1; i <= maxVideo; i++) {
					// Each player gets the first unused region[k]/ under the SMIL path, but a
					// region is claimed only if the player is running and writes derived[prefix];
					// if video 1 plays and video 2 is stopped, still player 1 reuses region[2]/.
					prefix = SMIL; prefix = GetIndexedName("region", derived);
					ApplyVideo(original, derived, i);
				}
				for (int i = 1; i <= maxStill; i++) {
					prefix = SMIL; prefix = GetIndexedName("region", derived);
					ApplyStill(original, derived, i);
				}
				for (int i = 1; i <= maxFlash; i++) {
					prefix = SMIL; prefix = GetIndexedName("region", derived);
					ApplyFlash(original, derived, i);
				}
				for (int i = 1; i <= maxHtml; i++) {
					prefix = SMIL; prefix = GetIndexedName("region", derived);
					ApplyHtml(original, derived, i);
				}
				for (int i = 1; i <= maxQuicktime; i++) {
					prefix = SMIL; prefix = GetIndexedName("region", derived);
					ApplyQuicktime(original, derived, i);
				}
				for (int i = 1; i <= maxAudio; i++) {
					prefix = SMIL; prefix = GetIndexedName("region", derived);
					ApplyAudio(original, derived, i);
				}
				prefix = SMIL; prefix = GetIndexedName("region", derived);
				ApplyTicker(original, derived, 1);
				prefix = SMIL; prefix = GetIndexedName("region", derived);
				ApplyTicker(original, derived, 2);
				return true;
			}
			/// <summary>
			/// Adds a content node for a running video player. Only player 1 also reports decoder
			/// and stream details.
			/// </summary>
			void ApplyVideo(Hashtable original, Hashtable derived, int idx) {
				string name = @"VIDEOPLAYER" + (idx == 1 ? "" : idx.ToString());
				string PLAY_STATUS = original[name + "-STATUS"].TryString(null);
				if (null == PLAY_STATUS) return;
				if (0 == PLAY_STATUS.CompareNoCase(@"stop")) return;
				string PLAY_URL = original[name + "-URL"].TryString(null);
				// Storing null under the region key is enough for Hashtable.Contains to see it,
				// which is how GetIndexedName knows the name is taken.
				derived[prefix] = null;
				string region = GetIndexedName("content", derived);
				derived[region] = null;
				derived[region + "@state"] = GetState(PLAY_STATUS);
				derived[region + "URL"] = NormalizeURL(PLAY_URL);
				derived[region + "mime_type"] = GetMimeType(PLAY_URL);
				if (idx != 1) return;
				// The decoder state is written only for "true" or "false"; any other value leaves
				// it absent.
				string DECODER_ACTIVE = original["DECODER-ACTIVE"].TryString("");
				if (0 == DECODER_ACTIVE.CompareNoCase(@"true")) {
					derived[region + "decoder/@state"] = @"running";
				} else if (0 == DECODER_ACTIVE.CompareNoCase(@"false")) {
					derived[region + "decoder/@state"] = @"stopped";
				}
				string RTSP_STATE = original["RTSP-STATE"].TryString(null);
				// Stream statistics appear when an RTSP state other than "Init" is present, or
				// when the URL is an "x-cmd:playstream" command.
				if ((null != RTSP_STATE && 0 != RTSP_STATE.CompareNoCase(@"Init")) || PLAY_URL.StartsWith("x-cmd:playstream", StringComparison.CurrentCultureIgnoreCase)) {
					derived[region + "elapsed_time"] = original["ELAPSED-TIME"];
					derived[region + "elapsed_time/@unit"] = "sec";
					derived[region + "decoder/restart_count"] = original["DECODER-RESTART-COUNT"];
					derived[region + "decoder/decoding_time"] = GetSeconds(original["DECODING-TIME"].TryString(null));
					derived[region + "decoder/decoding_time/@unit"] = "sec";
					derived[region + "speed"] = original["SCALE"];
					derived[region + "RTSP/@state"] = RTSP_STATE?.ToLower();
					derived[region + "RTSP/client_id"] = original["CLIENT-ID"];
					derived[region + "RTP/multicast_destination_address"] = original["VIDEO-MULTICAST-ADDRESS"];
					derived[region + "RTP/multicast_destination_port"] = original["VIDEO-MULTICAST-PORT"];
					derived[region + "RTP/statistics/received_packet_count"] = original["RECEIVED-PACKET-COUNT"];
					derived[region + "RTP/statistics/packet_loss_count"] = original["PACKET-LOSS-COUNT"];
					derived[region + "RTP/statistics/max_burst_loss_count"] = original["MAX-BURST-LOSS-COUNT"];
					derived[region + "RTP/statistics/duplicated_packet_count"] = original["DUPLICATED-PACKET-COUNT"];
					derived[region + "RTP/statistics/discarded_packet_count"] = original["DISCARDED-PACKET-COUNT"];
					derived[region + "RTP/statistics/unrecoverable_packet_count"] = original["UNRECOVERABLE-PACKET-COUNT"];
					// FEC-STATUS is the first token split out by ParseFEC; the FEC fields are
					// copied only when it reads "Enable".
					PLAY_STATUS = original["FEC-STATUS"].TryString(null);
					if (0 == PLAY_STATUS.CompareNoCase(@"Enable")) {
						derived[region + "RTP/FEC/number"] = original["FEC-NUMBER"];
						derived[region + "RTP/FEC/interval"] = original["FEC-INTERVAL"];
						derived[region + "RTP/FEC/multicast_destination_address"] = original["VIDEO-FEC-MULTICAST-ADDRESS"];
						derived[region + "RTP/FEC/multicast_destination_port"] = original["VIDEO-FEC-MULTICAST-PORT"];
					}
				}
			}
			/// <summary>
			/// The still, Flash, HTML, QuickTime, audio and ticker handlers differ only in the key
			/// stem they read; a player is skipped when its status is missing or "stop".
			/// </summary>
			void ApplyStill(Hashtable original, Hashtable derived, int idx) {
				string name = @"STILLPLAYER" + (idx == 1 ? "" : idx.ToString());
				string PLAY_STATUS = original[name + "-STATUS"].TryString(null);
				if (null == PLAY_STATUS) return;
				if (0 == PLAY_STATUS.CompareNoCase(@"stop")) return;
				string PLAY_URL = original[name + "-URL"].TryString(null);
				derived[prefix] = null;
				string region = GetIndexedName("content", derived);
				derived[region] = null;
				derived[region + "@state"] = GetState(PLAY_STATUS);
				derived[region + "URL"] = NormalizeURL(PLAY_URL);
				derived[region + "mime_type"] = GetMimeType(PLAY_URL);
			}
			void ApplyFlash(Hashtable original, Hashtable derived, int idx) {
				string name = @"FLASHPLAYER" + (idx == 1 ? "" : idx.ToString());
				string PLAY_STATUS = original[name + "-STATUS"].TryString(null);
				if (null == PLAY_STATUS) return;
				if (0 == PLAY_STATUS.CompareNoCase(@"stop")) return;
				string PLAY_URL = original[name + "-URL"].TryString(null);
				derived[prefix] = null;
				string region = GetIndexedName("content", derived);
				derived[region] = null;
				derived[region + "@state"] = GetState(PLAY_STATUS);
				derived[region + "URL"] = NormalizeURL(PLAY_URL);
				derived[region + "mime_type"] = GetMimeType(PLAY_URL);
			}
			void ApplyHtml(Hashtable original, Hashtable derived, int idx) {
				string name = @"HTMLPLAYER" + (idx == 1 ? "" : idx.ToString());
				string PLAY_STATUS = original[name + "-STATUS"].TryString(null);
				if (null == PLAY_STATUS) return;
				if (0 == PLAY_STATUS.CompareNoCase(@"stop")) return;
				string PLAY_URL = original[name + "-URL"].TryString(null);
				derived[prefix] = null;
				string region = GetIndexedName("content", derived);
				derived[region] = null;
				derived[region + "@state"] = GetState(PLAY_STATUS);
				derived[region + "URL"] = NormalizeURL(PLAY_URL);
				derived[region + "mime_type"] = GetMimeType(PLAY_URL);
			}
			void ApplyQuicktime(Hashtable original, Hashtable derived, int idx) {
				string name = @"QUICKTIME" + (idx == 1 ? "" : idx.ToString());
				string PLAY_STATUS = original[name + "-STATUS"].TryString(null);
				if (null == PLAY_STATUS) return;
				if (0 == PLAY_STATUS.CompareNoCase(@"stop")) return;
				string PLAY_URL = original[name + "-URL"].TryString(null);
				derived[prefix] = null;
				string region = GetIndexedName("content", derived);
				derived[region] = null;
				derived[region + "@state"] = GetState(PLAY_STATUS);
				derived[region + "URL"] = NormalizeURL(PLAY_URL);
				derived[region + "mime_type"] = GetMimeType(PLAY_URL);
			}
			void ApplyAudio(Hashtable original, Hashtable derived, int idx) {
				string name = @"AUDIOPLAYER" + (idx == 1 ? "" : idx.ToString());
				string PLAY_STATUS = original[name + "-STATUS"].TryString(null);
				if (null == PLAY_STATUS) return;
				if (0 == PLAY_STATUS.CompareNoCase(@"stop")) return;
				string PLAY_URL = original[name + "-URL"].TryString(null);
				derived[prefix] = null;
				string region = GetIndexedName("content", derived);
				derived[region] = null;
				derived[region + "@state"] = GetState(PLAY_STATUS);
				derived[region + "URL"] = NormalizeURL(PLAY_URL);
				derived[region + "mime_type"] = GetMimeType(PLAY_URL);
			}
			void ApplyTicker(Hashtable original, Hashtable derived, int idx) {
				string name = @"TICKER" + (idx == 1 ? "" : idx.ToString());
				string PLAY_STATUS = original[name + "-STATUS"].TryString(null);
				if (null == PLAY_STATUS) return;
				if (0 == PLAY_STATUS.CompareNoCase(@"stop")) return;
				string PLAY_URL = original[name + "-URL"].TryString(null);
				derived[prefix] = null;
				string region = GetIndexedName("content", derived);
				derived[region] = null;
				derived[region + "@state"] = GetState(PLAY_STATUS);
				derived[region + "URL"] = NormalizeURL(PLAY_URL);
				derived[region + "mime_type"] = GetMimeType(PLAY_URL);
			}
			/// <summary>
			/// Clock visibility is "true" only for the status "play"; a missing value yields
			/// "false".
			/// </summary>
			void ApplyClock(Hashtable original, Hashtable derived) {
				string name = "CLOCKPLAYER";
				string PLAY_STATUS = original[name].TryString(null);
				derived[prefix + "@visible"] = GetVisible(PLAY_STATUS);
			}
			/// <summary>
			/// Returns the first "&lt;prefix&gt;&lt;name&gt;[n]/" key, counting from 1, that is not
			/// yet in the derived table; it does not claim it.
			/// </summary>
			string GetIndexedName(string name, Hashtable derived) {
				int idx = 1;
				for (; ; idx++) {
					string n = prefix + name + "[" + idx.ToString() + "]/";
					if (!derived.Contains(n)) return n;
				}
			}
			/// <summary>
			/// Exact, case-sensitive mapping of the device words; any other status, such as an
			/// error text, is passed through unchanged.
			/// </summary>
			static string GetState(string status) {
				switch (status) {
				case @"play": return @"playing";
				case @"pause": return @"paused";
				case @"stop": return @"stopped";
				case @"connect": return @"loading";
				}
				return status;
			}
			static string GetVisible(string status) {
				if (status == @"play") return @"true";
				return @"false";
			}
			/// <summary>
			/// Turns "h:mm:ss" with an optional fraction into seconds followed by the fraction
			/// text: "1:02:03.5" gives 3600 + 120 + 3 = "3723.5". A part for which TryInt32 gives
			/// no value adds nothing, and text that does not match is returned unchanged.
			/// </summary>
			static string GetSeconds(string length) {
				if (null == length) return null;
				Match m = length.Match(@"(\d+):(\d{0,2}):(\d{0,2})(\.\d+)?");
				if (null != m && m.Success) {
					int? hh = m.Groups[1].Value.TryInt32();
					int? mm = m.Groups[2].Value.TryInt32();
					int? ss = m.Groups[3].Value.TryInt32();
					string ms = (m.Groups.Count > 4 ? m.Groups[4].Value : @"");
					int total = (hh.HasValue ? 3600 * hh.Value : 0);
					total += (mm.HasValue ? 60 * mm.Value : 0);
					total += (ss.HasValue ? 1 * ss.Value : 0);
					return total.ToString() + ms;
				}
				return length;
			}
			static string NormalizeURL(string src) {
				if (null == src) return null;
				string root = @"";
				if (src.StartsWith(@"file://.../")) {
					root = @"file://...";
					src = src.Remove(0, root.Length + 1);
				} else if (src.StartsWith(@"/")) {
					root = @"/";
					src = src.Remove(0, 1);
				}
				string[] tokens = src.Split(new char[] { '/' });
				for (int i = 0; i < tokens.Length; i++) {
					if (tokens[i] != @"..") continue;
					for (int j = i - 1; 0 <= j; j--) {
						if (tokens[j] == @"" || tokens[j] == @".") continue;
						tokens[j] = @"."; tokens[i] = @"."; break;
					}
				}
				foreach (string t in tokens) {
					if (0 == String.Compare(t, @".")) continue;
					// No separator is added after a bare "/" root or before the first segment of a
					// relative path, so "a/../b" becomes "b".
					if (root != "" && root != "/") root += "/";
					root += t;
				}
				return root;
			}
			/// <summary>
			/// Guesses a MIME type from the URL. RTSP URLs and the x-cmd playstream command are
			/// always "video/mpeg"; otherwise the lower-cased extension of the path decides, and
			/// unknown extensions or text that Uri cannot parse give null.
			/// </summary>
			protected static string GetMimeType(string src) {
				if (null == src) return null;
				if (src.StartsWith("file://.../")) {
					src = src.Remove(0, "file://.../".Length);
				}
				Uri uri;
				if (!Uri.TryCreate(src, UriKind.RelativeOrAbsolute, out uri)) return null;
				if (uri.IsAbsoluteUri && 0 == String.Compare(uri.Scheme, "rtsp", true)) return "video/mpeg";
				if (uri.IsAbsoluteUri && 0 == String.Compare(uri.Scheme, "x-cmd", true) && 0 == String.Compare(uri.LocalPath, "playstream", true)) return "video/mpeg";
				string ext = Path.GetExtension(uri.IsAbsoluteUri ? uri.LocalPath : uri.ToString()).ToLower();
				switch (ext) {
				case @".mpeg": case @".mpg":
				case @".m2t": case @".m2p": case @".m2ts": case @".trp":
					return "video/mpeg";
				case @".sdp":
					return "application/sdp";
				case @".jpeg": case @".jpg":
					return "image/jpeg";
				case @".gif":
					return "image/gif";
				case @".png":
					return "image/png";
				case @".bmp":
					return "image/x-ms-bmp";
				case @".pbm":
					return "image/x-portable-bitmap";
				case @".pgm":
					return "image/x-portable-graymap";
				case @".ppm":
					return "image/x-portable-pixmap";
				case @".xbm":
					return "image/x-xbitmap";
				case @".xpm":
					return "image/x-xpixmap";
				case @".mng":
					return "video/x-mng";
				case @".swf":
					return "application/x-shockwave-flash";
				case @".html": case @".htm": case @".asp":
					return "text/html";
				case @".mp3":
					return "audio/mpeg";
				case @".wav":
					return "audio/x-wav";
				case @".mov": case @".qt": case @".mqv":
					return "video/quicktime";
				case @".3gp": case @".3gpp":
					return "video/3gpp";
				case @".3g2": case @".3gp2":
					return "video/3gpp2";
				case @".amc":
					return "application/x-mpeg";
				case @".mp4":
					return "video/mp4";
				case @".smil": case @".smi": case @".sml":
					return "application/smil";
				case @".txt": case @".text":
					return "text/plain";
				case @".rss": case @".xml":
					return "application/rss+xml";
				}
				return null;
			}
		}
		/// <summary>
		/// Reports the browser node only in "menu" mode (compared with CompareNoCase); the channel
		/// form produced by ParseBrowser has mode "channel" and adds nothing.
		/// </summary>
		internal class BrowserRule : IRule {
			public void Apply(Hashtable original, Hashtable derived) {
				string BROWSER_MODE = original["BROWSER-MODE"].TryString(null);
				if (StringExtensions.IsNullOrEmpty(BROWSER_MODE)) return;
				if (0 != BROWSER_MODE.CompareNoCase(@"menu")) return;
				derived[@"/status/browser/@status"] = original["BROWSER-STATUS"];
				derived[@"/status/browser"] = original["BROWSER-URL"];
			}
			public IRule ReverseRule() {
				return null;
			}
		}
		/// <summary>
		/// Turns one display mode string into the three output nodes: all start as "disabled" and
		/// the matching one is then set, so "720/50p(DVI/HDMI)" gives HDMI "1280x720/50p" and an
		/// unknown string leaves all three disabled. An empty value writes nothing.
		/// </summary>
		internal class VideoDisplayModeRule : IRule {
			public void Apply(Hashtable original, Hashtable derived) {
				string val = original["VIDEO-DISPLAY-MODE"].TryString(null);
				if (StringExtensions.IsNullOrEmpty(val)) return;

				derived["/status/video/HDMI/output"] = "disabled";
				derived["/status/video/composite/output"] = "disabled";
				derived["/status/video/component/output"] = "disabled";
				switch (val) {
				case @"disabled":
					derived["/status/video/HDMI/output"] = "disabled"; break;
				case @"1080/59.94i":
					derived["/status/video/component/output"] = "1920x1080/59.94i"; break;
				case @"1080/50i":
					derived["/status/video/component/output"] = "1920x1080/50i"; break;
				case @"720/59.94p":
					derived["/status/video/component/output"] = "1280x720/59.94p"; break;
				case @"720/50p":
					derived["/status/video/component/output"] = "1280x720/50p"; break;
				case @"1080/59.94i(DVI/HDMI)":
					derived["/status/video/HDMI/output"] = "1920x1080/59.94i"; break;
				case @"1080/50i(DVI/HDMI)":
					derived["/status/video/HDMI/output"] = "1920x1080/50i"; break;
				case @"720/59.94p(DVI/HDMI)":
					derived["/status/video/HDMI/output"] = "1280x720/59.94p"; break;
				case @"720/50p(DVI/HDMI)":
					derived["/status/video/HDMI/output"] = "1280x720/50p"; break;
				case @"1080/59.94p(DVI/HDMI)":
					derived["/status/video/HDMI/output"] = "1920x1080/59.94p"; break;
				case @"1080/50p(DVI/HDMI)":
					derived["/status/video/HDMI/output"] = "1920x1080/50p"; break;
				case @"720x480/59.94p(DVI/HDMI)":
					derived["/status/video/HDMI/output"] = "720x480/59.94p"; break;
				case @"720x576/50p(DVI/HDMI)":
					derived["/status/video/HDMI/output"] = "720x576/50p"; break;
				case @"640x480/59.94p(DVI/HDMI)":
					derived["/status/video/HDMI/output"] = "640x480/59.94p"; break;
				case @"NTSC(J)":
					derived["/status/video/composite/output"] = "NTSC-J"; break;
				case @"NTSC(US)":
					derived["/status/video/composite/output"] = "NTSC-M"; break;
				case @"PAL":
					derived["/status/video/composite/output"] = "PAL"; break;
				}
			}
			public IRule ReverseRule() {
				return null;
			}
		}
		/// <summary>
		/// Uses the three fields ParsePsci splits from PSCI. The link counts mark the connection:
		/// both empty or "0" means not connected; otherwise it is connected, and an address other
		/// than "0" becomes the recipient, e.g. "hostA 5 0" gives connected with recipient hostA.
		/// </summary>
		internal class RemoteSerialRule3 : IRule {
			public void Apply(Hashtable original, Hashtable derived) {
				string PSCIADDR = original["PSCI-ADDRESS"].TryString(null);
				string PSCIDN = original["PSCI-DOWNLINK"].TryString(null);
				string PSCIUP = original["PSCI-UPLINK"].TryString(null);
				if ((StringExtensions.IsNullOrEmpty(PSCIDN) || PSCIDN == "0") && (StringExtensions.IsNullOrEmpty(PSCIUP) || PSCIUP == "0")) {
					derived["/status/remote_serial/connected"] = "false";
					return;
				}
				derived["/status/remote_serial/connected"] = "true";
				if (( !StringExtensions.IsNullOrEmpty(PSCIADDR) ) && ( PSCIADDR != "0" )) {
					derived["/status/remote_serial/recipient_peer"] = PSCIADDR;
				}
			}

			public IRule ReverseRule() {
				return null;
			}
		}
		/// <summary>
		/// Reads the PSCI text as one sentence: "disconnect" means not connected, and any other
		/// non-empty value means connected. The specific "send to" and "recv from" prefixes are
		/// tested before the general "connect: " prefix, which would also match them.
		/// </summary>
		internal class RemoteSerialRule4 : IRule {
			public void Apply(Hashtable original, Hashtable derived) {
				string PSCISTATUS = original["PSCI"].TryString(null);
				if (StringExtensions.IsNullOrEmpty(PSCISTATUS)) return;
				if (PSCISTATUS == "disconnect") {
					derived["/status/remote_serial/connected"] = "false";
					return;
				}

				derived["/status/remote_serial/connected"] = "true";
				if (PSCISTATUS.StartsWith("connect: send to ")) {
					derived["/status/remote_serial/recipient_peer"] = PSCISTATUS.Substring("connect: send to ".Length);
				} else if (PSCISTATUS.StartsWith("connect: recv from ")) {
					string peer = PSCISTATUS.Substring("connect: recv from ".Length);
					IPAddress addr = null;
					// A sender that parses as an IP address is stored in its normalized form for
					// both peers; other text is passed through RemoveAfter(":") first.
					if (IPAddress.TryParse(peer, out addr)) {
						derived["/status/remote_serial/sender_peer"] = addr.ToString();
						derived["/status/remote_serial/recipient_peer"] = addr.ToString();
					} else {
						peer = peer.RemoveAfter(@":");
						derived["/status/remote_serial/sender_peer"] = peer;
						derived["/status/remote_serial/recipient_peer"] = peer;
					}
				} else if (PSCISTATUS.StartsWith("connect: ")) {
					derived["/status/remote_serial/recipient_peer"] = PSCISTATUS.Substring("connect: ".Length);
				}
			}
			public IRule ReverseRule() {
				return null;
			}
		}
		/// <summary>
		/// Maps the device's TIMEZONE value to the timezone path and its daylight-saving attribute,
		/// in both directions. Short names, city names and long names are all accepted on input.
		/// </summary>
		internal class TimezoneRule : IRule {
			const string TZ = "TIMEZONE";
			const string tz = @"/settings/system/timezone";
			const string dst = @"/settings/system/timezone/@daylight_saving_time";
			/// <summary>
			/// Set only on the copy made by ReverseRule, so the instance kept in configRules always
			/// works forward.
			/// </summary>
			bool reverse = false;

			public void Apply(Hashtable original, Hashtable derived) {
				if (reverse) {
					ApplyReverse(original, derived);
				} else {
					ApplyForward(original, derived);
				}
			}
			public IRule ReverseRule() {
				return new TimezoneRule { reverse = true };
			}
			/// <summary>
			/// Nothing is written when TIMEZONE is absent. Offset forms invert their sign: "GMT+9"
			/// becomes "UTC-9", and "GMT-5DST" becomes "UTC+5" with daylight saving "true". "GMT"
			/// alone becomes "UTC", and text that matches no case is copied unchanged.
			/// </summary>
			void ApplyForward(Hashtable original, Hashtable derived) {
				if (!original.Contains(TZ)) return;
				object obj = original[TZ];
				string val = obj.TryString("");
				switch (val) {
				case "UTC":
				case "Coordinated Universal Time(UTC)":
					derived[tz] = "Coordinated Universal Time(UTC)"; break;
				case "PST":
				case "Pacific":
				case "Pacific Standard Time, North America(PST)":
					derived[tz] = "Pacific Standard Time, North America(PST)"; break;
				case "MST":
				case "Mountain":
				case "Mountain Standard Time, North America(MST)":
					derived[tz] = "Mountain Standard Time, North America(MST)"; break;
				case "CST":
				case "Central":
				case "Central Standard Time, North America(CST)":
					derived[tz] = "Central Standard Time, North America(CST)"; break;
				case "EST":
				case "Eastern":
				case "Eastern Standard Time, North America(EST)":
					derived[tz] = "Eastern Standard Time, North America(EST)"; break;
				case "WET":
				case "Lisbon":
				case "Western European Time(WET)":
					derived[tz] = "Western European Time(WET)"; break;
				case "CET":
				case "Paris":
				case "Central European Time(CET)":
					derived[tz] = "Central European Time(CET)"; break;
				case "JST":
				case "Japan":
				case "Japan Standard Time(JST)":
					derived[tz] = "Japan Standard Time(JST)"; break;
				case "GMT":
					derived[tz] = "UTC"; break;
				case "GMTDST":
					derived[tz] = "UTC"; derived[dst] = "true"; break;
				default:
					Match m = val.Match(@"^(UTC|GMT)(\+|\-)(\d{1,2})(DST)?$");
					if (null != m && m.Success) {
						obj = "UTC";
						obj += (m.Groups[2].Value == "+" ? "-" : "+");
						obj += m.Groups[3].Value;
						derived[tz] = obj;
						if (0 == m.Groups[4].Value.CompareNoCase(@"DST")) {
							derived[dst] = "true";
						}
					} else {
						derived[tz] = obj;
					}
					break;
				}
			}
			/// <summary>
			/// Requires the timezone path; the daylight-saving value must be empty, "false" or
			/// "true" in any case, or AccessorException is thrown. UTC names become "GMT" or
			/// "GMTDST", named zones become their city names with the flag ignored, and "UTC-9"
			/// with daylight saving becomes "GMT+9DST", undoing the forward sign flip.
			/// </summary>
			void ApplyReverse(Hashtable original, Hashtable derived) {
				if (!original.Contains(tz)) return;
				object obj = original[dst];
				string val = obj.TryString("");
				bool daylight_saving_time;
				if (StringExtensions.IsNullOrEmpty(val) || 0 == StringExtensions.CompareNoCase(val, @"false")) {
					daylight_saving_time = false;
				} else if (0 == StringExtensions.CompareNoCase(val, @"true")) {
					daylight_saving_time = true;
				} else {
					throw new AccessorException(AccessorException.Reason.InvalidValue, @"The specified value """ + val + @""" for the """ + dst + @""" is invalid.");
				}
				obj = original[tz];
				// A null value under the path becomes " - ", which matches no case and no offset
				// form, so it is rejected with AccessorException.
				val = obj.TryString(@" - ");
				switch (val) {
				case @"UTC":
				case @"GMT":
				case "Coordinated Universal Time(UTC)":
					obj = @"GMT";
					if (daylight_saving_time) obj += "DST";
					derived[TZ] = obj; break;
				case @"PST":
				case "Pacific":
				case "Pacific Standard Time, North America(PST)":
					derived[TZ] = "Pacific"; break;
				case @"MST":
				case "Mountain":
				case "Mountain Standard Time, North America(MST)":
					derived[TZ] = "Mountain"; break;
				case @"CST":
				case "Central":
				case "Central Standard Time, North America(CST)":
					derived[TZ] = "Central"; break;
				case @"EST":
				case "Eastern":
				case "Eastern Standard Time, North America(EST)":
					derived[TZ] = "Eastern"; break;
				case @"WET":
				case "Lisbon":
				case "Western European Time(WET)":
					derived[TZ] = "Lisbon"; break;
				case @"CET":
				case "Paris":
				case "Central European Time(CET)":
					derived[TZ] = "Paris"; break;
				case @"JST":
				case "Japan":
				case "Japan Standard Time(JST)":
					derived[TZ] = "Japan"; break;
				default:
					Match m = val.Match(@"^(UTC|GMT)(\+|\-)(\d{1,2})$");
					if (null != m && m.Success) {
						obj = "GMT";
						obj += (m.Groups[2].Value == "+" ? "-" : "+");
						obj += m.Groups[3].Value;
						if (daylight_saving_time) obj += "DST";
						derived[TZ] = obj;
					} else {
						throw new AccessorException(AccessorException.Reason.InvalidValue, @"The specified value """ + val + @""" for the """ + tz + @""" is invalid.");
					}
					break;
				}
			}
		}
		/// <summary>
		/// Combines the device keys REMOCON (remote ID) and USE_IR_PB into remote enabled, ID and
		/// power-key enabled, and back. Forward: REMOCON 3 with USE_IR_PB 2 gives ID3, enabled true
		/// and power false; reverse turns those back into 3 and 2.
		/// </summary>
		internal class RemoteRule : IRule {
			const string USE_IR_PB = @"USE_IR_PB";
			const string REMOCON = @"REMOCON";
			const string remote_enabled = @"/settings/system/remote/@enabled";
			const string remote_id = @"/settings/system/remote/id";
			const string power_enabled = @"/settings/system/remote/keys/power/@enabled";
			bool reverse = false;

			public void Apply(Hashtable original, Hashtable derived) {
				if (reverse) {
					ApplyReverse(original, derived);
				} else {
					ApplyForward(original, derived);
				}
			}
			public IRule ReverseRule() {
				return new RemoteRule { reverse = true };
			}
			void ApplyForward(Hashtable original, Hashtable derived) {
				object ir = original[USE_IR_PB];
				object vk = original[REMOCON];
				// Writes nothing only when both keys are missing; a REMOCON outside "0" to "4",
				// including a missing one, means the remote is disabled.
				if (null == ir && null == vk) return;
				string val = vk.TryString("");
				switch (val) {
				case "0": derived[remote_id] = "ID0"; derived[remote_enabled] = "true"; derived[power_enabled] = "true"; break;
				case "1": derived[remote_id] = "ID1"; derived[remote_enabled] = "true"; derived[power_enabled] = "true"; break;
				case "2": derived[remote_id] = "ID2"; derived[remote_enabled] = "true"; derived[power_enabled] = "true"; break;
				case "3": derived[remote_id] = "ID3"; derived[remote_enabled] = "true"; derived[power_enabled] = "true"; break;
				case "4": derived[remote_id] = "ID4"; derived[remote_enabled] = "true"; derived[power_enabled] = "true"; break;
				default: derived[remote_enabled] = "false"; derived[power_enabled] = "false"; return;
				}
				// "1" and "5" disable the remote entirely, "2" disables only the power key, and
				// other codes leave both enabled.
				val = ir.TryString("");
				switch (val) {
				case "0": case "3": break;
				case "1": case "5": derived[remote_enabled] = "false"; derived[power_enabled] = "false"; return;
				case "2": derived[power_enabled] = "false"; break;
				case "4": break;
				}
			}
			/// <summary>
			/// A "false" enabled flag is written as REMOCON "99" with USE_IR_PB "1" and ends there.
			/// Otherwise the ID and the power flag are translated independently; any value outside
			/// the accepted words throws AccessorException, and absent paths produce no keys.
			/// </summary>
			void ApplyReverse(Hashtable original, Hashtable derived) {
				string val = original[remote_enabled].TryString(null);
				if (null != val) {
					if (0 == val.CompareNoCase("false")) {
						derived[REMOCON] = "99"; derived[USE_IR_PB] = "1"; return;
					}
					if (0 != val.CompareNoCase("true")) {
						throw new AccessorException(AccessorException.Reason.InvalidValue, @"The specified value """ + val + @""" for the """ + remote_enabled + @""" is invalid.");
					}
				}
				val = original[remote_id].TryString(null);
				if (null != val) {
					if (0 == val.CompareNoCase(@"ID0")) derived[REMOCON] = @"0";
					else if (0 == val.CompareNoCase(@"ID1")) derived[REMOCON] = @"1";
					else if (0 == val.CompareNoCase(@"ID2")) derived[REMOCON] = @"2";
					else if (0 == val.CompareNoCase(@"ID3")) derived[REMOCON] = @"3";
					else if (0 == val.CompareNoCase(@"ID4")) derived[REMOCON] = @"4";
					else throw new AccessorException(AccessorException.Reason.InvalidValue, @"The specified value """ + val + @""" for the """ + remote_id + @""" is invalid.");
				}
				val = original[power_enabled].TryString(null);
				if (null != val) {
					if (0 == val.CompareNoCase("true")) {
						derived[USE_IR_PB] = "0"; return;
					}
					if (0 == val.CompareNoCase("false")) {
						derived[USE_IR_PB] = "2"; return;
					}
					throw new AccessorException(AccessorException.Reason.InvalidValue, @"The specified value """ + val + @""" for the """ + power_enabled + @""" is invalid.");
				}
			}
		}
		/// <summary>
		/// Maps the single VIDEO_OUT code to the HDMI, composite and component output paths.
		/// Forward, exactly one output gets a mode and the others read "off"; an unknown code
		/// leaves all three off.
		/// </summary>
		internal class VideoOutputRule : IRule {
			const string VIDEO_OUT = @"VIDEO_OUT";
			const string HDMI_output = @"/settings/video/HDMI/output";
			const string composite_output = @"/settings/video/composite/output";
			const string component_output = @"/settings/video/component/output";
			bool reverse = false;

			public void Apply(Hashtable original, Hashtable derived) {
				if (reverse) {
					ApplyReverse(original, derived);
				} else {
					ApplyForward(original, derived);
				}
			}
			public IRule ReverseRule() {
				return new VideoOutputRule { reverse = true };
			}
			void ApplyForward(Hashtable original, Hashtable derived) {
				if (!original.Contains(VIDEO_OUT)) return;

				string val = original[VIDEO_OUT].TryString("");
				derived[HDMI_output] = "off";
				derived[composite_output] = "off";
				derived[component_output] = "off";
				switch (val) {
				case "0":
					derived[composite_output] = "NTSC-J"; break;
				case "1":
					derived[component_output] = "1920x1080/59.94i"; break;
				case "2":
					derived[component_output] = "1280x720/59.94p"; break;
				case "3":
					derived[composite_output] = "NTSC-M"; break;
				case "5":
					derived[component_output] = "1920x1080/59.94p"; break;
				case "16":
					derived[composite_output] = "PAL"; break;
				case "17":
					derived[component_output] = "1920x1080/50i"; break;
				case "18":
					derived[component_output] = "1280x720/50p"; break;
				case "21":
					derived[component_output] = "1920x1080/50p"; break;
				case "192":
					derived[HDMI_output] = "720x408/59.94i"; break;
				case "193":
					derived[HDMI_output] = "1920x1080/59.94i"; break;
				case "194":
					derived[HDMI_output] = "1280x720/59.94p"; break;
				case "196":
					derived[HDMI_output] = "720x480/59.94p"; break;
				case "197":
					derived[HDMI_output] = "1920x1080/59.94p"; break;
				case "199":
					derived[HDMI_output] = "1920x1080/29.97p"; break;
				case "208":
					derived[HDMI_output] = "720x576/50i"; break;
				case "209":
					derived[HDMI_output] = "1920x1080/50i"; break;
				case "210":
					derived[HDMI_output] = "1280x720/50p"; break;
				case "212":
					derived[HDMI_output] = "720x576/50p"; break;
				case "213":
					derived[HDMI_output] = "1920x1080/50p"; break;
				case "215":
					derived[HDMI_output] = "1920x1080/25p"; break;
				case "231":
					derived[HDMI_output] = "1920x1080/23.98p"; break;
				case "242":
					derived[HDMI_output] = "800x600/60p"; break;
			   case "244":
					derived[HDMI_output] = "640x480/60p"; break;
				case "245":
					derived[HDMI_output] = "1024x768/60p"; break;
				}
			}
			/// <summary>
			/// Chooses one code with priority HDMI, then composite, then component: Set keeps the
			/// first value given, yet the later switches still run and reject unknown values.
			/// Example: HDMI "off", composite "PAL" and component "1920x1080/50i" give "16". "auto"
			/// on HDMI maps to 193, and a missing path reads " - " and counts as off.
			/// </summary>
			void ApplyReverse(Hashtable original, Hashtable derived) {
				string val = null;
				string hdmi = original[HDMI_output].TryString(@" - ");
				switch (hdmi) {
				case "720x408/59.94i": Set(ref val, "192"); goto case @" - ";
				case "1920x1080/59.94i": Set(ref val, "193"); goto case @" - ";
				case "1280x720/59.94p": Set(ref val, "194"); goto case @" - ";
				case "720x480/59.94p": Set(ref val, "196"); goto case @" - ";
				case "1920x1080/59.94p": Set(ref val, "197"); goto case @" - ";
				case "1920x1080/29.97p": Set(ref val, "199"); goto case @" - ";
				case "720x576/50i": Set(ref val, "208"); goto case @" - ";
				case "1920x1080/50i": Set(ref val, "209"); goto case @" - ";
				case "1280x720/50p": Set(ref val, "210"); goto case @" - ";
				case "720x576/50p": Set(ref val, "212"); goto case @" - ";
				case "1920x1080/50p": Set(ref val, "213"); goto case @" - ";
				case "1920x1080/25p": Set(ref val, "215"); goto case @" - ";
				case "1920x1080/23.98p": Set(ref val, "231"); goto case @" - ";
				case "1920x1080/23.976p": Set(ref val, "231"); goto case @" - ";
				case "800x600/60p": Set(ref val, "242"); goto case @" - ";
			   case "640x480/60p": Set(ref val, "244"); goto case @" - ";
				case "1024x768/60p": Set(ref val, "245"); goto case @" - ";
				case "auto": Set(ref val, "193"); goto case @" - ";
				case @" - ": case "off":
						string comp = original[composite_output].TryString(@" - ");
						switch (comp) {
						case "NTSC-J": Set(ref val, "0"); goto case @" - ";
						case "NTSC-M": Set(ref val, "3"); goto case @" - ";
						case "PAL": Set(ref val, "16"); goto case @" - ";
						case @" - ": case "off":
								string diff = original[component_output].TryString(@" - ");
								switch (diff) {
								case @" - ": goto case "off";
								case "off": break;
								case "1920x1080/59.94i": Set(ref val, "1"); break;
								case "1280x720/59.94p": Set(ref val, "2"); break;
								case "1920x1080/59.94p": Set(ref val, "5"); break;
								case "1920x1080/50i": Set(ref val, "17"); break;
								case "1280x720/50p": Set(ref val, "18"); break;
								case "1920x1080/50p": Set(ref val, "21"); break;
								default:
									throw new AccessorException(AccessorException.Reason.InvalidValue, @"The specified value """ + diff + @""" for the """ + component_output + @""" is invalid.");
								}
								// When all three outputs are off or missing, no VIDEO_OUT key is
								// produced.
								if (null == val) return;
								derived[VIDEO_OUT] = val; break;
						default:
							throw new AccessorException(AccessorException.Reason.InvalidValue, @"The specified value """ + comp + @""" for the """ + composite_output + @""" is invalid."); }
					break;
				default:
					throw new AccessorException(AccessorException.Reason.InvalidValue, @"The specified value """ + hdmi + @""" for the """ + HDMI_output + @""" is invalid.");
				}
			}
			/// <summary>
			/// Assigns only while val is still null, which gives the earlier switch its priority.
			/// </summary>
			static void Set(ref string val, string set) {
				if (null != val) return;
				val = set;
			}
		}
		internal class Parser {
			/// <summary>
			/// Each "KEY: value" line stores the trimmed text after the first colon under the
			/// upper-cased key; a line with no colon is appended to the previous key's value with
			/// no separator, lines before the first key are ignored, and a repeated key keeps its
			/// last value. The sub-parsers then split compound values into extra keys.
			/// </summary>
			public virtual Hashtable ParseStatus(string status) {
				Hashtable list = new Hashtable();
				string[] lines = status.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				string key = "";

				foreach (string line in lines) {
					int n = line.IndexOf(':');
					if (0 <= n) {
						key = line.Substring(0, n).ToUpper();
						string value = line.Substring(n + 1).Trim();
						list[key] = value;
					} else if (key.Length > 0) {
						list[key] += line;
					}
				}
				ParseExtsync(ref list);
				ParsePupnpDevice(ref list);
				ParseBrowser(ref list);
				ParsePscheduler(ref list);
				ParsePsci(ref list);
				ParseMgtransfer(ref list);
				ParseFEC(ref list);
				// PPLAYER and MEPLAYER are renamed to VIDEOPLAYER before ParsePlayer splits it; if
				// both are present, MEPLAYER's value is kept.
				if (list.Contains("PPLAYER")) {
					list["VIDEOPLAYER"] = list["PPLAYER"];
					list.Remove("PPLAYER");
				}
				if (list.Contains("MEPLAYER")) {
					list["VIDEOPLAYER"] = list["MEPLAYER"];
					list.Remove("MEPLAYER");
				}
				string[] subkey1 = new string[]{
					@"STATUS", @"URL"
				};
				string[] subkey2 = new string[]{
					@"STATUS", @"URL", @"TITLE"
				};
				ParsePlayer(@"SMILPLAYER", subkey1, ref list);
				ParsePlayer(@"VIDEOPLAYER", subkey2, ref list);
				ParsePlayer(@"STILLPLAYER", subkey1, ref list);
				ParsePlayer(@"FLASHPLAYER", subkey1, ref list);
				ParsePlayer(@"HTMLPLAYER", subkey1, ref list);
				ParsePlayer(@"TICKER", subkey1, ref list);
				if (list.Contains("DEVICE")) {
					string dev = (string)list["DEVICE"];
					// "xy-1(L7)" becomes DEVICE "xy-1" and EEPROM-LOTNO "L7"; a value beginning
					// with '(' is not split.
					if (dev.IndexOf('(') > 0) {
						string[] tmp = dev.Split(new char[] { '(', ')' });
						list["DEVICE"] = tmp[0];
						list["EEPROM-LOTNO"] = tmp[1];
					}
				}
				// Moves OPTIME under the HDD-OPTIME key when the raw text mentions it.
				if (status.Contains("OPTIME")) {
					list["HDD-OPTIME"] = list["OPTIME"];
					list.Remove("OPTIME");
				}
				return list;
			}
			/// <summary>
			/// Finds "&lt;member&gt;={", e.g. ".work={", and gives JSON.parse the text from that
			/// opening brace to the end. A missing marker, a result that is not a Hashtable, or any
			/// exception yields an empty table.
			/// </summary>
			public Hashtable ParseConfig(string config, string member) {
				try {
					member += @"={";
					int index = config.IndexOf(member);
					if (0 <= index) {
						Hashtable o = JSON.parse(config.Substring(index + member.Length - 1)) as Hashtable;
						if (null != o) return o;
					}
				} catch (Exception e) {
					// The exception is read and discarded, so a parse failure falls through to the
					// empty result.
					_ = e.Message;
				}
				return new Hashtable();
			}
			/// <summary>
			/// Splits each line at its first comma: "a.txt,123" gives ["a.txt", "123"]; a line with
			/// no comma, or with one only at position 0, gives [null, null].
			/// </summary>
			public object[] ParseFilelist(string filelist) {
				string[] list = filelist.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				object[] o = new object[list.Length];
				for (int i = 0; i < list.Length; i++) {
					object[] rec = new object[2];
					int n = list[i].IndexOf(',');
					if (0 < n) {
						rec[0] = list[i].Substring(0, n);
						rec[1] = list[i].Substring(n + 1);
					}
					o[i] = rec;
				}
				return o;
			}
			/// <summary>
			/// Splits a log line of the form "&lt;15-character timestamp&gt; &lt;host and tag&gt;:
			/// &lt;content&gt;". The timestamp is parsed with invariant month names and a day that
			/// may be padded with a space; the parsed value gets the current year, and one more
			/// than 300 days ahead moves back a year, which covers entries from late in the
			/// previous year.
			/// </summary>
			public void ParseLogLine(string line, out string datetime, out string other, out string content) {
				IFormatProvider info = DateTimeFormatInfo.InvariantInfo;
				DateTimeStyles styles = DateTimeStyles.None;
				string[] formats = { @"MMM d HH:mm:ss", @"MMM  d HH:mm:ss", @"MMM dd HH:mm:ss" };
				datetime = DateTime.ParseExact((line.Length > 15 ? line.Substring(0, 15) : line), formats,
					info, styles).ToExtendedLocalString();
				DateTime t = datetime.ToDateTime();
				if (t > DateTime.Now + TimeSpan.FromDays(300)) {
					datetime = new DateTime(t.Year - 1, t.Month, t.Day, t.Hour, t.Minute, t.Second, t.Millisecond, t.Kind).
						ToExtendedLocalString();
				}
				// other is the text from index 16 up to the first colon after it, and content
				// starts two characters past that colon: "... hostA mgtransfer: Download start :
				// a.mpg" gives other "hostA mgtransfer" and content "Download start : a.mpg".
				int index = line.IndexOf(':', 16);
				other = (16 < line.Length && 16 <= index ? line.Substring(16, index - 16) : "");
				content = (0 <= index && index + 2 <= line.Length ? line.Substring(index + 2) : "");
			}
			/// <summary>
			/// Replaces the space-separated list with one three-element array per "a,b,c" entry.
			/// </summary>
			protected virtual void ParsePupnpDevice(ref Hashtable list) {
				if (list.Contains(@"PUPNP-DEVICE")) {
					string[] devs = ((string)list[@"PUPNP-DEVICE"]).Trim().Split(new char[] { ' ' });
					object[] obj = new object[devs.Length];
					for (int i = 0; i < devs.Length; i++) {
						obj[i] = new object[] {
							devs[i].Split(new char[] { ',' })[0],
							devs[i].Split(new char[] { ',' })[1],
							devs[i].Split(new char[] { ',' })[2]
						};
					}
					list[@"PUPNP-DEVICE"] = obj;
				}
			}
			/// <summary>
			/// Adds the first three space-separated tokens as address, uplink and downlink, with
			/// null for missing ones; the raw PSCI text stays for RemoteSerialRule4.
			/// </summary>
			protected virtual void ParsePsci(ref Hashtable list) {
				if (list.Contains(@"PSCI")) {
					string[] keys = {
						@"PSCI-ADDRESS",
						@"PSCI-UPLINK",
						@"PSCI-DOWNLINK"
					};
					string[] tokens = ((string)list[@"PSCI"]).Split(new char[] { ' ' });
					for (int j = 0; j < keys.Length; j++) {
						list[keys[j]] = (j < tokens.Length ? tokens[j] : null);
					}
				}
			}
			/// <summary>
			/// VODCTL serves as BROWSER only when BROWSER is absent. All five sub-keys are reset to
			/// null first, so each exists even when the text omits it.
			/// </summary>
			protected virtual void ParseBrowser(ref Hashtable list) {
				if (!list.Contains(@"BROWSER") && list.Contains(@"VODCTL")) {
					list[@"BROWSER"] = list[@"VODCTL"];
					list.Remove(@"VODCTL");
				}
				if (list.Contains(@"BROWSER")) {
					string[] subkey = new string[]{
						@"BROWSER-MODE",
						@"BROWSER-STATUS",
						@"BROWSER-CHANNEL",
						@"BROWSER-TITLE",
						@"BROWSER-URL"
					};
					foreach (string k in subkey) {
						list[k] = null;
					}
					// Channel form: "channel:3 title=\"News\" url=x.html" gives mode "channel",
					// channel "3", title News and URL x.html; after the title, index + 2 skips the
					// closing quote and the following space.
					if (((string)list[@"BROWSER"]).StartsWith("channel:")) {
						string value = (string)list[@"BROWSER"];
						int index = value.IndexOf(':');
						list[@"BROWSER-MODE"] = value.Substring(0, index);
						value = value.Substring(index + 1);
						index = value.IndexOf(' ');
						list[@"BROWSER-CHANNEL"] = value.Substring(0, index);
						value = value.Substring(index + 1);
						if (value.StartsWith(@"title=")) {
							index = value.IndexOf('=');
							value = value.Substring(index + 1);
							string quot = value.Substring(0, 1);
							index = value.IndexOf(quot, 1);
							list[@"BROWSER-TITLE"] = value.Substring(0, index).Trim(quot.ToCharArray());
							value = value.Substring(index + 2);
						}
						if (value.StartsWith(@"url=")) {
							index = value.IndexOf('=');
							list[@"BROWSER-URL"] = value.Substring(index + 1);
						}
					} else {
						// Plain form: "menu play url=a.html" gives mode "menu", status "play" and
						// URL "a.html".
						string[] tokens = ((string)list[@"BROWSER"]).Split(new char[] { ' ' });
						for (int j = 0; j < tokens.Length; j++) {
							switch (j) {
							case 0: list[@"BROWSER-MODE"] = tokens[j]; break;
							case 1: list[@"BROWSER-STATUS"] = tokens[j]; break;
							case 2:
								if (tokens[j].StartsWith("url=")) {
									int index = tokens[j].IndexOf('=');
									list[@"BROWSER-URL"] = tokens[j].Substring(index + 1);
								}
								break;
							}
						}
					}
				}
			}
			/// <summary>
			/// Reduces the scheduler text to a fixed status word, ignoring case: "slave mode",
			/// "stop" and "Invalid channel" must match exactly, the rest are prefixes, and anything
			/// else stores null. LINE, CHANNEL, CONTENTS and KEY values are then cut out with
			/// Extensions.Substring using the full delimiter list.
			/// </summary>
			protected virtual void ParsePscheduler(ref Hashtable list) {
				if (list.Contains(@"PSCHEDULER") && list[@"PSCHEDULER"] is string) {
					string status = (string)list[@"PSCHEDULER"];
					if (status.StartsWith(@"ERROR:", true, null)) {
						list[@"PSCHEDULER-STATUS"] = @"ERROR:";
					} else if (0 == string.Compare(status, @"slave mode", true)) {
						list[@"PSCHEDULER-STATUS"] = @"slave mode";
					} else if (0 == string.Compare(status, @"stop", true)) {
						list[@"PSCHEDULER-STATUS"] = @"stop";
					} else if (0 == string.Compare(status, @"Invalid channel", true)) {
						list[@"PSCHEDULER-STATUS"] = @"Invalid channel";
					} else if (status.StartsWith(@"play", true, null)) {
						list[@"PSCHEDULER-STATUS"] = @"play";
					} else if (status.StartsWith(@"waiting next schedule", true, null)) {
						list[@"PSCHEDULER-STATUS"] = @"waiting next schedule";
					} else if (status.StartsWith(@"waiting next line:", true, null)) {
						list[@"PSCHEDULER-STATUS"] = @"waiting next";
					} else if (status.StartsWith(@"[play filler for schedule error]", true, null)) {
						list[@"PSCHEDULER-STATUS"] = @"[play filler for schedule error]";
					} else if (status.StartsWith(@"[play filler for contents error]", true, null)) {
						list[@"PSCHEDULER-STATUS"] = @"[play filler for contents error]";
					} else if (status.StartsWith(@"[play filler for schedule blank]", true, null)) {
						list[@"PSCHEDULER-STATUS"] = @"[play filler for schedule blank]";
					} else if (status.StartsWith(@"[play filler for channel error]", true, null)) {
						list[@"PSCHEDULER-STATUS"] = @"[play filler for channel error]";
					} else {
						list[@"PSCHEDULER-STATUS"] = null;
					}
					string[] delimiters = new string[] { " LINE:", " CHANNEL:", " CONTENTS:", " KEY:" };
					foreach (string d in delimiters) {
						// The key name is the delimiter without its leading space and trailing
						// colon: " LINE:" gives PSCHEDULER-LINE.
						list[@"PSCHEDULER-" + d.Substring(1, d.Length - 2)] = Extensions.Substring(status, d, delimiters);
					}
				}
			}
			/// <summary>
			/// Splits the transfer status into the nine MGTRANSFER-* fields that GetTransferState
			/// and the status rules read.
			/// </summary>
			protected virtual void ParseMgtransfer(ref Hashtable list) {
				if (list.Contains(@"MGTRANSFER")) {
					string[] subkey = new string[]{
                        @"MGTRANSFER-STATUS",
						@"MGTRANSFER-SUCCESS", @"MGTRANSFER-FAIL",
						@"MGTRANSFER-TOTAL", @"MGTRANSFER-TOTAL-PROGRESS", @"MGTRANSFER-TOTAL-LENGTH",
						@"MGTRANSFER-URI", @"MGTRANSFER-CURRENTFILE-PROGRESS", @"MGTRANSFER-CURRENTFILE-LENGTH"
					};
					string value = (string)list[@"MGTRANSFER"];
					// When idle, the tokens simply fill the nine keys in order, with null for any
					// missing one.
					if (value.Substring(0, 4) == @"idle") {
						string[] tokens = ((string)list[@"MGTRANSFER"]).Split(new char[] { ' ' });
						for (int i = 0; i < subkey.Length; i++) {
							list[subkey[i]] = (i < tokens.Length ? tokens[i] : null);
						}
					} else {
						// Otherwise the last two tokens are the current file's length and
						// progress, the first six are state and totals, and the rest are joined
						// back with spaces as the URI: "process 3 0 10 5000 20000 /a b.mpg 100
						// 400" gives URI "/a b.mpg", progress "100" and length "400".
						int last = value.LastIndexOf(' ');
						list[@"MGTRANSFER-CURRENTFILE-LENGTH"] = value.Substring(last + 1);
						value = value.Remove(last);
						last = value.LastIndexOf(' ');
						list[@"MGTRANSFER-CURRENTFILE-PROGRESS"] = (last >= 0) ? value.Substring(last + 1) : null;
						if (last >= 0)
							value = value.Remove(last);
						string[] tokens = value.Split(new char[] { ' ' });
						for (int i = 0; i < 6; i++) {
							list[subkey[i]] = (i < tokens.Length ? tokens[i] : null);
						}
						value = "";
						for (int i = 6; i < tokens.Length; i++) {
							if (i > 6) value += " ";
							value += tokens[i];
						}
						list[@"MGTRANSFER-URI"] = value;
					}
				}
			}
			/// <summary>
			/// The first token is the status; later "name:value" tokens become EXTSYNC-NAME keys,
			/// e.g. "locked ref:ext" gives EXTSYNC-REF "ext". Tokens without a colon after their
			/// first character are ignored.
			/// </summary>
			protected virtual void ParseExtsync(ref Hashtable list) {
				if (list.Contains(@"EXTSYNC")) {
					string[] subkey = new string[] {
						@"EXTSYNC-STATUS", @"EXTSYNC-REF"
					};
					foreach (string k in subkey) {
						list[k] = null;
					}
					string[] tokens = ((string)list[@"EXTSYNC"]).Split(new char[] { ' ' });
					for (int i = 0; i < tokens.Length; i++) {
						if (i == 0) {
							list[@"EXTSYNC-STATUS"] = tokens[i];
						} else if (0 < tokens[i].IndexOf(':')) {
							int n = tokens[i].IndexOf(':');
							string key = tokens[i].Substring(0, n).ToUpper();
							list[@"EXTSYNC-" + key] = tokens[i].Substring(n + 1);
						}
					}
				}
			}
			/// <summary>
			/// "Enable Number=4 Interval=10" gives FEC-STATUS "Enable", FEC-NUMBER "4" and
			/// FEC-INTERVAL "10"; the prefixes are matched without regard to case, and other tokens
			/// are ignored.
			/// </summary>
			protected virtual void ParseFEC(ref Hashtable list) {
				if (list.Contains(@"FEC")) {
					string[] subkey = new string[] {
						@"FEC-STATUS",
						@"FEC-NUMBER",
						@"FEC-INTERVAL",
					};
					foreach (string k in subkey) {
						list[k] = null;
					}
					string[] tokens = ((string)list[@"FEC"]).Split(new char[] { ' ' });
					for (int i = 0; i < tokens.Length; i++) {
						if (i == 0) {
							list[@"FEC-STATUS"] = tokens[i];
						} else if (tokens[i].StartsWith(@"Number=", StringComparison.CurrentCultureIgnoreCase)) {
							list[@"FEC-NUMBER"] = tokens[i].Substring(@"Number=".Length);
						} else if (tokens[i].StartsWith(@"Interval=", StringComparison.CurrentCultureIgnoreCase)) {
							list[@"FEC-INTERVAL"] = tokens[i].Substring(@"Interval=".Length);
						}
					}
				}
			}
			/// <summary>
			/// Assigns space-separated tokens to the sub-keys in order, e.g. "play /a.mpg" gives
			/// STATUS "play" and URL "/a.mpg"; missing tokens store null and extra tokens are
			/// dropped.
			/// </summary>
			protected virtual void ParsePlayer(string key, string[] subkey, ref Hashtable list) {
				if (list.Contains(key)) {
					string[] tokens = ((string)list[key]).Split(new char[] { ' ' });
					for (int i = 0; i < subkey.Length; i++) {
						list[key + "-" + subkey[i]] = (i < tokens.Length ? tokens[i] : null);
					}
				}
			}
		}
	}
}
