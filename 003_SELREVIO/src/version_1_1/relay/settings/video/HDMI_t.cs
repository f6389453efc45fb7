/*
 * Reads and writes the HDMI video settings output, RGB_range and color_space, all single values
 * held in a flat, xpath-keyed Hashtable. The output key is given in full here because output_t is
 * also used by composite and component, each passing its own key.
 */
namespace SELREVIO.version_1_1.relay.settings.video
{
	[System.Serializable]
	[ThisXmlRoot("HDMI")]
	public class HDMI_t
	{
		internal const string xpath = "/settings/video/HDMI/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public output_t output;
		[ThisXmlElement]
		public RGB_range_t RGB_range;
		[ThisXmlElement]
		public color_space_t color_space;

		public static HDMI_t Create(
			string path,
			int expand, SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor,
			System.Collections.Hashtable config
		)
		{
			// A negative expand returns a reference holding the path, or null when a supplied
			// table lacks the HDMI node key.
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				return new HDMI_t
				{
					href = path,
				};
			}
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand -= 1;

			var obj = new HDMI_t
			{
				output = output_t.Create(keeper, accessor, config, "/settings/video/HDMI/output"),
				RGB_range = RGB_range_t.Create(keeper, accessor, config),
				color_space = color_space_t.Create(keeper, accessor, config),
			};

			return (!obj.AllPublicMemberIsNull() ? obj : null);
		}

		public void Config(System.Collections.Hashtable config)
		{
			if (this.output != null)
			{
				this.output.Config(config, "/settings/video/HDMI/output");
			}
			if (this.RGB_range != null)
			{
				this.RGB_range.Config(config);
			}
			if (this.color_space != null)
			{
				this.color_space.Config(config);
			}
		}
	}
}
