/*
 * Holds the display_language text as one string, taken from and written back to the table entry
 * named by its xpath.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("display_language")]
	public class display_language_t
	{
		internal const string xpath = "/settings/system/display_language";

		public display_language_t()
		{
		}

		[XmlText]
		public string text;

		public static display_language_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				// A null table makes Create fetch its own, at depth 0, since this value has no
				// children.
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var objValue = config[xpath];
			if (objValue != null)
			{
				return new display_language_t(){
					text = objValue.ToString(),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config)
		{
			// Always writes the key, passing an empty-string fallback to TryString for a null
			// text.
			config[xpath] = text.TryString("");
		}
	}
}
