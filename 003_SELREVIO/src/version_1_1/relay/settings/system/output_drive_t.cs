/*
 * Holds the logging output_drive text under "/settings/system/logging/output_drive"; logging_t
 * supplies its section table, so no separate fetch happens in that case.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("output_drive")]
	public class output_drive_t
	{
		internal const string xpath = "/settings/system/logging/output_drive";

		public output_drive_t()
		{
		}

		[XmlText]
		public string text;

		public static output_drive_t Create(util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, 0);
			}

			var objValue = config[xpath];
			if (objValue != null)
			{
				return new output_drive_t(){
					text = objValue.ToString(),
				};
			} else {
				return null;
			}
		}

		public void Config(Hashtable config)
		{
			// Written even when text is null, using TryString's empty-string fallback.
			config[xpath] = text.TryString("");
		}
	}
}
