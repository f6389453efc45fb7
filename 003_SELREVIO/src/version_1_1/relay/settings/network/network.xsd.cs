/*
 * Maps the /settings/network part of the settings between a flat Hashtable, keyed by XPath-like
 * strings, and a tree of XML-serializable objects. Each Create reads keys from the table and
 * builds its subtree, calling GetConfig on the accessor only when no table is passed, then hands
 * that same table to every child. Config walks a built tree and writes its values back under the
 * same keys. The expand argument limits depth: a container lowers it by one for its children, and
 * a container reached below zero becomes a stub that holds only its href path.
 */
namespace SELREVIO.version_1_1.relay.settings.network
{
    using System;
    using System.Collections;
    using System.ServiceModel;
    using System.Xml;
    using System.Xml.Serialization;
    using SELREVIO.version_1_1;
    using SELREVIO.version_1_1.util;

    /// <summary>
    /// Holds one instance so that the static URI can reach the overridden URI_ and build on the
    /// parent section's namespace.
    /// </summary>
    public class ThisNamespace : relay.settings.ThisNamespace
    {
        /// <remarks>
        /// singleton instance
        /// </remarks>
        private static ThisNamespace instance = new ThisNamespace();

        public static string URI { get { return instance.URI_; } }
        /// <summary>
        /// Appends ".network" to the inherited URI, so a base of "X" gives "X.network"; an empty
        /// inherited URI stays empty rather than becoming ".network".
        /// </summary>
        protected override string URI_ { get { return base.URI_.IsNullOrEmpty() ? "" : base.URI_ + ".network"; } }
    }

    public class ThisXmlRootAttribute : XmlRootAttribute
    {
        /// <summary>
        /// With IsNullable false, XmlSerializer leaves out a null element instead of writing it
        /// with xsi:nil, so unset members do not appear in the output.
        /// </summary>
        public ThisXmlRootAttribute() : base(){ Namespace = ThisNamespace.URI;  IsNullable = false; }
        public ThisXmlRootAttribute(string elementName) : base(elementName){ Namespace = ThisNamespace.URI;  IsNullable = false; }
    }
    public class ThisXmlElementAttribute : XmlElementAttribute
    {
        public ThisXmlElementAttribute() : base(){ Namespace = ThisNamespace.URI;  IsNullable = false; }
        public ThisXmlElementAttribute(string elementName) : base(elementName){ Namespace = ThisNamespace.URI;  IsNullable = false; }
    }
    public class ThisXmlAttributeAttribute : XmlAttributeAttribute
    {
        /// <summary>
        /// Attributes only take the namespace; a null attribute field is simply not written.
        /// </summary>
        public ThisXmlAttributeAttribute() : base(){ Namespace = ThisNamespace.URI; }
        public ThisXmlAttributeAttribute(string attributeName) : base(attributeName){ Namespace = ThisNamespace.URI; }
    }

    /// <remarks>
    /// network
    /// </remarks>
    [Serializable, ThisXmlRoot("network")]
    public partial class network_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = "/settings/" + "network" + "/";

        /// <summary>
        /// Set only on the stub that Create returns when expand is below zero; a fully built
        /// network_t leaves it null.
        /// </summary>
        [ThisXmlAttribute()]
        public string href;

        [ThisXmlElement()]
        public IPv6_t IPv6;

        [ThisXmlElement()]
        public IPv4_t IPv4;

        [ThisXmlElement()]
        public DNS_servers_t DNS_servers;

        [ThisXmlElement()]
        public NTP_server_t NTP_server;

        [ThisXmlElement()]
        public wireless_network_t wireless_network;

        [ThisXmlElement()]
        public prior_network_device_t prior_network_device;

        [ThisXmlElement()]
        public host_name_t host_name;

        [ThisXmlElement()]
        public host_description_t host_description;

        [ThisXmlElement()]
        public auto_configuration_via_DHCP_t auto_configuration_via_DHCP;

        [ThisXmlElement()]
        public SNMP_t SNMP;

        [ThisXmlElement()]
        public UPnP_t UPnP;

        [ThisXmlElement()]
        public Windows_file_sharing_t Windows_file_sharing;

        [ThisXmlElement()]
        public DGCP_t DGCP;

        [ThisXmlElement()]
        public RTP_t RTP;

        [ThisXmlElement()]
        public RTSP_t RTSP;

        [ThisXmlElement()]
        public proxies_t proxies;

        [ThisXmlElement()]
        public DCMCMS_t DCMCMS;

        [ThisXmlElement()]
        public web_control_t web_control;

        [ThisXmlElement()]
        public SSL_t SSL;

        /// <summary>
        /// With expand 1, the children here get expand 0 and build fully. The children below them
        /// then get -1 and come back as href stubs. Passing a non-null config skips the fetch, and
        /// every child reads from that same table.
        /// </summary>
        public static new network_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (expand < 0)
            {
                // A stub is returned only if the container key "/settings/network/" is in the
                // supplied table; with no table the stub is returned without checking.
                if (config != null && config[xpath] == null) return null;
                return new network_t() { href = path };
            }

            // One fetch covers this node and, through the shared table, all of its descendants.
            // The expand value sent with the request tells the accessor how deep to read.
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);

            // Lowered before the children are built, so a call with expand 0 gives containers such
            // as IPv4 expand -1, and they become stubs.
            expand--;
            var v = new network_t()
                {
                    IPv6 = IPv6_t.Create(keeper, accessor, config),
                    IPv4 = IPv4_t.Create(path.AppendIf("IPv4/"), expand, keeper, accessor, config, wired: true),
                    DNS_servers = DNS_servers_t.Create(path.AppendIf("DNS_servers/"), expand, keeper, accessor, config, wired: true),
                    NTP_server = NTP_server_t.Create(path.AppendIf("NTP_server/"), expand, keeper, accessor, config),
                    wireless_network = wireless_network_t.Create(path.AppendIf("wireless_network/"), expand, keeper, accessor, config),
                    prior_network_device = prior_network_device_t.Create(keeper, accessor, config),
                    host_name = host_name_t.Create(keeper, accessor, config, xpath + "host_name"),
                    host_description = host_description_t.Create(keeper, accessor, config, xpath + "host_description"),
                    auto_configuration_via_DHCP = auto_configuration_via_DHCP_t.Create(keeper, accessor, config),
                    SNMP = SNMP_t.Create(path.AppendIf("SNMP/"), expand, keeper, accessor, config),
                    UPnP = UPnP_t.Create(path.AppendIf("UPnP/"), expand, keeper, accessor, config),
                    Windows_file_sharing = Windows_file_sharing_t.Create(path.AppendIf("Windows_file_sharing/"), expand, keeper, accessor, config),
                    DGCP = DGCP_t.Create(path.AppendIf("DGCP/"), expand, keeper, accessor, config),
                    RTP = RTP_t.Create(path.AppendIf("RTP/"), expand, keeper, accessor, config),
                    RTSP = RTSP_t.Create(path.AppendIf("RTSP/"), expand, keeper, accessor, config),
                    proxies = proxies_t.Create(path.AppendIf("proxies/"), expand, keeper, accessor, config),
                    DCMCMS = DCMCMS_t.Create(path.AppendIf("DCMCMS/"), expand, keeper, accessor, config),
                    web_control = web_control_t.Create(path.AppendIf("web_control/"), expand, keeper, accessor, config),
                    SSL = SSL_t.Create(path.AppendIf("SSL/"), expand, keeper, accessor, config),
                };
            // If no key for this section was found, every child is null and the whole section
            // collapses to null, which the caller sees as absent.
            return v.AllPublicMemberIsNull() ? null : v;
        }

        /// <summary>
        /// Writes only the parts that are present, so keys for null children stay as they already
        /// are in the table. IPv4 and DNS_servers get wired: true so they write under the wired key
        /// paths they were read from.
        /// </summary>
        public void Config(Hashtable config)
        {
            if (IPv6 != null) IPv6.Config(config);
            if (IPv4 != null) IPv4.Config(config, wired: true);
            if (DNS_servers != null) DNS_servers.Config(config, wired: true);
            if (NTP_server != null) NTP_server.Config(config);
            if (wireless_network != null) wireless_network.Config(config);
            if (prior_network_device != null) prior_network_device.Config(config);
            if (host_name != null) host_name.Config(config, xpath + "host_name");
            if (host_description != null) host_description.Config(config, xpath + "host_description");
            if (auto_configuration_via_DHCP != null) auto_configuration_via_DHCP.Config(config);
            if (SNMP != null) SNMP.Config(config);
            if (UPnP != null) UPnP.Config(config);
            if (Windows_file_sharing != null) Windows_file_sharing.Config(config);
            if (DGCP != null) DGCP.Config(config);
            if (RTP != null) RTP.Config(config);
            if (RTSP != null) RTSP.Config(config);
            if (proxies != null) proxies.Config(config);
            if (DCMCMS != null) DCMCMS.Config(config);
            if (web_control != null) web_control.Config(config);
            if (SSL != null) SSL.Config(config);
        }
    }

    /// <remarks>
    /// IPv6
    /// </remarks>
    [Serializable, ThisXmlRoot("IPv6")]
    public partial class IPv6_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = network_t.xpath + "IPv6";

        [ThisXmlAttribute()]
        public string enabled;

        public static new IPv6_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath + "/@enabled"];
            if (hit != null)
            {
                return new IPv6_t()
                {
                    enabled = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // A null enabled leaves any existing table entry unchanged instead of clearing it.
            if (enabled != null) config[xpath + "/@enabled"] = enabled;
        }
    }

    /// <remarks>
    /// IPv4
    /// </remarks>
    [Serializable, ThisXmlRoot("IPv4")]
    public partial class IPv4_t
    {
        [ThisXmlAttribute()]
        public string href;

        [ThisXmlAttribute()]
        public string setup;

        [ThisXmlElement()]
        public IP_address_t IP_address;

        [ThisXmlElement()]
        public subnet_mask_t subnet_mask;

        [ThisXmlElement()]
        public default_gateway_t default_gateway;

        /// <summary>
        /// Unlike the fixed xpath of the other containers, the key prefix depends on wired, so the
        /// same type serves both the wired and the wireless IPv4 blocks.
        /// </summary>
        public static new IPv4_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config, bool wired)
        {
            // wired true gives "/settings/network/IPv4/". wired false gives
            // "/settings/network/wireless_network/IPv4/".
            var xpath = network_t.xpath + (wired ? "" : "wireless_network/") + "IPv4" + "/";
            if (expand < 0)
            {
                if (config != null && config[xpath] == null) return null;
                return new IPv4_t() { href = path };
            }

            if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);

            expand--;
            // The attribute key is the prefix plus "@setup", for example
            // "/settings/network/IPv4/@setup"; it may be absent and leave setup null.
            string setup = config[xpath + "@setup"].TryString();
            var v = new IPv4_t()
                {
                    setup = setup,
                    IP_address = IP_address_t.Create(keeper, accessor, config, xpath + "IP_address"),
                    subnet_mask = subnet_mask_t.Create(keeper, accessor, config, xpath + "subnet_mask"),
                    default_gateway = default_gateway_t.Create(keeper, accessor, config, xpath + "default_gateway"),
                };
            return v.AllPublicMemberIsNull() ? null : v;
        }

        public void Config(Hashtable config, bool wired)
        {
            // Must be given the same wired value that Create used, or the values are written under
            // the other block's keys.
            var xpath = network_t.xpath + (wired ? "" : "wireless_network/") + "IPv4" + "/";
            if (setup != null) config[xpath + "@setup"] = setup;
            if (IP_address != null) IP_address.Config(config, xpath + "IP_address");
            if (subnet_mask != null) subnet_mask.Config(config, xpath + "subnet_mask");
            if (default_gateway != null) default_gateway.Config(config, xpath + "default_gateway");
        }
    }

    /// <remarks>
    /// IP_address
    /// </remarks>
    [Serializable, ThisXmlRoot("IP_address")]
    public partial class IP_address_t
    {
        [XmlText()]
        public string text;

        /// <summary>
        /// A leaf with no fixed key: the caller passes the full key, for example
        /// "/settings/network/IPv4/IP_address". If the table lacks that key, the result is null.
        /// </summary>
        public static new IP_address_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new IP_address_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config, string xpath)
        {
            // Unlike the container Config methods, this writes the key every time, with text
            // passed through TryString and a default of "".
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// subnet_mask
    /// </remarks>
    [Serializable, ThisXmlRoot("subnet_mask")]
    public partial class subnet_mask_t
    {
        [XmlText()]
        public string text;

        /// <summary>
        /// Same pattern as IP_address_t, read at the caller's key such as
        /// "/settings/network/IPv4/subnet_mask".
        /// </summary>
        public static new subnet_mask_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new subnet_mask_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config, string xpath)
        {
            // Always writes the key, so a present subnet_mask_t with null text stores its
            // TryString("") result.
            config[xpath] = text.TryString("");
        }
    }

// eof
}
