/*
 * Wraps the remote keys section, whose only child is the power key's enabled attribute. remote_t
 * calls Create with its already decremented expand and its own table.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("keys")]
	public class keys_t
	{
		internal const string xpath = "/settings/system/remote/keys/";

		public keys_t()
		{
		}

		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public power_t power;

		public static keys_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			// Example: at expand 0 the power child is read from the table; at -1 only an href
			// object, or null, comes back.
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				else
				{
					return new keys_t(){
						href = path,
					};
				}
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand--;

			// Power reads its attribute from the shared table, so no extra fetch happens here when
			// a table was passed in.
			var retValue = new keys_t(){
				power = power_t.Create(keeper, accessor, config),
			};
			if (!retValue.AllPublicMemberIsNull())
			{
				return retValue;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Writes power only when it exists.
		/// </summary>
		public void Config(Hashtable config)
		{
			if (power != null)
			{
				power.Config(config);
			}
		}

	}
}
