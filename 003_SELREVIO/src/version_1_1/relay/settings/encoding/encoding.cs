/*
 * Maps the encoding part of the relay settings between a flat Hashtable keyed by slash-separated
 * paths and serialisable objects. Six per-format classes, each with its own key prefix, build
 * their children by passing that prefix to leaf Create methods that append a name, read one value
 * or attribute key, and return null when it is absent. Three more leaves sit straight under
 * /settings/encoding with full keys of their own. Config on each class writes present values back
 * under the same keys, and the attribute classes at the end tie every XML name used here to a
 * namespace derived from the parent settings namespace.
 */
using System;
using System.Web;
using System.IO;
using System.Collections;
using System.Xml.Serialization;

using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.settings.encoding
{
	/// <summary>
	/// Holds five leaves, the same set as the 50i, 60p and 50p classes below, which differ from it
	/// only in key prefix and root name.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("vi_1920x1080_60i")]
	public class vi_1920x1080_60i_t {
		
		/// <summary>
		/// The trailing slash lets each leaf append its name directly: video_bitrate becomes
		/// /settings/encoding/vi_1920x1080_60i/video_bitrate.
		/// </summary>
		internal const string xpath = "/settings/encoding/vi_1920x1080_60i/";

		/// <summary>
		/// Filled only by the unexpanded branch of Create; a loaded object leaves it null.
		/// </summary>
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public encoding_format_t encoding_format;

		[ThisXmlElement]
		public video_bitrate_t video_bitrate;

		[ThisXmlElement]
		public audio_format_t audio_format;

		[ThisXmlElement]
		public audio_channels_t audio_channels;

		[ThisXmlElement]
		public audio_bitrate_t audio_bitrate;
		
		/// <summary>
		/// Unexpanded with a table lacking this prefix key gives null, unexpanded otherwise gives
		/// an href-only reference, and expanded gives a loaded object or null when nothing was
		/// found.
		/// </summary>
		public static vi_1920x1080_60i_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if(expand < 0) {
				if( config != null && config[xpath] == null ) {
					return null;
				}

				return new vi_1920x1080_60i_t { href = path };
			}

			// When the caller passes no table, one fetch of the whole prefix feeds all five
			// leaves, so as long as it returns a table none of them falls back to its own per-key
			// fetch.
			if(config == null) {
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;

			var obj = new vi_1920x1080_60i_t {
				encoding_format = encoding_format_t.Create(keeper, accessor, config, xpath),
				video_bitrate = video_bitrate_t.Create(keeper, accessor, config, xpath),
				audio_format = audio_format_t.Create(keeper, accessor, config, xpath),
				audio_channels = audio_channels_t.Create(keeper, accessor, config, xpath),
				audio_bitrate = audio_bitrate_t.Create(keeper, accessor, config, xpath),
			};

			// Each leaf returns null for a missing key, so a prefix with no values at all is
			// reported through AllPublicMemberIsNull and comes back as null rather than an empty
			// object.
			if( obj.AllPublicMemberIsNull() == true ) {
				return null;
			}

			return obj;
		}

		/// <summary>
		/// Writes only the leaves that are present; a null leaf leaves its keys in the table as
		/// they were.
		/// </summary>
		public void Config(Hashtable config)
		{
			if( encoding_format != null ) {
				encoding_format.Config(config, xpath);
			}
			if( video_bitrate != null ) {
				video_bitrate.Config(config, xpath);
			}
			if( audio_format != null ) {
				audio_format.Config(config, xpath);
			}
			if( audio_channels != null ) {
				audio_channels.Config(config, xpath);
			}
			if( audio_bitrate != null ) {
				audio_bitrate.Config(config, xpath);
			}
		}
	}

	/// <summary>
	/// Same five leaves and rules as vi_1920x1080_60i_t, under the vi_1920x1080_50i prefix.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("vi_1920x1080_50i")]
	public class vi_1920x1080_50i_t {

		internal const string xpath = "/settings/encoding/vi_1920x1080_50i/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public encoding_format_t encoding_format;

		[ThisXmlElement]
		public video_bitrate_t video_bitrate;

		[ThisXmlElement]
		public audio_format_t audio_format;

		[ThisXmlElement]
		public audio_channels_t audio_channels;

		[ThisXmlElement]
		public audio_bitrate_t audio_bitrate;
		
		public static vi_1920x1080_50i_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if(expand < 0) {
				if( config != null && config[xpath] == null ) {
					return null;
				}

				return new vi_1920x1080_50i_t { href = path };
			}

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;

			var obj = new vi_1920x1080_50i_t {
				encoding_format = encoding_format_t.Create(keeper, accessor, config, xpath),
				video_bitrate = video_bitrate_t.Create(keeper, accessor, config, xpath),
				audio_format = audio_format_t.Create(keeper, accessor, config, xpath),
				audio_channels = audio_channels_t.Create(keeper, accessor, config, xpath),
				audio_bitrate = audio_bitrate_t.Create(keeper, accessor, config, xpath),
			};

			if( obj.AllPublicMemberIsNull() == true ) {
				return null;
			}

			return obj;
		}

		public void Config(Hashtable config)
		{
			if( encoding_format != null ) {
				encoding_format.Config(config, xpath);
			}
			if( video_bitrate != null ) {
				video_bitrate.Config(config, xpath);
			}
			if( audio_format != null ) {
				audio_format.Config(config, xpath);
			}
			if( audio_channels != null ) {
				audio_channels.Config(config, xpath);
			}
			if( audio_bitrate != null ) {
				audio_bitrate.Config(config, xpath);
			}
		}
	}

	/// <summary>
	/// Same five leaves and rules as vi_1920x1080_60i_t, under the vi_1280x720_60p prefix.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("vi_1280x720_60p")]
	public class vi_1280x720_60p_t {
		
		internal const string xpath = "/settings/encoding/vi_1280x720_60p/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public encoding_format_t encoding_format;

		[ThisXmlElement]
		public video_bitrate_t video_bitrate;

		[ThisXmlElement]
		public audio_format_t audio_format;

		[ThisXmlElement]
		public audio_channels_t audio_channels;

		[ThisXmlElement]
		public audio_bitrate_t audio_bitrate;
		
		public static vi_1280x720_60p_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if(expand < 0) {
				if( config != null && config[xpath] == null ) {
					return null;
				}

				return new vi_1280x720_60p_t { href = path };
			}

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;

			var obj = new vi_1280x720_60p_t {
				encoding_format = encoding_format_t.Create(keeper, accessor, config, xpath),
				video_bitrate = video_bitrate_t.Create(keeper, accessor, config, xpath),
				audio_format = audio_format_t.Create(keeper, accessor, config, xpath),
				audio_channels = audio_channels_t.Create(keeper, accessor, config, xpath),
				audio_bitrate = audio_bitrate_t.Create(keeper, accessor, config, xpath),
			};

			if( obj.AllPublicMemberIsNull() == true ) {
				return null;
			}

			return obj;
		}

		public void Config(Hashtable config)
		{
			if( encoding_format != null ) {
				encoding_format.Config(config, xpath);
			}
			if( video_bitrate != null ) {
				video_bitrate.Config(config, xpath);
			}
			if( audio_format != null ) {
				audio_format.Config(config, xpath);
			}
			if( audio_channels != null ) {
				audio_channels.Config(config, xpath);
			}
			if( audio_bitrate != null ) {
				audio_bitrate.Config(config, xpath);
			}
		}
	}

	/// <summary>
	/// Same five leaves and rules as vi_1920x1080_60i_t, under the vi_1280x720_50p prefix.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("vi_1280x720_50p")]
	public class vi_1280x720_50p_t {
		
		internal const string xpath = "/settings/encoding/vi_1280x720_50p/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public encoding_format_t encoding_format;

		[ThisXmlElement]
		public video_bitrate_t video_bitrate;

		[ThisXmlElement]
		public audio_format_t audio_format;

		[ThisXmlElement]
		public audio_channels_t audio_channels;

		[ThisXmlElement]
		public audio_bitrate_t audio_bitrate;
		
		public static vi_1280x720_50p_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if(expand < 0) {
				if( config != null && config[xpath] == null ) {
					return null;
				}

				return new vi_1280x720_50p_t { href = path };
			}

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;

			var obj = new vi_1280x720_50p_t {
				encoding_format = encoding_format_t.Create(keeper, accessor, config, xpath),
				video_bitrate = video_bitrate_t.Create(keeper, accessor, config, xpath),
				audio_format = audio_format_t.Create(keeper, accessor, config, xpath),
				audio_channels = audio_channels_t.Create(keeper, accessor, config, xpath),
				audio_bitrate = audio_bitrate_t.Create(keeper, accessor, config, xpath),
			};

			if( obj.AllPublicMemberIsNull() == true ) {
				return null;
			}

			return obj;
		}

		public void Config(Hashtable config)
		{
			if( encoding_format != null ) {
				encoding_format.Config(config, xpath);
			}
			if( video_bitrate != null ) {
				video_bitrate.Config(config, xpath);
			}
			if( audio_format != null ) {
				audio_format.Config(config, xpath);
			}
			if( audio_channels != null ) {
				audio_channels.Config(config, xpath);
			}
			if( audio_bitrate != null ) {
				audio_bitrate.Config(config, xpath);
			}
		}
	}

	/// <summary>
	/// Adds video_aspect_ratio and closed_caption_data_packetization to the five shared leaves,
	/// seven in all; vi_720x576_50i_t has the aspect ratio but not the closed-caption leaf.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("vi_720x480_60i")]
	public class vi_720x480_60i_t {

		internal const string xpath = "/settings/encoding/vi_720x480_60i/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public encoding_format_t encoding_format;

		[ThisXmlElement]
		public video_bitrate_t video_bitrate;

		[ThisXmlElement]
		public video_aspect_ratio_t video_aspect_ratio;

		[ThisXmlElement]
		public audio_format_t audio_format;

		[ThisXmlElement]
		public audio_channels_t audio_channels;

		[ThisXmlElement]
		public audio_bitrate_t audio_bitrate;

		[ThisXmlElement]
		public closed_caption_data_packetization_t closed_caption_data_packetization;
		
		public static vi_720x480_60i_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if(expand < 0) {
				if( config != null && config[xpath] == null ) {
					return null;
				}

				return new vi_720x480_60i_t { href = path };
			}

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;

			// closed_caption_data_packetization is found through its @enabled attribute key alone,
			// so it can be present even when every other leaf is null, which keeps the whole
			// object from collapsing to null.
			var obj = new vi_720x480_60i_t {
				encoding_format = encoding_format_t.Create(keeper, accessor, config, xpath),
				video_bitrate = video_bitrate_t.Create(keeper, accessor, config, xpath),
				video_aspect_ratio = video_aspect_ratio_t.Create(keeper, accessor, config, xpath),
				audio_format = audio_format_t.Create(keeper, accessor, config, xpath),
				audio_channels = audio_channels_t.Create(keeper, accessor, config, xpath),
				audio_bitrate = audio_bitrate_t.Create(keeper, accessor, config, xpath),
				closed_caption_data_packetization = closed_caption_data_packetization_t.Create(keeper, accessor, config, xpath),
			};

			if( obj.AllPublicMemberIsNull() == true ) {
				return null;
			}

			return obj;
		}

		public void Config(Hashtable config)
		{
			if( encoding_format != null ) {
				encoding_format.Config(config, xpath);
			}
			if( video_bitrate != null ) {
				video_bitrate.Config(config, xpath);
			}
			if( video_aspect_ratio != null ) {
				video_aspect_ratio.Config(config, xpath);
			}
			if( audio_format != null ) {
				audio_format.Config(config, xpath);
			}
			if( audio_channels != null ) {
				audio_channels.Config(config, xpath);
			}
			if( audio_bitrate != null ) {
				audio_bitrate.Config(config, xpath);
			}
			if( closed_caption_data_packetization != null ) {
				closed_caption_data_packetization.Config(config, xpath);
			}
		}
	}

	/// <summary>
	/// Six leaves: the shared five plus video_aspect_ratio, with no closed-caption leaf.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("vi_720x576_50i")]
	public class vi_720x576_50i_t {

		internal const string xpath = "/settings/encoding/vi_720x576_50i/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public encoding_format_t encoding_format;

		[ThisXmlElement]
		public video_bitrate_t video_bitrate;

		[ThisXmlElement]
		public video_aspect_ratio_t video_aspect_ratio;

		[ThisXmlElement]
		public audio_format_t audio_format;

		[ThisXmlElement]
		public audio_channels_t audio_channels;

		[ThisXmlElement]
		public audio_bitrate_t audio_bitrate;
		
		public static vi_720x576_50i_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if(expand < 0) {
				if( config != null && config[xpath] == null ) {
					return null;
				}

				return new vi_720x576_50i_t { href = path };
			}

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;

			var obj = new vi_720x576_50i_t {
				encoding_format = encoding_format_t.Create(keeper, accessor, config, xpath),
				video_bitrate = video_bitrate_t.Create(keeper, accessor, config, xpath),
				video_aspect_ratio = video_aspect_ratio_t.Create(keeper, accessor, config, xpath),
				audio_format = audio_format_t.Create(keeper, accessor, config, xpath),
				audio_channels = audio_channels_t.Create(keeper, accessor, config, xpath),
				audio_bitrate = audio_bitrate_t.Create(keeper, accessor, config, xpath),
			};

			if( obj.AllPublicMemberIsNull() == true ) {
				return null;
			}

			return obj;
		}

		public void Config(Hashtable config)
		{
			if( encoding_format != null ) {
				encoding_format.Config(config, xpath);
			}
			if( video_bitrate != null ) {
				video_bitrate.Config(config, xpath);
			}
			if( video_aspect_ratio != null ) {
				video_aspect_ratio.Config(config, xpath);
			}
			if( audio_format != null ) {
				audio_format.Config(config, xpath);
			}
			if( audio_channels != null ) {
				audio_channels.Config(config, xpath);
			}
			if( audio_bitrate != null ) {
				audio_bitrate.Config(config, xpath);
			}
		}
	}

	/// <summary>
	/// Leaf holding one string read from the key formed by the caller's prefix plus
	/// encoding_format.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("encoding_format")]
	public class encoding_format_t {
		
		internal const string name = "encoding_format";

		[System.Xml.Serialization.XmlText]
		public string text;
		
		/// <summary>
		/// Given the parent's table this is a single lookup; given null it first fetches just this
		/// key at expand depth 0. A missing key gives null, and any present value is kept as its
		/// ToString text.
		/// </summary>
		public static encoding_format_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, path, 0);
			}

			var element = config[path];

			if(element != null) {
				return new encoding_format_t { text = element.ToString() };
			}

			return null;
		}

		public void Config(Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			// The key is written through TryString with no null check, so it is set even when text
			// is null, unlike the enabled-attribute leaves, which skip a null.
			config[path] = text.TryString();
		}
	}

	[System.Serializable]
	[ThisXmlRoot("video_bitrate")]
	public class video_bitrate_t {
		
		internal const string name = "video_bitrate";

		[ThisXmlAttribute]
		public string unit;

		[System.Xml.Serialization.XmlText]
		public int text;
		
		public static video_bitrate_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, path, 0);
			}

			var element = config[path];
			// The unit is read before the value check, with kbps passed to TryString as its
			// fallback, yet it only reaches a result when the value key exists; a unit with no
			// value still yields null.
			var unit = config[path + "/@unit"].TryString("kbps");

			if(element != null) {
				// TryInt32 is given 0 as its fallback argument for the value.
				return new video_bitrate_t { unit = unit, text = element.TryInt32(0) };
			}

			return null;
		}

		public void Config(Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			// A null unit writes nothing, leaving any unit already in the table.
			if(unit != null) {
				config[path + "/@unit"] = unit;
			}
			// Stores the int itself rather than a string, whereas audio_bitrate_t.Config stores
			// text.TryString(), so code reading the table back may meet either type at a bitrate
			// key.
			config[path] = text;
		}
	}

	/// <summary>
	/// String leaf with the same read and write rules as encoding_format_t, used only by
	/// vi_720x480_60i_t and vi_720x576_50i_t.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("video_aspect_ratio")]
	public class video_aspect_ratio_t {

		internal const string name = "video_aspect_ratio";

		[System.Xml.Serialization.XmlText]
		public string text;
		
		public static video_aspect_ratio_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, path, 0);
			}

			var element = config[path];

			if(element != null) {
				return new video_aspect_ratio_t { text = element.ToString() };
			}

			return null;
		}

		public void Config(Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			// Written even when text is null, as in encoding_format_t.
			config[path] = text.TryString();
		}
	}

	/// <summary>
	/// String leaf with the same read and write rules as encoding_format_t.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("audio_format")]
	public class audio_format_t {
		
		internal const string name = "audio_format";

		[System.Xml.Serialization.XmlText]
		public string text;
		
		public static audio_format_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, path, 0);
			}

			var element = config[path];

			if(element != null) {
				return new audio_format_t { text = element.ToString() };
			}

			return null;
		}

		public void Config(Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			config[path] = text.TryString();
		}
	}

	/// <summary>
	/// Kept as the text of the table value; the channel count is not parsed into a number.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("audio_channels")]
	public class audio_channels_t {

		internal const string name = "audio_channels";

		[System.Xml.Serialization.XmlText]
		public string text;
		
		public static audio_channels_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, path, 0);
			}

			var element = config[path];

			if(element != null) {
				return new audio_channels_t { text = element.ToString() };
			}

			return null;
		}

		public void Config(Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			config[path] = text.TryString();
		}
	}

	/// <summary>
	/// Same shape as video_bitrate_t, with kbps again passed as the unit fallback.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("audio_bitrate")]
	public class audio_bitrate_t {
		
		internal const string name = "audio_bitrate";

		[ThisXmlAttribute]
		public string unit;

		[System.Xml.Serialization.XmlText]
		public int text;
		
		public static audio_bitrate_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, path, 0);
			}

			var element = config[path];
			// For the 50i prefix the two keys read are
			// /settings/encoding/vi_1920x1080_50i/audio_bitrate and the same key followed by
			// /@unit.
			var unit = config[path + "/@unit"].TryString("kbps");

			if(element != null) {
				return new audio_bitrate_t { unit = unit, text = element.TryInt32(0) };
			}

			return null;
		}

		public void Config(Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			if(unit != null) {
				config[path + "/@unit"] = unit;
			}
			// Stores the number as a string, unlike video_bitrate_t.Config.
			config[path] = text.TryString();
		}
	}

	[System.Serializable]
	[ThisXmlRoot("closed_caption_data_packetization")]
	public class closed_caption_data_packetization_t {
		
		internal const string name = "closed_caption_data_packetization";

		[ThisXmlAttribute]
		public string enabled;
		
		public static closed_caption_data_packetization_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, path, 0);
			}

			// Only the attribute key is looked up; a value at the bare path is ignored.
			var attribute = config[path + "/@enabled"];

			if(attribute != null) {
				return new closed_caption_data_packetization_t { enabled = attribute.ToString() };
			}

			return null;
		}

		public void Config(Hashtable config, string basexpath)
		{
			var path = basexpath + name;

			// A null enabled writes nothing, so this cannot clear a value already in the table.
			if(enabled != null) {
				config[path + "/@enabled"] = enabled;
			}
		}
	}

	/// <summary>
	/// Standalone leaf addressed by a full key with no trailing slash, so Create takes no prefix
	/// and the setting sits directly under /settings/encoding rather than under any format.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("TS_packet_type")]
	public class TS_packet_type_t {
		
		internal const string xpath = "/settings/encoding/TS_packet_type";

		[System.Xml.Serialization.XmlText]
		public string text;
		
		/// <summary>
		/// Given no table it fetches only its own key at depth 0; an absent key gives null.
		/// </summary>
		public static TS_packet_type_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if(config == null) {
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var element = config[xpath];

			if(element != null) {
				return new TS_packet_type_t { text = element.ToString() };
			}

			return null;
		}

		public void Config(Hashtable config)
		{
			// Written without a null check, like the other text leaves.
			config[xpath] = text.TryString();
		}
	}

	[System.Serializable]
	[ThisXmlRoot("closed_GOP")]
	public class closed_GOP_t {
		
		internal const string xpath = "/settings/encoding/closed_GOP";

		[ThisXmlAttribute]
		public string enabled;
		
		public static closed_GOP_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if(config == null) {
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var attribute = config[xpath + "/@enabled"];

			if(attribute != null) {
				return new closed_GOP_t { enabled = attribute.ToString() };
			}

			return null;
		}

		public void Config(Hashtable config)
		{
			// Skipping a null keeps an existing flag in the table unchanged.
			if(enabled != null) {
				config[xpath + "/@enabled"] = enabled;
			}
		}
	}

	/// <summary>
	/// Same shape and rules as closed_GOP_t, under /settings/encoding/add_null_packets.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("add_null_packets")]
	public class add_null_packets_t {
		
		internal const string xpath = "/settings/encoding/add_null_packets";

		[ThisXmlAttribute]
		public string enabled;
		
		public static add_null_packets_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if(config == null) {
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var attribute = config[xpath + "/@enabled"];

			if(attribute != null) {
				return new add_null_packets_t { enabled = attribute.ToString() };
			}

			return null;
		}

		public void Config(Hashtable config)
		{
			if(enabled != null) {
				config[xpath + "/@enabled"] = enabled;
			}
		}
	}

	/// <summary>
	/// Gives this namespace its XML URI by extending the parent settings namespace's URI.
	/// </summary>
	public class ThisNamespace : SELREVIO.version_1_1.relay.settings.ThisNamespace
	{
		/// <summary>
		/// Static callers such as the attribute constructors below reach the overridden URI_
		/// through one shared instance.
		/// </summary>
		public static string URI { get { return instance.URI_; } }
		private static ThisNamespace instance = new ThisNamespace();

		/// <summary>
		/// When base.URI_.IsNullOrEmpty() reports true the result is an empty string rather than a
		/// bare .encoding; a parent URI u gives u.encoding.
		/// </summary>
		protected override string URI_ {
			get {
				//encoding
				return (!base.URI_.IsNullOrEmpty() ? base.URI_+".encoding" : "");
			}	
		}
	}

	/// <summary>
	/// Every [ThisXmlRoot] in this file resolves to this class, as it shares their namespace; it
	/// pins the root to this namespace and sets IsNullable false.
	/// </summary>
	public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute {
		public ThisXmlRootAttribute() : base()
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}

		public ThisXmlRootAttribute(string elementName) : base(elementName)
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}
	}
	/// <summary>
	/// Element counterpart; with IsNullable false XmlSerializer leaves out a null member instead of
	/// writing a nil element.
	/// </summary>
	public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute {
		public ThisXmlElementAttribute() : base()
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}

		public ThisXmlElementAttribute(string elementName) : base(elementName)
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}
	}
	/// <summary>
	/// Attribute counterpart; only the namespace is set, so href, unit and enabled are written
	/// qualified with it, and XmlAttributeAttribute offers no IsNullable to set.
	/// </summary>
	public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute {
		public ThisXmlAttributeAttribute() : base()
		{
			Namespace = ThisNamespace.URI;
		}

		public ThisXmlAttributeAttribute(string attributeName) : base(attributeName)
		{
			Namespace = ThisNamespace.URI;
		}
	}
}
