/*
 * Maps the playback settings between a flat Hashtable keyed by absolute xpath strings and trees of
 * XML-serializable objects. Sections with children follow a depth-limited pattern: below zero
 * depth they return an href stub. Otherwise they fetch the table once from the IAccessor when none
 * was given, pass it to each child, and return null when nothing was found. Some sections are
 * gated: OSD and synchronous_playback need their mode entry, and filler needs its file entry,
 * before they are kept. Leaves read one key, either element text or an @enabled attribute, and
 * return null when it is absent, and Config writes each non-null node back under that same key.
 */
using System.Collections;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.settings.playback
{
	[System.Serializable]
	[ThisXmlRoot("relay_server")]
	public class relay_server_t
	{
		internal const string xpath = "/settings/playback/closed_caption/relay_server";

		[ThisXmlAttribute]
		public string enabled; // xpath = ../enabled
	
		// メモリ上の値にファイルの値を格納します。
		public static relay_server_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_enabled = config[xpath + "/@enabled"];

			// An absent attribute gives null, so the closed_caption parent can leave this node
			// out.
			if (v_enabled != null){
				return new relay_server_t{
					enabled = v_enabled.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			if (this.enabled != null){
				config[xpath + "/@enabled"] = this.enabled;
			}
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.playback
{
	[System.Serializable]
	[ThisXmlRoot("OSD")]
	public class OSD_t
	{
		internal const string xpath = "/settings/playback/OSD/";

		[ThisXmlAttribute]
		public string href; // 参照パス
		[ThisXmlElement]
		public mode_t mode; // xpath = mode
		[ThisXmlElement]
		public display_time_t display_time; // xpath = display_time
	
		// メモリ上の値にファイルの値を格納します。
		public static OSD_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// Depth is exhausted, so only href is carried. With a table given, the stub is
			// returned only when the table has an entry under "/settings/playback/OSD/".
			if (expand < 0){ // 展開なし
				if (config != null && config[xpath] == null){
					return null;
				}
				return new OSD_t{
					href = path
				};
			}
			
			// ファイルから制御データを取得します。
			if (config == null){
				// One fetch to the requested depth serves mode and display_time below.
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			// No nested section sits below OSD, so the decremented depth is not passed on.
			expand--;
			// This mode_t takes its key from the caller, here "/settings/playback/OSD/mode".
			// Config passes the same string, so the read and write keys stay equal.
			var local_mode = mode_t.Create(keeper, accessor, config, xpath + "mode");
			OSD_t o;
			// OSD is built only when mode exists. A display_time entry alone does not keep the
			// section.
			if (local_mode != null){ // 値が存在する
				o = new OSD_t{
					mode = local_mode,
					display_time = display_time_t.Create(keeper, accessor, config)
				};
			}
			else{ // 値が存在しない
				o = null;
			}
			if (!o.AllPublicMemberIsNull()){ // 値が存在する
				return o;
			}
			else{ // 値が存在しない
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			if (this.mode != null){
				// Must pass the same key that Create used, or the value would be written to a
				// different entry than it was read from.
				this.mode.Config(config, xpath + "mode");
			}
			if (this.display_time != null){
				this.display_time.Config(config);
			}
		}
	}
	[System.Serializable]
	[ThisXmlRoot("display_time")]
	public class display_time_t
	{
		internal const string xpath = "/settings/playback/OSD/display_time";

		[ThisXmlAttribute]
		public string unit; // xpath = ../unit
		[System.Xml.Serialization.XmlText]
		public int text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static display_time_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];
			var v_unit = config[xpath + "/@unit"].TryString("sec");

			// Unlike wait_time_t in the menu settings, this returns null when the text entry is
			// missing. When text exists, TryInt32 gets 0 and TryString gets "sec" as fallbacks.
			if (v_text != null){
				return new display_time_t{
					unit = v_unit,
					text = v_text.TryInt32(0)
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			// text is an int and is written on every call; unit is written only when set.
			config[xpath] = this.text;
			if (this.unit != null){
				config[xpath + "/@unit"] = this.unit;
			}
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.playback
{
	[System.Serializable]
	[ThisXmlRoot("jump_time")]
	public class jump_time_t
	{
		internal const string xpath = "/settings/playback/jump_time";

		[ThisXmlAttribute]
		public string unit; // xpath = ../unit
		[System.Xml.Serialization.XmlText]
		public int text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static jump_time_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];
			var v_unit = config[xpath + "/@unit"].TryString("sec");

			// Same rule as display_time_t: without a text entry the node is null, whatever the
			// unit attribute holds.
			if (v_text != null){
				return new jump_time_t{
					unit = v_unit,
					text = v_text.TryInt32(0)
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			// Writes the int text unconditionally and the unit only when it is non-null.
			config[xpath] = this.text;
			if (this.unit != null){
				config[xpath + "/@unit"] = this.unit;
			}
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.playback
{
	[System.Serializable]
	[ThisXmlRoot("error_popup")]
	public class error_popup_t
	{
		internal const string xpath = "/settings/playback/error_popup";

		[System.Xml.Serialization.XmlText]
		public string text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static error_popup_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];

			// A missing key gives null; otherwise the stored object is kept as its ToString text.
			if (v_text != null){
				return new error_popup_t{
					text = v_text.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			// Assigned on every call, with "" as the TryString fallback.
			config[xpath] = this.text.TryString("");
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.playback
{
	[System.Serializable]
	[ThisXmlRoot("synchronous_playback")]
	public class synchronous_playback_t
	{
		internal const string xpath = "/settings/playback/synchronous_playback/";

		[ThisXmlAttribute]
		public string href; // 参照パス
		[ThisXmlElement]
		public mode_t mode; // xpath = mode
		[ThisXmlElement]
		public video_frame_after_seek_t video_frame_after_seek; // xpath = video_frame_after_seek
		[ThisXmlElement]
		public multicast_address_t multicast_address; // xpath = multicast_address
		[ThisXmlElement]
		public port_t port; // xpath = port
		[ThisXmlElement]
		public external_synchronization_t external_synchronization; // xpath = external_synchronization
	
		// メモリ上の値にファイルの値を格納します。
		public static synchronous_playback_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// Below zero depth only href is carried, and with a table it is returned only when the
			// table has an entry under "/settings/playback/synchronous_playback/".
			if (expand < 0){ // 展開なし
				if (config != null && config[xpath] == null){
					return null;
				}
				return new synchronous_playback_t{
					href = path
				};
			}
			
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			// No nested section below this one, so the decremented depth is not used further.
			expand--;
			// The mode key is built from xpath here, giving
			// "/settings/playback/synchronous_playback/mode", and Config builds the same string.
			var local_mode = mode_t.Create(keeper, accessor, config, xpath + "mode");
			synchronous_playback_t o;
			// The other four children are read only when mode exists. Without a mode entry, a port
			// or multicast_address in the table does not keep the section.
			if (local_mode != null){ // 値が存在する
				o = new synchronous_playback_t{
					mode = local_mode,
					video_frame_after_seek = video_frame_after_seek_t.Create(keeper, accessor, config),
					multicast_address = multicast_address_t.Create(keeper, accessor, config),
					port = port_t.Create(keeper, accessor, config),
					external_synchronization = external_synchronization_t.Create(keeper, accessor, config)
				};
			}
			else{ // 値が存在しない
				o = null;
			}
			if (!o.AllPublicMemberIsNull()){ // 値が存在する
				return o;
			}
			else{ // 値が存在しない
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			if (this.mode != null){
				// Uses the same concatenated key as Create, so a value read in is written back to
				// the same entry.
				this.mode.Config(config, xpath + "mode");
			}
			if (this.video_frame_after_seek != null){
				this.video_frame_after_seek.Config(config);
			}
			if (this.multicast_address != null){
				this.multicast_address.Config(config);
			}
			if (this.port != null){
				this.port.Config(config);
			}
			if (this.external_synchronization != null){
				this.external_synchronization.Config(config);
			}
		}
	}
	[System.Serializable]
	[ThisXmlRoot("video_frame_after_seek")]
	public class video_frame_after_seek_t
	{
		internal const string xpath = "/settings/playback/synchronous_playback/video_frame_after_seek";

		[System.Xml.Serialization.XmlText]
		public string text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static video_frame_after_seek_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];

			if (v_text != null){
				return new video_frame_after_seek_t{
					text = v_text.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			config[xpath] = this.text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot("multicast_address")]
	public class multicast_address_t
	{
		internal const string xpath = "/settings/playback/synchronous_playback/multicast_address";

		[System.Xml.Serialization.XmlText]
		public string text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static multicast_address_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];

			// A missing key gives null; the address is kept as text with no format check here.
			if (v_text != null){
				return new multicast_address_t{
					text = v_text.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			config[xpath] = this.text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot("port")]
	public class port_t
	{
		internal const string xpath = "/settings/playback/synchronous_playback/port";

		/// <summary>
		/// The port is held as a string; no numeric parsing happens on read or write.
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public string text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static port_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];

			if (v_text != null){
				return new port_t{
					text = v_text.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			config[xpath] = this.text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot("external_synchronization")]
	public class external_synchronization_t
	{
		internal const string xpath = "/settings/playback/synchronous_playback/external_synchronization";

		[ThisXmlAttribute]
		public string enabled; // xpath = ../enabled
	
		// メモリ上の値にファイルの値を格納します。
		public static external_synchronization_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_enabled = config[xpath + "/@enabled"];

			// Only the enabled attribute is read, from xpath plus "/@enabled"; absent gives null.
			if (v_enabled != null){
				return new external_synchronization_t{
					enabled = v_enabled.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			if (this.enabled != null){
				config[xpath + "/@enabled"] = this.enabled;
			}
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.playback
{
	[System.Serializable]
	[ThisXmlRoot("schedule")]
	public class schedule_t
	{
		internal const string xpath = "/settings/playback/schedule/";

		[ThisXmlAttribute]
		public string href; // 参照パス
		[ThisXmlElement]
		public filler_t filler; // xpath = filler/
	
		// メモリ上の値にファイルの値を格納します。
		public static schedule_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// Below zero depth only href is carried, and with a table it is returned only when the
			// table has an entry under "/settings/playback/schedule/".
			if (expand < 0){ // 展開なし
				if (config != null && config[xpath] == null){
					return null;
				}
				return new schedule_t{
					href = path
				};
			}
			
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			// Depth for filler. With expand 0 here, filler gets -1 and comes back as a stub when
			// the table has an entry under its own key.
			expand--;
			var o = new schedule_t{
				filler = filler_t.Create(path.AppendIf("filler/"), expand, keeper, accessor, config)
			};
			// filler is the only child and href is unset on this path, so schedule is returned
			// exactly when filler is non-null.
			if (!o.AllPublicMemberIsNull()){ // 値が存在する
				return o;
			}
			else{ // 値が存在しない
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			if (this.filler != null){
				this.filler.Config(config);
			}
		}
	}
	[System.Serializable]
	[ThisXmlRoot("filler")]
	public class filler_t
	{
		internal const string xpath = "/settings/playback/schedule/filler/";

		[ThisXmlAttribute]
		public string href; // 参照パス
		[ThisXmlElement]
		public file_t file; // xpath = file
		[ThisXmlElement]
		public playbacked_on_error_t playbacked_on_error; // xpath = playbacked_on_error
		[ThisXmlElement]
		public playbacked_on_free_time_t playbacked_on_free_time; // xpath = playbacked_on_free_time
	
		// メモリ上の値にファイルの値を格納します。
		public static filler_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (expand < 0){ // 展開なし
				if (config != null && config[xpath] == null){
					return null;
				}
				return new filler_t{
					href = path
				};
			}
			
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			// No section below filler is nested, so the decremented depth is not passed on.
			expand--;
			var o = new filler_t{
				file = file_t.Create(keeper, accessor, config),
				playbacked_on_error = playbacked_on_error_t.Create(keeper, accessor, config),
				playbacked_on_free_time = playbacked_on_free_time_t.Create(keeper, accessor, config)
			};
			// Stricter than the other sections: a filler without file is dropped even when its
			// enabled flags were found.
			if (!o.AllPublicMemberIsNull() && o.file != null){ // 値が存在する
				return o;
			}
			else{ // 値が存在しない
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			// Each child writes under its own absolute key, so the order of these calls does not
			// matter.
			if (this.file != null){
				this.file.Config(config);
			}
			if (this.playbacked_on_error != null){
				this.playbacked_on_error.Config(config);
			}
			if (this.playbacked_on_free_time != null){
				this.playbacked_on_free_time.Config(config);
			}
		}
	}
	[System.Serializable]
	[ThisXmlRoot("file")]
	public class file_t
	{
		internal const string xpath = "/settings/playback/schedule/filler/file";

		[System.Xml.Serialization.XmlText]
		public string text; // xpath
	
		// メモリ上の値にファイルの値を格納します。
		public static file_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_text = config[xpath];

			// A missing key gives null, which also makes the enclosing filler null.
			if (v_text != null){
				return new file_t{
					text = v_text.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			config[xpath] = this.text.TryString("");
		}
	}
	[System.Serializable]
	[ThisXmlRoot("playbacked_on_error")]
	public class playbacked_on_error_t
	{
		internal const string xpath = "/settings/playback/schedule/filler/playbacked_on_error";

		[ThisXmlAttribute]
		public string enabled; // xpath = ../enabled
	
		// メモリ上の値にファイルの値を格納します。
		public static playbacked_on_error_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_enabled = config[xpath + "/@enabled"];

			// Reads xpath plus "/@enabled"; an absent attribute gives null, and on its own does
			// not keep the filler.
			if (v_enabled != null){
				return new playbacked_on_error_t{
					enabled = v_enabled.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			// Written under the same concatenated key that Create reads, and only when set.
			if (this.enabled != null){
				config[xpath + "/@enabled"] = this.enabled;
			}
		}
	}
	[System.Serializable]
	[ThisXmlRoot("playbacked_on_free_time")]
	public class playbacked_on_free_time_t
	{
		internal const string xpath = "/settings/playback/schedule/filler/playbacked_on_free_time";

		[ThisXmlAttribute]
		public string enabled; // xpath = ../enabled
	
		// メモリ上の値にファイルの値を格納します。
		public static playbacked_on_free_time_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_enabled = config[xpath + "/@enabled"];

			// Same rule as playbacked_on_error_t, under the playbacked_on_free_time key.
			if (v_enabled != null){
				return new playbacked_on_free_time_t{
					enabled = v_enabled.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			if (this.enabled != null){
				config[xpath + "/@enabled"] = this.enabled;
			}
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.playback
{
	[System.Serializable]
	[ThisXmlRoot("smil")]
	public class smil_t
	{
		internal const string xpath = "/settings/playback/smil/";

		[ThisXmlAttribute]
		public string href; // 参照パス
		[ThisXmlElement]
		public stop_by_contents_error_t stop_by_contents_error; // xpath = stop_by_contents_error
	
		// メモリ上の値にファイルの値を格納します。
		public static smil_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// Below zero depth only href is carried, and with a table it is returned only when the
			// table has an entry under "/settings/playback/smil/".
			if (expand < 0){ // 展開なし
				if (config != null && config[xpath] == null){
					return null;
				}
				return new smil_t{
					href = path
				};
			}
			
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			// stop_by_contents_error is a leaf, so the decremented depth is not used further.
			expand--;
			var o = new smil_t{
				stop_by_contents_error = stop_by_contents_error_t.Create(keeper, accessor, config)
			};
			// With href unset, smil is kept only when stop_by_contents_error was found.
			if (!o.AllPublicMemberIsNull()){ // 値が存在する
				return o;
			}
			else{ // 値が存在しない
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			if (this.stop_by_contents_error != null){
				this.stop_by_contents_error.Config(config);
			}
		}
	}
	[System.Serializable]
	[ThisXmlRoot("stop_by_contents_error")]
	public class stop_by_contents_error_t
	{
		internal const string xpath = "/settings/playback/smil/stop_by_contents_error";

		[ThisXmlAttribute]
		public string enabled; // xpath = ../enabled
	
		// メモリ上の値にファイルの値を格納します。
		public static stop_by_contents_error_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// ファイルから制御データを取得します。
			if (config == null){
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}
			
			// ファイルの制御データをメモリ上の値で格納します。
			var v_enabled = config[xpath + "/@enabled"];

			// An absent enabled attribute gives null, which makes the enclosing smil null too.
			if (v_enabled != null){
				return new stop_by_contents_error_t{
					enabled = v_enabled.ToString()
				};
			}
			else{
				return null;
			}
		}

		// ファイルにメモリ上の値を格納します。
		public void Config(Hashtable config)
		{
			// Written under the same key that Create reads, and only when set.
			if (this.enabled != null){
				config[xpath + "/@enabled"] = this.enabled;
			}
		}
	}
}
