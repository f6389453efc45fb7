/*
 * Converts the ch_99 channel content entry between a flat, xpath-keyed Hashtable and an object.
 * The values are repeat, title and URL, all kept under "/settings/channel/contents/ch_99/".
 * Members that are null are skipped when writing back.
 */
namespace SELREVIO.version_1_1.relay.settings.channel
{
	[System.Serializable]
	[ThisXmlRoot("ch_99")]
	public class ch_99_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_99/";

		public static ch_99_t Create(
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
				return new ch_99_t
				{
					href = path,
				};
			}
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand -= 1;

			var obj = new ch_99_t
			{
				repeat = config["/settings/channel/contents/ch_99/@repeat"].TryString(),
				title = title_t.Create(keeper, accessor, config, xpath),
				URL = URL_t.Create(keeper, accessor, config, xpath),
			};

			// Null is returned when AllPublicMemberIsNull holds, so callers get either a populated
			// entry or nothing.
			return (!obj.AllPublicMemberIsNull() ? obj : null);
		}

		public void Config(System.Collections.Hashtable config)
		{
			if (this.repeat != null)
			{
				config["/settings/channel/contents/ch_99/@repeat"] = repeat;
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
