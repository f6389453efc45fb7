/*
 * Reads and writes the remote power key's enabled attribute under
 * "/settings/system/remote/keys/power/@enabled"; keys_t creates it from its table.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("power")]
	public class power_t
	{
		internal const string xpath = "/settings/system/remote/keys/power";

		public power_t()
		{
		}

		[ThisXmlAttribute]
		public string enabled;

		public static power_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var enabledValue = config["/settings/system/remote/keys/power/@enabled"];
			// Only the attribute decides existence: without an enabled entry Create returns null.
			if (enabledValue != null)
			{
				return new power_t(){
					enabled = enabledValue.ToString(),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config)
		{
			// A null enabled leaves the table entry unchanged.
			if (enabled != null)
			{
				config["/settings/system/remote/keys/power/@enabled"] = enabled;
			}
		}
	}
}
