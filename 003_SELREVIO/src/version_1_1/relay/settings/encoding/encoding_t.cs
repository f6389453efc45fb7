/*
 * Converts the encoding settings group between a flat Hashtable keyed by xpath strings and an
 * XML-serializable object. Create fetches the table once when none is given. It then builds six
 * nested groups, each given an extended path and the reduced expand, and three leaves that read
 * their keys from the same table. Config writes each non-null child back into a table in the same
 * order. A negative expand gives a stub holding only an href.
 */
namespace SELREVIO.version_1_1.relay.settings.encoding
{
	[System.Serializable]
	[ThisXmlRoot("encoding")]
	public class encoding_t
	{
		internal const string xpath = "/settings/encoding/";
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public vi_1920x1080_60i_t vi_1920x1080_60i;
		[ThisXmlElement]
		public vi_1920x1080_50i_t vi_1920x1080_50i;
		[ThisXmlElement]
		public vi_1280x720_60p_t vi_1280x720_60p;
		[ThisXmlElement]
		public vi_1280x720_50p_t vi_1280x720_50p;
		[ThisXmlElement]
		public vi_720x480_60i_t vi_720x480_60i;
		[ThisXmlElement]
		public vi_720x576_50i_t vi_720x576_50i;
		[ThisXmlElement]
		public TS_packet_type_t TS_packet_type;
		[ThisXmlElement]
		public closed_GOP_t closed_GOP;
		[ThisXmlElement]
		public add_null_packets_t add_null_packets;

		public static encoding_t Create(string path, int expand,
			SELREVIO.version_1_1.util.TimeKeeper keeper, SELREVIO.version_1_1.util.IAccessor accessor, System.Collections.Hashtable config)
		{
			if (expand < 0)
			{
				if (config != null)
				{
					// If a table is present, the stub exists only when "/settings/encoding/" is a
					// key in it. Without a table the stub is returned unchecked.
					if (config[xpath] == null) return null;
				}
				return new encoding_t() { href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}
			// Example: expand 1 fetches with 1 and passes 0 to the six nested groups. The three
			// leaves take no expand.
			--expand;

			var current = new encoding_t()
			{
				vi_1920x1080_60i = vi_1920x1080_60i_t.Create(path.AppendIf("vi_1920x1080_60i/"), expand, keeper, accessor, config),
				vi_1920x1080_50i = vi_1920x1080_50i_t.Create(path.AppendIf("vi_1920x1080_50i/"), expand, keeper, accessor, config),
				vi_1280x720_60p = vi_1280x720_60p_t.Create(path.AppendIf("vi_1280x720_60p/"), expand, keeper, accessor, config),
				vi_1280x720_50p = vi_1280x720_50p_t.Create(path.AppendIf("vi_1280x720_50p/"), expand, keeper, accessor, config),
				vi_720x480_60i = vi_720x480_60i_t.Create(path.AppendIf("vi_720x480_60i/"), expand, keeper, accessor, config),
				vi_720x576_50i = vi_720x576_50i_t.Create(path.AppendIf("vi_720x576_50i/"), expand, keeper, accessor, config),
				TS_packet_type = TS_packet_type_t.Create(keeper, accessor, config),
				closed_GOP = closed_GOP_t.Create(keeper, accessor, config),
				add_null_packets = add_null_packets_t.Create(keeper, accessor, config),
			};

			// Returns null instead of an empty object when AllPublicMemberIsNull reports true, for
			// example when no child found anything in the table.
			if (current.AllPublicMemberIsNull() == false)
			{
				return current;
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// Each child writes its own entries, and a child left null by Create adds nothing to the
		/// table.
		/// </summary>
		public void Config(System.Collections.Hashtable config)
		{
			if (vi_1920x1080_60i != null)
			{
				vi_1920x1080_60i.Config(config);
			}
			if (vi_1920x1080_50i != null)
			{
				vi_1920x1080_50i.Config(config);
			}
			if (vi_1280x720_60p != null)
			{
				vi_1280x720_60p.Config(config);
			}
			if (vi_1280x720_50p != null)
			{
				vi_1280x720_50p.Config(config);
			}
			if (vi_720x480_60i != null)
			{
				vi_720x480_60i.Config(config);
			}
			if (vi_720x576_50i != null)
			{
				vi_720x576_50i.Config(config);
			}
			if (TS_packet_type != null)
			{
				TS_packet_type.Config(config);
			}
			if (closed_GOP != null)
			{
				closed_GOP.Config(config);
			}
			if (add_null_packets != null)
			{
				add_null_packets.Config(config);
			}
		}
	}
}
