/*
 * Holds a text value whose table key is chosen by the caller instead of being fixed in the class.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("mode")]
	public class mode_t
	{
		public mode_t()
		{
		}

		[XmlText]
		public string text;

		/// <summary>
		/// UPS_t passes "/settings/system/UPS/mode"; Create returns null when that key is absent.
		/// </summary>
		public static mode_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config, string xpath)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var objValue = config[xpath];
			if (objValue != null)
			{
				return new mode_t(){
					text = objValue.ToString(),
				};
			} else {
				return null;
			}
		}

		/// <summary>
		/// The key must match the one Create read for the value to round-trip.
		/// </summary>
		public void Config(Hashtable config, string key)
		{
			config[key] = text.TryString("");
		}
	}
}
