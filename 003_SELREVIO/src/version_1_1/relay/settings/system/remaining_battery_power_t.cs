/*
 * Holds the UPS remaining battery power as an integer with a unit attribute. The value key decides
 * whether an object is built, and TryInt32 converts it with 0 as the fallback.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("remaining_battery_power")]
	public class remaining_battery_power_t
	{
		internal const string xpath = "/settings/system/UPS/remaining_battery_power";

		public remaining_battery_power_t()
		{
		}

		[ThisXmlAttribute]
		public string unit;
		[XmlText]
		public int text;

		public static remaining_battery_power_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var objValue = config[xpath];
					// When the unit attribute is missing, the unit defaults to "percent".
					var unitValue = config["/settings/system/UPS/remaining_battery_power/@unit"].TryString("percent");
			if (objValue != null)
			{
				return new remaining_battery_power_t(){
					unit = unitValue,
					text = objValue.TryInt32(0),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config)
		{
			// Always written, as 0 if text was never set; unit is written only when non-null.
			config[xpath] = text;
			if (unit != null)
			{
				config["/settings/system/UPS/remaining_battery_power/@unit"] = unit;
			}
		}
	}
}
