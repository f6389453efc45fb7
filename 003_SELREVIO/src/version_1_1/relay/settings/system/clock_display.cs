namespace SELREVIO.version_1_1.relay.settings.system
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using SELREVIO.version_1_1.util;

	[Serializable]
	[ThisXmlRoot("clock_display")]
	public class clock_display_t
	{
		/// <summary>
		/// Unlike most sections, this xpath has no trailing slash, so the link check in Create
		/// appends the container slash to the key.
		/// </summary>
		internal const string xpath = "/settings/system/clock_display";

		/// <summary>
		/// href:URI 
		/// </summary>
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute()]
		public string enabled;

		[ThisXmlElement]
		public format_t format;

		/// <summary>
		/// create a 'clock_display_t' object
		/// </summary>
		/// <param name="path">url path</param>
		/// <param name="expand">expand</param>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static clock_display_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (expand < 0)
			{
				if (config != null && config[xpath + "/"] == null)
				{
					return null;
				}

				// no expands
				return new clock_display_t{ href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;
			// enabled and format are independent here; either one alone keeps the object.
			clock_display_t result = new clock_display_t
			{
				// scalar attribute
				enabled = config["/settings/system/clock_display/@enabled"].TryString(null),

				format = format_t.Create(keeper, accessor, config)
			};
			// Null only when neither the attribute nor the format text was found.
			return result.AllPublicMemberIsNull() ? null : result;
		}

		/// <summary>
		/// Writes enabled only when it is set. format writes its key whenever it is present.
		/// </summary>
		public void Config(Hashtable config)
		{
			// config scalar attributes
			if (enabled != null)
			{
				config["/settings/system/clock_display/@enabled"] = enabled;
			}

			// config elements
			if (format != null)
			{
				format.Config(config);
			}
		}
	}

	[Serializable]
	[ThisXmlRoot("format")]
	public class format_t
	{
		internal const string xpath = "/settings/system/clock_display/format";

		[XmlText]
		public string text;

		/// <summary>
		/// create a 'format_t' object
		/// </summary>
		/// <param name="keeper">time keeper</param>
		/// <param name="accessor">DB accessor</param>
		/// <returns>the created object</returns>
		public static format_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// scalar
			object t1c = config[xpath];
			if (t1c != null)
			{
				return new format_t{ text = t1c.ToString() };
			}
			return null;
		}

		public void Config(Hashtable config)
		{
			// Written even when text is unset.
			config[xpath] = text.TryString("");
		}
	}
}
