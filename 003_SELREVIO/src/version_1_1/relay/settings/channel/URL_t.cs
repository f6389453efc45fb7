/*
 * Converts the text value stored under a parent prefix plus "URL" between a flat, xpath-keyed
 * Hashtable and an object. The parent supplies that prefix.
 */
namespace SELREVIO.version_1_1.relay.settings.channel
{
	[System.Serializable]
	[ThisXmlRoot("URL")]
	public class URL_t
	{
		[System.Xml.Serialization.XmlText()]
		public string text;

		public static URL_t Create(
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor,
			System.Collections.Hashtable config,
			string parent_xpath
		)
		{
			// The parent prefix must end in a slash: "/settings/channel/contents/ch_95/" becomes
			// "/settings/channel/contents/ch_95/URL".
			var xpath = parent_xpath + "URL";
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath);
			}
			var obj = config[xpath];
			if (obj != null)
			{
				return new URL_t
				{
					text = obj.ToString(),
				};
			}
			return null;
		}

		public void Config(System.Collections.Hashtable config, string parent_xpath)
		{
			var xpath = parent_xpath + "URL";
			config[xpath] = text.TryString("");
		}
	}
}
