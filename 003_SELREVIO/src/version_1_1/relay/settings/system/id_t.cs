/*
 * Holds the remote id text under "/settings/system/remote/id"; remote_t creates it from its
 * fetched table and calls Config when saving.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("id")]
	public class id_t
	{
		internal const string xpath = "/settings/system/remote/id";

		public id_t()
		{
		}

		[XmlText]
		public string text;

		public static id_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var objValue = config[xpath];
			if (objValue != null)
			{
				return new id_t(){
					text = objValue.ToString(),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config)
		{
			// A null text still produces the key, using TryString's empty-string fallback.
			config[xpath] = text.TryString("");
		}
	}
}
