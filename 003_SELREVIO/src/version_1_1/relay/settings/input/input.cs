/*
 * Converts the input settings group, four text leaves under "/settings/input/", between a flat
 * Hashtable keyed by xpath strings and XML-serializable objects. input_t.Create fetches the table
 * through the accessor when none was supplied and hands that one table to every leaf, so a full
 * read makes a single fetch. Each leaf looks up its fixed key and becomes null when the key is
 * missing. Config works in the other direction and stores each non-null leaf's text under its key.
 * The attribute classes at the end put each element in this namespace's URI.
 */
namespace SELREVIO.version_1_1.relay.settings.input
{
	[System.Serializable]
	[ThisXmlRoot("input")]
	public class input_t
	{
		internal const string xpath = "/settings/input/";
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public video_port_t video_port;
		[ThisXmlElement]
		public audio_channels_t audio_channels;
		[ThisXmlElement]
		public video_frame_during_no_signal_t video_frame_during_no_signal;
		[ThisXmlElement]
		public NTSC_setup_level_t NTSC_setup_level;

		public static input_t Create(string path, int expand,
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			// With a negative expand, Create returns a stub holding only an href, or null when a
			// table is present but lacks "/settings/input/".
			if (expand < 0)
			{
				if (config != null)
				{
					if (config[xpath] == null) return null;
				}
				return new input_t() { href = path };
			}

			if (config == null)
			{
				// The table is fetched only at the top of a walk. The leaves read this table and
				// skip their own fetch.
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			--expand;

			var current = new input_t()
			{

				video_port = video_port_t.Create(keeper, accessor, config),

				audio_channels = audio_channels_t.Create(keeper, accessor, config),

				video_frame_during_no_signal = video_frame_during_no_signal_t.Create(keeper, accessor, config),

				NTSC_setup_level = NTSC_setup_level_t.Create(keeper, accessor, config)

			};

			// Returns null when AllPublicMemberIsNull reports true, for example when none of the
			// four keys is in the table.
			if (current.AllPublicMemberIsNull() == false)
			{
				return current;
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// Skipping null leaves keeps keys that Create never found from being written into the
		/// table.
		/// </summary>
		public void Config(System.Collections.Hashtable config)
		{

			if (video_port != null)
			{
				video_port.Config(config);
			}

			if (audio_channels != null)
			{
				audio_channels.Config(config);
			}

			if (video_frame_during_no_signal != null)
			{
				video_frame_during_no_signal.Config(config);
			}

			if (NTSC_setup_level != null)
			{
				NTSC_setup_level.Config(config);
			}

		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.input
{
	[System.Serializable]
	[ThisXmlRoot("video_port")]
	public class video_port_t
	{
		/// <summary>
		/// Full leaf key with no trailing slash.
		/// </summary>
		internal const string xpath = "/settings/input/video_port";
		[System.Xml.Serialization.XmlText]
		public string text;

		public static video_port_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			// Called on its own, the leaf passes its own key and 0 to GetConfig.
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// A present value becomes its ToString form. A missing key reads as null from a
			// Hashtable, and only that or a null entry gives a null result.
			var value = config[xpath];
			if (value != null)
			{
				return new video_port_t() { text = value.ToString() };
			}
			else
			{
				return null;
			}
		}


		public void Config(System.Collections.Hashtable config)
		{
			// Replaces any entry under the key with text passed through TryString with "" as its
			// argument.
			config[xpath] = text.TryString("");
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.input
{
	[System.Serializable]
	[ThisXmlRoot("audio_channels")]
	public class audio_channels_t
	{
		internal const string xpath = "/settings/input/audio_channels";
		[System.Xml.Serialization.XmlText]
		public string text;

		public static audio_channels_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var value = config[xpath];
			if (value != null)
			{
				return new audio_channels_t() { text = value.ToString() };
			}
			else
			{
				return null;
			}
		}


		public void Config(System.Collections.Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.input
{
	[System.Serializable]
	[ThisXmlRoot("video_frame_during_no_signal")]
	public class video_frame_during_no_signal_t
	{
		internal const string xpath = "/settings/input/video_frame_during_no_signal";
		[System.Xml.Serialization.XmlText]
		public string text;

		public static video_frame_during_no_signal_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var value = config[xpath];
			if (value != null)
			{
				return new video_frame_during_no_signal_t() { text = value.ToString() };
			}
			else
			{
				return null;
			}
		}


		public void Config(System.Collections.Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.input
{
	[System.Serializable]
	[ThisXmlRoot("NTSC_setup_level")]
	public class NTSC_setup_level_t
	{
		internal const string xpath = "/settings/input/NTSC_setup_level";
		[System.Xml.Serialization.XmlText]
		public string text;

		public static NTSC_setup_level_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var value = config[xpath];
			if (value != null)
			{
				return new NTSC_setup_level_t() { text = value.ToString() };
			}
			else
			{
				return null;
			}
		}


		public void Config(System.Collections.Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.input
{

	public class ThisNamespace : SELREVIO.version_1_1.relay.settings.ThisNamespace
	{
		public new static string URI { get { return instance.URI_; } }

		protected override string URI_
		{
			get
			{
				// Appends ".input" to the parent URI, or gives an empty string when the parent URI
				// is empty.
				if (!base.URI_.IsNullOrEmpty())
					return base.URI_ + ".input";
				else
					return "";
			}
		}

		/// <summary>
		/// Set by the static initialiser before URI first reads it.
		/// </summary>
		private static ThisNamespace instance = new ThisNamespace();
	}

	/// <summary>
	/// Each namespace declares its own copy, so an unqualified [ThisXmlRoot] here binds to this
	/// class.
	/// </summary>
	public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
	{
		public ThisXmlRootAttribute()
			: base()
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
		public ThisXmlRootAttribute(string elementName)
			: base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
	}
	public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
	{
		public ThisXmlElementAttribute()
			: base()
		{
			this.Namespace = ThisNamespace.URI;
			// With IsNullable false, XmlSerializer skips a null member instead of writing xsi:nil.
			this.IsNullable = false;
		}
		public ThisXmlElementAttribute(string elementName)
			: base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
	}
	public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
			: base()
		{
			// XmlAttributeAttribute has no IsNullable, so only the namespace is set.
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName)
			: base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}

}
