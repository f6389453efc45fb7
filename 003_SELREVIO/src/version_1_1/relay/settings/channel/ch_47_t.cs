using System.Collections;
using System.Runtime.Serialization;
using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.relay;

namespace SELREVIO.version_1_1.relay.settings.channel
{
	/// <summary>
	/// Settings of one relay channel. Both title and URL are read and written under
	/// "/settings/channel/contents/ch_47/", the channel folder.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("ch_47")]
	public class ch_47_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_47/";

		/// <summary>
		/// Same depth, stub and empty-entry rules as ch_72_t.
		/// </summary>
		public static ch_47_t Create(string requestPath, int expand, TimeKeeper timeout, IAccessor accessor, Hashtable results)
		{
			return channel_content.Create<ch_47_t>(xpath, requestPath, expand, timeout, accessor, results);
		}

		public static ch_47_t Create(TimeKeeper timeout, IAccessor accessor, Hashtable results)
		{
			ch_47_t descendant = new ch_47_t();
			descendant.title = title_t.Create(timeout, accessor, results, "/settings/channel/contents/ch_47/");
			descendant.URL = URL_t.Create(timeout, accessor, results, "/settings/channel/contents/ch_47/");
			return descendant;
		}

		/// <summary>
		/// Null members are skipped, so their keys stay as they were. Title entries are added to
		/// parameters before URL entries.
		/// </summary>
		public void Config(Hashtable parameters)
		{
			channel_content.Config(this, xpath, parameters);
			return;
		}
	}
}
