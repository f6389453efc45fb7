/*
 * Holds the default_drive text: Create builds an object only if the table holds the xpath key, and
 * Config writes it back under that same key.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("default_drive")]
	public class default_drive_t
	{
		internal const string xpath = "/settings/system/default_drive";

		public default_drive_t()
		{
		}

		[XmlText]
		public string text;

		public static default_drive_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				// With no table given, this one key is fetched at depth 0.
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var objValue = config[xpath];
			if (objValue != null)
			{
				return new default_drive_t(){
					text = objValue.ToString(),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config)
		{
			// Always writes, using an empty-string fallback for a null text.
			config[xpath] = text.TryString("");
		}
	}
}
