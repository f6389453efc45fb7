/*
 * Converts the background color between a numeric table value and three bytes serialized as
 * hexBinary, with the most significant byte first.
 */
namespace SELREVIO.version_1_1.relay.settings.video
{
	[System.Serializable]
	[ThisXmlRoot("background_color")]
	public class background_color_t
	{
		internal const string xpath = "/settings/video/OSD/background_color";

		[System.Xml.Serialization.XmlText(DataType = "hexBinary")]
		public byte[] text;

		public static background_color_t Create(SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath);
			}
			var obj = config[xpath];
			// Each byte cast keeps the low 8 bits of its shift, so n = 0x123456 gives {0x12, 0x34,
			// 0x56}.
			var n = obj.TryUInt32();
			if (obj != null)
			{
				return new background_color_t
				{
					text = new byte[] { (byte)(n >> 16), (byte)(n >> 8), (byte)(n >> 0) },
				};
			}
			return null;
		}

		public void Config(System.Collections.Hashtable config)
		{
			// An array that is not exactly three bytes long leaves the key unchanged. The bytes
			// {0x12, 0x34, 0x56} are written as "1193046".
			if (text != null && text.Length == 3)
			{
				config[xpath] = (((uint)(text[0]) << 16) | ((uint)(text[1]) << 8) | ((uint)(text[2]) << 0)).ToString();
			}
		}
	}
}
