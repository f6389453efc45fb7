/*
 * Reads and writes the enabled attribute of the Wake_On_LAN setting, stored under
 * "/settings/system/Wake_On_LAN/@enabled".
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("Wake_On_LAN")]
	public class Wake_On_LAN_t
	{
		internal const string xpath = "/settings/system/Wake_On_LAN";

		public Wake_On_LAN_t()
		{
		}

		[ThisXmlAttribute]
		public string enabled;

		public static Wake_On_LAN_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var enabledValue = config["/settings/system/Wake_On_LAN/@enabled"];
			// The attribute alone decides existence: a table without that entry makes Create
			// return null.
			if (enabledValue != null)
			{
				return new Wake_On_LAN_t(){
					enabled = enabledValue.ToString(),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config)
		{
			// A null enabled leaves any existing table entry as it was.
			if (enabled != null)
			{
				config["/settings/system/Wake_On_LAN/@enabled"] = enabled;
			}
		}
	}
}
