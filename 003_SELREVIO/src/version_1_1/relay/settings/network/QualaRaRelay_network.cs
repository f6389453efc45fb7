/*
 * Maps the network part of a relay settings tree between a flat Hashtable, keyed by XPath strings,
 * and a graph of XML-serializable objects. Container types such as RTSP_t, proxies_t and
 * web_control_t take a path and an expand depth. They fetch one table through IAccessor.GetConfig
 * when none is passed in and hand that same table to every child's Create. Leaf types read a
 * single key or attribute key and return null when it is absent, so empty branches drop out of the
 * graph. Each Config method walks the graph the other way, writing the non-null members back into
 * a table under the same keys that Create read.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.relay.settings.network;

namespace SELREVIO.version_1_1.relay.settings.network {
#region REMOTE_CODE_HANDLING_T
/// <summary>
/// A leaf for one element's text, read from and written to the key in xpath; no container here
/// creates it.
/// </summary>
[Serializable()]
[ThisXmlRoot("remote_code_handling")]
public class remote_code_handling_t {
	/// <summary>
	/// Serves both as the Hashtable key and as the node path asked of the accessor.
	/// </summary>
	internal const string xpath = "/settings/network/DGCP/remote_code_handling";
	[XmlText]
	public string text;

	/// <summary>
	/// A parent passes its table in; only a standalone call with a null config fetches a depth-0
	/// table for this node alone.
	/// </summary>
	public static remote_code_handling_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, 0);
		}
		var value = config[xpath];
		// An absent key yields null rather than an empty object, which lets a parent's all-null
		// test drop the branch.
		if(value==null) return null;
		return new remote_code_handling_t {
			text = value.ToString()
		};
	}
	/// <summary>
	/// A null text is passed to TryString with an empty-string fallback, so the key is always
	/// written.
	/// </summary>
	public void Config(Hashtable config) {
		config[xpath] = ConvertExtensions.TryString(text, "");
	}
}
#endregion
#region RTP_T
[Serializable()]
[ThisXmlRoot("RTP")]
public class RTP_t {
	/// <summary>
	/// The trailing slash marks a container key, unlike the leaf keys below it, which have none.
	/// </summary>
	internal const string xpath = "/settings/network/RTP/";
	[ThisXmlAttribute]
	public string href;
	[ThisXmlElement]
	public packet_buffering_time_t packet_buffering_time;

	/// <summary>
	/// With a non-negative depth this builds children from one shared table; with a negative depth
	/// it returns only a reference stub.
	/// </summary>
	public static RTP_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		// Depth is used up: only the href is returned, carrying the caller's path.
		if(expand<0) {
			// The stub is suppressed only when a table was given and lacks this container's key;
			// with no table a stub is always returned.
			if(config!=null && config[xpath]==null) return null;
			return new RTP_t {
				href = path
			};
		}
		if(config==null) {
			// One fetch covers the whole subtree to the requested depth, and the children read
			// from this table without fetching again.
			config = accessor.GetConfig(keeper.remain, xpath, expand);
		}
		// Nested containers get the reduced depth; expand 0 makes any nested container take the
		// stub branch with -1, for example proxies_t handing -1 to HTTP_t and FTP_t. The href is
		// set only in the stub branch, so it stays null here.
		--expand;
		var target = new RTP_t {
			packet_buffering_time = packet_buffering_time_t.Create(keeper, accessor, config)
		};
		// A container whose children are all absent collapses to null, just as an absent leaf
		// does.
		if(OtherExtensions.AllPublicMemberIsNull(target)) return null;
		return target;
	}
	/// <summary>
	/// Only children that are present write keys, so keys already in the table for absent children
	/// are left untouched.
	/// </summary>
	public void Config(Hashtable config) {
		if(packet_buffering_time!=null) packet_buffering_time.Config(config);
	}
}
#endregion
#region PACKET_BUFFERING_TIME_T
[Serializable()]
[ThisXmlRoot("packet_buffering_time")]
public class packet_buffering_time_t {
	internal const string xpath = "/settings/network/RTP/packet_buffering_time";
	[ThisXmlAttribute]
	public string unit;
	[XmlText]
	public int text;

	/// <summary>
	/// The unit attribute is looked up before the element check, but it is discarded when the
	/// element itself is missing.
	/// </summary>
	public static packet_buffering_time_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, 0);
		}
		var value = config[xpath];
		// If the table has no unit attribute, the unit falls back to "msec".
		var attr_unit = ConvertExtensions.TryString(config["/settings/network/RTP/packet_buffering_time/@unit"], "msec");
		if(value==null) return null;
		// Text is parsed with TryInt32 and falls back to 0; for example a table holding "250" with
		// no unit gives text 250 and unit "msec".
		return new packet_buffering_time_t {
			unit = attr_unit,
			text = ConvertExtensions.TryInt32(value, 0)
		};
	}
	public void Config(Hashtable config) {
		// Because text is an int, it is always written, even when it is 0; the unit is written
		// only if set.
		config[xpath] = text;
		if(unit!=null) config["/settings/network/RTP/packet_buffering_time/@unit"] = unit;
	}
}
#endregion
#region RTSP_T
[Serializable()]
[ThisXmlRoot("RTSP")]
public class RTSP_t {
	internal const string xpath = "/settings/network/RTSP/";
	[ThisXmlAttribute]
	public string href;
	[ThisXmlElement]
	public server_t server;
	[ThisXmlElement]
	public FEC_t FEC;
	[ThisXmlElement]
	public keep_alive_t keep_alive;
	[ThisXmlElement]
	public error_retry_t error_retry;
	[ThisXmlElement]
	public keep_alive_retry_t keep_alive_retry;

	/// <summary>
	/// All five RTSP children are leaves keyed by an enabled attribute, and all read from the one
	/// table fetched here.
	/// </summary>
	public static RTSP_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(expand<0) {
			if(config!=null && config[xpath]==null) return null;
			return new RTSP_t {
				href = path
			};
		}
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, expand);
		}
		--expand;
		var target = new RTSP_t {
			server = server_t.Create(keeper, accessor, config),
			FEC = FEC_t.Create(keeper, accessor, config),
			keep_alive = keep_alive_t.Create(keeper, accessor, config),
			error_retry = error_retry_t.Create(keeper, accessor, config),
			keep_alive_retry = keep_alive_retry_t.Create(keeper, accessor, config)
		};
		if(OtherExtensions.AllPublicMemberIsNull(target)) return null;
		return target;
	}
	public void Config(Hashtable config) {
		if(server!=null) server.Config(config);
		if(FEC!=null) FEC.Config(config);
		if(keep_alive!=null) keep_alive.Config(config);
		if(error_retry!=null) error_retry.Config(config);
		if(keep_alive_retry!=null) keep_alive_retry.Config(config);
	}
}
#endregion
#region SERVER_T
[Serializable()]
[ThisXmlRoot("server")]
public class server_t {
	internal const string xpath = "/settings/network/RTSP/server";
	[ThisXmlAttribute]
	public string enabled;

	public static server_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, 0);
		}
		// Only the @enabled attribute key is read, and any text of the element is ignored; a
		// missing attribute means the whole object is absent.
		var attr_enabled = config["/settings/network/RTSP/server/@enabled"];
		if(attr_enabled==null) return null;
		return new server_t {
			enabled = attr_enabled.ToString()
		};
	}
	public void Config(Hashtable config) {
		if(enabled!=null) config["/settings/network/RTSP/server/@enabled"] = enabled;
	}
}
#endregion
#region FEC_T
[Serializable()]
[ThisXmlRoot("FEC")]
public class FEC_t {
	internal const string xpath = "/settings/network/RTSP/FEC";
	[ThisXmlAttribute]
	public string enabled;

	public static FEC_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, 0);
		}
		var attr_enabled = config["/settings/network/RTSP/FEC/@enabled"];
		if(attr_enabled==null) return null;
		return new FEC_t {
			enabled = attr_enabled.ToString()
		};
	}
	public void Config(Hashtable config) {
		if(enabled!=null) config["/settings/network/RTSP/FEC/@enabled"] = enabled;
	}
}
#endregion
#region KEEP_ALIVE_T
[Serializable()]
[ThisXmlRoot("keep_alive")]
public class keep_alive_t {
	internal const string xpath = "/settings/network/RTSP/keep_alive";
	[ThisXmlAttribute]
	public string enabled;

	public static keep_alive_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, 0);
		}
		var attr_enabled = config["/settings/network/RTSP/keep_alive/@enabled"];
		if(attr_enabled==null) return null;
		return new keep_alive_t {
			enabled = attr_enabled.ToString()
		};
	}
	public void Config(Hashtable config) {
		if(enabled!=null) config["/settings/network/RTSP/keep_alive/@enabled"] = enabled;
	}
}
#endregion
#region ERROR_RETRY_T
[Serializable()]
[ThisXmlRoot("error_retry")]
public class error_retry_t {
	internal const string xpath = "/settings/network/RTSP/error_retry";
	[ThisXmlAttribute]
	public string enabled;

	public static error_retry_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, 0);
		}
		var attr_enabled = config["/settings/network/RTSP/error_retry/@enabled"];
		if(attr_enabled==null) return null;
		return new error_retry_t {
			enabled = attr_enabled.ToString()
		};
	}
	public void Config(Hashtable config) {
		if(enabled!=null) config["/settings/network/RTSP/error_retry/@enabled"] = enabled;
	}
}
#endregion
#region KEEP_ALIVE_RETRY_T
[Serializable()]
[ThisXmlRoot("keep_alive_retry")]
public class keep_alive_retry_t {
	internal const string xpath = "/settings/network/RTSP/keep_alive_retry";
	[ThisXmlAttribute]
	public string enabled;

	public static keep_alive_retry_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, 0);
		}
		var attr_enabled = config["/settings/network/RTSP/keep_alive_retry/@enabled"];
		if(attr_enabled==null) return null;
		return new keep_alive_retry_t {
			enabled = attr_enabled.ToString()
		};
	}
	public void Config(Hashtable config) {
		if(enabled!=null) config["/settings/network/RTSP/keep_alive_retry/@enabled"] = enabled;
	}
}
#endregion
#region PROXIES_T
[Serializable()]
[ThisXmlRoot("proxies")]
public class proxies_t {
	internal const string xpath = "/settings/network/proxies/";
	[ThisXmlAttribute]
	public string href;
	[ThisXmlElement]
	public host_name_t host_name;
	[ThisXmlElement]
	public port_t port;
	[ThisXmlElement]
	public HTTP_t HTTP;
	[ThisXmlElement]
	public FTP_t FTP;
	[ThisXmlElement]
	public exceptions_t exceptions;

	/// <summary>
	/// Mixes leaves located by explicit paths (host_name, port) with nested containers (HTTP, FTP),
	/// which get an extended href path and the reduced depth.
	/// </summary>
	public static proxies_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(expand<0) {
			if(config!=null && config[xpath]==null) return null;
			return new proxies_t {
				href = path
			};
		}
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, expand);
		}
		--expand;
		// host_name_t and port_t take the full key from the caller, so these strings must match
		// the ones Config writes.
		var target = new proxies_t {
			host_name = host_name_t.Create(keeper, accessor, config, "/settings/network/proxies/host_name"),
			port = port_t.Create(keeper, accessor, config, "/settings/network/proxies/port"),
			HTTP = HTTP_t.Create(path.AppendIf("HTTP/"), expand, keeper, accessor, config),
			FTP = FTP_t.Create(path.AppendIf("FTP/"), expand, keeper, accessor, config),
			exceptions = exceptions_t.Create(keeper, accessor, config)
		};
		if(OtherExtensions.AllPublicMemberIsNull(target)) return null;
		return target;
	}
	public void Config(Hashtable config) {
		// The paths passed here must equal those given to Create, or a round trip moves the values
		// to other keys.
		if(host_name!=null) host_name.Config(config, "/settings/network/proxies/host_name");
		if(port!=null) port.Config(config, "/settings/network/proxies/port");
		if(HTTP!=null) HTTP.Config(config);
		if(FTP!=null) FTP.Config(config);
		if(exceptions!=null) exceptions.Config(config);
	}
}
#endregion
#region HTTP_T
[Serializable()]
[ThisXmlRoot("HTTP")]
public class HTTP_t {
	internal const string xpath = "/settings/network/proxies/HTTP/";
	[ThisXmlAttribute]
	public string href;
	[ThisXmlElement]
	public host_name_t host_name;
	[ThisXmlElement]
	public port_t port;

	/// <summary>
	/// Same shape as FTP_t: two path-parameterised leaves under its own key prefix.
	/// </summary>
	public static HTTP_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(expand<0) {
			if(config!=null && config[xpath]==null) return null;
			return new HTTP_t {
				href = path
			};
		}
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, expand);
		}
		--expand;
		var target = new HTTP_t {
			host_name = host_name_t.Create(keeper, accessor, config, "/settings/network/proxies/HTTP/host_name"),
			port = port_t.Create(keeper, accessor, config, "/settings/network/proxies/HTTP/port")
		};
		if(OtherExtensions.AllPublicMemberIsNull(target)) return null;
		return target;
	}
	public void Config(Hashtable config) {
		if(host_name!=null) host_name.Config(config, "/settings/network/proxies/HTTP/host_name");
		if(port!=null) port.Config(config, "/settings/network/proxies/HTTP/port");
	}
}
#endregion
#region FTP_T
[Serializable()]
[ThisXmlRoot("FTP")]
public class FTP_t {
	internal const string xpath = "/settings/network/proxies/FTP/";
	[ThisXmlAttribute]
	public string href;
	[ThisXmlElement]
	public host_name_t host_name;
	[ThisXmlElement]
	public port_t port;

	public static FTP_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(expand<0) {
			if(config!=null && config[xpath]==null) return null;
			return new FTP_t {
				href = path
			};
		}
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, expand);
		}
		--expand;
		var target = new FTP_t {
			host_name = host_name_t.Create(keeper, accessor, config, "/settings/network/proxies/FTP/host_name"),
			port = port_t.Create(keeper, accessor, config, "/settings/network/proxies/FTP/port")
		};
		if(OtherExtensions.AllPublicMemberIsNull(target)) return null;
		return target;
	}
	public void Config(Hashtable config) {
		if(host_name!=null) host_name.Config(config, "/settings/network/proxies/FTP/host_name");
		if(port!=null) port.Config(config, "/settings/network/proxies/FTP/port");
	}
}
#endregion
#region PORT_T
/// <summary>
/// Has no xpath of its own; the parent supplies the key, so one type serves the proxies, HTTP, FTP
/// and DCMCMS ports.
/// </summary>
[Serializable()]
[ThisXmlRoot("port")]
public class port_t {
	[XmlText]
	public string text;

	/// <summary>
	/// When config is null the fetch also uses the caller-supplied path, at depth 0.
	/// </summary>
	public static port_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath) {
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, 0);
		}
		var value = config[xpath];
		if(value==null) return null;
		return new port_t {
			text = value.ToString()
		};
	}
	public void Config(Hashtable config, string xpath) {
		// The key is written even when text is null, with an empty-string fallback.
		config[xpath] = ConvertExtensions.TryString(text, "");
	}
}
#endregion
#region EXCEPTIONS_T
[Serializable()]
[ThisXmlRoot("exceptions")]
public class exceptions_t {
	internal const string xpath = "/settings/network/proxies/exceptions";
	[XmlText]
	public string text;

	public static exceptions_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, 0);
		}
		var value = config[xpath];
		if(value==null) return null;
		return new exceptions_t {
			text = value.ToString()
		};
	}
	public void Config(Hashtable config) {
		config[xpath] = ConvertExtensions.TryString(text, "");
	}
}
#endregion
#region DCMCMS_T
[Serializable()]
[ThisXmlRoot("DCMCMS")]
public class DCMCMS_t {
	internal const string xpath = "/settings/network/DCMCMS/";
	[ThisXmlAttribute]
	public string href;
	[ThisXmlAttribute]
	public string enabled;
	[ThisXmlElement]
	public host_name_t host_name;
	[ThisXmlElement]
	public port_t port;
	[ThisXmlElement]
	public user_t user;
	[ThisXmlElement]
	public password_t password;

	/// <summary>
	/// Carries its own enabled attribute alongside four path-parameterised leaves.
	/// </summary>
	public static DCMCMS_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(expand<0) {
			if(config!=null && config[xpath]==null) return null;
			return new DCMCMS_t {
				href = path
			};
		}
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, expand);
		}
		--expand;
		// The attribute key is looked up twice, once for the null test and once for ToString.
		var target = new DCMCMS_t {
			enabled = config["/settings/network/DCMCMS/@enabled"] == null ? null : config["/settings/network/DCMCMS/@enabled"].ToString(),
			host_name = host_name_t.Create(keeper, accessor, config, "/settings/network/DCMCMS/host_name"),
			port = port_t.Create(keeper, accessor, config, "/settings/network/DCMCMS/port"),
			user = user_t.Create(keeper, accessor, config, "/settings/network/DCMCMS/user"),
			password = password_t.Create(keeper, accessor, config, "/settings/network/DCMCMS/password")
		};
		if(OtherExtensions.AllPublicMemberIsNull(target)) return null;
		return target;
	}
	public void Config(Hashtable config) {
		if(enabled!=null) config["/settings/network/DCMCMS/@enabled"] = enabled;
		if(host_name!=null) host_name.Config(config, "/settings/network/DCMCMS/host_name");
		if(port!=null) port.Config(config, "/settings/network/DCMCMS/port");
		if(user!=null) user.Config(config, "/settings/network/DCMCMS/user");
		if(password!=null) password.Config(config, "/settings/network/DCMCMS/password");
	}
}
#endregion
#region WEB_CONTROL_T
[Serializable()]
[ThisXmlRoot("web_control")]
public class web_control_t {
	internal const string xpath = "/settings/network/web_control/";
	[ThisXmlAttribute]
	public string href;
	[ThisXmlAttribute]
	public string enabled;
	[ThisXmlElement]
	public public_drive_t public_drive;
	[ThisXmlElement]
	public public_folder_t public_folder;

	public static web_control_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(expand<0) {
			if(config!=null && config[xpath]==null) return null;
			return new web_control_t {
				href = path
			};
		}
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, expand);
		}
		--expand;
		// The attribute is fetched once into value and then tested, so an absent attribute leaves
		// enabled null.
		var value = config["/settings/network/web_control/@enabled"];
		var target = new web_control_t {
			enabled = value==null ? null : value.ToString(),
			public_drive = public_drive_t.Create(keeper, accessor, config),
			public_folder = public_folder_t.Create(keeper, accessor, config)
		};
		if(OtherExtensions.AllPublicMemberIsNull(target)) return null;
		return target;
	}
	/// <summary>
	/// The container's own attribute is written only when set, and then each child that is present
	/// writes its key.
	/// </summary>
	public void Config(Hashtable config) {
		if(enabled!=null) config["/settings/network/web_control/@enabled"] = enabled;
		if(public_drive!=null) public_drive.Config(config);
		if(public_folder!=null) public_folder.Config(config);
	}
}
#endregion
#region PUBLIC_DRIVE_T
[Serializable()]
[ThisXmlRoot("public_drive")]
public class public_drive_t {
	internal const string xpath = "/settings/network/web_control/public_drive";
	[XmlText]
	public string text;

	public static public_drive_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, 0);
		}
		var value = config[xpath];
		if(value==null) return null;
		return new public_drive_t {
			text = value.ToString()
		};
	}
	public void Config(Hashtable config) {
		config[xpath] = ConvertExtensions.TryString(text, "");
	}
}
#endregion
#region PUBLIC_FOLDER_T
[Serializable()]
[ThisXmlRoot("public_folder")]
public class public_folder_t {
	internal const string xpath = "/settings/network/web_control/public_folder";
	[XmlText]
	public string text;

	/// <summary>
	/// Identical in shape to public_drive_t, differing only in its key.
	/// </summary>
	public static public_folder_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, 0);
		}
		var value = config[xpath];
		if(value==null) return null;
		return new public_folder_t {
			text = value.ToString()
		};
	}
	public void Config(Hashtable config) {
		config[xpath] = ConvertExtensions.TryString(text, "");
	}
}
#endregion
#region SSL_T
[Serializable()]
[ThisXmlRoot("SSL")]
public class SSL_t {
	internal const string xpath = "/settings/network/SSL/";
	[ThisXmlAttribute]
	public string href;
	[ThisXmlElement]
	public verify_peer_t verify_peer;

	/// <summary>
	/// A container with a single leaf child, so it returns null whenever verify_peer is absent.
	/// </summary>
	public static SSL_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(expand<0) {
			if(config!=null && config[xpath]==null) return null;
			return new SSL_t {
				href = path
			};
		}
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, expand);
		}
		--expand;
		var target = new SSL_t {
			verify_peer = verify_peer_t.Create(keeper, accessor, config)
		};
		if(OtherExtensions.AllPublicMemberIsNull(target)) return null;
		return target;
	}
	public void Config(Hashtable config) {
		if(verify_peer!=null) verify_peer.Config(config);
	}
}
#endregion
#region VERIFY_PEER_T
[Serializable()]
[ThisXmlRoot("verify_peer")]
public class verify_peer_t {
	internal const string xpath = "/settings/network/SSL/verify_peer";
	[ThisXmlAttribute]
	public string enabled;

	public static verify_peer_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config) {
		if(config==null) {
			config = accessor.GetConfig(keeper.remain, xpath, 0);
		}
		// The same attribute-only rule as the RTSP flags: the object exists only if @enabled is in
		// the table.
		var attr_enabled = config["/settings/network/SSL/verify_peer/@enabled"];
		if(attr_enabled==null) return null;
		return new verify_peer_t {
			enabled = attr_enabled.ToString()
		};
	}
	/// <summary>
	/// When enabled is null nothing is written, so an existing key in the table remains.
	/// </summary>
	public void Config(Hashtable config) {
		if(enabled!=null) config["/settings/network/SSL/verify_peer/@enabled"] = enabled;
	}
}
#endregion
}
