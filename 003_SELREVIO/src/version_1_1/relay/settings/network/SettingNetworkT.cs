/*
 * Maps the device's network settings between typed objects used for XML output and a flat
 * Hashtable keyed by XPath-like strings, such as "/settings/network/SNMP/version". Each type's
 * static Create reads its keys from a table. When no table is given, it first fetches one through
 * IAccessor.GetConfig with the TimeKeeper's remain value. Create returns null when nothing it
 * reads is present, and each instance's Config writes its set parts back under the same keys.
 * Composite types fetch one table and pass it down so their children reuse it. An expand counter
 * limits depth: a composite called with expand below zero returns only an href stub, and each
 * composite level decrements the counter before handing it to nested composites.
 */
using System;
using System.Collections;
using System.Linq.Expressions;
using System.Xml.Serialization;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.settings.network
{
  #region default_gateway_t

  /// <summary>
  /// Leaf that holds the default gateway as element text. Its key is supplied by the caller rather
  /// than fixed in the class.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("default_gateway")]
  public class default_gateway_t
  {
    [XmlText]
    public string text;

    /// <summary>
    /// Returns null when the table has no entry at xpath, so an absent setting yields no element
    /// instead of an empty one. When config is null, a table is fetched for this single key with
    /// expand 0.
    /// </summary>
    public static default_gateway_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new default_gateway_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Writes unconditionally, passing "" as TryString's fallback for the text, so the key is
    /// always assigned after the call.
    /// </summary>
    public void Config(Hashtable config, string xpath)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion



  #region DNS_servers_t

  /// <summary>
  /// Composite for DNS server settings, shared by wired and wireless networks. The wired flag
  /// selects which key prefix it reads and writes.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("DNS_servers")]
  public class DNS_servers_t
  {
    /// <summary>
    /// Link path, set only on stubs returned when expand is below zero. It is left null on fully
    /// built objects.
    /// </summary>
    [ThisXmlAttribute]
    public string href = null;

    /// <summary>
    /// Kept as the string form of the stored attribute. It is null when the attribute is absent.
    /// </summary>
    [ThisXmlAttribute]
    public string from_DHCP = null;

    [ThisXmlElement]
    public preferred_server_t preferred_server = null;

    [ThisXmlElement]
    public alternate_server_t alternate_server = null;

    [ThisXmlElement]
    public domain_name_t domain_name = null;

    /// <summary>
    /// Builds DNS settings from the table, or returns an href-only stub. The path argument is used
    /// only for that stub's href.
    /// </summary>
    public static DNS_servers_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config, bool wired)
    {
      // Example: wired true gives "/settings/network/DNS_servers/", and wired false gives
      // "/settings/network/wireless_network/DNS_servers/". Children append their names directly,
      // because the prefix already ends in a slash.
      string xpath = "/settings/network/" + (wired ? "" : "wireless_network/") + "DNS_servers/";
      // Expand below zero asks for a link rather than contents. If a table was passed and lacks
      // the prefix key, null is returned so a missing section is not linked. With no table, the
      // stub is returned without any check.
      if (expand < 0)
      {
        if (config != null && config[xpath] == null) return null;
        return new DNS_servers_t { href = path };
      }

      // One fetch covers this subtree at the requested depth, and the three children below then
      // read from this same table instead of fetching their own keys.
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
      expand--;

      // The attribute lives under the prefix plus "@from_DHCP".
      object o_from_DHCP = config[xpath + "@from_DHCP"];

      var ret = new DNS_servers_t {
        from_DHCP = o_from_DHCP == null ? default(string) : o_from_DHCP.ToString(),

        preferred_server = preferred_server_t.Create(keeper, accessor, config, xpath + "preferred_server"),

        alternate_server = alternate_server_t.Create(keeper, accessor, config, xpath + "alternate_server"),

        domain_name = domain_name_t.Create(keeper, accessor, config, xpath + "domain_name"),
      };

      // Returns null instead of an empty object when neither the attribute nor any child was
      // found. href is left null in this branch.
      if (!ret.AllPublicMemberIsNull())
        return ret;
      else
        return null;
    }

    /// <summary>
    /// Writes only the fields that are set. Callers must pass the same wired flag they read with,
    /// or the values land under the other network's prefix.
    /// </summary>
    public void Config(Hashtable config, bool wired)
    {
      string xpath = "/settings/network/" + (wired ? "" : "wireless_network/") + "DNS_servers/";
      if (from_DHCP != null) config[xpath + "@from_DHCP"] = from_DHCP;
      if (preferred_server != null) preferred_server.Config(config, xpath + "preferred_server");
      if (alternate_server != null) alternate_server.Config(config, xpath + "alternate_server");
      if (domain_name != null) domain_name.Config(config, xpath + "domain_name");
    }
  }

  #endregion

  #region preferred_server_t

  /// <summary>
  /// Leaf for the preferred DNS server, keyed by the path DNS_servers_t builds from its prefix.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("preferred_server")]
  public class preferred_server_t
  {
    [XmlText]
    public string text;

    /// <summary>
    /// Same pattern as the other leaves: null when the key is absent, and a single-key fetch when
    /// no table is given.
    /// </summary>
    public static preferred_server_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new preferred_server_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config, string xpath)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region alternate_server_t

  /// <summary>
  /// Leaf for the alternate DNS server. It reads and writes exactly like preferred_server_t, under
  /// its own key.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("alternate_server")]
  public class alternate_server_t
  {
    [XmlText]
    public string text;

    public static alternate_server_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new alternate_server_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config, string xpath)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region domain_name_t

  /// <summary>
  /// Leaf for the DNS domain name, keyed by the path DNS_servers_t passes.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("domain_name")]
  public class domain_name_t
  {
    [XmlText]
    public string text;

    public static domain_name_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new domain_name_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config, string xpath)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion



  #region NTP_server_t

  /// <summary>
  /// Composite for NTP settings. Unlike DNS_servers_t, it has one fixed prefix and no wired flag.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("NTP_server")]
  public class NTP_server_t
  {
    /// <summary>
    /// Ends in a slash. It is also the key checked when deciding whether a stub is worth returning.
    /// </summary>
    internal const string xpath = "/settings/network/NTP_server/";

    /// <summary>
    /// Link path, set only on stubs returned when expand is below zero.
    /// </summary>
    [ThisXmlAttribute]
    public string href = null;

    [ThisXmlAttribute]
    public string from_DHCP = null;

    [ThisXmlElement]
    public host_name_t host_name = null;

    [ThisXmlElement]
    public update_interval_t update_interval = null;

    /// <summary>
    /// Expand below zero yields an href stub, or null if a passed table lacks the prefix key.
    /// Otherwise one table is fetched and shared by both children.
    /// </summary>
    public static NTP_server_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (expand < 0)
      {
        if (config != null && config[xpath] == null) return null;
        return new NTP_server_t { href = path };
      }

      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
      expand--;

      // The literal keys here and in Config are the xpath constant followed by the field name.
      var o_from_DHCP = config["/settings/network/NTP_server/@from_DHCP"];

      var ret = new NTP_server_t {
        from_DHCP = o_from_DHCP == null ? default(string) : o_from_DHCP.ToString(),

        host_name = host_name_t.Create(keeper, accessor, config, "/settings/network/NTP_server/host_name"),

        update_interval = update_interval_t.Create(keeper, accessor, config)
      };

      // Returns null when neither the attribute nor any child was present.
      if (!ret.AllPublicMemberIsNull())
        return ret;
      else
        return null;
    }

    /// <summary>
    /// Only set parts are written. update_interval then writes both its value and its unit.
    /// </summary>
    public void Config(Hashtable config)
    {
      if (from_DHCP != null) config["/settings/network/NTP_server/@from_DHCP"] = from_DHCP;
      if (host_name != null) host_name.Config(config, "/settings/network/NTP_server/host_name");
      if (update_interval != null) update_interval.Config(config);
    }
  }

  #endregion

  #region host_name_t

  /// <summary>
  /// Leaf for the NTP host name. NTP_server_t passes it the full key.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("host_name")]
  public class host_name_t
  {
    [XmlText]
    public string text;

    public static host_name_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new host_name_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config, string xpath)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region host_description_t

  /// <summary>
  /// Leaf that holds a host description as text. Its key comes from the caller.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("host_description")]
  public class host_description_t
  {
    [XmlText]
    public string text;

    public static host_description_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new host_description_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config, string xpath)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region update_interval_t

  /// <summary>
  /// Leaf for the NTP update interval: an integer value plus a unit attribute, both at fixed keys.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("updaet_interval")]
  public class update_interval_t
  {
    internal const string xpath = "/settings/network/NTP_server/update_interval";

    /// <summary>
    /// Holds whatever Create received from TryString for the unit key, with "min" passed as the
    /// fallback.
    /// </summary>
    [ThisXmlAttribute]
    public string unit = null;

    [XmlText]
    public int text;

    /// <summary>
    /// Presence is decided by the value key alone. A unit stored without a value still yields null.
    /// </summary>
    public static update_interval_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      // The unit is read before the presence check, but it is used only when a value exists.
      string unit = config["/settings/network/NTP_server/update_interval/@unit"].TryString("min");
      if (o != null)
      {
        // The value is converted with TryInt32, passing 0 as the fallback.
        return new update_interval_t {
          unit = unit,
          text = o.TryInt32(0)
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// The integer is always written, even when it is 0. The unit is written only when it is set.
    /// </summary>
    public void Config(Hashtable config)
    {
      config[xpath] = text;
      if (unit != null) config["/settings/network/NTP_server/update_interval/@unit"] = unit;
    }
  }

  #endregion



  #region wireless_network_t

  /// <summary>
  /// Composite for wireless settings. It reuses IPv4_t and DNS_servers_t with wired set to false,
  /// so they use keys under the wireless prefix. Five leaves are read at fixed keys.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("wireless_network")]
  public class wireless_network_t
  {
    internal const string xpath = "/settings/network/wireless_network/";

    /// <summary>
    /// Link path, set only on stubs returned when expand is below zero.
    /// </summary>
    [ThisXmlAttribute]
    public string href = null;

    [ThisXmlElement]
    public IPv4_t IPv4 = null;

    [ThisXmlElement]
    public DNS_servers_t DNS_servers = null;

    [ThisXmlElement]
    public SSID_t SSID = null;

    [ThisXmlElement]
    public security_t security = null;

    [ThisXmlElement]
    public security_key_t security_key = null;

    [ThisXmlElement]
    public security_type_t security_type = null;

    [ThisXmlElement]
    public security_index_t security_index = null;

    /// <summary>
    /// Example with expand 0: one table is fetched at depth 0, and expand becomes -1. IPv4 and
    /// DNS_servers therefore come back as href stubs, or null when their key is missing from the
    /// table. SSID and the security leaves are still filled from the table.
    /// </summary>
    public static wireless_network_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (expand < 0)
      {
        if (config != null && config[xpath] == null) return null;
        return new wireless_network_t { href = path };
      }

      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
      expand--;

      // Each nested composite gets its own href, built by calling AppendIf on this path, together
      // with the decremented expand.
      var ret = new wireless_network_t {
        IPv4 = IPv4_t.Create(path.AppendIf("IPv4/"), expand, keeper, accessor, config, false),

        DNS_servers = DNS_servers_t.Create(path.AppendIf("DNS_servers/"), expand, keeper, accessor, config, false),

        SSID = SSID_t.Create(keeper, accessor, config),

        security = security_t.Create(keeper, accessor, config),

        security_key = security_key_t.Create(keeper, accessor, config),

        security_type = security_type_t.Create(keeper, accessor, config),

        security_index = security_index_t.Create(keeper, accessor, config)
      };

      // Returns null when no wireless part was found.
      if (!ret.AllPublicMemberIsNull())
        return ret;
      else
        return null;
    }

    /// <summary>
    /// Passes wired false to both nested composites, so their values go back under the wireless
    /// prefix rather than the wired one.
    /// </summary>
    public void Config(Hashtable config)
    {
      if (IPv4 != null) IPv4.Config(config, false);
      if (DNS_servers != null) DNS_servers.Config(config, false);
      if (SSID != null) SSID.Config(config);
      if (security != null) security.Config(config);
      if (security_key != null) security_key.Config(config);
      if (security_type != null) security_type.Config(config);
      if (security_index != null) security_index.Config(config);
    }
  }

  #endregion

  #region SSID_t

  /// <summary>
  /// Leaf for the wireless SSID at a fixed key.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("SSID")]
  public class SSID_t
  {
    internal const string xpath = "/settings/network/wireless_network/SSID";

    [XmlText]
    public string text;

    public static SSID_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new SSID_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region security_t

  /// <summary>
  /// Leaf for the wireless security setting at a fixed key.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("security")]
  public class security_t
  {
    internal const string xpath = "/settings/network/wireless_network/security";

    [XmlText]
    public string text;

    public static security_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new security_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region security_key_t

  /// <summary>
  /// Leaf for the wireless security key at a fixed key. It is written back in the same plain form
  /// it was read.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("security_key")]
  public class security_key_t
  {
    internal const string xpath = "/settings/network/wireless_network/security_key";

    [XmlText]
    public string text;

    public static security_key_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new security_key_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region security_type_t

  /// <summary>
  /// Leaf for the wireless security type at a fixed key.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("security_type")]
  public class security_type_t
  {
    internal const string xpath = "/settings/network/wireless_network/security_type";

    [XmlText]
    public string text;

    public static security_type_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new security_type_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region security_index_t

  /// <summary>
  /// Leaf for the wireless security index, kept as a string rather than a number.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("security_index")]
  public class security_index_t
  {
    internal const string xpath = "/settings/network/wireless_network/security_index";

    [XmlText]
    public string text;

    public static security_index_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new security_index_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion



  #region prior_network_device_t

  /// <summary>
  /// Leaf for the prior network device, at a fixed key directly under the network settings.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("prior_network_device")]
  public class prior_network_device_t
  {
    internal const string xpath = "/settings/network/prior_network_device";

    [XmlText]
    public string text;

    public static prior_network_device_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new prior_network_device_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region auto_configuration_via_DHCP_t

  /// <summary>
  /// Holds only an enabled attribute and has no element text.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("auto_configuration_via_DHCP")]
  public class auto_configuration_via_DHCP_t
  {
    internal const string xpath = "/settings/network/auto_configuration_via_DHCP";

    [ThisXmlAttribute]
    public string enabled = null;

    public static auto_configuration_via_DHCP_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config["/settings/network/auto_configuration_via_DHCP/@enabled"];
      if (o != null)
      {
        return new auto_configuration_via_DHCP_t {
          enabled = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Writes nothing when enabled is null, whereas text leaves always assign their key.
    /// </summary>
    public void Config(Hashtable config)
    {
      if (enabled != null) config["/settings/network/auto_configuration_via_DHCP/@enabled"] = enabled;
    }
  }

  #endregion



  #region SNMP_t

  /// <summary>
  /// Composite for SNMP settings. Its enabled attribute gates reading all of its other parts.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("SNMP")]
  public class SNMP_t
  {
    internal const string xpath = "/settings/network/SNMP/";

    /// <summary>
    /// Link path, set only on stubs returned when expand is below zero.
    /// </summary>
    [ThisXmlAttribute]
    public string href = null;

    [ThisXmlAttribute]
    public string enabled = null;

    [ThisXmlElement]
    public version_t version = null;

    [ThisXmlElement]
    public community_name_or_user_name_t community_name_or_user_name = null;

    [ThisXmlElement]
    public access_mode_t access_mode = null;

    [ThisXmlElement]
    public authentication_t authentication = null;

    [ThisXmlElement]
    public authentication_password_t authentication_password = null;

    [ThisXmlElement]
    public encryption_t encryption = null;

    [ThisXmlElement]
    public encryption_password_t encryption_password = null;

    [ThisXmlElement]
    public TRAP_notification_t TRAP_notification = null;

    [ThisXmlElement]
    public TRAP_destination_t TRAP_destination = null;

    [ThisXmlElement]
    public TRAP_condition_t TRAP_condition = null;

    /// <summary>
    /// Expand below zero yields an href stub, or null if a passed table lacks the prefix key.
    /// </summary>
    public static SNMP_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (expand < 0)
      {
        if (config != null && config[xpath] == null) return null;
        return new SNMP_t { href = path };
      }

      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
      expand--;

      // The object is built only when "@enabled" is present. Otherwise ret is null and no child is
      // read, even if its key exists in the table.
      object o_enabled = config["/settings/network/SNMP/@enabled"];

      // TRAP_condition is the only nested composite and receives the decremented expand. For
      // example, SNMP at expand 0 gives TRAP_condition -1, which produces an href stub.
      var ret = o_enabled != null ? new SNMP_t {
        enabled = o_enabled != null ? o_enabled.ToString() : default(string),

        version = version_t.Create(keeper, accessor, config),

        community_name_or_user_name = community_name_or_user_name_t.Create(keeper, accessor, config),

        access_mode = access_mode_t.Create(keeper, accessor, config),

        authentication = authentication_t.Create(keeper, accessor, config),

        authentication_password = authentication_password_t.Create(keeper, accessor, config),

        encryption = encryption_t.Create(keeper, accessor, config),

        encryption_password = encryption_password_t.Create(keeper, accessor, config),

        TRAP_notification = TRAP_notification_t.Create(keeper, accessor, config),

        TRAP_destination = TRAP_destination_t.Create(keeper, accessor, config),

        TRAP_condition = TRAP_condition_t.Create(path.AppendIf("TRAP_condition/"), expand, keeper, accessor, config)
      } : null;

      if (!ret.AllPublicMemberIsNull())
        return ret;
      else
        return null;
    }

    /// <summary>
    /// Writes the set fields in declaration order. TRAP_condition writes its own children in turn.
    /// </summary>
    public void Config(Hashtable config)
    {
      if (enabled != null) config["/settings/network/SNMP/@enabled"] = enabled;
      if (version != null) version.Config(config);
      if (community_name_or_user_name != null) community_name_or_user_name.Config(config);
      if (access_mode != null) access_mode.Config(config);
      if (authentication != null) authentication.Config(config);
      if (authentication_password != null) authentication_password.Config(config);
      if (encryption != null) encryption.Config(config);
      if (encryption_password != null) encryption_password.Config(config);
      if (TRAP_notification != null) TRAP_notification.Config(config);
      if (TRAP_destination != null) TRAP_destination.Config(config);
      if (TRAP_condition != null) TRAP_condition.Config(config);
    }
  }

  #endregion

  #region version_t

  /// <summary>
  /// Leaf for the SNMP version, stored as text.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("version")]
  public class version_t
  {
    internal const string xpath = "/settings/network/SNMP/version";

    [XmlText]
    public string text;

    public static version_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new version_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region community_name_or_user_name_t

  /// <summary>
  /// Leaf for the SNMP community or user name at a fixed key.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("community_name_or_user_name")]
  public class community_name_or_user_name_t
  {
    internal const string xpath = "/settings/network/SNMP/community_name_or_user_name";

    [XmlText]
    public string text;

    public static community_name_or_user_name_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new community_name_or_user_name_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region access_mode_t

  /// <summary>
  /// Leaf for the SNMP access mode at a fixed key.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("access_mode")]
  public class access_mode_t
  {
    internal const string xpath = "/settings/network/SNMP/access_mode";

    [XmlText]
    public string text;

    public static access_mode_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new access_mode_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region authentication_t

  /// <summary>
  /// Leaf for the SNMP authentication setting at a fixed key.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("authentication")]
  public class authentication_t
  {
    internal const string xpath = "/settings/network/SNMP/authentication";

    [XmlText]
    public string text;

    public static authentication_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new authentication_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region authentication_password_t

  /// <summary>
  /// Leaf for the SNMP authentication password. It is written back in the same plain form it was
  /// read.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("authentication_password")]
  public class authentication_password_t
  {
    internal const string xpath = "/settings/network/SNMP/authentication_password";

    [XmlText]
    public string text;

    public static authentication_password_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new authentication_password_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region encryption_t

  /// <summary>
  /// Leaf for the SNMP encryption setting at a fixed key.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("encryption")]
  public class encryption_t
  {
    internal const string xpath = "/settings/network/SNMP/encryption";

    [XmlText]
    public string text;

    public static encryption_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new encryption_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region encryption_password_t

  /// <summary>
  /// Leaf for the SNMP encryption password, read and written like the other text leaves.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("encryption_password")]
  public class encryption_password_t
  {
    internal const string xpath = "/settings/network/SNMP/encryption_password";

    [XmlText]
    public string text;

    public static encryption_password_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new encryption_password_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region TRAP_notification_t

  [Serializable()]
  [ThisXmlRoot("TRAP_notification")]
  public class TRAP_notification_t
  {
    internal const string xpath = "/settings/network/SNMP/TRAP_notification";

    [ThisXmlAttribute]
    public string enabled = null;

    public static TRAP_notification_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config["/settings/network/SNMP/TRAP_notification/@enabled"];
      if (o != null)
      {
        return new TRAP_notification_t {
          enabled = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    /// <summary>
    /// Writes nothing when enabled is null.
    /// </summary>
    public void Config(Hashtable config)
    {
      if (enabled != null) config["/settings/network/SNMP/TRAP_notification/@enabled"] = enabled;
    }
  }

  #endregion

  #region TRAP_destination_t

  /// <summary>
  /// Leaf for the SNMP trap destination at a fixed key.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("TRAP_destination")]
  public class TRAP_destination_t
  {
    internal const string xpath = "/settings/network/SNMP/TRAP_destination";

    [XmlText]
    public string text;

    public static TRAP_destination_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, 0);
      object o = config[xpath];
      if (o != null)
      {
        return new TRAP_destination_t {
          text = o.ToString()
        };
      }
      else
      {
        return null;
      }
    }

    public void Config(Hashtable config)
    {
      config[xpath] = text.TryString("");
    }
  }

  #endregion

  #region TRAP_condition_t

  /// <summary>
  /// Composite whose two children each read their own fixed key from the table it shares with them.
  /// </summary>
  [Serializable()]
  [ThisXmlRoot("TRAP_condition")]
  public class TRAP_condition_t
  {
    internal const string xpath = "/settings/network/SNMP/TRAP_condition/";

    /// <summary>
    /// Link path, set only on stubs returned when expand is below zero.
    /// </summary>
    [ThisXmlAttribute]
    public string href = null;

    [ThisXmlElement]
    public packet_loss_rate_t packet_loss_rate = null;

    [ThisXmlElement]
    public filler_start_t filler_start = null;

    /// <summary>
    /// Expand below zero yields an href stub, or null if a passed table lacks the prefix key.
    /// Otherwise a table is fetched when none was passed from SNMP_t.
    /// </summary>
    public static TRAP_condition_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
    {
      if (expand < 0)
      {
        if (config != null && config[xpath] == null) return null;
        return new TRAP_condition_t { href = path };
      }

      if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);
      expand--;

      var ret = new TRAP_condition_t {
        packet_loss_rate = packet_loss_rate_t.Create(keeper, accessor, config),

        filler_start = filler_start_t.Create(keeper, accessor, config)
      };

      // Returns null when neither child was present.
      if (!ret.AllPublicMemberIsNull())
        return ret;
      else
        return null;
    }

    /// <summary>
    /// Writes only the children that are set.
    /// </summary>
    public void Config(Hashtable config)
    {
      if (packet_loss_rate != null) packet_loss_rate.Config(config);
      if (filler_start != null) filler_start.Config(config);
    }
  }

  #endregion
}
