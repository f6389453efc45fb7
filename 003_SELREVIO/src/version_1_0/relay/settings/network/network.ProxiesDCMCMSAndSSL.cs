/*
 * Builds the proxy, DCMCMS and SSL parts of the network settings as XML-serializable objects from
 * a flat Hashtable whose keys are dotted paths such as network.proxies.HTTP.port. Each section's
 * Create returns a stub carrying only href when its expand budget is spent. Otherwise it fetches
 * the table through accessor.GetConfig(timer.remain), but only when the caller passed none, and
 * hands that one table to every leaf Create. Leaf types return null when their key has no value,
 * and XmlSerializer leaves a null member out of the output.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using log4net;
using log4net.Appender;
using System.Runtime.CompilerServices;
using System.Data.SQLite;

using SELREVIO.version_1_0.util;


namespace SELREVIO.version_1_0.relay.settings.network
{
	[
	  Serializable()
	, ThisXmlRoot("HTTP")
	]
	public class HTTP_t
	{
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement(Order = 0)]
		public host_name_t host_name;

		[ThisXmlElement(Order = 1)]
		public port_t port;

		public static HTTP_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			// The test reads the value before the decrement, so expand 0 still builds this object
			// in full and only -1 or lower yields the href-only stub.
			if (expand-- < 0)
			{
				return new HTTP_t { href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(timer.remain);
			}
			// Once expanded, HTTP is returned even when both members come back null, which
			// serializes as an empty element; DCMCMS and SSL can instead return null.
			return new HTTP_t
			  {
			    host_name = host_name_t.Create(timer, accessor, config, "network.proxies.HTTP.host_name")
			  , port = port_t.Create(timer, accessor, config, "network.proxies.HTTP.port")
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("FTP")
	]
	public class FTP_t
	{
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement(Order = 0)]
		public host_name_t host_name;

		[ThisXmlElement(Order = 1)]
		public port_t port;

		public static FTP_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new FTP_t { href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(timer.remain);
			}
			return new FTP_t
			  {
			    host_name = host_name_t.Create(timer, accessor, config, "network.proxies.FTP.host_name")
			  , port = port_t.Create(timer, accessor, config, "network.proxies.FTP.port")
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("port")
	]
	public class port_t
	{
		[XmlText]
		public string text;

		/// <summary>
		/// Shared by HTTP, FTP and DCMCMS, which each pass their own key. An absent key and a key
		/// mapped to null both give null, because the Hashtable indexer returns null for a missing
		/// key.
		/// </summary>
		public static port_t Create(Timer timer, IAccessor accessor, Hashtable config, string key)
		{
			if (config == null)
			{
				config = accessor.GetConfig(timer.remain);
			}
			if (config[key] is object value)
			{
				return new port_t { text = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("exceptions")
	]
	public class exceptions_t
	{
		[XmlText]
		public string text;

		public static exceptions_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			if (config["network.proxies.exceptions"] is object value)
			{
				return new exceptions_t { text = value.ToString() };
			}
			return null;
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("DCMCMS")
	]
	public class DCMCMS_t
	{
		[ThisXmlAttribute]
		public string href;

		[ThisXmlAttribute]
		public string enabled;

		[ThisXmlElement(Order = 0)]
		public host_name_t host_name;

		[ThisXmlElement(Order = 1)]
		public port_t port;

		[ThisXmlElement(Order = 2)]
		public user_t user;

		public static DCMCMS_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new DCMCMS_t { href = path };
			}

			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			// Null only when none of the four keys exists. ContainsKey is true for a key stored
			// with a null value, so such a key still yields an object whose members may all be
			// null.
			if
			(
			     !config.ContainsKey("network.DCMCMS.enabled")
			  && !config.ContainsKey("network.DCMCMS.host_name")
			  && !config.ContainsKey("network.DCMCMS.port")
			  && !config.ContainsKey("network.DCMCMS.user")
			)
			{
				return null;
			}
			return new DCMCMS_t
			  {
			    enabled = config["network.DCMCMS.enabled"] == null ? null : config["network.DCMCMS.enabled"].ToString()
			  , host_name = host_name_t.Create(timer, accessor, config, "network.DCMCMS.host_name")
			  , port = port_t.Create(timer, accessor, config, "network.DCMCMS.port")
			  , user = user_t.Create(timer, accessor, config, "network.DCMCMS.user")
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("SSL")
	]
	public class SSL_t
	{
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public verify_peer_t verify_peer;

		public static SSL_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
		{
			if (expand-- < 0)
			{
				return new SSL_t { href = path };
			}

			if (config == null)
			{
				config = accessor.GetConfig(timer.remain);
			}
			// The section depends on the verify_peer flag key alone. If the key exists but holds
			// null, SSL is returned with verify_peer null, because verify_peer_t.Create tests the
			// value rather than the key.
			if (!config.ContainsKey("network.SSL.verify_peer.enabled"))
			{
				return null;
			}
			return new SSL_t
			  {
			    verify_peer = verify_peer_t.Create(timer, accessor, config)
			  };
		}
	}

	[
	  Serializable()
	, ThisXmlRoot("verify_peer")
	]
	public class verify_peer_t
	{
		[ThisXmlAttribute]
		public string enabled;

		public static verify_peer_t Create(Timer timer, IAccessor accessor, Hashtable config)
		{
			if (config == null)
			{
				config	= accessor.GetConfig(timer.remain);
			}
			if (config["network.SSL.verify_peer.enabled"] is object value)
			{
				return new verify_peer_t { enabled = value.ToString() };
			}
			return null;
		}
	}
}
