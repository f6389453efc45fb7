/*
 * Holds the timezone text and its daylight_saving_time attribute. The object exists only when the
 * timezone value key is present; the attribute is optional.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("timezone")]
	public class timezone_t
	{
		internal const string xpath = "/settings/system/timezone";

		public timezone_t()
		{
		}

		[ThisXmlAttribute]
		public string daylight_saving_time;
		[XmlText]
		public string text;

		public static timezone_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var objValue = config[xpath];
					// The null fallback keeps daylight_saving_time null when the attribute is
					// absent, so Config later skips writing it.
					var daylight_saving_time_Value = config["/settings/system/timezone/@daylight_saving_time"].TryString(null);
			if (objValue != null)
			{
				return new timezone_t(){
					daylight_saving_time = daylight_saving_time_Value,
					text = objValue.ToString(),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config)
		{
			if (daylight_saving_time != null)
			{
				config["/settings/system/timezone/@daylight_saving_time"] = daylight_saving_time;
			}
			// The text is always written, as "" through TryString when null.
			config[xpath] = text.TryString("");
		}
	}
}
