/*
 * Holds a text value keyed by a path that the caller passes. Create reads that key and returns
 * null when it is absent; Config writes back under whatever key it is given.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("user_name")]
	public class user_name_t
	{
		public user_name_t()
		{
		}

		[XmlText]
		public string text;

		public static user_name_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config, string xpath)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var objValue = config[xpath];
			if (objValue != null)
			{
				return new user_name_t(){
					text = objValue.ToString(),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config, string xpath)
		{
			// Written unconditionally, with an empty-string fallback.
			config[xpath] = text.TryString("");
		}
	}
}
