/*
 * Holds a text value whose key the caller passes to both Create and Config. Create returns null
 * when that key is absent, and fetches the table at depth 0 when none is given.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("running_mode")]
	public class running_mode_t
	{
		public running_mode_t()
		{
		}

		[XmlText]
		public string text;

		public static running_mode_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config, string xpath)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var objValue = config[xpath];
			if (objValue != null)
			{
				return new running_mode_t(){
					text = objValue.ToString(),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config, string xpath)
		{
			// Written even for a null text, using an empty-string fallback.
			config[xpath] = text.TryString("");
		}
	}
}
