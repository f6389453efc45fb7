/*
 * Holds a text value keyed by the caller; the network drive classes build it with Create and store
 * it with Config, passing their own path key to each.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("path")]
	public class path_t
	{
		public path_t()
		{
		}

		[XmlText]
		public string text;

		public static path_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config, string xpath)
		{
			if (config == null)
			{
				// Fetches only this key, at depth 0, when no shared table is given.
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var objValue = config[xpath];
			if (objValue != null)
			{
				return new path_t(){
					text = objValue.ToString(),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config, string xpath)
		{
			// Always writes, with an empty-string fallback for a null text.
			config[xpath] = text.TryString("");
		}
	}
}
