/*
 * Maps the ch_96 channel content entry between an xpath-keyed Hashtable and an object. Create
 * builds repeat, title and URL from keys under "/settings/channel/contents/ch_96/". Config writes
 * back only the members that are not null. Title and URL append their own names to this same
 * prefix.
 */
namespace SELREVIO.version_1_1.relay.settings.channel
{
	[System.Serializable]
	[ThisXmlRoot("ch_96")]
	public class ch_96_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_96/";

		public static ch_96_t Create(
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
				return new ch_96_t
				{
					href = path,
				};
			}
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand -= 1;

			var obj = new ch_96_t
			{
				repeat = config["/settings/channel/contents/ch_96/@repeat"].TryString(),
				title = title_t.Create(keeper, accessor, config, xpath),
				URL = URL_t.Create(keeper, accessor, config, xpath),
			};

			// The object is discarded when AllPublicMemberIsNull is true. An entry with no repeat,
			// title or URL found is therefore returned as null, not as an empty object.
			return (!obj.AllPublicMemberIsNull() ? obj : null);
		}

		public void Config(System.Collections.Hashtable config)
		{
			if (this.repeat != null)
			{
				config["/settings/channel/contents/ch_96/@repeat"] = repeat;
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
