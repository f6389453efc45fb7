/*
 * Reads one channel content entry from a flat, xpath-keyed Hashtable and writes it back. Create
 * returns either a stub holding only href, or the repeat, title and URL values found under the
 * ch_95 prefix. These members come from content_t. Config stores each non-null member back under
 * the same keys.
 */
namespace SELREVIO.version_1_1.relay.settings.channel
{
	[System.Serializable]
	[ThisXmlRoot("ch_95")]
	public class ch_95_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_95/";

		public static ch_95_t Create(
			string path,
			int expand, SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor,
			System.Collections.Hashtable config
		)
		{
			// A negative expand produces a stub holding only href. If a config is supplied and it
			// lacks the node key, the result is null instead.
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				return new ch_95_t
				{
					href = path,
				};
			}
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand -= 1;

			var obj = new ch_95_t
			{
				repeat = config["/settings/channel/contents/ch_95/@repeat"].TryString(),
				title = title_t.Create(keeper, accessor, config, xpath),
				URL = URL_t.Create(keeper, accessor, config, xpath),
			};

			return (!obj.AllPublicMemberIsNull() ? obj : null);
		}

		public void Config(System.Collections.Hashtable config)
		{
			if (this.repeat != null)
			{
				config["/settings/channel/contents/ch_95/@repeat"] = repeat;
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
