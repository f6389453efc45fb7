/*
 * Wraps the single text setting at "/settings/channel/initial_channel" in a flat Hashtable. Create
 * reads it, fetching only that key through the accessor when no table is passed, and returns null
 * if the key is absent. Config writes the key back every time.
 */
namespace SELREVIO.version_1_1.relay.settings.channel
{
	[System.Serializable]
	[ThisXmlRoot("initial_channel")]
	public class initial_channel_t
	{
		internal const string xpath = "/settings/channel/initial_channel";

		[System.Xml.Serialization.XmlText()]
		public string text;

		public static initial_channel_t Create(SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath);
			}
			var obj = config[xpath];
			if (obj != null)
			{
				return new initial_channel_t
				{
					text = obj.ToString(),
				};
			}
			return null;
		}

		public void Config(System.Collections.Hashtable config)
		{
			config[xpath] = text.TryString("");
		}
	}
}
