/*
 * Converts the text value under a parent prefix plus "title" between a flat, xpath-keyed Hashtable
 * and an object. A missing key gives null, and Config writes the key on every call.
 */
namespace SELREVIO.version_1_1.relay.settings.channel
{
	[System.Serializable]
	[ThisXmlRoot("title")]
	public class title_t
	{
		[System.Xml.Serialization.XmlText()]
		public string text;

		public static title_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor,
			System.Collections.Hashtable config,
			string parent_xpath
		)
		{
			// Parent prefixes end in a slash, so "/settings/channel/contents/ch_97/" becomes
			// ".../ch_97/title".
			var xpath = parent_xpath + "title";
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath);
			}
			var obj = config[xpath];
			if (obj != null)
			{
				return new title_t
				{
					text = obj.ToString(),
				};
			}
			return null;
		}

		public void Config(System.Collections.Hashtable config, string parent_xpath)
		{
			var xpath = parent_xpath + "title";
			config[xpath] = text.TryString("");
		}
	}
}
