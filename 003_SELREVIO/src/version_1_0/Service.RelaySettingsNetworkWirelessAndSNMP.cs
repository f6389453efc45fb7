/*
 * Reads relay network settings (wired IPv4 gateway, DNS, NTP, wireless, host, SNMP, UPnP and
 * Windows file sharing) and returns each as a typed settings object. Every method follows the same
 * path: it builds a util.Timer from RelayTimeout, makes an accessor from timer.remain, and hands
 * both to the static Create of the result type with config set to null. Single values either name
 * their setting with a dotted key string or pass no key. Groups also pass RequestPath and
 * Expanded(int.MaxValue), and the two DNS_servers_t reads and the wireless IPv4 read add a wired
 * flag. Protocol exceptions pass through unchanged, and any other exception goes through
 * CreateInternalServerError.
 */
using System;

namespace SELREVIO.version_1_0
{
    public partial class Service
        : WebOperationHelper
        , SELREVIO.version_1_0.IService
    {
        /// <summary>
        /// Returns the wired IPv4 default gateway. The same default_gateway_t type is built again
        /// in Get_RelaySettingsNetworkWirelessNetworkIPv4DefaultGateway, and the only difference
        /// between the two calls is the key string, so editing a key changes which gateway each
        /// endpoint returns.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.default_gateway_t Get_RelaySettingsNetworkIPv4DefaultGateway()
        {
            // The whole body, including the timer constructor and CreateAccessor, sits inside the
            // try, so a failure in any of them is handled by the catch clauses below.
            try
            {
                // A new timer is made for each request, so no time budget carries over between
                // calls. Because the timer is built first, the accessor receives timer.remain as
                // it stands right after the timer exists.
                util.Timer timer = new util.Timer( RelayTimeout );
                // This is the single-value shape. No RequestPath or Expanded value is passed, only
                // the timer, the accessor, a null config and the dotted key
                // "network.IPv4.default_gateway".
                return relay.settings.network.default_gateway_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain )
                  , config: null
                  , key: "network.IPv4.default_gateway"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                // The bare throw rethrows the same WebProtocolException with its stack trace
                // intact. This clause has to stay above catch (Exception): C# rejects a catch for
                // a derived type placed after one for its base type, and without this clause a
                // protocol error would be passed to CreateInternalServerError instead.
                throw;
            }
            catch ( Exception exception )
            {
                // Any other exception is passed to CreateInternalServerError, and the exception
                // that call returns is what gets thrown. The original exception is handed over as
                // an argument rather than rethrown.
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the group of wired DNS settings. Its three members are also served on their own
        /// by the next three methods, under keys that begin with "network.DNS_servers".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.DNS_servers_t Get_RelaySettingsNetworkDNSServers()
        {
            try
            {
                // C# evaluates arguments from left to right, so RequestPath and
                // Expanded(int.MaxValue) are evaluated before CreateAccessor reads timer.remain.
                // Any time Expanded takes is spent before the remaining time is read.
                util.Timer timer = new util.Timer( RelayTimeout );
                // This call and the wireless DNS servers read use the same DNS_servers_t type and
                // pass the same kind of arguments. Neither gives a relative path, so wired
                // is the only argument that differs: true here, false for the wireless read.
                // Flipping it would make the two reads request the same mode.
                return relay.settings.network.DNS_servers_t.Create
                (
                    RequestPath,
                    Expanded( int.MaxValue ),
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    wired: true
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                // Same pass-through as in every method here: a WebProtocolException leaves this
                // method unchanged.
                throw;
            }
            catch ( Exception exception )
            {
                // Other failures, including ones raised while DNS_servers_t.Create builds its
                // children, become the exception that CreateInternalServerError returns.
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wired preferred DNS server. The wireless read of the same preferred_server_t
        /// type uses the key "network.wireless_network.DNS_servers.preferred_server"; the two keys
        /// differ only by the "wireless_network" segment.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.preferred_server_t Get_RelaySettingsNetworkDNSServersPreferredServer()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // The key here is "network.DNS_servers.preferred_server". It sits under the same
                // "network.DNS_servers" prefix as the alternate server and domain name reads that
                // follow.
                return relay.settings.network.preferred_server_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.DNS_servers.preferred_server"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wired alternate DNS server. The same alternate_server_t type is built for
        /// the wireless network further down with a longer key, so the key is the only thing that
        /// selects wired or wireless.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.alternate_server_t Get_RelaySettingsNetworkDNSServersAlternateServer()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // This leaf passes no wired flag; the dotted key
                // "network.DNS_servers.alternate_server" carries the wired or wireless choice
                // instead.
                return relay.settings.network.alternate_server_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.DNS_servers.alternate_server"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wired DNS domain name. The wireless domain name read reuses domain_name_t
        /// with a key under "network.wireless_network.DNS_servers".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.domain_name_t Get_RelaySettingsNetworkDNSServersDomainName()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // Only the key "network.DNS_servers.domain_name" separates this call from its
                // wireless counterpart; the timer, accessor and null config are built the same
                // way.
                return relay.settings.network.domain_name_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.DNS_servers.domain_name"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the NTP server group. It uses the group shape, with RequestPath and
        /// Expanded(int.MaxValue), but unlike the two DNS_servers_t reads it takes no wired
        /// argument.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.NTP_server_t Get_RelaySettingsNetworkNTPServer()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // Expanded receives int.MaxValue, which is 2147483647, the largest int. Every
                // group read in this class passes that same value.
                return relay.settings.network.NTP_server_t.Create
                (
                    RequestPath,
                    Expanded( int.MaxValue ),
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the NTP server host name. host_name_t is also built by
        /// Get_RelaySettingsNetworkHostName with the key "network.host_name", so the key
        /// "network.NTP_server.host_name" is what keeps the two apart.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.host_name_t Get_RelaySettingsNetworkNTPServerHostName()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // The key sits under "network.NTP_server", the same prefix as the NTP group read
                // above. The update interval read that follows passes no key at all.
                return relay.settings.network.host_name_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.NTP_server.host_name"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the NTP update interval. No key is passed, so the update_interval_t type alone
        /// decides which value Create reads.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.update_interval_t Get_RelaySettingsNetworkNTPServerUpdateInterval()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // This is the keyless single-value shape: timer, accessor and a null config, with
                // no RequestPath, Expanded value or key. Most reads in the rest of this class use
                // this shape.
                return relay.settings.network.update_interval_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless network group. The group itself takes no wired flag, while the
        /// wireless IPv4 and wireless DNS servers groups beneath it each pass wired: false.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.wireless_network_t Get_RelaySettingsNetworkWirelessNetwork()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // Same group shape as the NTP read: RequestPath, Expanded(int.MaxValue), the
                // timer, the accessor and a null config.
                return relay.settings.network.wireless_network_t.Create
                (
                    RequestPath,
                    Expanded( int.MaxValue ),
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless IPv4 group. Its three members are read on their own by the next
        /// three methods, using keys under "network.wireless_network.IPv4".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.IPv4_t Get_RelaySettingsNetworkWirelessNetworkIPv4()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // Unlike the top-level DNS servers read, this container read passes wired
                // as false.
                return relay.settings.network.IPv4_t.Create
                (
                    RequestPath,
                    Expanded( int.MaxValue ),
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    wired: false
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless IPv4 address, under the key
        /// "network.wireless_network.IPv4.IP_address".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.IP_address_t Get_RelaySettingsNetworkWirelessNetworkIPv4IPAddress()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // IP_address_t is given an explicit key, as are subnet_mask_t and
                // default_gateway_t in the next two methods, so each key has to match its
                // setting's dotted path exactly.
                return relay.settings.network.IP_address_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.wireless_network.IPv4.IP_address"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless subnet mask, under the key
        /// "network.wireless_network.IPv4.subnet_mask".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.subnet_mask_t Get_RelaySettingsNetworkWirelessNetworkIPv4SubnetMask()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.subnet_mask_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.wireless_network.IPv4.subnet_mask"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless default gateway. This is the same default_gateway_t type as the
        /// wired read at the top of the class; the "wireless_network" segment in the key is the
        /// only difference.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.default_gateway_t Get_RelaySettingsNetworkWirelessNetworkIPv4DefaultGateway()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // If this key and the one in Get_RelaySettingsNetworkIPv4DefaultGateway were
                // swapped, the two endpoints would swap results with no other visible change.
                return relay.settings.network.default_gateway_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.wireless_network.IPv4.default_gateway"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless DNS servers group. Its members are read individually by the next
        /// three methods under keys starting with "network.wireless_network.DNS_servers".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.DNS_servers_t Get_RelaySettingsNetworkWirelessNetworkDNSServers()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // wired is false here and true in the top-level DNS servers read, which is
                // the only argument that tells these two DNS_servers_t reads apart.
                return relay.settings.network.DNS_servers_t.Create
                (
                    RequestPath,
                    Expanded( int.MaxValue ),
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    wired: false
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless preferred DNS server. It is the same call as the wired read except
        /// for the key.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.preferred_server_t Get_RelaySettingsNetworkWirelessNetworkDNSServersPreferredServer()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.preferred_server_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.wireless_network.DNS_servers.preferred_server"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless alternate DNS server, under the key
        /// "network.wireless_network.DNS_servers.alternate_server".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.alternate_server_t Get_RelaySettingsNetworkWirelessNetworkDNSServersAlternateServer()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.alternate_server_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.wireless_network.DNS_servers.alternate_server"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless DNS domain name, under the key
        /// "network.wireless_network.DNS_servers.domain_name".
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.domain_name_t Get_RelaySettingsNetworkWirelessNetworkDNSServersDomainName()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.domain_name_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.wireless_network.DNS_servers.domain_name"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless SSID. Like every read from here down to the host name, it passes no
        /// key, so SSID_t.Create gets only the timer, the accessor and a null config.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.SSID_t Get_RelaySettingsNetworkWirelessNetworkSSID()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.SSID_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless security group as a single value. It uses the keyless single-value
        /// shape even though the key, type and index reads below also sit under "security" in their
        /// method names.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.security_t Get_RelaySettingsNetworkWirelessNetworkSecurity()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.security_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless security key. The call has the same keyless shape as the security
        /// read above; only the result type differs.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.security_key_t Get_RelaySettingsNetworkWirelessNetworkSecurityKey()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.security_key_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless security type, built by security_type_t.Create with no key.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.security_type_t Get_RelaySettingsNetworkWirelessNetworkSecurityType()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.security_type_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the wireless security index. No key is passed, so the index setting is picked by
        /// the security_index_t type alone.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.security_index_t Get_RelaySettingsNetworkWirelessNetworkSecurityIndex()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.security_index_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the prior network device setting, using the keyless single-value shape.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.prior_network_device_t Get_RelaySettingsNetworkPriorNetworkDevice()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.prior_network_device_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the device host name under the key "network.host_name". It shares host_name_t
        /// with the NTP host name read, so the two keys must stay different.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.host_name_t Get_RelaySettingsNetworkHostName()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.host_name_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.host_name"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the host description under the key "network.host_description". It is one of the
        /// few reads outside the wired IPv4, DNS and wireless IPv4 entries that passes a key.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.host_description_t Get_RelaySettingsNetworkHostDescription()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.host_description_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.host_description"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the DHCP auto-configuration setting, using the keyless single-value shape.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.auto_configuration_via_DHCP_t Get_RelaySettingsNetworkAutoConfigurationViaDHCP()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.auto_configuration_via_DHCP_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the SNMP group. The SNMP single values that follow are all keyless, and the trap
        /// condition inside SNMP is itself read as a nested group.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.SNMP_t Get_RelaySettingsNetworkSNMP()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // This group passes no wired flag; only the DNS_servers_t reads and the wireless
                // IPv4 read take one.
                return relay.settings.network.SNMP_t.Create
                (
                    RequestPath,
                    Expanded( int.MaxValue ),
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the SNMP version. It is built by version_t.Create with the timer, the accessor
        /// and a null config, and no key.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.version_t Get_RelaySettingsNetworkSNMPVersion()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.version_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the SNMP community or user name, using the keyless single-value shape.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.community_name_or_user_name_t Get_RelaySettingsNetworkSNMPCommunityNameOrUserName()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.community_name_or_user_name_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the SNMP access mode. As with the other SNMP single values, no key is passed.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.access_mode_t Get_RelaySettingsNetworkSNMPAccessMode()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.access_mode_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the SNMP authentication setting. The password for it is read separately by the
        /// next method.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.authentication_t Get_RelaySettingsNetworkSNMPAuthentication()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.authentication_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the SNMP authentication password, built by authentication_password_t.Create with
        /// no key.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.authentication_password_t Get_RelaySettingsNetworkSNMPAuthenticationPassword()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.authentication_password_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the SNMP encryption setting. The matching password is read by the next method.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.encryption_t Get_RelaySettingsNetworkSNMPEncryption()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.encryption_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the SNMP encryption password, using the keyless single-value shape.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.encryption_password_t Get_RelaySettingsNetworkSNMPEncryptionPassword()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.encryption_password_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the SNMP trap notification setting.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.TRAP_notification_t Get_RelaySettingsNetworkSNMPTrapNotification()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.TRAP_notification_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the SNMP trap destination. The trap condition read that follows is a group
        /// rather than a single value.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.TRAP_destination_t Get_RelaySettingsNetworkSNMPTrapDestination()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.TRAP_destination_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the SNMP trap condition group. Its two members are read on their own by the next
        /// two methods.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.TRAP_condition_t Get_RelaySettingsNetworkSNMPTrapCondition()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                // Group shape again: because RequestPath is passed first, it is read before the
                // timer is handed over and before CreateAccessor reads timer.remain.
                return relay.settings.network.TRAP_condition_t.Create
                (
                    RequestPath,
                    Expanded( int.MaxValue ),
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the packet loss rate inside the trap condition, using the keyless single-value
        /// shape.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.packet_loss_rate_t Get_RelaySettingsNetworkSNMPTrapConditionPacketLossRate()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.packet_loss_rate_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns filler_start inside the trap condition. No key is passed, so filler_start_t
        /// picks its value by type.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.filler_start_t Get_RelaySettingsNetworkSNMPTrapConditionFillerStart()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.filler_start_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the UPnP group. Its one member is read on its own by the next method.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.UPnP_t Get_RelaySettingsNetworkUPnP()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.UPnP_t.Create
                (
                    RequestPath,
                    Expanded( int.MaxValue ),
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the UPnP automatic unit detection setting, using the keyless single-value shape.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.automatic_unit_detection_t Get_RelaySettingsNetworkUPnPAutomaticUnitDetection()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.automatic_unit_detection_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the Windows file sharing group. Its user and password, and the nested storage
        /// drives group, are served by the methods below.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.Windows_file_sharing_t Get_RelaySettingsNetworkWindowsFileSharing()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.Windows_file_sharing_t.Create
                (
                    RequestPath,
                    Expanded( int.MaxValue ),
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the file sharing user under the key "network.Windows_file_sharing.user". The
        /// password read that follows passes no key.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.user_t Get_RelaySettingsNetworkWindowsFileSharingUser()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.user_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null,
                    key: "network.Windows_file_sharing.user"
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the file sharing password, built by password_t.Create with no key.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.password_t Get_RelaySettingsNetworkWindowsFileSharingPassword()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.password_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the storage drives group inside Windows file sharing. Its four drive entries are
        /// read by the remaining methods.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.storage_drives_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrives()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.storage_drives_t.Create
                (
                    RequestPath,
                    Expanded( int.MaxValue ),
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the USB1 drive entry, using the keyless single-value shape.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.USB1_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesUSB1()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.USB1_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the USB2 drive entry. It is the same call as USB1 except for the result type.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.USB2_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesUSB2()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.USB2_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the internal HDD drive entry, using the keyless single-value shape.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.internal_HDD_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesInternalHDD()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.internal_HDD_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

        /// <summary>
        /// Returns the SD drive entry. Like every method here, it rethrows protocol exceptions
        /// unchanged and wraps all others through CreateInternalServerError.
        /// </summary>
        public SELREVIO.version_1_0.relay.settings.network.SD_t Get_RelaySettingsNetworkWindowsFileSharingStorageDrivesSD()
        {
            try
            {
                util.Timer timer = new util.Timer( RelayTimeout );
                return relay.settings.network.SD_t.Create
                (
                    timer,
                    CreateAccessor( timer.remain ),
                    config: null
                );
            }
            catch ( Microsoft.ServiceModel.Web.WebProtocolException )
            {
                throw;
            }
            catch ( Exception exception )
            {
                throw CreateInternalServerError( exception );
            }
        }

    }
}
