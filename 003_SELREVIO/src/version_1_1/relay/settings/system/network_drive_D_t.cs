/*
 * Specialises network_drive_t for drive D: the redeclared xpath
 * "/settings/system/network_drive_D/" drives the link-only check and the fetch, and every child
 * key carries the D prefix. Create hides the base static method; Config overrides the virtual one,
 * so a save through a base reference still lands on D's keys.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("network_drive_D")]
	public class network_drive_D_t : network_drive_t
	{
		internal new const string xpath = "/settings/system/network_drive_D/";

		public static network_drive_D_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				else
				{
					return new network_drive_D_t(){
						href = path,
					};
				}
			}

			if (config == null)
			{
				// Fetched only when the caller supplied no table.
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand--;

			// Example key: "/settings/system/network_drive_D/user" for the user child.
			var retValue = new network_drive_D_t(){
				path = path_t.Create(keeper, accessor, config, "/settings/system/network_drive_D/path"),
				user = user_t.Create(keeper, accessor, config, "/settings/system/network_drive_D/user"),
				password = password_t.Create(keeper, accessor, config, "/settings/system/network_drive_D/password"),
			};
			if (!retValue.AllPublicMemberIsNull())
			{
				return retValue;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Uses the same D keys as Create, so a loaded object saves back to its source entries.
		/// </summary>
		public override void Config(Hashtable config)
		{
			if (path != null)
			{
				path.Config(config, "/settings/system/network_drive_D/path");
			}
			if (user != null)
			{
				user.Config(config, "/settings/system/network_drive_D/user");
			}
			if (password != null)
			{
				password.Config(config, "/settings/system/network_drive_D/password");
			}
		}

	}
}
