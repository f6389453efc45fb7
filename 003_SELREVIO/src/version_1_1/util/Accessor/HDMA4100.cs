/*
 * Accessor for one device model that reads and writes over HTTP and Windows file shares, with
 * UTF-8 text, the shared parser and a converter stacking generic, series and model rules. Transfer
 * progress comes from a CGI XML report flattened into a path-keyed table, and the series logic is
 * used when that request fails. The internal drive listing comes from an XML file list.
 * download.txt is written with update.ctl to the "content" share and read back from the "playlist"
 * share under the supplied credentials. A nested rule derives the running mode and its health from
 * raw status keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml;
using SELREVIO.ipc;

using XPath = System.String;
using IRule = SELREVIO.version_1_0.util.Accessor.IRule;

namespace SELREVIO.version_1_1.util.Accessor
{
	//
	// Polaris HDMA series
	//
	
	internal class HDMA4100 : HDMASeries
	{
		/// <summary>
		/// Fixed text that PutDownloadTxt writes as update.ctl beside download.txt.
		/// </summary>
		private const string update_ctl = "*Update *Schedule\n*Copy *file\n*File download.txt\n*Keep\n";

		public HDMA4100(string target, string user, string password, IWebProxy proxy)
			: base(target, user, password, proxy)
		{
		}

		protected override System.Text.Encoding encoding { get { return System.Text.Encoding.UTF8; } }
		
		protected override Polaris.Parser parser { get { return Polaris.polarisParser; } }

		protected override Converter converter { get { return ToUnified; } }

		public override bool hasImportExport { get { return true; } }
		public override bool hasDownloadTxt { get { return true; } }
		
		protected override string hddFileListPath { get { return "/pwconf.cgi?contentlist"; } }
		
		/// <summary>
		/// Only list2 is filled here. Each scalar key in descend is copied even when the report
		/// lacks it, so those keys exist with a null value. A failed request hands the remaining
		/// time budget, not the original timeout, to the base implementation.
		/// </summary>
		protected override void GetTransferState(int timeout, ref Hashtable list, ref Hashtable list2)
		{
			TimeKeeper keeper = new TimeKeeper(timeout);
			HttpRequest request = CreateRequest(keeper.remain, "/cgi-bin/transfer_status.cgi");
			request.timeout = keeper.remain;
			request.Run();
			if (request.exception != null)
			{
				base.GetTransferState(keeper.remain, ref list, ref list2);
				return;
			}
				
			string[] descend =
			{
				"/status/contents_transfer/@health",
				"/status/contents_transfer/@state",
				"/status/contents_transfer/start_date_and_time",
				"/status/contents_transfer/elapsed_time",
				"/status/contents_transfer/ending_date_and_time",
				"/status/contents_transfer/expected_ending_date_and_time",
				"/status/contents_transfer/updated_files/number_of_files",
				"/status/contents_transfer/updated_files/total_size_of_files",
				"/status/contents_transfer/updated_files/total_size_of_files/@unit",
				"/status/contents_transfer/transfer_files/number_of_files",
				"/status/contents_transfer/transfer_files/total_size_of_files",
				"/status/contents_transfer/transfer_files/total_size_of_files/@unit",
				"/status/contents_transfer/transferred_files/number_of_files",
				"/status/contents_transfer/transferred_files/total_size_of_files",
				"/status/contents_transfer/transferred_files/total_size_of_files/@unit",
				"/status/contents_transfer/failed_files/number_of_files",
				"/status/contents_transfer/failed_files/total_size_of_files",
				"/status/contents_transfer/failed_files/total_size_of_files/@unit",
				"/status/contents_transfer/transferring_file/file",
				"/status/contents_transfer/transferring_file/size",
				"/status/contents_transfer/transferring_file/size/@unit",
				"/status/contents_transfer/transferring_file/transferred_size",
				"/status/contents_transfer/transferring_file/transferred_size/@unit"
			};
			XmlDataCollection xmlList = new XmlDataCollection(request.data, "/status/contents_transfer/");
			foreach (XPath xpath in descend)
			{
				list2[xpath] = xmlList[xpath];
			}
				
			string[] enumerate =
			{
				"/status/contents_transfer/updated_files/files/file",
				"/status/contents_transfer/transfer_files/files/file",
				"/status/contents_transfer/transferred_files/files/file",
				"/status/contents_transfer/failed_files/files/file"
			};
			foreach (XPath xpath in enumerate)
			{
				// File lists are indexed from 1 and read until the first missing index: with
				// file[1] and file[2] present and file[3] absent, two entries are copied, and any
				// entry after a gap is never reached.
				int index = 1;
				while (true)
				{
					object path = xmlList[xpath + "[" + index + "]"];
					if (path == null)
					{
						break;
					}
					list2[xpath + "[" + index + "]"] = path;
					++index;
				}
			}
		}

		public override List<InternalFile> GetInternalDriveFiles(int timeout, string drive_name)
		{
			// The drive name is compared case-insensitively, and any drive other than internal_HDD
			// gets null rather than an empty list.
			if (string.Compare(drive_name, "internal_HDD", true) != 0)
			{
				return null;
			}
			List<InternalFile> files = new List<InternalFile>();
			try
			{
				string body = HttpGet(timeout, hddFileListPath);
				XmlDocument document = new XmlDocument();
				// Clearing the resolver keeps LoadXml from fetching external DTDs or entities
				// referenced in the device's reply.
				document.XmlResolver = null;
				document.LoadXml(body);
				foreach (XmlNode node in document.SelectNodes("/files/file"))
				{
					// Nodes matched by /files/file are elements, and a missing href, size or sha1
					// attribute comes back from GetAttribute as an empty string.
					XmlElement element = node as XmlElement;
					files.Add(new InternalFile
					{
						path = element.GetAttribute("href"),
						size = element.GetAttribute("size"),
						sha1 = element.GetAttribute("sha1"),
					});
				}
			}
			catch (Exception x)
			{
				// Any failure, whether in the HTTP fetch, the XML parse or a node cast, is logged
				// at info level and reported as null, so callers cannot tell it apart from an
				// unsupported drive.
				IpcObjectSingleton<Logger>.instance.InfoFormat("util.Accessor.HDMA4100.GetInternalDriveFiles(), catch exception : {0}", x.Message);
				return null;
			}
			return files;
		}

		public override void PutDownloadTxt(int timeout, string download_txt)
		{
			// UTF-8 without a byte order mark, so the files start directly with their text.
			System.Text.Encoding utf8 = new System.Text.UTF8Encoding(false);
			string folder = Smb.GetRemoteName(target, "content");
			string path = Path.Combine(folder, "download.txt");
			// download.txt is written before update.ctl, both with the caller's user and password;
			// if the first write throws, the second is not attempted.
			IpcObjectSingleton<FileOperation>.instance.ImpersonateWriteTextFile(path, false, utf8, download_txt, user, password);
			path = Path.Combine(folder, "update.ctl");
			IpcObjectSingleton<FileOperation>.instance.ImpersonateWriteTextFile(path, false, utf8, update_ctl, user, password);
		}

		public override void TryDownloadTxt(int timeout, string download_txt)
		{
		}

		public override string GetDownloadTxt(int timeout)
		{
			// The two paths are passed in this order, so download.txt takes precedence over
			// last_download.txt.
			string folder = Smb.GetRemoteName(target, "playlist");
			string[] paths =
			{
				Path.Combine(folder, "download.txt"),
				Path.Combine(folder, "last_download.txt")
			};
			return IpcObjectSingleton<FileOperation>.instance.ImpersonateReadFirstExistTextFile(paths, System.Text.Encoding.UTF8, user, password);
		}

		/// <summary>
		/// Model-specific status rules, appended after the generic status rules in ToUnified.
		/// </summary>
		protected static readonly IRule[] statusRules = new IRule[]
		{
			new Polaris.RemoteSerialRule4(),
			new HDMA4100.StatusRunningModeRule(),
			new AddRule("/status/transfer_log", ""),
		};

		/// <summary>
		/// Model-specific configuration rules that pair a raw device key with a unified path.
		/// MapRule translates codes, for example DDDECODE "1" becomes "LPCM 2ch". RangeRule and
		/// LengthRule carry bounds such as 0 to 65535 for ports. AddRule entries name only a path
		/// and a fixed value, with no raw key.
		/// </summary>
		protected static readonly IRule[] configRules = new IRule[]
		{
			new MapRule("DDDECODE", "/settings/playback/Dolby_Digital_decoding", new Dictionary<string, string>
			{
				{"0", "through"},
				{"1", "LPCM 2ch"},
			}),
			new AddRule("/settings/network/RTSP/server/@enabled", "true"),
			new AddRule("/settings/network/DGCP/@enabled", "true"),
			new AddRule("/settings/system/default_drive", "internal_HDD"),
			new RangeRule("DGCP_GROUPID1", "/settings/network/DGCP/group_ids/id1", 0, 4294967294),
			new RangeRule("DGCP_GROUPID2", "/settings/network/DGCP/group_ids/id2", 0, 4294967294),
			new RangeRule("DGCP_GROUPID3", "/settings/network/DGCP/group_ids/id3", 0, 4294967294),
			new RangeRule("DGCP_GROUPID4", "/settings/network/DGCP/group_ids/id4", 0, 4294967294),
			new RangeRule("DGCP_GROUPID5", "/settings/network/DGCP/group_ids/id5", 0, 4294967294),
			new RangeRule("DGCP_GROUPID6", "/settings/network/DGCP/group_ids/id6", 0, 4294967294),
			new RangeRule("DGCP_GROUPID7", "/settings/network/DGCP/group_ids/id7", 0, 4294967294),
			new RangeRule("DGCP_GROUPID8", "/settings/network/DGCP/group_ids/id8", 0, 4294967294),
			new IPAddrRule("DGCP_MCASTADDR", "/settings/network/DGCP/multicast_address", AddressFamily.Unspecified),
			new MapRule("DGCP_PACKETENC", "/settings/network/DGCP/packet_encryption", new Dictionary<string, string>
			{
				{"0", "none"},
				{"1", "CRC32"},
			}),
			new RangeRule("DGCP_PORT", "/settings/network/DGCP/multicast_port", 0, 65535),
			new MapRule("DGCP_REMOCON", "/settings/network/DGCP/remote_code_handling", new Dictionary<string, string>
			{
				{"0", "normal"},
				{"1", "pass-through"},
				{"2", "normal and pass-through"},
			}),
			new RangeRule("SERIAL_PORT", "/settings/serial/COM/remote_serial/listen_port_number", 0, 65535),
			new RangeRule("SERIAL_NETCTLPORT", "/settings/serial/control/listen_port_number", 0, 65535),
			new MapRule("SYNC_MODE", "/settings/playback/synchronous_playback/mode", new Dictionary<string, string>
			{
				{"0", "disabled"},
				{"1", "master"},
				{"2", "slave"},
			}),
			new MapRule("SYNC_PAUSE_POS", "/settings/playback/synchronous_playback/video_frame_after_seek", new Dictionary<string, string>
			{
				{"0", "blank frame"},
				{"1", "from the head of the file"},
				{"2", "a few frames from the head of the file"},
			}),
			new IPAddrRule("SYNC_START_MCAST", "/settings/playback/synchronous_playback/multicast_address", AddressFamily.InterNetwork),
			new RangeRule("SYNC_START_PORT", "/settings/playback/synchronous_playback/port", 0, 65535),
			new LengthRule("HOST_DESCRIPTION", "/settings/network/host_description", 0, 255),
			new MapRule("DCMCMS", "/settings/network/DCMCMS/@enabled", new Dictionary<string, string>
			{
				{"0", "false"},
				{"1", "true"},
			}),
			new LengthRule("DCMCMS_HOST", "/settings/network/DCMCMS/host_name", 0, 255),
			new RangeRule("DCMCMS_PORT", "/settings/network/DCMCMS/port", 0, 65535),
			new LengthLetterRule("DCMCMS_USER", "/settings/network/DCMCMS/user", 0, 255, "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"),
			new LengthRule("DCMCMS_PASSWD", "/settings/network/DCMCMS/password", 0, 255),
			new LengthRule("PROXY_HOST", "/settings/network/proxies/host_name", 0, 255),
			new RangeRule("PROXY_PORT", "/settings/network/proxies/port", 0, 65535),
			new LengthRule("PROXY_EXCEPTIONS", "/settings/network/proxies/exceptions", 0, 65535),
			new MapRule("SSL_VERIFY_PEER", "/settings/network/SSL/verify_peer/@enabled", new Dictionary<string, string>
			{
				{"0", "false"},
				{"1", "true"},
			}),
		};

		/// <summary>
		/// Rule order is generic first, then series, then this model: status rules are the generic
		/// list plus the model's, and config rules are the generic, series and model lists merged
		/// in that order.
		/// </summary>
		public static readonly Converter ToUnified = new Converter(
			Polaris.statusRules.Merge(statusRules),
			Polaris.configRules.Merge(HDMASeries.configRules).Merge(configRules)
		);
		
		/// <summary>
		/// Derives /status/running_mode from raw keys in a fixed precedence. PSCTL present and not
		/// "off" means serial control; otherwise PSCHEDULER present and not "off" means schedule
		/// playback; otherwise BROWSER-MODE "channel" or "menu" applies. When none match, nothing
		/// is written. For example, PSCTL "off" with PSCHEDULER "on" selects schedule playback.
		/// </summary>
		internal class StatusRunningModeRule : IRule
		{
			public virtual void Apply(Hashtable original, Hashtable derived)
			{
				if (original.Contains("PSCTL") && original["PSCTL"].TryString("").CompareNoCase("off") != 0)
				{
					this.ApplySerialControlMode(original, derived);
					return;
				}
				if (original.Contains("PSCHEDULER") && original["PSCHEDULER"].TryString("").CompareNoCase("off") != 0)
				{
					this.ApplyScheduleMode(original, derived);
					return;
				}
				string mode = original.Contains("BROWSER-MODE") ? original["BROWSER-MODE"].TryString("") : null;
				if (mode.CompareNoCase("channel") == 0)
				{
					this.ApplyChannelMode(original, derived);
					return;
				}
				if (mode.CompareNoCase("menu") == 0)
				{
					this.ApplyMenuMode(original, derived);
					return;
				}
			}
			protected virtual void ApplySerialControlMode(Hashtable original, Hashtable derived)
			{
				derived["/status/running_mode/@mode"] = "serial control";
			}
			protected virtual void ApplyScheduleMode(Hashtable original, Hashtable derived)
			{
				derived["/status/running_mode/@mode"] = "schedule playback";
				// Health is good for the listed running states, left unset for "off", and bad for
				// every other value, including the listed error strings.
				switch (original["PSCHEDULER-STATUS"].TryString(""))
				{
					case "slave mode":
					case "stop":
					case "play":
					case "waiting next schedule":
					case "waiting next":
						derived["/status/running_mode/@health"] = "good";
						break;
					case "off":
						break;
					case "ERROR:":
					case "Invalid channel":
					case "[play filler for schedule error]":
					case "[play filler for contents error]":
					case "[play filler for schedule blank]":
					case "[play filler for channel error]":
					default:
						derived["/status/running_mode/@health"] = "bad";
						break;
				}
				// PSCHEDULER-KEY is used when TryString yields a value; otherwise
				// PSCHEDULER-CHANNEL is used.
				string _channel = original["PSCHEDULER-KEY"].TryString(null);
				if (_channel == null)
				{
					_channel = original["PSCHEDULER-CHANNEL"].TryString(null);
				}
				derived["/status/running_mode/channel_No"] = _channel;
			}
			protected virtual void ApplyChannelMode(Hashtable original, Hashtable derived)
			{
				derived["/status/running_mode/@mode"] = "channel";
				derived["/status/running_mode/channel_No"] = original["BROWSER-CHANNEL"].TryString(null);
			}
			protected virtual void ApplyMenuMode(Hashtable original, Hashtable derived)
			{
				derived["/status/running_mode/@mode"] = "menu";
				// The browser URL is copied as the raw object, without the TryString conversion
				// used for the other fields.
				derived["/status/running_mode/menu_URL"] = original["BROWSER-URL"];
			}

			/// <summary>
			/// Returns null, so this derivation offers no reverse rule.
			/// </summary>
			public virtual IRule ReverseRule() { return null; }
		}
	}
}
