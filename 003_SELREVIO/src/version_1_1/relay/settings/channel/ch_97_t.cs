/*
 * Loads and saves the ch_97 channel content entry through a flat Hashtable keyed by xpath strings.
 * A negative expand gives a reference. Otherwise repeat, title and URL are read from keys under
 * the ch_97 prefix, and Config writes each non-null one back to the same keys.
 */
namespace SELREVIO.version_1_1.relay.settings.channel
{
	[System.Serializable]
	[ThisXmlRoot("ch_97")]
	public class ch_97_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_97/";

		public static ch_97_t Create(
			string path,
			int expand, SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor,
			System.Collections.Hashtable config
		)
		{
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				return new ch_97_t
				{
					href = path,
				};
			}
			if (config == null)
			{
				// The table is fetched once here, so title_t and URL_t receive a non-null config
				// and read from it rather than calling the accessor themselves.
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand -= 1;

			var obj = new ch_97_t
			{
				repeat = config["/settings/channel/contents/ch_97/@repeat"].TryString(),
				title = title_t.Create(keeper, accessor, config, xpath),
				URL = URL_t.Create(keeper, accessor, config, xpath),
			};

			return (!obj.AllPublicMemberIsNull() ? obj : null);
		}

		public void Config(System.Collections.Hashtable config)
		{
			if (this.repeat != null)
			{
				config["/settings/channel/contents/ch_97/@repeat"] = repeat;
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
