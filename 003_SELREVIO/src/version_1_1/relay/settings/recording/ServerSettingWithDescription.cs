/*
 * Converts four leaf settings under "/settings/recording/uploading/" between a flat Hashtable
 * keyed by xpath strings and XML-serializable objects. Each leaf's Create fetches a table through
 * the accessor only when it is given none. It then reads its fixed key and returns null when that
 * key is missing. Config writes the value back under the same key. port_t holds an unsigned number
 * while the other three hold text, so a port value is converted on read and stored as a uint on
 * write. The attribute classes at the end put each element in this namespace's URI.
 */
namespace SELREVIO.version_1_1.relay.settings.recording
{
	[System.Serializable]
	[ThisXmlRoot("port")]
	public class port_t
	{
		internal const string xpath = "/settings/recording/uploading/port";
		[System.Xml.Serialization.XmlText]
		public uint text;

		public static port_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var value = config[xpath];
			if (value != null)
			{
				// Converted through TryUInt32 with 0 as its argument, so the table's entry does
				// not have to be a uint already.
				return new port_t() { text = value.TryUInt32(0) };
			}
			else
			{
				return null;
			}
		}


		public void Config(System.Collections.Hashtable config)
		{
			// Stores the uint value itself, boxed, rather than a string as the text leaves do.
			config[xpath] = text;
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.recording
{
	[System.Serializable]
	[ThisXmlRoot("path")]
	public class path_t
	{
		internal const string xpath = "/settings/recording/uploading/path";
		[System.Xml.Serialization.XmlText]
		public string text;

		public static path_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// A missing key reads as null from the Hashtable, and only that or a null entry yields
			// null here.
			var value = config[xpath];
			if (value != null)
			{
				return new path_t() { text = value.ToString() };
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
namespace SELREVIO.version_1_1.relay.settings.recording
{
	[System.Serializable]
	[ThisXmlRoot("user")]
	public class user_t
	{
		internal const string xpath = "/settings/recording/uploading/user";
		[System.Xml.Serialization.XmlText]
		public string text;

		public static user_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// Same lookup rule as path_t: the value's ToString form, or null when the key is
			// absent.
			var value = config[xpath];
			if (value != null)
			{
				return new user_t() { text = value.ToString() };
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
namespace SELREVIO.version_1_1.relay.settings.recording
{
	[System.Serializable]
	[ThisXmlRoot("password")]
	public class password_t
	{
		internal const string xpath = "/settings/recording/uploading/password";
		[System.Xml.Serialization.XmlText]
		public string text;

		public static password_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var value = config[xpath];
			if (value != null)
			{
				return new password_t() { text = value.ToString() };
			}
			else
			{
				return null;
			}
		}


		public void Config(System.Collections.Hashtable config)
		{
			// Writes text through TryString with "" as its argument, replacing any earlier entry
			// under the key.
			config[xpath] = text.TryString("");
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.recording
{

	public class ThisNamespace : SELREVIO.version_1_1.relay.settings.ThisNamespace
	{
		public new static string URI { get { return instance.URI_; } }

		protected override string URI_
		{
			get
			{
				// Appends ".recording" to the parent URI. An empty parent URI gives an empty one
				// here too.
				if (!base.URI_.IsNullOrEmpty())
					return base.URI_ + ".recording";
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
			// With IsNullable false, a null member is left out instead of being written with
			// xsi:nil.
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
			// XmlAttributeAttribute has no IsNullable, so only the namespace URI is set.
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName)
			: base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}

}
