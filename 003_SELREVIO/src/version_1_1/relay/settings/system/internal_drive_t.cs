/*
 * Groups the internal drive's check_at_startup and spin_down_time values. Create returns a
 * link-only object below expand zero; otherwise it fetches the section once when no table is
 * passed, and both children read from that table.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("internal_drive")]
	public class internal_drive_t
	{
		internal const string xpath = "/settings/system/internal_drive/";

		public internal_drive_t()
		{
		}

		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public check_at_startup_t check_at_startup;
		[ThisXmlElement]
		public spin_down_time_t spin_down_time;

		public static internal_drive_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			// Example: a supplied table without "/settings/system/internal_drive/" gives null,
			// while a null table gives an object whose only value is href.
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				else
				{
					return new internal_drive_t(){
						href = path,
					};
				}
			}

			if (config == null)
			{
				// expand sets the fetch depth for the whole section.
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand--;

			var retValue = new internal_drive_t(){
				check_at_startup = check_at_startup_t.Create(keeper, accessor, config),
				spin_down_time = spin_down_time_t.Create(keeper, accessor, config),
			};
			// When AllPublicMemberIsNull reports every public member unset, null is returned
			// instead of an empty object.
			if (!retValue.AllPublicMemberIsNull())
			{
				return retValue;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Only children that exist write their keys; an absent child leaves its table entry
		/// untouched.
		/// </summary>
		public void Config(Hashtable config)
		{
			if (check_at_startup != null)
			{
				check_at_startup.Config(config);
			}
			if (spin_down_time != null)
			{
				spin_down_time.Config(config);
			}
		}

	}
}
