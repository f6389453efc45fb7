/*
 * Wraps one text value whose full key the caller supplies, so HDMI, composite and component each
 * use this type with their own key. A missing key gives null, and Config writes the key on every
 * call.
 */
namespace SELREVIO.version_1_1.relay.settings.video
{
	[System.Serializable]
	[ThisXmlRoot("output")]
	public class output_t
	{
		[System.Xml.Serialization.XmlText()]
		public string text;

		public static output_t Create(SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config, string xpath)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath);
			}
			var obj = config[xpath];
			if (obj != null)
			{
				return new output_t
				{
					text = obj.ToString(),
				};
			}
			return null;
		}

		public void Config(System.Collections.Hashtable config, string xpath)
		{
			config[xpath] = text.TryString("");
		}
	}
}
