/*
 * Maps the composite video node, whose only value is output at "/settings/video/composite/output",
 * between a flat, xpath-keyed Hashtable and an object. Create yields null when nothing is found,
 * and Config skips a null output.
 */
namespace SELREVIO.version_1_1.relay.settings.video
{
	[System.Serializable]
	[ThisXmlRoot("composite")]
	public class composite_t
	{
		internal const string xpath = "/settings/video/composite/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public output_t output;

		public static composite_t Create(
			string path,
			int expand, SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor,
			System.Collections.Hashtable config
		)
		{
			// With expand below zero nothing is read. The result is an href-only reference, or
			// null if a supplied table has no "/settings/video/composite/" key.
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				return new composite_t
				{
					href = path,
				};
			}
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			expand -= 1;

			var obj = new composite_t
			{
				output = output_t.Create(keeper, accessor, config, "/settings/video/composite/output"),
			};

			return (!obj.AllPublicMemberIsNull() ? obj : null);
		}

		public void Config(System.Collections.Hashtable config)
		{
			if (this.output != null)
			{
				this.output.Config(config, "/settings/video/composite/output");
			}
		}
	}
}
