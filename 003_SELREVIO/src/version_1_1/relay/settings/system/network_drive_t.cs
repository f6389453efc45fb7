/*
 * Holds a network drive's path, user and password values and moves them between the table and
 * objects. At negative expand Create returns an object carrying only href; otherwise it fetches
 * "/settings/system/network_drive/" if no table is given and reads each child by its full key.
 * Config is virtual, and the lettered drive classes override it to write under their own prefixes.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("network_drive")]
	public class network_drive_t
	{
		internal const string xpath = "/settings/system/network_drive/";

		public network_drive_t()
		{
		}

		/// <summary>
		/// Set only on the link-only branch of Create; the expanded branch leaves it null.
		/// </summary>
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public path_t path;
		[ThisXmlElement]
		public user_t user;
		[ThisXmlElement]
		public password_t password;

		/// <summary>
		/// Subclasses declare their own static Create, which hides this one.
		/// </summary>
		public static network_drive_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (expand < 0)
			{
				// A given table without the section key yields null; a null table always yields
				// the href object.
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				else
				{
					return new network_drive_t(){
						href = path,
					};
				}
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand--;

			var retValue = new network_drive_t(){
				path = path_t.Create(keeper, accessor, config, "/settings/system/network_drive/path"),
				user = user_t.Create(keeper, accessor, config, "/settings/system/network_drive/user"),
				password = password_t.Create(keeper, accessor, config, "/settings/system/network_drive/password"),
			};
			// If AllPublicMemberIsNull reports no child found, null is returned instead of an
			// empty drive.
			if (!retValue.AllPublicMemberIsNull())
			{
				return retValue;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Skips null children, so only values that were loaded or set get written.
		/// </summary>
		public virtual void Config(Hashtable config)
		{
			if (path != null)
			{
				path.Config(config, "/settings/system/network_drive/path");
			}
			if (user != null)
			{
				user.Config(config, "/settings/system/network_drive/user");
			}
			if (password != null)
			{
				password.Config(config, "/settings/system/network_drive/password");
			}
		}

	}
}
