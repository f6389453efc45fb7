/*
 * Holds the title and URL settings of channel ch_44 in an object tagged with the ch_44 root name.
 * Both Create overloads fill it by having title_t and URL_t read the ch_44 path, passing the
 * caller's results table straight through. Config writes both fields back into one parameter
 * table.
 */
using System.Collections;
using System.Runtime.Serialization;
using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.relay;

namespace SELREVIO.version_1_1.relay.settings.channel
{
	[ThisXmlRoot("ch_44")]
	public class ch_44_t
	{
		[DataMember]
		public title_t title;
		[DataMember]
		public URL_t URL;

		public static ch_44_t Create(string requestPath, int expand, TimeKeeper timeout, IAccessor accessor, Hashtable results)
		{
			ch_44_t descendant = new ch_44_t();
			descendant.title = title_t.Create(timeout, accessor, results, "/settings/channel/contents/ch_44/");
			descendant.URL = URL_t.Create(timeout, accessor, results, "/settings/channel/contents/ch_44/");
			return descendant;
		}

		public static ch_44_t Create(TimeKeeper timeout, IAccessor accessor, Hashtable results)
		{
			ch_44_t descendant = new ch_44_t();
			descendant.title = title_t.Create(timeout, accessor, results, "/settings/channel/contents/ch_44/");
			descendant.URL = URL_t.Create(timeout, accessor, results, "/settings/channel/contents/ch_44/");
			return descendant;
		}

		/// <summary>
		/// Throws NullReferenceException if either field is null.
		/// </summary>
		public void Config(Hashtable parameters)
		{
			title.Config(parameters, "/settings/channel/contents/ch_44/");
			URL.Config(parameters, "/settings/channel/contents/ch_44/");
			return;
		}
	}
}
