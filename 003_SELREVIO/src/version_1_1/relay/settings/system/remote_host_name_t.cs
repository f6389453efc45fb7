/*
 * Holds the logging remote host name text together with its enabled attribute. Unlike the
 * single-value classes, Create returns an object when either key exists.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("remote_host_name")]
	public class remote_host_name_t
	{
		internal const string xpath = "/settings/system/logging/remote_host_name";

		public remote_host_name_t()
		{
		}

		[ThisXmlAttribute]
		public string enabled;
		[XmlText]
		public string text;

		public static remote_host_name_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var enabledValue = config["/settings/system/logging/remote_host_name/@enabled"];
			var objValue = config[xpath];
			// Example: only the enabled entry present gives an object whose text comes from
			// TryString's "" fallback.
			if (enabledValue == null && objValue == null)
			{
				return null;
			}
			return new remote_host_name_t(){
				enabled = enabledValue.TryString(""),
				text = objValue.TryString(""),
			};
		}

		public void Config(Hashtable config)
		{
			// enabled is written only when set, while text is always written.
			if (enabled != null)
			{
				config["/settings/system/logging/remote_host_name/@enabled"] = enabled;
			}
			config[xpath] = text.TryString("");
		}
	}
}
