/*
 * Serves the relay's network settings for the top-level DNS domain name, the NTP server, the
 * wireless network, the prior network device, the host name, the host description and DHCP
 * auto-configuration through Get and Put operations on the partial Service class. Every Get builds
 * a TimeKeeper from RelayTimeout, creates an accessor from its remaining time, and passes both to
 * a settings type's static Create, which reads the relay value. Every Put has the request body add
 * entries to a fresh Hashtable through its Config, creates an accessor, and then sends the table
 * with SetConfig when Commit is true or with TryConfig otherwise. Each method catches any
 * exception and rethrows it through CreateWebFaultException.
 */
using System;
using System.IO;
using System.Collections;
using System.Xml.XPath;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;

using SELREVIO.version_1_1.relay.settings.network;
using SELREVIO.version_1_1.util;
namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Reads the domain name under /settings/network/DNS_servers, the top-level one, not the
        /// wireless copy served further down. Both are domain_name_t, and only the path string
        /// tells them apart.
        /// </summary>
        public domain_name_t Get_RelaySettingsNetworkDNSServersDomainName()
        {
            try
            {
                // Each request gets its own TimeKeeper. Later calls read timeKeeper.remain again
                // at the point they run, rather than reusing one stored number.
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // The path is passed to Create as its sub argument, and Create hands it to the
                // accessor's GetValue. A typo here would read a different setting with no
                // compile-time error.
                return domain_name_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/network/DNS_servers/domain_name");
            }
            catch (Exception e)
            {
                // Whatever fails, whether the accessor, Create or the TimeKeeper, reaches the
                // client as the result of CreateWebFaultException rather than as a raw exception.
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the top-level DNS domain name. The body's Config puts its value into the table
        /// under this path, and the same path is then named in the SetConfig or TryConfig call.
        /// </summary>
        public void Put_RelaySettingsNetworkDNSServersDomainName(domain_name_t domain_name)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // The table is new for each request, so entries never carry over from an earlier
                // Put.
                Hashtable settings = new Hashtable();
                // This path must match the one given to SetConfig or TryConfig below. If they
                // differ, the key in the table names one setting while the call names another. A
                // null body makes this call throw, and the catch below turns that into a web
                // fault.
                domain_name.Config(settings, "/settings/network/DNS_servers/domain_name");
                // The accessor is created only after Config has filled the table, so a body that
                // fails in Config never causes an accessor to be created.
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                // Both branches send the same table and the same path. Commit alone decides
                // whether SetConfig or TryConfig receives them.
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/DNS_servers/domain_name");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/DNS_servers/domain_name");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Returns the whole NTP server group. NTP_server_t.Create reads the group and then its
        /// host name and update interval children, all with this one TimeKeeper and accessor.
        /// </summary>
        public NTP_server_t Get_RelaySettingsNetworkNTPServer()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // RequestPath and the table from Expanded(Int32.MaxValue) are handed to Create
                // along with the TimeKeeper and accessor. Metadata is null, as in every Create
                // call in this class.
                return NTP_server_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the NTP group. Its Config adds an entry only for each child whose value is
        /// non-null. For example, a body that sets only host_name adds one entry, under
        /// /settings/network/NTP_server/host_name.
        /// </summary>
        public void Put_RelaySettingsNetworkNTPServer(NTP_server_t NTP_server)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                NTP_server.Config(settings);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    // Group paths end in a slash, while leaf paths do not. The table's keys come
                    // from the children's own Config calls.
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/NTP_server/");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/NTP_server/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the NTP server's host name. host_name_t also backs
        /// Get_RelaySettingsNetworkHostName, and the path argument is what keeps the two settings
        /// apart.
        /// </summary>
        public host_name_t Get_RelaySettingsNetworkNTPServerHostName()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return host_name_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/network/NTP_server/host_name");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the NTP host name. The same literal path is given to Config and to the accessor
        /// call, and it has to stay the same in all three places.
        /// </summary>
        public void Put_RelaySettingsNetworkNTPServerHostName(host_name_t host_name)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                host_name.Config(settings, "/settings/network/NTP_server/host_name");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/NTP_server/host_name");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/NTP_server/host_name");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// update_interval_t.Create takes no path. The location read is whatever GetValue resolves
        /// for the object without a sub argument.
        /// </summary>
        public update_interval_t Get_RelaySettingsNetworkNTPServerUpdateInterval()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return update_interval_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the NTP update interval. Config takes no path here, so the table key comes from
        /// SelfConfig's default, and only the accessor call names
        /// /settings/network/NTP_server/update_interval.
        /// </summary>
        public void Put_RelaySettingsNetworkNTPServerUpdateInterval(update_interval_t update_interval)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                update_interval.Config(settings);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/NTP_server/update_interval");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/NTP_server/update_interval");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Returns the wireless network group with its IPv4 and DNS_servers subgroups and its SSID
        /// and security leaves, all read in one request under a single TimeKeeper.
        /// </summary>
        public wireless_network_t Get_RelaySettingsNetworkWirelessNetwork()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // The same RequestPath and Expanded(Int32.MaxValue) values are passed down to the
                // nested IPv4_t and DNS_servers_t Create calls.
                return wireless_network_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless group. Its Config writes the nested IPv4 and DNS_servers groups only
        /// when their changed flag is set, and each leaf only when its value is non-null.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetwork(wireless_network_t wireless_network)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                // The table may end up with entries from several children. All of them go to the
                // relay in the single SetConfig or TryConfig call below.
                wireless_network.Config(settings);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the wireless IPv4 group, which holds the IP address, subnet mask and default
        /// gateway. The final false goes to IPv4_t.Create's commit parameter.
        /// </summary>
        public IPv4_t Get_RelaySettingsNetworkWirelessNetworkIPv4()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return IPv4_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null, false);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless IPv4 group. Only the children whose value is non-null add entries,
        /// each under its own fixed leaf path.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkIPv4(IPv4_t IPv4)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                // False is passed as Config's commit argument. Whether the write is committed is
                // decided by the Commit branch below, not by this argument.
                IPv4.Config(settings, false);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/IPv4/");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/IPv4/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the wireless IPv4 address from its leaf path. The path is the same one
        /// IPv4_t.Create uses for this child.
        /// </summary>
        public IP_address_t Get_RelaySettingsNetworkWirelessNetworkIPv4IPAddress()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return IP_address_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/network/wireless_network/IPv4/IP_address");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless IPv4 address. The Config path and the accessor path must match.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkIPv4IPAddress(IP_address_t IP_address)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                IP_address.Config(settings, "/settings/network/wireless_network/IPv4/IP_address");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/IPv4/IP_address");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/IPv4/IP_address");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the wireless subnet mask from its leaf path.
        /// </summary>
        public subnet_mask_t Get_RelaySettingsNetworkWirelessNetworkIPv4SubnetMask()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return subnet_mask_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/network/wireless_network/IPv4/subnet_mask");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless subnet mask. The path appears three times and must be kept
        /// identical.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkIPv4SubnetMask(subnet_mask_t subnet_mask)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                subnet_mask.Config(settings, "/settings/network/wireless_network/IPv4/subnet_mask");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/IPv4/subnet_mask");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/IPv4/subnet_mask");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the wireless default gateway from its leaf path.
        /// </summary>
        public default_gateway_t Get_RelaySettingsNetworkWirelessNetworkIPv4DefaultGateway()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return default_gateway_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/network/wireless_network/IPv4/default_gateway");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless default gateway by the same table-then-accessor sequence.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkIPv4DefaultGateway(default_gateway_t default_gateway)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                default_gateway.Config(settings, "/settings/network/wireless_network/IPv4/default_gateway");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/IPv4/default_gateway");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/IPv4/default_gateway");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the wireless DNS group, which holds the preferred server, the alternate server and
        /// the domain name. The last argument, false, goes to the commit parameter.
        /// </summary>
        public DNS_servers_t Get_RelaySettingsNetworkWirelessNetworkDNSServers()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return DNS_servers_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null, false);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless DNS group. Each child with a non-null value adds an entry under its
        /// full leaf path, and the accessor call names the group path.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkDNSServers(DNS_servers_t DNS_servers)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                DNS_servers.Config(settings, false);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/DNS_servers/");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/DNS_servers/");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the wireless preferred DNS server from its leaf path.
        /// </summary>
        public preferred_server_t Get_RelaySettingsNetworkWirelessNetworkDNSServersPreferredServer()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return preferred_server_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/network/wireless_network/DNS_servers/preferred_server");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless preferred DNS server. The Config path and the accessor path must
        /// agree.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkDNSServersPreferredServer(preferred_server_t preferred_server)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                preferred_server.Config(settings, "/settings/network/wireless_network/DNS_servers/preferred_server");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/DNS_servers/preferred_server");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/DNS_servers/preferred_server");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the wireless alternate DNS server from its leaf path.
        /// </summary>
        public alternate_server_t Get_RelaySettingsNetworkWirelessNetworkDNSServersAlternateServer()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return alternate_server_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/network/wireless_network/DNS_servers/alternate_server");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless alternate DNS server by the same pattern.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkDNSServersAlternateServer(alternate_server_t alternate_server)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                alternate_server.Config(settings, "/settings/network/wireless_network/DNS_servers/alternate_server");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/DNS_servers/alternate_server");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/DNS_servers/alternate_server");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the wireless domain name. It uses domain_name_t, as the top-level endpoint does,
        /// but with the wireless_network path.
        /// </summary>
        public domain_name_t Get_RelaySettingsNetworkWirelessNetworkDNSServersDomainName()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return domain_name_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/network/wireless_network/DNS_servers/domain_name");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless domain name. Using the top-level path here instead would change the
        /// other setting.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkDNSServersDomainName(domain_name_t domain_name)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                domain_name.Config(settings, "/settings/network/wireless_network/DNS_servers/domain_name");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/DNS_servers/domain_name");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/DNS_servers/domain_name");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// SSID_t.Create takes no path, so the accessor locates the value from the object itself.
        /// </summary>
        public SSID_t Get_RelaySettingsNetworkWirelessNetworkSSID()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return SSID_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the SSID. Config takes no path, and only the accessor call names
        /// /settings/network/wireless_network/SSID.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkSSID(SSID_t SSID)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                SSID.Config(settings);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/SSID");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/SSID");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the wireless security value without a path argument.
        /// </summary>
        public security_t Get_RelaySettingsNetworkWirelessNetworkSecurity()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return security_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless security value. The key in the table comes from SelfConfig without a
        /// path.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkSecurity(security_t security)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                security.Config(settings);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/security");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/security");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the wireless security key without a path argument.
        /// </summary>
        public security_key_t Get_RelaySettingsNetworkWirelessNetworkSecurityKey()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return security_key_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless security key by the same pattern as the other leaves that take no
        /// path.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkSecurityKey(security_key_t security_key)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                security_key.Config(settings);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/security_key");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/security_key");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the wireless security type without a path argument.
        /// </summary>
        public security_type_t Get_RelaySettingsNetworkWirelessNetworkSecurityType()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return security_type_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless security type. Only the accessor call carries its path.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkSecurityType(security_type_t security_type)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                security_type.Config(settings);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/security_type");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/security_type");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the wireless security index without a path argument.
        /// </summary>
        public security_index_t Get_RelaySettingsNetworkWirelessNetworkSecurityIndex()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return security_index_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the wireless security index. Only the accessor call carries its path.
        /// </summary>
        public void Put_RelaySettingsNetworkWirelessNetworkSecurityIndex(security_index_t security_index)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                security_index.Config(settings);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/security_index");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/wireless_network/security_index");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the prior network device setting, which sits directly under /settings/network.
        /// </summary>
        public prior_network_device_t Get_RelaySettingsNetworkPriorNetworkDevice()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return prior_network_device_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the prior network device. Config takes no path, and the accessor call names it.
        /// </summary>
        public void Put_RelaySettingsNetworkPriorNetworkDevice(prior_network_device_t prior_network_device)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                prior_network_device.Config(settings);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/prior_network_device");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/prior_network_device");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the network host name. It is the same host_name_t used for the NTP server, told
        /// apart only by this path.
        /// </summary>
        public host_name_t Get_RelaySettingsNetworkHostName()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return host_name_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/network/host_name");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the network host name. The path given to Config and to the accessor must be
        /// identical.
        /// </summary>
        public void Put_RelaySettingsNetworkHostName(host_name_t host_name)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                host_name.Config(settings, "/settings/network/host_name");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/host_name");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/host_name");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the host description from its path.
        /// </summary>
        public host_description_t Get_RelaySettingsNetworkHostDescription()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return host_description_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/network/host_description");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the host description by the usual sequence: fill the table, create the accessor,
        /// then commit or try.
        /// </summary>
        public void Put_RelaySettingsNetworkHostDescription(host_description_t host_description)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable settings = new Hashtable();
                host_description.Config(settings, "/settings/network/host_description");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                {
                    accessor.SetConfig(timeKeeper.remain, settings, "/settings/network/host_description");
                }
                else
                {
                    accessor.TryConfig(timeKeeper.remain, settings, "/settings/network/host_description");
                }
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// auto_configuration_via_DHCP_t defines Create but no Config of its own, and this method
        /// only reads the value.
        /// </summary>
        public auto_configuration_via_DHCP_t Get_RelaySettingsNetworkAutoConfigurationViaDHCP()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return auto_configuration_via_DHCP_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
    }
}
