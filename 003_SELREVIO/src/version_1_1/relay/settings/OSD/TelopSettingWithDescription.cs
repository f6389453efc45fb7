/*
 * Converts the OSD settings tree between a flat Hashtable keyed by xpath strings and
 * XML-serializable objects. The tree is an OSD group holding a clock group and a title group.
 * OSD_t.Create fetches the table once if none was given, lowers expand by one, and passes it with
 * the same table to clock_t and title_t, which then build their leaf values. Config walks the tree
 * again and writes each non-null leaf back under its key. clock_t and title_t share position_t and
 * color_t, whose keys come from the parent's prefix; the other leaves use fixed keys.
 */
namespace SELREVIO.version_1_1.relay.settings.OSD
{
	[System.Serializable]
	[ThisXmlRoot("OSD")]
	public class OSD_t
	{
		internal const string xpath = "/settings/OSD/";
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public clock_t clock;
		[ThisXmlElement]
		public title_t title;

		public static OSD_t Create(string path, int expand,
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			// A negative expand gives a stub holding only an href. If a table is present, the stub
			// is returned only when "/settings/OSD/" is a key in it.
			if (expand < 0)
			{
				if (config != null)
				{
					if (config[xpath] == null) return null;
				}
				return new OSD_t() { href = path };
			}

			if (config == null)
			{
				// The table is fetched only at the top of a walk. Descendants receive this table
				// and do not fetch their own.
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			// Example: Create with expand 0 fetches with 0, then passes -1 to clock_t and title_t.
			// Each of those returns a stub only if "/settings/OSD/clock/" or
			// "/settings/OSD/title/" is in the table.
			--expand;

			var current = new OSD_t()
			{
				clock = clock_t.Create(path.AppendIf("clock/"), expand, keeper, accessor, config),
				title = title_t.Create(path.AppendIf("title/"), expand, keeper, accessor, config)
			};

			// Returns null, not an empty object, when AllPublicMemberIsNull reports true.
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
		/// Clock and title write to separate key prefixes, so the order of these calls does not
		/// change the resulting table.
		/// </summary>
		public void Config(System.Collections.Hashtable config)
		{
			if (clock != null)
			{
				clock.Config(config);
			}
			if (title != null)
			{
				title.Config(config);
			}
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.OSD
{
	[System.Serializable]
	[ThisXmlRoot("clock")]
	public class clock_t
	{
		internal const string xpath = "/settings/OSD/clock/";
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public date_format_t date_format;
		[ThisXmlElement]
		public time_format_t time_format;
		[ThisXmlElement]
		public position_t position;
		[ThisXmlElement]
		public color_t color;

		public static clock_t Create(string path, int expand,
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			// Same stub rule as OSD_t, checked against "/settings/OSD/clock/".
			if (expand < 0)
			{
				if (config != null)
				{
					if (config[xpath] == null) return null;
				}
				return new clock_t() { href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			--expand;

			// date_format and time_format use fixed keys. position and color get this group's
			// xpath as their prefix.
			var current = new clock_t()
			{

				date_format = date_format_t.Create(keeper, accessor, config),

				time_format = time_format_t.Create(keeper, accessor, config),

				position = position_t.Create(keeper, accessor, config, xpath),

				color = color_t.Create(keeper, accessor, config, xpath)

			};

			if (current.AllPublicMemberIsNull() == false)
			{
				return current;
			}
			else
			{
				return null;
			}
		}


		public void Config(System.Collections.Hashtable config)
		{

			if (date_format != null)
			{
				date_format.Config(config);
			}

			if (time_format != null)
			{
				time_format.Config(config);
			}

			if (position != null)
			{
				position.Config(config, xpath);
			}

			if (color != null)
			{
				color.Config(config, xpath);
			}

		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.OSD
{
	[System.Serializable]
	[ThisXmlRoot("date_format")]
	public class date_format_t
	{
		/// <summary>
		/// There is no trailing slash because this is a complete leaf key, read and written as it
		/// stands.
		/// </summary>
		internal const string xpath = "/settings/OSD/clock/date_format";
		[System.Xml.Serialization.XmlText]
		public string text;

		public static date_format_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var value = config[xpath];
			if (value != null)
			{
				return new date_format_t() { text = value.ToString() };
			}
			else
			{
				return null;
			}
		}


		public void Config(System.Collections.Hashtable config)
		{
			// Replaces any entry under the fixed key with text passed through TryString with "" as
			// its argument.
			config[xpath] = text.TryString("");
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.OSD
{
	[System.Serializable]
	[ThisXmlRoot("time_format")]
	public class time_format_t
	{
		internal const string xpath = "/settings/OSD/clock/time_format";
		[System.Xml.Serialization.XmlText]
		public string text;

		public static time_format_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var value = config[xpath];
			if (value != null)
			{
				return new time_format_t() { text = value.ToString() };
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
namespace SELREVIO.version_1_1.relay.settings.OSD
{
	[System.Serializable]
	[ThisXmlRoot("position")]
	public class position_t
	{
		/// <summary>
		/// Only the last segment of the key; the prefix arrives as basepath.
		/// </summary>
		internal const string name = "position";
		[System.Xml.Serialization.XmlText]
		public string text;

		public static position_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config, string basepath)
		{
			// Example: basepath "/settings/OSD/title/" gives the key
			// "/settings/OSD/title/position", which lets the same type serve both clock and title.
			var xpath = basepath + name;
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var value = config[xpath];
			if (value != null)
			{
				return new position_t() { text = value.ToString() };
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// basepath must match the one used in Create, or the value is stored under a different
		/// key.
		/// </summary>
		public void Config(System.Collections.Hashtable config, string basepath)
		{
			var xpath = basepath + name;
			config[xpath] = text.TryString("");
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.OSD
{
	[System.Serializable]
	[ThisXmlRoot("color")]
	public class color_t
	{
		internal const string name = "color";
		[System.Xml.Serialization.XmlText]
		public string text;

		public static color_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config, string basepath)
		{
			// As in position_t, "/settings/OSD/clock/" plus "color" gives
			// "/settings/OSD/clock/color".
			var xpath = basepath + name;
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var value = config[xpath];
			if (value != null)
			{
				return new color_t() { text = value.ToString() };
			}
			else
			{
				return null;
			}
		}


		public void Config(System.Collections.Hashtable config, string basepath)
		{
			var xpath = basepath + name;
			config[xpath] = text.TryString("");
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.OSD
{
	[System.Serializable]
	[ThisXmlRoot("title")]
	public class title_t
	{
		internal const string xpath = "/settings/OSD/title/";
		[ThisXmlAttribute]
		public string href;
		/// <summary>
		/// The @ is needed because string is a keyword. XmlSerializer uses the member name without
		/// the @, so the element is named string.
		/// </summary>
		[ThisXmlElement]
		public string_t @string;
		[ThisXmlElement]
		public position_t position;
		[ThisXmlElement]
		public color_t color;

		public static title_t Create(string path, int expand,
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			// Same stub rule as OSD_t, checked against "/settings/OSD/title/".
			if (expand < 0)
			{
				if (config != null)
				{
					if (config[xpath] == null) return null;
				}
				return new title_t() { href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			--expand;

			// The title text leaf is string_t with a fixed key. position and color use this
			// group's prefix, so their keys differ from clock's.
			var current = new title_t()
			{

				@string = string_t.Create(keeper, accessor, config),

				position = position_t.Create(keeper, accessor, config, xpath),

				color = color_t.Create(keeper, accessor, config, xpath)

			};

			if (current.AllPublicMemberIsNull() == false)
			{
				return current;
			}
			else
			{
				return null;
			}
		}


		public void Config(System.Collections.Hashtable config)
		{

			if (@string != null)
			{
				@string.Config(config);
			}

			if (position != null)
			{
				position.Config(config, xpath);
			}

			if (color != null)
			{
				color.Config(config, xpath);
			}

		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.OSD
{
	[System.Serializable]
	[ThisXmlRoot("string")]
	public class string_t
	{
		/// <summary>
		/// Fixed full key with no slash, since nothing sits below it.
		/// </summary>
		internal const string xpath = "/settings/OSD/title/string";
		[System.Xml.Serialization.XmlText]
		public string text;

		public static string_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var value = config[xpath];
			if (value != null)
			{
				return new string_t() { text = value.ToString() };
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
namespace SELREVIO.version_1_1.relay.settings.OSD
{

	public class ThisNamespace : SELREVIO.version_1_1.relay.settings.ThisNamespace
	{
		public new static string URI { get { return instance.URI_; } }

		protected override string URI_
		{
			get
			{
				// Appends ".OSD" to the parent URI. An empty parent gives an empty URI, not
				// ".OSD".
				if (!base.URI_.IsNullOrEmpty())
					return base.URI_ + ".OSD";
				else
					return "";
			}
		}

		/// <summary>
		/// The static field initialiser runs before URI first reads this field, so instance is set
		/// by then.
		/// </summary>
		private static ThisNamespace instance = new ThisNamespace();
	}

	/// <summary>
	/// Each namespace declares its own copy, so an unqualified [ThisXmlRoot] in this namespace
	/// binds here.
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
			// With IsNullable false, XmlSerializer leaves a null member out instead of writing an
			// element with xsi:nil.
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
			// XmlAttributeAttribute has no IsNullable property, so only the namespace is set.
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName)
			: base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}

}
