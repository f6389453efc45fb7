/*
 * Builds a tree of serializable objects describing network settings by reading flat dotted keys,
 * such as "network.IPv4.IP_address", from a Hashtable that IAccessor.GetConfig returns. Composite
 * types take a path and an expand depth. When the depth is used up they return an object holding
 * only href; otherwise they fill their children, passing down the same config table and the
 * decremented depth. Leaf types return null when their value key is absent, so a missing setting
 * leaves the parent's field null. Many Create methods also check accessor.getNetworkState: the
 * first one to see it false sets it and drops the passed table so a fresh one is fetched, and
 * later calls share that table.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using SELREVIO.version_1_0.util;
namespace SELREVIO.version_1_0.relay.settings.network {
	/// <summary>
	/// Element orders 0 to 17 follow the same sequence in which Create fills the fields.
	/// </summary>
	[ThisXmlRoot("network")]
	[Serializable]
	public class network_t {
		/// <summary>
		/// Set only when expansion stops at this level, and then it holds the path passed in; an
		/// expanded network_t leaves it null.
		/// </summary>
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement(Order=0)]
		public IPv6_t IPv6;
		[ThisXmlElement(Order=1)]
		public IPv4_t IPv4;
		[ThisXmlElement(Order=2)]
		public DNS_servers_t DNS_servers;
		[ThisXmlElement(Order=3)]
		public NTP_server_t NTP_server;
		[ThisXmlElement(Order=4)]
		public wireless_network_t wireless_network;
		[ThisXmlElement(Order=5)]
		public prior_network_device_t prior_network_device;
		[ThisXmlElement(Order=6)]
		public host_name_t host_name;
		[ThisXmlElement(Order=7)]
		public host_description_t host_description;
		[ThisXmlElement(Order=8)]
		public auto_configuration_via_DHCP_t auto_configuration_via_DHCP;
		[ThisXmlElement(Order=9)]
		public SNMP_t SNMP;
		[ThisXmlElement(Order=10)]
		public UPnP_t UPnP;
		[ThisXmlElement(Order=11)]
		public Windows_file_sharing_t Windows_file_sharing;
		[ThisXmlElement(Order=12)]
		public DGCP_t DGCP;
		[ThisXmlElement(Order=13)]
		public RTP_t RTP;
		[ThisXmlElement(Order=14)]
		public RTSP_t RTSP;
		[ThisXmlElement(Order=15)]
		public proxies_t proxies;
		[ThisXmlElement(Order=16)]
		public DCMCMS_t DCMCMS;
		[ThisXmlElement(Order=17)]
		public SSL_t SSL;
		/// <summary>
		/// expand-- compares the old value and then decrements it. So expand 0 still fills this
		/// node but hands -1 to its children, which return href-only stubs; expand 1 fills the
		/// children too and stubs the grandchildren. A negative expand returns { href = path }
		/// without touching the accessor.
		/// </summary>
		public static network_t Create(string path,int expand,Timer timer,IAccessor accessor,Hashtable config) {if(expand-- < 0) { return new network_t { href = path }; }
			// If the accessor's getNetworkState flag is still false, it is set and the incoming
			// table is discarded, so the next line fetches a fresh one. Once the flag is true, the
			// caller's table is kept.
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			// The config is fetched with timer.remain. Every child below receives this same table,
			// and while it is non-null they reuse it instead of fetching again.
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			// Leaves such as IPv6, prior_network_device and auto_configuration_via_DHCP take no
			// path or depth, so they are filled whenever this node is. Composites get a child path
			// from AppendIf and the decremented depth. IPv4 and DNS_servers pass wired = true, so
			// they read keys directly under "network.". host_name_t is the same type NTP_server
			// uses; only the key passed differs.
			return new network_t {
				IPv6 = IPv6_t.Create(timer, accessor, config),
				IPv4 = IPv4_t.Create(path.AppendIf("IPv4/"), expand, timer, accessor, config, true),
				DNS_servers = DNS_servers_t.Create(path.AppendIf("DNS_servers/"), expand, timer, accessor, config, true),
				NTP_server = NTP_server_t.Create(path.AppendIf("NTP_server/"), expand, timer, accessor, config),
				wireless_network = wireless_network_t.Create(path.AppendIf("wireless_network/"), expand, timer, accessor, config),
				prior_network_device = prior_network_device_t.Create(timer, accessor, config),
				host_name = host_name_t.Create(timer, accessor, config, "network.host_name"),
				host_description = host_description_t.Create(timer, accessor, config, "network.host_description"),
				auto_configuration_via_DHCP = auto_configuration_via_DHCP_t.Create(timer, accessor, config),
				SNMP = SNMP_t.Create(path.AppendIf("SNMP/"), expand, timer, accessor, config),
				UPnP = UPnP_t.Create(path.AppendIf("UPnP/"), expand, timer, accessor, config),
				Windows_file_sharing = Windows_file_sharing_t.Create(path.AppendIf("Windows_file_sharing/"), expand, timer, accessor, config),
				DGCP = DGCP_t.Create(path.AppendIf("DGCP/"), expand, timer, accessor, config),
				RTP = RTP_t.Create(path.AppendIf("RTP/"), expand, timer, accessor, config),
				RTSP = RTSP_t.Create(path.AppendIf("RTSP/"), expand, timer, accessor, config),
				proxies = proxies_t.Create(path.AppendIf("proxies/"), expand, timer, accessor, config),
				DCMCMS = DCMCMS_t.Create(path.AppendIf("DCMCMS/"), expand, timer, accessor, config),
				SSL = SSL_t.Create(path.AppendIf("SSL/"), expand, timer, accessor, config),
			}; }
	}
	/// <summary>
	/// Reads only network.IPv6.enabled and returns null when it is missing. It does not consult
	/// getNetworkState; it uses the caller's table, or fetches one if handed null.
	/// </summary>
	[ThisXmlRoot("IPv6")]
	[Serializable]
	public class IPv6_t {
		[ThisXmlAttribute]
		public string enabled;
		public static IPv6_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.IPv6.enabled"];
			// The value is kept in its ToString form, so if the table holds a bool true, the
			// attribute becomes "True".
			if(c != null) { return new IPv6_t { enabled = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Shared by the wired section and wireless_network. The wired flag chooses the key prefix for
	/// every key it reads.
	/// </summary>
	[ThisXmlRoot("IPv4")]
	[Serializable]
	public class IPv4_t {
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string setup;
		[ThisXmlElement(Order=0)]
		public IP_address_t IP_address;
		[ThisXmlElement(Order=1)]
		public subnet_mask_t subnet_mask;
		[ThisXmlElement(Order=2)]
		public default_gateway_t default_gateway;
		/// <summary>
		/// Uses the same depth rule as network_t. Once expanded, the three address leaves are read
		/// at this level whatever depth remains, because they take no depth argument.
		/// </summary>
		public static IPv4_t Create(string path,int expand,Timer timer,IAccessor accessor,Hashtable config, bool wired) {if(expand-- < 0) { return new IPv4_t { href = path }; }
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			// With wired true the key is "network.IPv4.setup"; with wired false it is
			// "network.wireless_network.IPv4.setup". The same prefix choice is rebuilt for each of
			// the three leaf keys below.
			string setup = config["network." + (wired ? "" : "wireless_network.") + "IPv4.setup"].TryString(null);
			// An expanded IPv4_t is always returned, even when no key is present, so the parent's
			// field is non-null with null contents.
			return new IPv4_t {
				setup = setup,
				IP_address = IP_address_t.Create(timer, accessor, config, "network." + (wired ? "" : "wireless_network.") + "IPv4.IP_address"),
				subnet_mask = subnet_mask_t.Create(timer, accessor, config, "network." + (wired ? "" : "wireless_network.") + "IPv4.subnet_mask"),
				default_gateway = default_gateway_t.Create(timer, accessor, config, "network." + (wired ? "" : "wireless_network.") + "IPv4.default_gateway"),
			}; }
	}
	/// <summary>
	/// Single-key leaf whose caller supplies the full key, so one type serves both wired and
	/// wireless lookups.
	/// </summary>
	[ThisXmlRoot("IP_address")]
	[Serializable]
	public class IP_address_t {
		[XmlText]
		public string text;
		public static IP_address_t Create(Timer timer,IAccessor accessor,Hashtable config,string key) {
			// The parent has normally set getNetworkState already, so this check does nothing.
			// Only if this method runs first would it clear config and force a fresh fetch.
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config[key];
			// A missing key yields null rather than an object with empty text, so the parent's
			// field stays null.
			if(c != null) { return new IP_address_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Same single-key pattern as IP_address_t, fed a ...IPv4.subnet_mask key built by IPv4_t.
	/// </summary>
	[ThisXmlRoot("subnet_mask")]
	[Serializable]
	public class subnet_mask_t {
		[XmlText]
		public string text;
		public static subnet_mask_t Create(Timer timer,IAccessor accessor,Hashtable config,string key) {
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config[key];
			if(c != null) { return new subnet_mask_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Same single-key pattern, fed a ...IPv4.default_gateway key built by IPv4_t.
	/// </summary>
	[ThisXmlRoot("default_gateway")]
	[Serializable]
	public class default_gateway_t {
		[XmlText]
		public string text;
		public static default_gateway_t Create(Timer timer,IAccessor accessor,Hashtable config,string key) {
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config[key];
			if(c != null) { return new default_gateway_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Mirrors IPv4_t: wired selects between network.DNS_servers.* and
	/// network.wireless_network.DNS_servers.* keys.
	/// </summary>
	[ThisXmlRoot("DNS_servers")]
	[Serializable]
	public class DNS_servers_t {
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string from_DHCP;
		[ThisXmlElement(Order=0)]
		public preferred_server_t preferred_server;
		[ThisXmlElement(Order=1)]
		public alternate_server_t alternate_server;
		[ThisXmlElement(Order=2)]
		public domain_name_t domain_name;
		public static DNS_servers_t Create(string path,int expand,Timer timer,IAccessor accessor,Hashtable config,bool wired) {if(expand-- < 0) { return new DNS_servers_t { href = path }; }
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			// from_DHCP is converted only if present. A missing key leaves the attribute null
			// while the node itself is still returned.
			object from_DHCP = config["network." + (wired ? "" : "wireless_network.") + "DNS_servers.from_DHCP"];
			return new DNS_servers_t {
				from_DHCP = from_DHCP == null ? null : from_DHCP.ToString(),
				preferred_server = preferred_server_t.Create(timer, accessor, config, "network." + (wired ? "" : "wireless_network.") + "DNS_servers.preferred_server"),
				alternate_server = alternate_server_t.Create(timer, accessor, config, "network." + (wired ? "" : "wireless_network.") + "DNS_servers.alternate_server"),
				domain_name = domain_name_t.Create(timer, accessor, config, "network." + (wired ? "" : "wireless_network.") + "DNS_servers.domain_name"),
			}; }
	}
	/// <summary>
	/// Single-key leaf for the ...DNS_servers.preferred_server key chosen by DNS_servers_t.
	/// </summary>
	[ThisXmlRoot("preferred_server")]
	[Serializable]
	public class preferred_server_t {
		[XmlText]
		public string text;
		public static preferred_server_t Create(Timer timer,IAccessor accessor,Hashtable config,string key) {
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config[key];
			if(c != null) { return new preferred_server_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Single-key leaf for the ...DNS_servers.alternate_server key chosen by DNS_servers_t.
	/// </summary>
	[ThisXmlRoot("alternate_server")]
	[Serializable]
	public class alternate_server_t {
		[XmlText]
		public string text;
		public static alternate_server_t Create(Timer timer,IAccessor accessor,Hashtable config,string key) {
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config[key];
			if(c != null) { return new alternate_server_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Single-key leaf for the ...DNS_servers.domain_name key chosen by DNS_servers_t.
	/// </summary>
	[ThisXmlRoot("domain_name")]
	[Serializable]
	public class domain_name_t {
		[XmlText]
		public string text;
		public static domain_name_t Create(Timer timer,IAccessor accessor,Hashtable config,string key) {
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config[key];
			if(c != null) { return new domain_name_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Reads fixed keys under network.NTP_server and takes no wired flag, so only one set of keys
	/// serves it.
	/// </summary>
	[ThisXmlRoot("NTP_server")]
	[Serializable]
	public class NTP_server_t {
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string from_DHCP;
		[ThisXmlElement(Order=0)]
		public host_name_t host_name;
		[ThisXmlElement(Order=1)]
		public update_interval_t update_interval;
		public static NTP_server_t Create(string path,int expand,Timer timer,IAccessor accessor,Hashtable config) {if(expand-- < 0) { return new NTP_server_t { href = path }; }
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object from_DHCP = config["network.NTP_server.from_DHCP"];
			return new NTP_server_t {
				from_DHCP = from_DHCP == null ? null : from_DHCP.ToString(),
				host_name = host_name_t.Create(timer, accessor, config, "network.NTP_server.host_name"),
				update_interval = update_interval_t.Create(timer, accessor, config),
			}; }
	}
	[ThisXmlRoot("host_name")]
	[Serializable]
	public class host_name_t {
		[XmlText]
		public string text;
		public static host_name_t Create(Timer timer,IAccessor accessor,Hashtable config,string key) {
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config[key];
			if(c != null) { return new host_name_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Single-key leaf; network_t calls it with "network.host_description".
	/// </summary>
	[ThisXmlRoot("host_description")]
	[Serializable]
	public class host_description_t {
		[XmlText]
		public string text;
		public static host_description_t Create(Timer timer,IAccessor accessor,Hashtable config,string key) {
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config[key];
			if(c != null) { return new host_description_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Carries an integer value plus a unit attribute, each read from its own key.
	/// </summary>
	[ThisXmlRoot("updaet_interval")]
	[Serializable]
	public class update_interval_t {
		[ThisXmlAttribute]
		public string unit;
		[XmlText]
		public int text;
		public static update_interval_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object text = config["network.NTP_server.update_interval"];
			// The unit is read through TryString with "min" supplied. It is read even when the
			// interval key is absent, but it is only used if that key exists.
			string unit = config["network.NTP_server.update_interval.unit"].TryString("min");
			// Whether a node is returned depends only on the interval key. The value is converted
			// with TryInt32, with 0 supplied, into an int field, unlike the string leaves in this
			// file.
			if(text != null) { return new update_interval_t { unit = unit, text = text.TryInt32(0) }; }
			return null;
		}
	}
	/// <summary>
	/// Groups the wireless settings. Its IPv4 and DNS_servers children reuse the wired types with
	/// wired = false.
	/// </summary>
	[ThisXmlRoot("wireless_network")]
	[Serializable]
	public class wireless_network_t {
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement(Order=0)]
		public IPv4_t IPv4;
		[ThisXmlElement(Order=1)]
		public DNS_servers_t DNS_servers;
		[ThisXmlElement(Order=2)]
		public SSID_t SSID;
		[ThisXmlElement(Order=3)]
		public security_t security;
		[ThisXmlElement(Order=4)]
		public security_key_t security_key;
		[ThisXmlElement(Order=5)]
		public security_type_t security_type;
		[ThisXmlElement(Order=6)]
		public security_index_t security_index;
		public static wireless_network_t Create(string path,int expand,Timer timer,IAccessor accessor,Hashtable config) {if(expand-- < 0) { return new wireless_network_t { href = path }; }
			if(!accessor.getNetworkState) { accessor.getNetworkState = true; config = null; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			return new wireless_network_t {
				IPv4 = IPv4_t.Create(path.AppendIf("IPv4/"), expand, timer, accessor, config, false),
				DNS_servers = DNS_servers_t.Create(path.AppendIf("DNS_servers/"), expand, timer, accessor, config, false),
				SSID = SSID_t.Create(timer, accessor, config),
				security = security_t.Create(timer, accessor, config),
				security_key = security_key_t.Create(timer, accessor, config),
				security_type = security_type_t.Create(timer, accessor, config),
				security_index = security_index_t.Create(timer, accessor, config),
			}; }
	}
	/// <summary>
	/// Fixed-key leaf that fetches config only when handed null and ignores getNetworkState.
	/// </summary>
	[ThisXmlRoot("SSID")]
	[Serializable]
	public class SSID_t {
		[XmlText]
		public string text;
		public static SSID_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.wireless_network.SSID"];
			if(c != null) { return new SSID_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Fixed-key leaf for network.wireless_network.security, returning null when it is absent.
	/// </summary>
	[ThisXmlRoot("security")]
	[Serializable]
	public class security_t {
		[XmlText]
		public string text;
		public static security_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.wireless_network.security"];
			if(c != null) { return new security_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Fixed-key leaf that copies network.wireless_network.security_key as text when present.
	/// </summary>
	[ThisXmlRoot("security_key")]
	[Serializable]
	public class security_key_t {
		[XmlText]
		public string text;
		public static security_key_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.wireless_network.security_key"];
			if(c != null) { return new security_key_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Fixed-key leaf for network.wireless_network.security_type.
	/// </summary>
	[ThisXmlRoot("security_type")]
	[Serializable]
	public class security_type_t {
		[XmlText]
		public string text;
		public static security_type_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.wireless_network.security_type"];
			if(c != null) { return new security_type_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Fixed-key leaf whose value is kept as a string, like the other wireless leaves.
	/// </summary>
	[ThisXmlRoot("security_index")]
	[Serializable]
	public class security_index_t {
		[XmlText]
		public string text;
		public static security_index_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.wireless_network.security_index"];
			if(c != null) { return new security_index_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Top-level leaf read from network.prior_network_device, called by network_t with its shared
	/// table.
	/// </summary>
	[ThisXmlRoot("prior_network_device")]
	[Serializable]
	public class prior_network_device_t {
		[XmlText]
		public string text;
		public static prior_network_device_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.prior_network_device"];
			if(c != null) { return new prior_network_device_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Stores network.auto_configuration_via_DHCP.enabled in an attribute rather than as element
	/// text.
	/// </summary>
	[ThisXmlRoot("auto_configuration_via_DHCP")]
	[Serializable]
	public class auto_configuration_via_DHCP_t {
		[ThisXmlAttribute]
		public string enabled;
		public static auto_configuration_via_DHCP_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.auto_configuration_via_DHCP.enabled"];
			if(c != null) { return new auto_configuration_via_DHCP_t { enabled = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Unlike the other composites, an expanded SNMP_t is null as a whole when network.SNMP.enabled
	/// is absent, so none of its children are read then.
	/// </summary>
	[ThisXmlRoot("SNMP")]
	[Serializable]
	public class SNMP_t {
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string enabled;
		[ThisXmlElement(Order=0)]
		public version_t version;
		[ThisXmlElement(Order=1)]
		public community_name_or_user_name_t community_name_or_user_name;
		[ThisXmlElement(Order=2)]
		public access_mode_t access_mode;
		[ThisXmlElement(Order=3)]
		public authentication_t authentication;
		[ThisXmlElement(Order=4)]
		public authentication_password_t authentication_password;
		[ThisXmlElement(Order=5)]
		public encryption_t encryption;
		[ThisXmlElement(Order=6)]
		public encryption_password_t encryption_password;
		[ThisXmlElement(Order=7)]
		public TRAP_notification_t TRAP_notification;
		[ThisXmlElement(Order=8)]
		public TRAP_destination_t TRAP_destination;
		[ThisXmlElement(Order=9)]
		public TRAP_condition_t TRAP_condition;
		/// <summary>
		/// Uses the same depth rule: a negative expand gives an href-only stub, and that stub is
		/// returned even when SNMP has no settings.
		/// </summary>
		public static SNMP_t Create(string path,int expand,Timer timer,IAccessor accessor,Hashtable config) {if(expand-- < 0) { return new SNMP_t { href = path }; }
			// There is no getNetworkState check here; the table from network_t is used, or one is
			// fetched if it is null.
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object enabled = config["network.SNMP.enabled"];
			if(enabled != null) {
				return new SNMP_t {
					enabled = enabled.ToString(),
					version = version_t.Create(timer, accessor, config),
				community_name_or_user_name = community_name_or_user_name_t.Create(timer, accessor, config),
				access_mode = access_mode_t.Create(timer, accessor, config),
					authentication = authentication_t.Create(timer, accessor, config),
					authentication_password = authentication_password_t.Create(timer, accessor, config),
					encryption = encryption_t.Create(timer, accessor, config),
					encryption_password = encryption_password_t.Create(timer, accessor, config),
					TRAP_notification = TRAP_notification_t.Create(timer, accessor, config),
					TRAP_destination = TRAP_destination_t.Create(timer, accessor, config),
					TRAP_condition = TRAP_condition_t.Create(path.AppendIf("TRAP_condition/"), expand, timer, accessor, config),
				}; }
			// Reached only when the enabled key is missing.
			return null; }
	}
	/// <summary>
	/// Fixed-key leaf for network.SNMP.version, kept as a string.
	/// </summary>
	[ThisXmlRoot("version")]
	[Serializable]
	public class version_t {
		[XmlText]
		public string text;
		public static version_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.SNMP.version"];
			if(c != null) { return new version_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Fixed-key leaf for network.SNMP.community_name_or_user_name.
	/// </summary>
	[ThisXmlRoot("community_name_or_user_name")]
	[Serializable]
	public class community_name_or_user_name_t {
		[XmlText]
		public string text;
		public static community_name_or_user_name_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.SNMP.community_name_or_user_name"];
			if(c != null) { return new community_name_or_user_name_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Fixed-key leaf for network.SNMP.access_mode.
	/// </summary>
	[ThisXmlRoot("access_mode")]
	[Serializable]
	public class access_mode_t {
		[XmlText]
		public string text;
		public static access_mode_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.SNMP.access_mode"];
			if(c != null) { return new access_mode_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Fixed-key leaf for network.SNMP.authentication.
	/// </summary>
	[ThisXmlRoot("authentication")]
	[Serializable]
	public class authentication_t {
		[XmlText]
		public string text;
		public static authentication_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.SNMP.authentication"];
			if(c != null) { return new authentication_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Fixed-key leaf copying network.SNMP.authentication_password as text when present.
	/// </summary>
	[ThisXmlRoot("authentication_password")]
	[Serializable]
	public class authentication_password_t {
		[XmlText]
		public string text;
		public static authentication_password_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.SNMP.authentication_password"];
			if(c != null) { return new authentication_password_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Fixed-key leaf for network.SNMP.encryption.
	/// </summary>
	[ThisXmlRoot("encryption")]
	[Serializable]
	public class encryption_t {
		[XmlText]
		public string text;
		public static encryption_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.SNMP.encryption"];
			if(c != null) { return new encryption_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Fixed-key leaf copying network.SNMP.encryption_password as text when present.
	/// </summary>
	[ThisXmlRoot("encryption_password")]
	[Serializable]
	public class encryption_password_t {
		[XmlText]
		public string text;
		public static encryption_password_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.SNMP.encryption_password"];
			if(c != null) { return new encryption_password_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Stores network.SNMP.TRAP_notification.enabled in an attribute rather than as element text.
	/// </summary>
	[ThisXmlRoot("TRAP_notification")]
	[Serializable]
	public class TRAP_notification_t {
		[ThisXmlAttribute]
		public string enabled;
		public static TRAP_notification_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.SNMP.TRAP_notification.enabled"];
			if(c != null) { return new TRAP_notification_t { enabled = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Fixed-key leaf for network.SNMP.TRAP_destination.
	/// </summary>
	[ThisXmlRoot("TRAP_destination")]
	[Serializable]
	public class TRAP_destination_t {
		[XmlText]
		public string text;
		public static TRAP_destination_t Create(Timer timer,IAccessor accessor,Hashtable config) {
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			object c = config["network.SNMP.TRAP_destination"];
			if(c != null) { return new TRAP_destination_t { text = c.ToString() }; }
			return null;
		}
	}
	/// <summary>
	/// Composite with no keys of its own; once expanded it returns an object even if both children
	/// are null.
	/// </summary>
	[ThisXmlRoot("TRAP_condition")]
	[Serializable]
	public class TRAP_condition_t {
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement(Order=0)]
		public packet_loss_rate_t packet_loss_rate;
		[ThisXmlElement(Order=1)]
		public filler_start_t filler_start;
		/// <summary>
		/// The depth is decremented here, but neither child takes a depth, so both are filled
		/// whenever this node is expanded.
		/// </summary>
		public static TRAP_condition_t Create(string path,int expand,Timer timer,IAccessor accessor,Hashtable config) {if(expand-- < 0) { return new TRAP_condition_t { href = path }; }
			if(config == null) { config = accessor.GetConfig(timer.remain); }
			return new TRAP_condition_t {
				packet_loss_rate = packet_loss_rate_t.Create(timer, accessor, config),
				filler_start = filler_start_t.Create(timer, accessor, config),
			}; }
	}
}
