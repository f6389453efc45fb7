/*
 * Builds the clock node of playback status from a Hashtable whose keys are XPath-like strings, and
 * supplies the namespace and XML serialization attributes that the playback node classes use.
 * clock_t.Create either returns an href-only link or fetches the status table once through the
 * accessor and passes that same table down to position_t, so one fetch serves the whole subtree.
 * The attribute classes take their namespace from ThisNamespace, which adds a ".playback" suffix
 * to the parent status namespace.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Web;
using System.IO;
using System.Data.SQLite;
using System.Web.Script.Serialization;
using System.Transactions;
using System.Transactions.Configuration;

namespace SELREVIO.version_1_1.status.playback
{
	/////////////////////////////////////////////////////////
	// タグのクラス定義
	/////////////////////////////////////////////////////////
	[Serializable()]
	[ThisXmlRootAttribute("clock")]
	public class clock_t
	{
		internal const string xpath = "/status/playback/clock/";
		[ThisXmlAttributeAttribute("href")]
		public string href;

		[ThisXmlAttributeAttribute("visible")]
		public string visible;

		[ThisXmlElementAttribute()]
		public position_t position;
		public static clock_t Create(string path, int expand, util.TimeKeeper keeper, util.IAccessor accessor, System.Collections.Hashtable status)
		{
			// A negative depth means only a link is wanted: with no table the link is returned
			// unconditionally, with a table only when the clock key is present, otherwise null.
			if (expand < 0)
			{
				return status == null || status[xpath] != null ? new clock_t {href = path} : null;
			}
			if (status == null)
			{
				status = accessor.GetStatus(keeper.remain, xpath, expand);
			}
			// Children get one level less, so with expand 0 here position_t receives -1 and yields
			// at most an href link.
			--expand;
			var b = new clock_t
			{
				visible = status["/status/playback/clock/@visible"].TryString(),
				position = position_t.Create(path.AppendIf("position/"), expand, keeper, accessor, status, "/status/playback/clock/position/"),
			};
			// href stays unset on this path, so a clock with no visible value and no position is
			// dropped rather than emitted empty.
			return b.AllPublicMemberIsNull() ? (clock_t)null : b;
		}
	}

	public class ThisNamespace : SELREVIO.version_1_1.status.ThisNamespace
	{
		/// <summary>
		/// URI_ is a virtual instance property, so the static URI has to read it through this
		/// single instance.
		/// </summary>
		static ThisNamespace instance = new ThisNamespace();
		public static string URI { get { return instance.URI_; } }
		/// <summary>
		/// A null or empty parent URI yields "" rather than a bare ".playback".
		/// </summary>
		protected override string URI_ { get { return string.IsNullOrEmpty(base.URI_) ? "" : base.URI_ + ".playback"; } }
	}
	
	public class ThisXmlRootAttribute : XmlRootAttribute
	{
		public ThisXmlRootAttribute()
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}
		public ThisXmlRootAttribute(string elementName) : base(elementName)
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}
	}
	
	public class ThisXmlElementAttribute : XmlElementAttribute
	{
		public ThisXmlElementAttribute()
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}
		public ThisXmlElementAttribute(string elementName) : base(elementName)
		{
			Namespace = ThisNamespace.URI;
			IsNullable = false;
		}
	}
	
	public class ThisXmlAttributeAttribute : XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
		{
			Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName) : base(attributeName)
		{
			Namespace = ThisNamespace.URI;
		}
	}
}
