/*
 * Builds the remote section from its enabled attribute, its id and the nested keys section, and
 * writes them back in Config. Create needs a "/settings/system/remote/@enabled" entry: without
 * one, no remote object is built.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using log4net;

namespace SELREVIO.version_1_1.relay.settings.system
{
	[Serializable]
	[ThisXmlRoot("remote")]
	public class remote_t
	{
		internal const string xpath = "/settings/system/remote/";

		public remote_t()
		{
		}

		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string enabled;
		[ThisXmlElement]
		public id_t id;
		[ThisXmlElement]
		public keys_t keys;

		public static remote_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, Hashtable config)
		{
			if (expand < 0)
			{
				// Below zero, a supplied table lacking "/settings/system/remote/" gives null;
				// otherwise only href is set.
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				else
				{
					return new remote_t(){
						href = path,
					};
				}
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			// keys_t gets this decremented depth: expand 1 lets keys read power from this table,
			// while expand 0 gives keys -1, so it returns only an href object or null.
			expand--;

			var enabledValue = config["/settings/system/remote/@enabled"];
			// The child href comes from path through AppendIf with "keys/".
			var retValue = (enabledValue != null) ? new remote_t(){
				enabled = enabledValue.ToString(),
				id = id_t.Create(keeper, accessor, config),
				keys = keys_t.Create(path.AppendIf("keys/"), expand, keeper, accessor, config),
			} : null;
			if (!retValue.AllPublicMemberIsNull())
			{
				return retValue;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Writes enabled only when set, then lets id and keys write their own entries.
		/// </summary>
		public void Config(Hashtable config)
		{
			if (enabled != null)
			{
				config["/settings/system/remote/@enabled"] = enabled;
			}
			if (id != null)
			{
				id.Config(config);
			}
			if (keys != null)
			{
				keys.Config(config);
			}
		}

	}
}
