/*
 * Builds a read-only status view of network details, namely DNS servers, an NTP server and a
 * wireless network, from a status hashtable keyed by xpath strings, for XmlSerializer output in a
 * network-specific namespace. Unlike the settings types, most builders here compute their xpath
 * from a parent_xpath argument, so DNS_servers_t can sit under different parents. Containers
 * follow the expand rule: below zero they return an href stub; otherwise they fetch the status
 * table if none was passed, read attributes by appending "@name" and pass the table and their
 * xpath to their children. A node whose public fields all end up null is returned as null, and
 * none of these types writes back to the table.
 */
namespace SELREVIO.version_1_1.relay.status.network {
using System;
using System.Xml.Serialization;
using SELREVIO.version_1_1.util;
using System.Collections;

/// <remarks/>
[System.Serializable]
[ThisXmlRootAttribute("DNS_servers")]
public class DNS_servers_t {

    /// <remarks/>
    [ThisXmlAttributeAttribute()]
    public string href;

    /// <remarks/>
    [ThisXmlAttributeAttribute()]
    public string from_DHCP;

    /// <remarks/>
    [ThisXmlElementAttribute()]
    public preferred_server_t preferred_server;

    /// <remarks/>
    [ThisXmlElementAttribute()]
    public alternate_server_t alternate_server;

    /// <remarks/>
    [ThisXmlElementAttribute()]
    public domain_name_t domain_name;

    public static DNS_servers_t Create(string path //!< request path
        , int expand //!< expansion level (-1:parent does not exist, 0:none, 1>:expand)
        , TimeKeeper keeper //!< for recviving
        , IAccessor accessor //!< the instance
        , Hashtable status //!< status repository
        , string parent_xpath //!< parent xpath
        )
    {
        string xpath = parent_xpath + "DNS_servers/";
        if (expand < 0) // This node don't exist, so just return href
        {
            // When a status table is present, it must hold this container's key for the stub to be
            // returned; with no table, the stub is returned without a check.
            if (status != null && status[xpath] == null)
            {
                return null; // This node is not obtained.
            }
            else
            {
                return new DNS_servers_t { href =  path, };
            }
        }

        if (status == null)
        {
            // Fetched only when no ancestor supplied a table; the depth passed is the caller's
            // expand before it is lowered.
            status = accessor.GetStatus(keeper.remain, xpath, expand);
        }

        --expand;
        // from_DHCP is read straight from the attribute key, and the three children are leaves
        // that take the table and this node's xpath but no expand.
        var n = new DNS_servers_t
        {

            from_DHCP = status[xpath + "@from_DHCP"].TryString(),
            preferred_server = preferred_server_t.Create(keeper, accessor, status, xpath),
            alternate_server = alternate_server_t.Create(keeper, accessor, status, xpath),
            domain_name = domain_name_t.Create(keeper, accessor, status, xpath),

        };
        // href is not set on an expanded node, so an all-null result means no data exists and the
        // node is dropped.
        if (n.AllPublicMemberIsNull() == false)
        {
            return n;
        }
        else
        {
            return null;
        }
    }
}

/// <remarks/>
[System.Serializable]
[ThisXmlRootAttribute("preferred_server")]
public class preferred_server_t {

    /// <remarks/>
    [XmlText()]
    public string text;

    /// <summary>
    /// Leaf read: xpath is parent_xpath plus the element name with no trailing slash, matching the
    /// text key instead of a container key.
    /// </summary>
    public static preferred_server_t Create(TimeKeeper keeper //!< for recviving
        , IAccessor accessor //!< the instance
        , Hashtable status //!< status repository
        , string parent_xpath //!< parent xpath
        )
    {
        string xpath = parent_xpath + "preferred_server";
        if (status == null)
        {
            status = accessor.GetStatus(keeper.remain, xpath, 0);
        }

        // Built first and checked afterwards: if text ends up null, AllPublicMemberIsNull reports
        // it and null is returned instead of an empty element.
        var n = new preferred_server_t
        {
            text = status[xpath].TryString(),

        };
        if (n.AllPublicMemberIsNull() == false)
        {
            return n;
        }
        else
        {
            return null;
        }
    }
}

/// <remarks/>
[System.Serializable]
[ThisXmlRootAttribute("alternate_server")]
public class alternate_server_t {

    /// <remarks/>
    [XmlText()]
    public string text;

    /// <summary>
    /// Same leaf read as preferred_server_t, keyed by "alternate_server" under the parent.
    /// </summary>
    public static alternate_server_t Create(TimeKeeper keeper //!< for recviving
        , IAccessor accessor //!< the instance
        , Hashtable status //!< status repository
        , string parent_xpath //!< parent xpath
        )
    {
        string xpath = parent_xpath + "alternate_server";
        if (status == null)
        {
            status = accessor.GetStatus(keeper.remain, xpath, 0);
        }

        var n = new alternate_server_t
        {
            text = status[xpath].TryString(),

        };
        if (n.AllPublicMemberIsNull() == false)
        {
            return n;
        }
        else
        {
            return null;
        }
    }
}

/// <remarks/>
[System.Serializable]
[ThisXmlRootAttribute("domain_name")]
public class domain_name_t {

    /// <remarks/>
    [XmlText()]
    public string text;

    /// <summary>
    /// Same leaf read again, keyed by "domain_name" under the parent.
    /// </summary>
    public static domain_name_t Create(TimeKeeper keeper //!< for recviving
        , IAccessor accessor //!< the instance
        , Hashtable status //!< status repository
        , string parent_xpath //!< parent xpath
        )
    {
        string xpath = parent_xpath + "domain_name";
        if (status == null)
        {
            status = accessor.GetStatus(keeper.remain, xpath, 0);
        }

        var n = new domain_name_t
        {
            text = status[xpath].TryString(),

        };
        if (n.AllPublicMemberIsNull() == false)
        {
            return n;
        }
        else
        {
            return null;
        }
    }
}

/// <remarks/>
[System.Serializable]
[ThisXmlRootAttribute("NTP_server")]
public class NTP_server_t {

    /// <remarks/>
    [ThisXmlAttributeAttribute()]
    public string href;

    /// <remarks/>
    [ThisXmlAttributeAttribute()]
    public string from_DHCP;

    /// <remarks/>
    [ThisXmlElementAttribute()]
    public host_name_t host_name;

    /// <summary>
    /// Container like DNS_servers_t, with a from_DHCP attribute and a single leaf child, host_name,
    /// whose keys all sit under parent_xpath plus "NTP_server/".
    /// </summary>
    public static NTP_server_t Create(string path //!< request path
        , int expand //!< expansion level (-1:parent does not exist, 0:none, 1>:expand)
        , TimeKeeper keeper //!< for recviving
        , IAccessor accessor //!< the instance
        , Hashtable status //!< status repository
        , string parent_xpath //!< parent xpath
        )
    {
        string xpath = parent_xpath + "NTP_server/";
        if (expand < 0) // This node don't exist, so just return href
        {
            if (status != null && status[xpath] == null)
            {
                return null; // This node is not obtained.
            }
            else
            {
                return new NTP_server_t { href =  path, };
            }
        }

        if (status == null)
        {
            status = accessor.GetStatus(keeper.remain, xpath, expand);
        }

        --expand;
        var n = new NTP_server_t
        {

            from_DHCP = status[xpath + "@from_DHCP"].TryString(),
            host_name = host_name_t.Create(keeper, accessor, status, xpath),

        };
        if (n.AllPublicMemberIsNull() == false)
        {
            return n;
        }
        else
        {
            return null;
        }
    }
}

/// <remarks/>
[System.Serializable]
[ThisXmlRootAttribute("host_name")]
public class host_name_t {

    /// <remarks/>
    [XmlText()]
    public string text;

    public static host_name_t Create(TimeKeeper keeper //!< for recviving
        , IAccessor accessor //!< the instance
        , Hashtable status //!< status repository
        , string parent_xpath //!< parent xpath
        )
    {
        string xpath = parent_xpath + "host_name";
        if (status == null)
        {
            status = accessor.GetStatus(keeper.remain, xpath, 0);
        }

        var n = new host_name_t
        {
            text = status[xpath].TryString(),

        };
        if (n.AllPublicMemberIsNull() == false)
        {
            return n;
        }
        else
        {
            return null;
        }
    }
}

/// <remarks/>
[System.Serializable]
[ThisXmlRootAttribute("wireless_network")]
public class wireless_network_t {
    /// <remarks/>
    internal const string xpath = "/status/network/wireless_network/";

    /// <remarks/>
    [ThisXmlAttributeAttribute()]
    public string href;

    /// <remarks/>
    [ThisXmlElementAttribute()]
    public IPv6_t IPv6;

    /// <remarks/>
    [ThisXmlElementAttribute()]
    public IPv4_t IPv4;

    /// <remarks/>
    [ThisXmlElementAttribute()]
    public DNS_servers_t DNS_servers;

    /// <summary>
    /// Unlike the other containers here, its xpath is a fixed constant, which it passes on as
    /// parent_xpath so each child derives its keys under "/status/network/wireless_network/".
    /// </summary>
    public static wireless_network_t Create(string path //!< request path
        , int expand //!< expansion level (-1:parent does not exist, 0:none, 1>:expand)
        , TimeKeeper keeper //!< for recviving
        , IAccessor accessor //!< the instance
        , Hashtable status //!< status repository
        )
    {
        if (expand < 0) // This node don't exist, so just return href
        {
            if (status != null && status[xpath] == null)
            {
                return null; // This node is not obtained.
            }
            else
            {
                return new wireless_network_t { href =  path, };
            }
        }

        if (status == null)
        {
            status = accessor.GetStatus(keeper.remain, xpath, expand);
        }

        --expand;
        // Each child gets two separately built strings: the request path extended by its own
        // segment, for its href, and the fixed xpath, for its table keys.
        var n = new wireless_network_t
        {

            IPv6 = IPv6_t.Create(path.AppendIf("IPv6/"), expand, keeper, accessor, status, xpath),
            IPv4 = IPv4_t.Create(path.AppendIf("IPv4/"), expand, keeper, accessor, status, xpath),
            DNS_servers = DNS_servers_t.Create(path.AppendIf("DNS_servers/"), expand, keeper, accessor, status, xpath),

        };
        if (n.AllPublicMemberIsNull() == false)
        {
            return n;
        }
        else
        {
            return null;
        }
    }
}

/// <remarks/>
public class ThisNamespace : SELREVIO.version_1_1.relay.status.ThisNamespace {

    /// <summary>
    /// Lets the static URI property reach the overridable URI_ getter.
    /// </summary>
    static ThisNamespace instance = new ThisNamespace();

    public new static string URI { get { return instance.URI_; } }

    protected override string URI_
    {
        get
        {
            if (base.URI_.IsNullOrEmpty() == false)
            {
                // Extends the status namespace URI with ".network"; an empty parent URI gives an
                // empty result.
                return base.URI_ + ".network";
            }
            else
            {
                return "";
            }
        }
    }
}

public class ThisXmlRootAttribute : XmlRootAttribute
{
    /// <remarks/>
    public ThisXmlRootAttribute() : base()
    {
        // Declared after the types that use it, which C# allows; each such type is rooted in the
        // network namespace, and IsNullable false keeps a null root from being written with
        // xsi:nil.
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
    /// <remarks/>
    public ThisXmlElementAttribute() : base()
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
    /// <remarks/>
    public ThisXmlAttributeAttribute() : base()
    {
        Namespace = ThisNamespace.URI;
    }

    public ThisXmlAttributeAttribute(string attributeName) : base(attributeName)
    {
        Namespace = ThisNamespace.URI;
    }
}

} // namespace SELREVIO.version_1_1.relay.status.network
