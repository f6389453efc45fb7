/*
 * Holds the text value at "/settings/video/OSD/color_depth". Create reads it from a passed or
 * freshly fetched table and returns null when the key is missing. Config always writes the key
 * back.
 */
namespace SELREVIO.version_1_1.relay.settings.video
{
	[System.Serializable]
	[ThisXmlRoot("color_depth")]
	public class color_depth_t
	{
		internal const string xpath = "/settings/video/OSD/color_depth";

		[System.Xml.Serialization.XmlText()]
		public string text;

		public static color_depth_t Create(SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath);
			}
			var obj = config[xpath];
			if (obj != null)
			{
				return new color_depth_t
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
