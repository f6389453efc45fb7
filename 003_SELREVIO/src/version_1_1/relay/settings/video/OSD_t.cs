/*
 * Maps the OSD node's background_color, background_image and color_depth between a flat,
 * xpath-keyed Hashtable and objects. Create fetches the table if none is passed, builds each child
 * from it by fixed key, and returns null if nothing was found. Config writes back only the
 * non-null children.
 */
namespace SELREVIO.version_1_1.relay.settings.video
{
	[System.Serializable]
	[ThisXmlRoot("OSD")]
	public class OSD_t
	{
		internal const string xpath = "/settings/video/OSD/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public background_color_t background_color;
		[ThisXmlElement]
		public background_image_t background_image;
		[ThisXmlElement]
		public color_depth_t color_depth;

		public static OSD_t Create(
			string path,
			int expand, SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor,
			System.Collections.Hashtable config
		)
		{
			// An expand below zero stops here. The result is an object holding only href, or null
			// when a given table has no "/settings/video/OSD/" key.
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				return new OSD_t
				{
					href = path,
				};
			}
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand -= 1;

			var obj = new OSD_t
			{
				background_color = background_color_t.Create(keeper, accessor, config),
				background_image = background_image_t.Create(keeper, accessor, config),
				color_depth = color_depth_t.Create(keeper, accessor, config),
			};

			return (!obj.AllPublicMemberIsNull() ? obj : null);
		}

		public void Config(System.Collections.Hashtable config)
		{
			if (this.background_color != null)
			{
				this.background_color.Config(config);
			}
			if (this.background_image != null)
			{
				this.background_image.Config(config);
			}
			if (this.color_depth != null)
			{
				this.color_depth.Config(config);
			}
		}
	}
}
