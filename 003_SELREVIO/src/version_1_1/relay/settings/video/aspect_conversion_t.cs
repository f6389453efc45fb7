/*
 * Wraps the text setting at "/settings/video/aspect_conversion". A missing key makes Create return
 * null, and a null table is first filled by the accessor for that one key. Config writes text back
 * under the key on every call.
 */
namespace SELREVIO.version_1_1.relay.settings.video
{
	[System.Serializable]
	[ThisXmlRoot("aspect_conversion")]
	public class aspect_conversion_t
	{
		internal const string xpath = "/settings/video/aspect_conversion";

		[System.Xml.Serialization.XmlText()]
		public string text;

		public static aspect_conversion_t Create(SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath);
			}
			var obj = config[xpath];
			if (obj != null)
			{
				return new aspect_conversion_t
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
