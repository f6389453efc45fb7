using System;
using System.Collections;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.settings.channel
{
	/// <summary>
	/// Create and Config shared by the channel entries below: the same steps as ch_72_t, under
	/// the entry's own xpath.
	/// </summary>
	internal static class channel_content
	{
		/// <summary>
		/// A negative expand gives an href-only stub (null when a given table lacks the node key).
		/// Otherwise repeat, title and URL are read, and an entry with none of them set is null.
		/// </summary>
		internal static T Create<T>(string xpath, string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config) where T : content_t, new()
		{
			// Only a negative expand takes the stub branch; zero and positive values both take the
			// full read below.
			if (expand < 0)
			{
				// With a table given, presence is judged by the key equal to xpath itself,
				// trailing slash included. Hashtable's indexer returns null both for a missing key
				// and for a key stored with a null value, so either case yields null here. Without
				// a table no check is made and a stub is always returned.
				if (config != null && config[xpath] == null) return null;
				// Only href is set; the other members keep whatever new T() gives them.
				return new T() {
					href = path,
				};
			}
			// The table has to be in hand before the initializer, because repeat, title and URL
			// all read from this one table. A table the caller supplies is used as is, and
			// GetConfig is not called for it. keeper.remain and expand are only passed through
			// here.
			if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
			// href is not set on this path, unlike the stub. The repeat key for ch_03 is
			// "/settings/channel/contents/ch_03/@repeat". null is the fallback handed to
			// TryString, which also covers a key missing from the table.
			var result = new T() {
				repeat = config[xpath + "@repeat"].TryString(null),
				title = title_t.Create(keeper, accessor, config, xpath),
				URL = URL_t.Create(keeper, accessor, config, xpath),
			};
			// The entry is kept only when AllPublicMemberIsNull reports false. Otherwise the
			// caller gets null rather than an empty object, the same answer the stub branch gives
			// for a missing node.
			if (!result.AllPublicMemberIsNull()) return result;
			return null;
		}

		/// <summary>
		/// Writes back under the keys Create reads; null members are skipped.
		/// </summary>
		internal static void Config(content_t content, string xpath, Hashtable config)
		{
			// A null member leaves any value already under its key untouched, because nothing is
			// removed from the table. A table reused across writes can therefore keep an older
			// value. href is never written, so a stub from Create's negative-expand branch adds
			// nothing here. With repeat set, a null table throws NullReferenceException at the
			// indexer.
			if (content.repeat != null)
				config[xpath + "@repeat"] = content.repeat;
			// title and URL get the entry's xpath as their prefix, the same one Create passes to
			// title_t.Create and URL_t.Create. This lets a write followed by a read meet the same
			// keys.
			if (content.title != null)
				content.title.Config(config, xpath);
			if (content.URL != null)
				content.URL.Config(config, xpath);
		}
	}

	/// <summary>
	/// One channel entry. Every entry in this file differs only in its root name and xpath, and the
	/// reading and writing are done by channel_content. A change to how entries are read or written
	/// belongs there, not in each class.
	/// </summary>
	[Serializable()]
	[ThisXmlRoot("ch_03")]
	public class ch_03_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_03/";

		/// <summary>
		/// Passing ch_03_t as the type argument makes the result the concrete type. null comes back
		/// for a node absent from a given table under a negative expand, and for an entry with
		/// nothing set.
		/// </summary>
		public static ch_03_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_03_t>(xpath, path, expand, keeper, accessor, config);
		}

		/// <summary>
		/// Writes under this entry's xpath, the same prefix Create reads from, so the two stay
		/// paired.
		/// </summary>
		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_04")]
	public class ch_04_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_04/";

		public static ch_04_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_04_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_05")]
	public class ch_05_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_05/";

		public static ch_05_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_05_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_06")]
	public class ch_06_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_06/";

		public static ch_06_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_06_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_07")]
	public class ch_07_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_07/";

		public static ch_07_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_07_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_08")]
	public class ch_08_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_08/";

		public static ch_08_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_08_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_09")]
	public class ch_09_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_09/";

		public static ch_09_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_09_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_10")]
	public class ch_10_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_10/";

		public static ch_10_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_10_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_11")]
	public class ch_11_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_11/";

		public static ch_11_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_11_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_12")]
	public class ch_12_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_12/";

		public static ch_12_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_12_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_13")]
	public class ch_13_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_13/";

		public static ch_13_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_13_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_14")]
	public class ch_14_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_14/";

		public static ch_14_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_14_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_15")]
	public class ch_15_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_15/";

		public static ch_15_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_15_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_16")]
	public class ch_16_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_16/";

		public static ch_16_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_16_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_17")]
	public class ch_17_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_17/";

		public static ch_17_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_17_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_18")]
	public class ch_18_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_18/";

		public static ch_18_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_18_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_19")]
	public class ch_19_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_19/";

		public static ch_19_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_19_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_20")]
	public class ch_20_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_20/";

		public static ch_20_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_20_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_21")]
	public class ch_21_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_21/";

		public static ch_21_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_21_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_22")]
	public class ch_22_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_22/";

		public static ch_22_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_22_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_23")]
	public class ch_23_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_23/";

		public static ch_23_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_23_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_24")]
	public class ch_24_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_24/";

		public static ch_24_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_24_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_25")]
	public class ch_25_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_25/";

		public static ch_25_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_25_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_26")]
	public class ch_26_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_26/";

		public static ch_26_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_26_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_27")]
	public class ch_27_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_27/";

		public static ch_27_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_27_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_28")]
	public class ch_28_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_28/";

		public static ch_28_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_28_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_29")]
	public class ch_29_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_29/";

		public static ch_29_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_29_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_30")]
	public class ch_30_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_30/";

		public static ch_30_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_30_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_31")]
	public class ch_31_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_31/";

		public static ch_31_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_31_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_32")]
	public class ch_32_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_32/";

		public static ch_32_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_32_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_33")]
	public class ch_33_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_33/";

		public static ch_33_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_33_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_34")]
	public class ch_34_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_34/";

		public static ch_34_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_34_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_35")]
	public class ch_35_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_35/";

		public static ch_35_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_35_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_36")]
	public class ch_36_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_36/";

		public static ch_36_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_36_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_37")]
	public class ch_37_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_37/";

		public static ch_37_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_37_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_38")]
	public class ch_38_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_38/";

		public static ch_38_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_38_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_39")]
	public class ch_39_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_39/";

		public static ch_39_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_39_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_40")]
	public class ch_40_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_40/";

		public static ch_40_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_40_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_41")]
	public class ch_41_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_41/";

		public static ch_41_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_41_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_42")]
	public class ch_42_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_42/";

		public static ch_42_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_42_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_43")]
	public class ch_43_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_43/";

		public static ch_43_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_43_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_52")]
	public class ch_52_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_52/";

		public static ch_52_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_52_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_53")]
	public class ch_53_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_53/";

		public static ch_53_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_53_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_54")]
	public class ch_54_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_54/";

		public static ch_54_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_54_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_55")]
	public class ch_55_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_55/";

		public static ch_55_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_55_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_56")]
	public class ch_56_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_56/";

		public static ch_56_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_56_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_57")]
	public class ch_57_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_57/";

		public static ch_57_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_57_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_58")]
	public class ch_58_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_58/";

		public static ch_58_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_58_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_59")]
	public class ch_59_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_59/";

		public static ch_59_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_59_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_60")]
	public class ch_60_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_60/";

		public static ch_60_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_60_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_61")]
	public class ch_61_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_61/";

		public static ch_61_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_61_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_62")]
	public class ch_62_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_62/";

		public static ch_62_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_62_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_63")]
	public class ch_63_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_63/";

		public static ch_63_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_63_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_64")]
	public class ch_64_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_64/";

		public static ch_64_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_64_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_65")]
	public class ch_65_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_65/";

		public static ch_65_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_65_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_66")]
	public class ch_66_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_66/";

		public static ch_66_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_66_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_67")]
	public class ch_67_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_67/";

		public static ch_67_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_67_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_68")]
	public class ch_68_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_68/";

		public static ch_68_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_68_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_69")]
	public class ch_69_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_69/";

		public static ch_69_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_69_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_70")]
	public class ch_70_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_70/";

		public static ch_70_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_70_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}

	[Serializable()]
	[ThisXmlRoot("ch_71")]
	public class ch_71_t : content_t
	{
		internal const string xpath = "/settings/channel/contents/ch_71/";

		public static ch_71_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			return channel_content.Create<ch_71_t>(xpath, path, expand, keeper, accessor, config);
		}

		public void Config(Hashtable config)
		{
			channel_content.Config(this, xpath, config);
		}
	}
}
