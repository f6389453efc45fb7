/*
 * Maps the UPS settings section between a flat Hashtable, keyed by XPath-like strings, and an
 * object holding mode, battery lifetime, battery power and group children. Create either returns a
 * link-only object when expand is below zero, or fetches the section through the accessor and
 * builds every child from that one table. Config goes the other way: each non-null child writes
 * its own keys back into a table.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("UPS")]
	public class UPS_t
	{
		/// <summary>
		/// The trailing slash is part of the key: the link-only check below looks up exactly
		/// "/settings/system/UPS/".
		/// </summary>
		internal const string xpath = "/settings/system/UPS/";

		public UPS_t()
		{
		}

		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public mode_t mode;
		[ThisXmlElement]
		public remaining_battery_lifetime_t remaining_battery_lifetime;
		[ThisXmlElement]
		public remaining_battery_power_t remaining_battery_power;
		[ThisXmlElement]
		public group_t group;

		public static UPS_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			// Below zero, a given table that lacks the section key yields null, and otherwise only
			// href is set; a null table always gives the href-only object.
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				else
				{
					return new UPS_t(){
						href = path,
					};
				}
			}

			if (config == null)
			{
				// A single fetch serves all four children, which read from this table instead of
				// calling GetConfig themselves.
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand--;

			var modeValue = mode_t.Create(keeper, accessor, config, "/settings/system/UPS/mode");
			// A UPS object is built only when a mode value is present; without one, the battery
			// and group keys are never read.
			var retValue = (modeValue != null) ? new UPS_t(){
				mode = modeValue,
				remaining_battery_lifetime = remaining_battery_lifetime_t.Create(keeper, accessor, config),
				remaining_battery_power = remaining_battery_power_t.Create(keeper, accessor, config),
				group = group_t.Create(keeper, accessor, config),
			} : null;
			// On the expanded path href is never set, so only the children decide whether the
			// result is kept.
			if (!retValue.AllPublicMemberIsNull())
			{
				return retValue;
			} else {
				return null;
			}
		}

		public void Config(Hashtable config)
		{
			if (mode != null)
			{
				mode.Config(config, "/settings/system/UPS/mode");
			}
			if (remaining_battery_lifetime != null)
			{
				remaining_battery_lifetime.Config(config);
			}
			if (remaining_battery_power != null)
			{
				remaining_battery_power.Config(config);
			}
			if (group != null)
			{
				group.Config(config);
			}
		}

	}
}
