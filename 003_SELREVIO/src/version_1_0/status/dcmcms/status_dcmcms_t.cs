/*
 * Builds the XML-serializable dcmcms status subtree: a dcmcms element holding clients, each with
 * its id and scalar properties. All of it serializes in the parent status namespace with ".dcmcms"
 * appended. Each Create returns null when Dcmcms is not installed and treats expand as a depth
 * budget. Below zero it returns a stub holding only href; otherwise it decrements expand and
 * builds its children. Client data comes from Dcmcms.EnumerateRequest, bounded by the remaining
 * time of the Timer passed down from the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using SELREVIO_STREAM_RELAY = SELREVIO.stream_relay;
using SELREVIO_VERSION_1_0_STATUS = SELREVIO.version_1_0.status;
using SELREVIO_IPC = SELREVIO.ipc;
using SELREVIO_VERSION_1_0_UTIL = SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.status.dcmcms
{
	/// <summary>
	/// The static instance lets the static URI, and through it the attributes below, read the
	/// overridden URI_.
	/// </summary>
	public class ThisNamespace : SELREVIO.version_1_0.status.ThisNamespace
	{
		static ThisNamespace instance = new ThisNamespace();

		public new static string URI
		{
			get { return instance.URI_; }
		}

		protected override string URI_
		{
			// Yields "" when the parent URI is empty instead of a bare ".dcmcms".
			get { return base.URI_.IsNullOrEmpty() ? "" : base.URI_ + ".dcmcms"; }
		}
	}

	/// <summary>
	/// These attribute subclasses fix Namespace to ThisNamespace.URI, so every member tagged with
	/// them serializes in the dcmcms namespace.
	/// </summary>
	public class ThisXmlRootAttribute : XmlRootAttribute
	{
		public ThisXmlRootAttribute()
			: base()
		{
			this.Namespace = ThisNamespace.URI;
		}

		public ThisXmlRootAttribute(string elementName)
			: base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}
	
	public class ThisXmlElementAttribute : XmlElementAttribute
	{
		public ThisXmlElementAttribute()
			: base()
		{
			this.Namespace = ThisNamespace.URI;
		}

		public ThisXmlElementAttribute(string elementName)
			: base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}

	public class ThisXmlAttributeAttribute : XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
			: base()
		{
			this.Namespace = ThisNamespace.URI;
		}

		public ThisXmlAttributeAttribute(string attributeName)
			: base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}

	[Serializable]
	[ThisXmlRoot("dcmcms")]
	public class dcmcms_t
	{
		[ThisXmlAttribute]
		public string href = null;

		[ThisXmlElement(Order=0)]
		public clients_t clients = null;

		/// <summary>
		/// Depth trace: with expand 2, clients get 1 and each client gets 0, so properties are
		/// filled. With expand 1 each client holds only its id, and with 0 clients is an href stub.
		/// </summary>
		public static dcmcms_t Create(string path, int expand, SELREVIO.version_1_0.util.Timer timer)
		{
			if (!SELREVIO.version_1_1.util.Dcmcms.Installed)
				return null;

			if (expand-- < 0)
				return new dcmcms_t() { href = path };

			return new dcmcms_t()
			{
				clients = clients_t.Create(path.AppendIf("clients/"), expand, timer),
			};
		}
	}

	[Serializable]
	[ThisXmlRoot("clients")]
	public class clients_t
	{
		[ThisXmlAttribute]
		public string href = null;

		[ThisXmlElement]
		public List<client_t> client = new List<client_t>();

		public static clients_t Create(string path, int expand, SELREVIO.version_1_0.util.Timer timer)
		{
			if (!SELREVIO.version_1_1.util.Dcmcms.Installed)
				return null;

			if (expand-- < 0)
				return new clients_t() { href = path };

			var result = new clients_t();
			var clients = version_1_1.util.Dcmcms.EnumerateRequest(timer.remain);

			if (clients == null)
				return result;

			foreach (var _client in clients)
			{
				var client = _client as Hashtable;

				if (client == null || !client.Contains("id") || !(client["id"] is string))
					continue;

				// A client without "property" receives a null table, which makes client_t.Create
				// enumerate again.
				var prop = client.Contains("property") ? (Hashtable)client["property"] : null;

				var item = client_t.Create(expand, timer, client["id"].ToString(), prop);

				if (item != null)
					result.client.Add(item);
			}

			return result;
		}
	}

	[Serializable]
	[ThisXmlRoot("client")]
	public class client_t
	{
		[ThisXmlAttribute]
		public string id = null;

		[ThisXmlElement(Order=0)]
		public List<property_t> property = new List<property_t>();

		/// <summary>
		/// When prop is null, the clients are enumerated again and the entry with a matching id
		/// supplies the table; no match returns null. With expand below zero or no table, only the
		/// id is set.
		/// </summary>
		public static client_t Create(int expand, SELREVIO.version_1_0.util.Timer timer, string id, Hashtable prop)
		{
			if (!SELREVIO.version_1_1.util.Dcmcms.Installed)
				return null;

			if (id.IsNullOrEmpty())
				return null;

			if (prop == null)
			{
				var clients = version_1_1.util.Dcmcms.EnumerateRequest(timer.remain);

				if (clients == null)
					return null;

				bool found = false;
				foreach (var _item in clients)
				{
					var item = _item as Hashtable;
					if (item == null || !item.Contains("id") || !(item["id"] is string)
					 || item["id"].ToString() != id)
						continue;

					prop = item.Contains("property") ? item["property"] as Hashtable : null;
					found = true;
					break;
				}

				if (!found)
					return null;
			}

			var result = new client_t() { id = id };

			if (expand-- < 0 || prop == null)
				return result;

			foreach (DictionaryEntry item in prop)
			{
				var type = item.Value == null ? null : item.Value.GetType();

				// Only string, double, int and uint values become name/value properties; nested
				// tables, nulls and other types are skipped.
				if (type != typeof(string) && type != typeof(double) && type != typeof(int) && type != typeof(uint))
					continue;

				result.property.Add(new property_t()
				{
					name = item.Key.ToString(),
					value = item.Value.ToString(),
				});
			}

			return result;
		}
	}

	[Serializable]
	[ThisXmlRoot("property")]
	public class property_t
	{
		[ThisXmlAttribute]
		public string name = null;

		[ThisXmlAttribute]
		public string value = null;
	}
}
