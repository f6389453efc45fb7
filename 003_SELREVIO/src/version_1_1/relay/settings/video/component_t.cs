/*
 * Reads and writes the component video node through a flat, xpath-keyed Hashtable. Its only value
 * is output, at "/settings/video/component/output". Create returns null when that value is
 * missing, and Config writes it back only when output is set.
 */
namespace SELREVIO.version_1_1.relay.settings.video
{
	[System.Serializable]
	[ThisXmlRoot("component")]
	public class component_t
	{
		internal const string xpath = "/settings/video/component/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public output_t output;

		public static component_t Create(
			string path,
			int expand, SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor,
			System.Collections.Hashtable config
		)
		{
			// A negative expand gives a reference carrying path. If a supplied table lacks
			// "/settings/video/component/", the result is null instead.
			if (expand < 0)
			{
				if (config != null && config[xpath] == null)
				{
					return null;
				}
				return new component_t
				{
					href = path,
				};
			}
			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath);
			}
			expand -= 1;

			var obj = new component_t
			{
				output = output_t.Create(keeper, accessor, config, "/settings/video/component/output"),
			};

			return (!obj.AllPublicMemberIsNull() ? obj : null);
		}

		public void Config(System.Collections.Hashtable config)
		{
			if (this.output != null)
			{
				this.output.Config(config, "/settings/video/component/output");
			}
		}
	}
}
