/*
 * Holds a network drive's user text under a caller-supplied key such as
 * "/settings/system/network_drive_C/user"; Create and Config must receive the same key.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("user")]
	public class user_t
	{
		public user_t()
		{
		}

		[XmlText]
		public string text;

		public static user_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config, string xpath)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var objValue = config[xpath];
			if (objValue != null)
			{
				return new user_t(){
					text = objValue.ToString(),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config, string xpath)
		{
			// A null text is stored through TryString's "" fallback.
			config[xpath] = text.TryString("");
		}
	}
}
