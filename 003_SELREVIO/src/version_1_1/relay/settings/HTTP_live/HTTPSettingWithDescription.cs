/*
 * Converts the two HTTP_live settings groups between a flat Hashtable keyed by xpath strings and
 * XML-serializable objects. Create on HTTP_live0_t or HTTP_live1_t works in one of two ways. With
 * a negative expand it returns a stub that holds only an href. Otherwise it fetches the table
 * through the accessor, if none was passed, and builds the URL child from that table. Config goes
 * the other way and writes a non-null URL back under the same key. Both groups use URL_t, which
 * builds its key from the parent's xpath. The attribute classes at the end put each element in
 * this namespace's URI.
 */
namespace SELREVIO.version_1_1.relay.settings.HTTP_live
{
	[System.Serializable]
	[ThisXmlRoot("HTTP_live0")]
	public class HTTP_live0_t
	{
		/// <summary>
		/// Key prefix in the config table. The trailing slash lets a child append a bare name, so
		/// adding "URL" gives "/settings/HTTP_live0/URL".
		/// </summary>
		internal const string xpath = "/settings/HTTP_live0/";
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public URL_t URL;

		public static HTTP_live0_t Create(string path, int expand,
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			// A negative expand asks only for a reference. If a table was passed, the group's own
			// key must be in it or the result is null. If no table was passed, the stub is
			// returned without a check.
			if (expand < 0)
			{
				if (config != null)
				{
					if (config[xpath] == null) return null;
				}
				return new HTTP_live0_t() { href = path };
			}

			if (config == null)
			{
				// The table is fetched only when the caller supplied none. It is then handed to
				// the child, which reads from it instead of fetching again.
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			--expand;

			var current = new HTTP_live0_t()
			{

				URL = URL_t.Create(keeper, accessor, config, xpath)

			};

			// Returns null rather than an empty object when AllPublicMemberIsNull reports true,
			// for example when the URL key is absent from the table.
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

			if (URL != null)
			{
				URL.Config(config, xpath);
			}

		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.HTTP_live
{
	[System.Serializable]
	[ThisXmlRoot("HTTP_live1")]
	public class HTTP_live1_t
	{
		internal const string xpath = "/settings/HTTP_live1/";
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public URL_t URL;

		public static HTTP_live1_t Create(string path, int expand,
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			// Same stub rule as HTTP_live0_t, checked against "/settings/HTTP_live1/".
			if (expand < 0)
			{
				if (config != null)
				{
					if (config[xpath] == null) return null;
				}
				return new HTTP_live1_t() { href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			--expand;

			var current = new HTTP_live1_t()
			{

				URL = URL_t.Create(keeper, accessor, config, xpath)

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

			if (URL != null)
			{
				URL.Config(config, xpath);
			}

		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.HTTP_live
{
	[System.Serializable]
	[ThisXmlRoot("URL")]
	public class URL_t
	{
		[System.Xml.Serialization.XmlText]
		public string text;

		public static URL_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config, string parent_xpath)
		{
			// The key is the parent's prefix plus "URL", so HTTP_live0_t and HTTP_live1_t read
			// separate entries through this one type.
			var xpath = parent_xpath + "URL";
			if (config == null)
			{
				// Called on its own, the leaf passes its own key and 0 to GetConfig.
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var value = config[xpath];
			if (value != null)
			{
				return new URL_t() { text = value.ToString() };
			}
			else
			{
				return null;
			}
		}


		public void Config(System.Collections.Hashtable config, string parent_xpath)
		{
			var xpath = parent_xpath + "URL";
			// Replaces any entry under the key with text passed through TryString with "" as its
			// argument.
			config[xpath] = text.TryString("");
		}
	}
}
namespace SELREVIO.version_1_1.relay.settings.HTTP_live
{

	public class ThisNamespace : SELREVIO.version_1_1.relay.settings.ThisNamespace
	{
		public new static string URI { get { return instance.URI_; } }

		protected override string URI_
		{
			get
			{
				// Appends ".HTTP_live" to the parent namespace URI. An empty parent gives an empty
				// URI, not ".HTTP_live".
				if (!base.URI_.IsNullOrEmpty())
					return base.URI_ + ".HTTP_live";
				else
					return "";
			}
		}

		/// <summary>
		/// Single instance through which the static URI reaches the overridden URI_ getter.
		/// </summary>
		private static ThisNamespace instance = new ThisNamespace();
	}

	/// <summary>
	/// Each namespace declares its own copy, so an unqualified [ThisXmlRoot] here binds to this
	/// class, because C# looks in the enclosing namespace first.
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
			// With IsNullable false, XmlSerializer leaves a null member out instead of writing it
			// with xsi:nil.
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
