/*
 * Holds the UPS remaining battery lifetime as an integer plus a unit attribute. Create builds an
 * object only when the value key exists, converting the value with TryInt32 and a fallback of 0.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("remaining_battery_lifetime")]
	public class remaining_battery_lifetime_t
	{
		internal const string xpath = "/settings/system/UPS/remaining_battery_lifetime";

		public remaining_battery_lifetime_t()
		{
		}

		[ThisXmlAttribute]
		public string unit;
		/// <summary>
		/// An int, so an object that was never loaded still has 0 here.
		/// </summary>
		[XmlText]
		public int text;

		public static remaining_battery_lifetime_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var objValue = config[xpath];
					// When the unit attribute is absent, the unit falls back to "sec".
					var unitValue = config["/settings/system/UPS/remaining_battery_lifetime/@unit"].TryString("sec");
			if (objValue != null)
			{
				return new remaining_battery_lifetime_t(){
					unit = unitValue,
					text = objValue.TryInt32(0),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config)
		{
			// Written every time because an int cannot be null; an unset value is stored as 0.
			config[xpath] = text;
			if (unit != null)
			{
				config["/settings/system/UPS/remaining_battery_lifetime/@unit"] = unit;
			}
		}
	}
}
