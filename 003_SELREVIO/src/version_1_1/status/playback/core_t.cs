/*
 * Models the RTP, FEC, statistics and decoder parts of playback status as XML-serializable nodes,
 * each built by a static Create from a flat status Hashtable keyed by XPath-like strings.
 * Composite nodes such as RTP_t, statistics_t, FEC_t and decoder_t take a depth counter: below
 * zero they return only an href link, otherwise they fetch the table once if none was given,
 * decrement the depth and pass the same table to their children. Leaf nodes ignore depth, read one
 * key and return null when it is absent. Any composite whose public members all come back null is
 * itself replaced by null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Web;
using System.IO;
using System.Data.SQLite;
using System.Web.Script.Serialization;
using System.Transactions;
using System.Transactions.Configuration;
using static SELREVIO.version_1_0.UnitConvertExtension;

namespace SELREVIO.version_1_1.status.playback
{
	/////////////////////////////////////////////////////////
	// タグのクラス定義
	/////////////////////////////////////////////////////////

	[Serializable()]
	[ThisXmlRootAttribute("RTP")]
	public class RTP_t
	{
		[ThisXmlAttributeAttribute("href")]
		public string href;

		[ThisXmlElementAttribute()]
		public multicast_destination_address_t multicast_destination_address;

		[ThisXmlElementAttribute()]
		public multicast_destination_port_t multicast_destination_port;

		[ThisXmlElementAttribute()]
		public statistics_t statistics;

		[ThisXmlElementAttribute()]
		public FEC_t FEC;
		/// <summary>
		/// The caller supplies xpath, which must end in "/" because child keys are formed by plain
		/// concatenation, for example xpath + "statistics/".
		/// </summary>
		public static RTP_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			// Example: RTP at expand 0 fetches with depth 0, drops to -1, and statistics and FEC
			// then come back as links only when their keys exist in the table.
			if (expand < 0)
			{
				return status == null || status[xpath] != null ? new RTP_t {href = path} : null;
			}
			// Only the outermost Create that receives no table fetches; nested calls reuse this
			// table, so later children never trigger another GetStatus.
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, expand);
			}
			--expand;
			var b = new RTP_t
			{
				multicast_destination_address = multicast_destination_address_t.Create(keeper, accessor, status, xpath + "multicast_destination_address"),
				multicast_destination_port = multicast_destination_port_t.Create(keeper, accessor, status, xpath + "multicast_destination_port"),
				statistics = statistics_t.Create(path.AppendIf("statistics/"), expand, keeper, accessor, status, xpath + "statistics/"),
				FEC = FEC_t.Create(path.AppendIf("FEC/"), expand, keeper, accessor, status, xpath + "FEC/"),
			};
			// href is not set on this path, so the null check depends only on the child nodes.
			return b.AllPublicMemberIsNull() ? (RTP_t)null : b;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("multicast_destination_address")]
	public class multicast_destination_address_t
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string text;
		/// <summary>
		/// A leaf reads a single key and knows nothing of depth; if called without a table it
		/// fetches exactly that key with depth 0.
		/// </summary>
		public static multicast_destination_address_t Create(util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			// The key is the full xpath as given, so it must match the form the table uses, with
			// no trailing slash.
			object text = status[xpath];
			if (text != null)
			{
				// Whatever object the table holds is kept as its ToString text, without any type
				// check.
				return new multicast_destination_address_t {text = text.ToString()};
			}
			return null;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("multicast_destination_port")]
	public class multicast_destination_port_t
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string text;
		public static multicast_destination_port_t Create(util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			if (text != null)
			{
				return new multicast_destination_port_t {text = text.ToString()};
			}
			return null;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("statistics")]
	public class statistics_t
	{
		[ThisXmlAttributeAttribute("href")]
		public string href;

		[ThisXmlElementAttribute()]
		public received_packet_count_t received_packet_count;

		[ThisXmlElementAttribute()]
		public packet_loss_count_t packet_loss_count;

		[ThisXmlElementAttribute()]
		public max_burst_loss_count_t max_burst_loss_count;

		[ThisXmlElementAttribute()]
		public duplicated_packet_count_t duplicated_packet_count;

		[ThisXmlElementAttribute()]
		public discarded_packet_count_t discarded_packet_count;

		[ThisXmlElementAttribute()]
		public unrecoverable_packet_count_t unrecoverable_packet_count;
		/// <summary>
		/// Same link-or-expand rule as RTP_t; its six counters are leaves, so the decremented
		/// expand is never used below this point.
		/// </summary>
		public static statistics_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (expand < 0)
			{
				// When a table is given but lacks the statistics key, null is returned so that no
				// link points at a missing node.
				return status == null || status[xpath] != null ? new statistics_t {href = path} : null;
			}
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, expand);
			}
			--expand;
			var b = new statistics_t
			{
				received_packet_count = received_packet_count_t.Create(keeper, accessor, status, xpath + "received_packet_count"),
				packet_loss_count = packet_loss_count_t.Create(keeper, accessor, status, xpath + "packet_loss_count"),
				max_burst_loss_count = max_burst_loss_count_t.Create(keeper, accessor, status, xpath + "max_burst_loss_count"),
				duplicated_packet_count = duplicated_packet_count_t.Create(keeper, accessor, status, xpath + "duplicated_packet_count"),
				discarded_packet_count = discarded_packet_count_t.Create(keeper, accessor, status, xpath + "discarded_packet_count"),
				unrecoverable_packet_count = unrecoverable_packet_count_t.Create(keeper, accessor, status, xpath + "unrecoverable_packet_count"),
			};
			// A statistics node appears only when at least one of its counters is present.
			return b.AllPublicMemberIsNull() ? (statistics_t)null : b;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("received_packet_count")]
	public class received_packet_count_t
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string text;
		public static received_packet_count_t Create(util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			if (text != null)
			{
				return new received_packet_count_t {text = text.ToString()};
			}
			return null;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("packet_loss_count")]
	public class packet_loss_count_t
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string text;
		public static packet_loss_count_t Create(util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			if (text != null)
			{
				return new packet_loss_count_t {text = text.ToString()};
			}
			return null;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("max_burst_loss_count")]
	public class max_burst_loss_count_t
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string text;
		public static max_burst_loss_count_t Create(util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			if (text != null)
			{
				return new max_burst_loss_count_t {text = text.ToString()};
			}
			return null;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("duplicated_packet_count")]
	public class duplicated_packet_count_t
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string text;
		public static duplicated_packet_count_t Create(util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			if (text != null)
			{
				return new duplicated_packet_count_t {text = text.ToString()};
			}
			return null;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("discarded_packet_count")]
	public class discarded_packet_count_t
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string text;
		public static discarded_packet_count_t Create(util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			if (text != null)
			{
				return new discarded_packet_count_t {text = text.ToString()};
			}
			return null;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("unrecoverable_packet_count")]
	public class unrecoverable_packet_count_t
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string text;
		public static unrecoverable_packet_count_t Create(util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			if (text != null)
			{
				return new unrecoverable_packet_count_t {text = text.ToString()};
			}
			return null;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("FEC")]
	public class FEC_t
	{
		[ThisXmlAttributeAttribute("href")]
		public string href;

		[ThisXmlElementAttribute()]
		public number_t number;

		[ThisXmlElementAttribute()]
		public interval_t interval;

		[ThisXmlElementAttribute()]
		public multicast_destination_address_t multicast_destination_address;

		[ThisXmlElementAttribute()]
		public multicast_destination_port_t multicast_destination_port;
		/// <summary>
		/// FEC reuses the multicast address and port leaf types from RTP_t, reading them under the
		/// FEC prefix instead.
		/// </summary>
		public static FEC_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (expand < 0)
			{
				return status == null || status[xpath] != null ? new FEC_t {href = path} : null;
			}
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, expand);
			}
			--expand;
			// Four leaf reads from the shared table; expand is decremented but not passed on,
			// since none of the children are composite.
			var b = new FEC_t
			{
				number = number_t.Create(keeper, accessor, status, xpath + "number"),
				interval = interval_t.Create(keeper, accessor, status, xpath + "interval"),
				multicast_destination_address = multicast_destination_address_t.Create(keeper, accessor, status, xpath + "multicast_destination_address"),
				multicast_destination_port = multicast_destination_port_t.Create(keeper, accessor, status, xpath + "multicast_destination_port"),
			};
			return b.AllPublicMemberIsNull() ? (FEC_t)null : b;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("number")]
	public class number_t
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string text;
		public static number_t Create(util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			if (text != null)
			{
				return new number_t {text = text.ToString()};
			}
			return null;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("interval")]
	public class interval_t
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public string text;
		public static interval_t Create(util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			if (text != null)
			{
				return new interval_t {text = text.ToString()};
			}
			return null;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("decoder")]
	public class decoder_t
	{
		[ThisXmlAttributeAttribute("href")]
		public string href;

		[ThisXmlAttributeAttribute("state")]
		public string state;

		[ThisXmlElementAttribute()]
		public restart_count_t restart_count;

		[ThisXmlElementAttribute()]
		public decoding_time_t decoding_time;
		public static decoder_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, Hashtable status, string xpath)
		{
			if (expand < 0)
			{
				// The explicit cast makes both branches of the conditional share the decoder_t
				// type.
				return (status == null)  ||  (status[xpath] != null) ? new decoder_t {href = path} : (decoder_t)null;
			}
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, expand);
			}
			--expand;
			decoder_t b = new decoder_t
			{
				state = status[xpath + "@state"].TryString(),
				restart_count = restart_count_t.Create(keeper, accessor, status, xpath + "restart_count"),
				decoding_time = decoding_time_t.Create(keeper, accessor, status, xpath + "decoding_time"),
			};
			// A decoder that has only a state attribute is still kept, because state counts as a
			// public member.
			if (!b.AllPublicMemberIsNull())
			{
				return b;
			}
			return null;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("restart_count")]
	public class restart_count_t
	{
		[System.Xml.Serialization.XmlTextAttribute()]
		public int text;
		public static restart_count_t Create(util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			if (text != null)
			{
				// Unlike the string leaves, the text here is an int, converted by TryInt32 with
				// argument 0; a present key always produces a node.
				return new restart_count_t {text = text.TryInt32(0)};
			}
			return null;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("decoding_time")]
	public class decoding_time_t
	{
		/// <summary>
		/// This leaf has no null check of its own: it returns null only when TryDouble yields no
		/// value.
		/// </summary>
		public static decoding_time_t Create(util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, 0);
			}
			object text = status[xpath];
			// The unit key adds "/@unit" because the xpath passed here has no trailing slash;
			// "sec" is given to TryString when no unit entry exists.
			string unit = status[xpath + "/@unit"].TryString("sec");
			var v = text.TryDouble();
			// The value is converted from the stored unit into seconds by the statically imported
			// UnitConvert and then into a TimeSpan; with unit "sec", 90 becomes a 90-second span.
			return v.HasValue ? new decoding_time_t{ val = TimeSpan.FromSeconds(v.Value.UnitConvert(unit, "sec"))} : (decoding_time_t)null;
		}
		[XmlIgnore]
		private TimeSpan val { get; set; }
		[XmlText(DataType = "duration")]
		public string text
		{
			// Every duration is written, including those under one second. The member itself
			// stays non-null and still keeps the decoder node. Example: 90 seconds
			// is written as "PT1M30S".
			get { return XmlConvert.ToString(val); }
			// Reading XML back parses an xsd:duration string, and a null input resets the value to
			// zero.
			set { val = value == null ? TimeSpan.Zero : XmlConvert.ToTimeSpan(value); }
		}
	}
}
