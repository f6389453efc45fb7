/*
 * Holds the text value at "/settings/video/HDMI/RGB_range". Create reads it from the passed table,
 * or from the accessor for just that key when no table is passed, and returns null when the key is
 * absent. Config writes it back under the same key.
 */
namespace SELREVIO.version_1_1.relay.settings.video
{
	[System.Serializable]
	[ThisXmlRoot("RGB_range")]
	public class RGB_range_t
	{
		internal const string xpath = "/settings/video/HDMI/RGB_range";

		[System.Xml.Serialization.XmlText()]
		public string text;

		public static RGB_range_t Create(SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath);
			}
			var obj = config[xpath];
			if (obj != null)
			{
				return new RGB_range_t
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
