/*
 * Groups the logging section's remote_host_name and output_drive values. Below expand zero Create
 * returns only href, or null when a supplied table lacks "/settings/system/logging/". Otherwise it
 * fetches the section if needed and builds both children from that same table.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("logging")]
	public class logging_t
	{
		internal const string xpath = "/settings/system/logging/";

		public logging_t()
		{
		}

		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public remote_host_name_t remote_host_name;
		[ThisXmlElement]
		public output_drive_t output_drive;

		public static logging_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				else
				{
					return new logging_t(){
						href = path,
					};
				}
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			// The children read from the table directly and take no depth argument.
			expand--;

			var retValue = new logging_t(){
				remote_host_name = remote_host_name_t.Create(keeper, accessor, config),
				output_drive = output_drive_t.Create(keeper, accessor, config),
			};
			// An object with neither child is dropped and null is returned.
			if (!retValue.AllPublicMemberIsNull())
			{
				return retValue;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Each present child writes its own key; absent ones leave the table unchanged.
		/// </summary>
		public void Config(Hashtable config)
		{
			if (remote_host_name != null)
			{
				remote_host_name.Config(config);
			}
			if (output_drive != null)
			{
				output_drive.Config(config);
			}
		}

	}
}
