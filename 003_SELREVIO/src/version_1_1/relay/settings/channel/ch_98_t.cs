/*
 * Reads the ch_98 content entry, meaning its repeat attribute, title and URL, from a Hashtable
 * keyed by xpath. Config puts back the values that are present. Create returns an href-only stub
 * when expand is negative, and null when nothing is found.
 */
namespace SELREVIO.version_1_1.relay.settings.channel
{
	[System.Serializable]
	[ThisXmlRoot("ch_98")]
	public class ch_98_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_98/";

		public static ch_98_t Create(
			string path,
			int expand, SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor,
			System.Collections.Hashtable config
		)
		{
			// A stub is returned without reading anything, unless a supplied table has no
			// "/settings/channel/contents/ch_98/" key; in that case the result is null.
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				return new ch_98_t
				{
					href = path,
				};
			}
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand -= 1;

			var obj = new ch_98_t
			{
				repeat = config["/settings/channel/contents/ch_98/@repeat"].TryString(),
				title = title_t.Create(keeper, accessor, config, xpath),
				URL = URL_t.Create(keeper, accessor, config, xpath),
			};

			return (!obj.AllPublicMemberIsNull() ? obj : null);
		}

		public void Config(System.Collections.Hashtable config)
		{
			if (this.repeat != null)
			{
				config["/settings/channel/contents/ch_98/@repeat"] = repeat;
			}
			if (this.title != null)
			{
				this.title.Config(config, xpath);
			}
			if (this.URL != null)
			{
				this.URL.Config(config, xpath);
			}
		}
	}
}
