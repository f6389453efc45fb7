/*
 * Carries the text setting at "/settings/channel/schedule_file". Create returns null when the key
 * is absent from the table, which is fetched from the accessor if none is passed. Otherwise it
 * returns the key's ToString value. Config stores text back under that key.
 */
namespace SELREVIO.version_1_1.relay.settings.channel
{
	[System.Serializable]
	[ThisXmlRoot("schedule_file")]
	public class schedule_file_t
	{
		internal const string xpath = "/settings/channel/schedule_file";

		[System.Xml.Serialization.XmlText()]
		public string text;

		public static schedule_file_t Create(SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath);
			}
			var obj = config[xpath];
			if (obj != null)
			{
				return new schedule_file_t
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
