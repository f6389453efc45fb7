/*
 * Builds four playback display nodes, ticker_1, ticker_2, image_1 and html_1, which share one
 * shape: an href link, a position child and a list of content nodes. Each Create works like
 * clock_t.Create: a negative expand gives a link, gated on the node's key when a table is given;
 * otherwise the table is fetched once under the fixed xpath and passed on to position_t.Create and
 * content_t.CreateList with the depth reduced by one. A node whose members all come back null is
 * returned as null.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.IO;
using System.Data.SQLite;
using System.Web.Script.Serialization;
using System.Transactions;
using System.Transactions.Configuration;

namespace SELREVIO.version_1_1.status.playback
{
	[Serializable()]
	[ThisXmlRootAttribute("ticker_1")]
	public class ticker_1_t
	{
		/// <summary>
		/// Fixed root key for this node; the hard-coded position prefix below equals this value
		/// followed by "position/".
		/// </summary>
		internal const string xpath = "/status/playback/ticker_1/";
		[ThisXmlAttributeAttribute("href")]
		public string href;

		[ThisXmlElementAttribute()]
		public position_t position;

		[ThisXmlElementAttribute()]
		public List<content_t> content;
		public static ticker_1_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status)
		{
			if (expand < 0)
			{
				// With no table the link is returned without checking that the node exists.
				return status == null || status[xpath] != null ? new ticker_1_t {href = path} : null;
			}
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, expand);
			}
			--expand;
			var b = new ticker_1_t
			{
				position = position_t.Create(path.AppendIf("position/"), expand, keeper, accessor, status, "/status/playback/ticker_1/position/"),
				content = content_t.CreateList(path.AppendIf("content/"), expand, keeper, accessor, status, xpath),
			};
			// href is left unset here, so an absent position together with a null content list
			// drops the whole node.
			return b.AllPublicMemberIsNull() ? (ticker_1_t)null : b;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("ticker_2")]
	public class ticker_2_t
	{
		internal const string xpath = "/status/playback/ticker_2/";
		[ThisXmlAttributeAttribute("href")]
		public string href;

		[ThisXmlElementAttribute()]
		public position_t position;

		[ThisXmlElementAttribute()]
		public List<content_t> content;
		/// <summary>
		/// Same as ticker_1_t apart from the root key and the position prefix under ticker_2.
		/// </summary>
		public static ticker_2_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status)
		{
			if (expand < 0)
			{
				return status == null || status[xpath] != null ? new ticker_2_t {href = path} : null;
			}
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, expand);
			}
			--expand;
			var b = new ticker_2_t
			{
				position = position_t.Create(path.AppendIf("position/"), expand, keeper, accessor, status, "/status/playback/ticker_2/position/"),
				content = content_t.CreateList(path.AppendIf("content/"), expand, keeper, accessor, status, xpath),
			};
			return b.AllPublicMemberIsNull() ? (ticker_2_t)null : b;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("image_1")]
	public class image_1_t
	{
		internal const string xpath = "/status/playback/image_1/";
		[ThisXmlAttributeAttribute("href")]
		public string href;

		[ThisXmlElementAttribute()]
		public position_t position;

		[ThisXmlElementAttribute()]
		public List<content_t> content;
		/// <summary>
		/// Same structure as the tickers, rooted at the image_1 key.
		/// </summary>
		public static image_1_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status)
		{
			if (expand < 0)
			{
				return status == null || status[xpath] != null ? new image_1_t {href = path} : null;
			}
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, expand);
			}
			--expand;
			var b = new image_1_t
			{
				position = position_t.Create(path.AppendIf("position/"), expand, keeper, accessor, status, "/status/playback/image_1/position/"),
				content = content_t.CreateList(path.AppendIf("content/"), expand, keeper, accessor, status, xpath),
			};
			return b.AllPublicMemberIsNull() ? (image_1_t)null : b;
		}
	}

	[Serializable()]
	[ThisXmlRootAttribute("html_1")]
	public class html_1_t
	{
		internal const string xpath = "/status/playback/html_1/";
		[ThisXmlAttributeAttribute("href")]
		public string href;

		[ThisXmlElementAttribute()]
		public position_t position;

		[ThisXmlElementAttribute()]
		public List<content_t> content;
		/// <summary>
		/// Same structure again, rooted at the html_1 key; position and content are read from the
		/// shared table.
		/// </summary>
		public static html_1_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status)
		{
			if (expand < 0)
			{
				return status == null || status[xpath] != null ? new html_1_t {href = path} : null;
			}
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, expand);
			}
			--expand;
			var b = new html_1_t
			{
				position = position_t.Create(path.AppendIf("position/"), expand, keeper, accessor, status, "/status/playback/html_1/position/"),
				content = content_t.CreateList(path.AppendIf("content/"), expand, keeper, accessor, status, xpath),
			};
			return b.AllPublicMemberIsNull() ? (html_1_t)null : b;
		}
	}
}
