/*
 * Holds a text value under a key chosen by the caller; the network drive classes pass keys such as
 * "/settings/system/network_drive_B/password".
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("password")]
	public class password_t
	{
		public password_t()
		{
		}

		[XmlText]
		public string text;

		public static password_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config, string xpath)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			// Returns null when the caller's key is absent from the table.
			var objValue = config[xpath];
			if (objValue != null)
			{
				return new password_t(){
					text = objValue.ToString(),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config, string xpath)
		{
			// xpath here is the caller's key, not a class constant, and must be the key Create
			// read.
			config[xpath] = text.TryString("");
		}
	}
}
