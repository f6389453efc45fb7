/*
 * Exposes the relay's recording-upload settings and a tree of read-only relay status values as
 * operations of the partial Service class. Each operation builds a TimeKeeper from RelayTimeout
 * and opens an accessor with CreateAccessor. A read hands both to a static Create method of the
 * matching relay type. A write fills a Hashtable from the submitted object and sends it to the
 * accessor under a fixed settings path: through SetConfig when Commit is true, through TryConfig
 * otherwise. Status types are shared between the wired and wireless network branches and differ
 * only by the path prefix passed in. Any exception on the way becomes the exception
 * CreateWebFaultException returns.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using SELREVIO;
using SELREVIO.version_1_1.util;
using Ionic.Zip;
using log4net;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        #region settings

        /// <summary>
        /// Writes the uploading host setting. The submitted object copies its values into a new
        /// Hashtable through Config, and that table goes to the accessor under
        /// /settings/recording/uploading/host. A null host makes the Config call throw a
        /// NullReferenceException, which the catch converts like any other error.
        /// </summary>
        public void Put_RelaySettingsRecordingUploadingHost(relay.settings.recording.host_t host)
        {
            try
            {
                // Each request gets its own TimeKeeper. tk.remain is read again at every later
                // call rather than stored once, so CreateAccessor and the config call each receive
                // the value it holds at that moment.
                var tk = new TimeKeeper(RelayTimeout);
                // Only Config fills this table. The service adds no keys of its own, so the table
                // holds exactly what the submitted object writes into it.
                var c = new Hashtable();
                host.Config(c);
                // The accessor is opened only after Config has returned. If Config fails, no
                // accessor is created and no relay call is made.
                var accessor = CreateAccessor(tk.remain);
                // Commit only chooses which accessor method receives the request. The table and
                // the path are the same in both branches.
                if (Commit)
                    accessor.SetConfig(tk.remain, c, "/settings/recording/uploading/host");
                else
                    accessor.TryConfig(tk.remain, c, "/settings/recording/uploading/host");
            }
            catch (Exception e)
            {
                // Every exception leaves through CreateWebFaultException, whether it comes from
                // Config, CreateAccessor or the config call. What is thrown is the value that
                // method returns, not e itself.
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the uploading port. port_t.Create gets the TimeKeeper instance itself, alongside
        /// an accessor opened with its remain value. The settings readers pass no path argument,
        /// unlike most status readers further down, and the third argument is null throughout this
        /// file.
        /// </summary>
        public relay.settings.recording.port_t Get_RelaySettingsRecordingUploadingPort()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                // Create receives the same TimeKeeper instance whose remain value opened the
                // accessor, so both work from one object.
                return relay.settings.recording.port_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            }
            catch (Exception e)
            {
                // Failures from construction or from the relay read are converted here, so a
                // caller never receives a partly built port_t.
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the port setting with the same order of steps as the host writer: fill the table,
        /// then open the accessor, then send the table under the port path.
        /// </summary>
        public void Put_RelaySettingsRecordingUploadingPort(relay.settings.recording.port_t port)
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var c = new Hashtable();
                // If Config throws, for example on a null port, neither SetConfig nor TryConfig
                // runs.
                port.Config(c);
                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                    accessor.SetConfig(tk.remain, c, "/settings/recording/uploading/port");
                else
                    accessor.TryConfig(tk.remain, c, "/settings/recording/uploading/port");
            }
            catch (Exception e)
            {
                // This is the same conversion as in every other operation, so write failures and
                // read failures reach the caller in one form.
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the uploading path setting with the three-argument Create form: TimeKeeper,
        /// accessor and null.
        /// </summary>
        public relay.settings.recording.path_t Get_RelaySettingsRecordingUploadingPath()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.settings.recording.path_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the uploading path setting. The target string is the only thing that differs from
        /// the port and host writers.
        /// </summary>
        public void Put_RelaySettingsRecordingUploadingPath(relay.settings.recording.path_t path)
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var c = new Hashtable();
                // Config is the only step that depends on the submitted object's contents.
                // Everything after it is fixed except the Commit branch.
                path.Config(c);
                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                    accessor.SetConfig(tk.remain, c, "/settings/recording/uploading/path");
                else
                    accessor.TryConfig(tk.remain, c, "/settings/recording/uploading/path");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the uploading user setting with the same three-argument Create form as the other
        /// settings readers.
        /// </summary>
        public relay.settings.recording.user_t Get_RelaySettingsRecordingUploadingUser()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.settings.recording.user_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the uploading user setting under /settings/recording/uploading/user, choosing
        /// SetConfig or TryConfig by Commit.
        /// </summary>
        public void Put_RelaySettingsRecordingUploadingUser(relay.settings.recording.user_t user)
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var c = new Hashtable();
                user.Config(c);
                var accessor = CreateAccessor(tk.remain);
                if (Commit)
                    accessor.SetConfig(tk.remain, c, "/settings/recording/uploading/user");
                else
                    accessor.TryConfig(tk.remain, c, "/settings/recording/uploading/user");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the uploading password setting through password_t.Create, following the same shape
        /// as the user reader.
        /// </summary>
        public relay.settings.recording.password_t Get_RelaySettingsRecordingUploadingPassword()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.settings.recording.password_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Writes the uploading password setting. The values land in the table only through
        /// password.Config, and the table is sent unchanged to the accessor.
        /// </summary>
        public void Put_RelaySettingsRecordingUploadingPassword(relay.settings.recording.password_t password)
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var c = new Hashtable();
                password.Config(c);
                var accessor = CreateAccessor(tk.remain);
                // As in the other writers, the path string must match the node the table was built
                // for. Only the path ties the table to the password node.
                if (Commit)
                    accessor.SetConfig(tk.remain, c, "/settings/recording/uploading/password");
                else
                    accessor.TryConfig(tk.remain, c, "/settings/recording/uploading/password");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        #endregion

        #region status

        /// <summary>
        /// Builds the input status as a composite node. Besides the TimeKeeper and accessor,
        /// input_t.Create receives RequestPath and Expanded(Int32.MaxValue). Only the composite
        /// readers in this region pass those two arguments. No path prefix is given here.
        /// </summary>
        public relay.status.input_t Get_RelayStatusInput()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.input_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null);
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the input video port with the three-argument Create form, which takes neither
        /// RequestPath nor a prefix.
        /// </summary>
        public relay.status.video_port_t Get_RelayStatusInputVideoPort()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.video_port_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        
        /// <summary>
        /// Reads the input video format in the same way as the video port, through its own type's
        /// Create.
        /// </summary>
        public relay.status.video_format_t Get_RelayStatusInputVideoFormat()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.video_format_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads the input video interface, again with no prefix and no RequestPath.
        /// </summary>
        public relay.status.video_interface_t Get_RelayStatusInputVideoInterface()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);                                
                return relay.status.video_interface_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Top of the wired network tree. Like input_t, network_t is built from RequestPath and
        /// Expanded(Int32.MaxValue) with no prefix. Its children below are built from prefixes
        /// under /status/network/.
        /// </summary>
        public relay.status.network.network_t Get_RelayStatusNetwork()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.network.network_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null);
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// IPv6_t is created with /status/network/, the parent of the IPv6 node, not the IPv6 path
        /// itself. The wireless reader below reuses the same type with
        /// /status/network/wireless_network/.
        /// </summary>
        public relay.status.network.IPv6_t Get_RelayStatusNetworkIPv6()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return
                    relay.status.network.IPv6_t.Create(
                        RequestPath,
                        Expanded(Int32.MaxValue),
                        tk,
                        CreateAccessor(tk.remain),
                        null,
                        "/status/network/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads a single wired IPv6 address entry with the index fixed at 1. The prefix names the
        /// IPv6 node itself and ends in a slash. This matches what the indexed reader does when its
        /// index converts to 1.
        /// </summary>
        public relay.status.network.IP_address_t Get_RelayStatusNetworkIPv6IPAddress()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.IP_address_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/IPv6/",
                    1);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Returns one wired IPv6 address by position. The index arrives as a string and is
        /// converted with TryInt32(0). A result of zero or below returns null before any TimeKeeper
        /// or accessor exists, so an index of 0 or -1 makes no relay call. An index that converts
        /// to 3 reaches IP_address_t.Create as 3, with the same prefix the fixed-index reader uses.
        /// </summary>
        public relay.status.network.IP_address_t Get_RelayStatusNetworkIPv6IPAddressIdx(string index)
        {
            try
            {

                var idx = index.TryInt32(0);
                // 1 is the lowest index accepted here, which is also the value the unindexed
                // reader passes.
                if (idx <= 0)
                    return null;
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.IP_address_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/IPv6/",
                    idx);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Builds the wired IPv4 composite in the same shape as the IPv6 one: RequestPath,
        /// Expanded(Int32.MaxValue) and the /status/network/ parent prefix.
        /// </summary>
        public relay.status.network.IPv4_t Get_RelayStatusNetworkIPv4()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.network.IPv4_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/");
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads a single wired IPv4 address entry at the fixed index 1, under the
        /// /status/network/IPv4/ prefix.
        /// </summary>
        public relay.status.network.IP_address_t Get_RelayStatusNetworkIPv4IPAddress()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.IP_address_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/IPv4/",
                    1);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Indexed wired IPv4 address reader. It applies the same rule as the IPv6 version:
        /// non-positive results of TryInt32 return null without touching the relay, and any other
        /// value is passed through as the position.
        /// </summary>
        public relay.status.network.IP_address_t Get_RelayStatusNetworkIPv4IPAddressIdx(string index)
        {
            try
            {
                var idx = index.TryInt32(0);
                if (idx <= 0)
                    return null;
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.IP_address_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/IPv4/",
                    idx);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// The IPv4 leaf readers pass the IPv4 node prefix. subnet_mask_t.Create gets
        /// /status/network/IPv4/, not a path that names the mask.
        /// </summary>
        public relay.status.network.subnet_mask_t Get_RelayStatusNetworkIPv4SubnetMask()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.subnet_mask_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/IPv4/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Default gateway leaf. It uses the same IPv4 prefix as the subnet mask, so only the type
        /// chosen selects the value.
        /// </summary>
        public relay.status.network.default_gateway_t Get_RelayStatusNetworkIPv4DefaultGateway()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.default_gateway_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/IPv4/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Wired DNS servers composite. It takes the /status/network/ parent prefix plus
        /// RequestPath and Expanded(Int32.MaxValue), like the IPv4 and IPv6 composites.
        /// </summary>
        public relay.status.network.DNS_servers_t Get_RelayStatusNetworkDnsServers()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.network.DNS_servers_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/");
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// /status/network/DNS_servers/ is shared by three leaf readers. Each picks its value by
        /// its type, not by the string.
        /// </summary>
        public relay.status.network.preferred_server_t Get_RelayStatusNetworkDnsServersPreferredServer()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.preferred_server_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/DNS_servers/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Alternate DNS server leaf, built with the same prefix as the preferred server.
        /// </summary>
        public relay.status.network.alternate_server_t Get_RelayStatusNetworkDnsServersAlternateServer()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.alternate_server_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/DNS_servers/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Domain name leaf under the wired DNS servers node.
        /// </summary>
        public relay.status.network.domain_name_t Get_RelayStatusNetworkDnsServersDomainName()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.domain_name_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/DNS_servers/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Wired NTP server composite, prefixed with /status/network/ like the other wired
        /// composites.
        /// </summary>
        public relay.status.network.NTP_server_t Get_RelayStatusNetworkNtpServer()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.network.NTP_server_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/");
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// NTP host name leaf. Its prefix ends at the NTP_server node with a trailing slash.
        /// </summary>
        public relay.status.network.host_name_t Get_RelayStatusNetworkNtpServerHostName()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.host_name_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/NTP_server/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Wireless network composite. Like network_t, it gets no prefix argument, while all of its
        /// children below are addressed under /status/network/wireless_network/.
        /// </summary>
        public relay.status.network.wireless_network_t Get_RelayStatusNetworkWirelessNetwork()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.network.wireless_network_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null);
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Wireless IPv6 reuses IPv6_t. Its only difference from the wired reader is the prefix
        /// string.
        /// </summary>
        public relay.status.network.IPv6_t Get_RelayStatusNetworkWirelessNetworkIPv6()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return
                    relay.status.network.IPv6_t.Create(
                        RequestPath,
                        Expanded(Int32.MaxValue),
                        tk,
                        CreateAccessor(tk.remain),
                        null,
                        "/status/network/wireless_network/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads a single wireless IPv6 address entry at the fixed index 1, under the wireless IPv6
        /// node prefix.
        /// </summary>
        public relay.status.network.IP_address_t Get_RelayStatusNetworkWirelessNetworkIPv6IPAddress()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.IP_address_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/wireless_network/IPv6/",
                    1);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Indexed wireless IPv6 address reader. An index that converts to zero or below yields
        /// null with no TimeKeeper created. Otherwise the converted value goes to Create unchanged.
        /// </summary>
        public relay.status.network.IP_address_t Get_RelayStatusNetworkWirelessNetworkIPv6IPAddressIdx(string index)
        {
            try
            {

                var idx = index.TryInt32(0);
                if (idx <= 0)
                    return null;
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.IP_address_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/wireless_network/IPv6/",
                    idx);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Wireless IPv4 composite. It is the same IPv4_t type as the wired one, rooted one level
        /// deeper at /status/network/wireless_network/.
        /// </summary>
        public relay.status.network.IPv4_t Get_RelayStatusNetworkWirelessNetworkIPv4()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.network.IPv4_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/wireless_network/");
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Reads a single wireless IPv4 address entry at the fixed index 1.
        /// </summary>
        public relay.status.network.IP_address_t Get_RelayStatusNetworkWirelessNetworkIPv4IPAddress()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.IP_address_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/wireless_network/IPv4/",
                    1);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Indexed wireless IPv4 address reader. The conversion and the null result for
        /// non-positive positions follow the wired IPv4 reader exactly.
        /// </summary>
        public relay.status.network.IP_address_t Get_RelayStatusNetworkWirelessNetworkIPv4IPAddressIdx(string index)
        {
            try
            {
                var idx = index.TryInt32(0);
                if (idx <= 0)
                    return null;
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.IP_address_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/wireless_network/IPv4/",
                    idx);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Wireless subnet mask. It passes the wireless IPv4 node prefix rather than a path naming
        /// the mask.
        /// </summary>
        public relay.status.network.subnet_mask_t Get_RelayStatusNetworkWirelessNetworkIPv4SubnetMask()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.subnet_mask_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/wireless_network/IPv4/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Wireless default gateway, using the same prefix as the wireless subnet mask.
        /// </summary>
        public relay.status.network.default_gateway_t Get_RelayStatusNetworkWirelessNetworkIPv4DefaultGateway()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.default_gateway_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/wireless_network/IPv4/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Wireless DNS servers composite, built from the wireless network prefix with RequestPath
        /// and Expanded(Int32.MaxValue).
        /// </summary>
        public relay.status.network.DNS_servers_t Get_RelayStatusNetworkWirelessNetworkDnsServers()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.network.DNS_servers_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/wireless_network/");
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Wireless preferred DNS server. Its prefix ends at the wireless DNS_servers node with a
        /// trailing slash.
        /// </summary>
        public relay.status.network.preferred_server_t Get_RelayStatusNetworkWirelessNetworkDnsServersPreferredServer()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.preferred_server_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/wireless_network/DNS_servers/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Wireless alternate DNS server, sharing its prefix with the preferred and domain-name
        /// readers.
        /// </summary>
        public relay.status.network.alternate_server_t Get_RelayStatusNetworkWirelessNetworkDnsServersAlternateServer()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.alternate_server_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/wireless_network/DNS_servers/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Wireless domain name leaf, the last of the three readers under the wireless DNS servers
        /// node.
        /// </summary>
        public relay.status.network.domain_name_t Get_RelayStatusNetworkWirelessNetworkDnsServersDomainName()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.network.domain_name_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/network/wireless_network/DNS_servers/");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Recording status composite, built with prefix /status/recording/. The same recording_t
        /// type is reused under uploading with /status/uploading/recording/.
        /// </summary>
        public relay.status.recording_t Get_RelayStatusRecording()
        {
            try
            {
                
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.recording_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null, "/status/recording/");
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// name_t.Create receives the full leaf path /status/recording/name rather than a parent
        /// prefix ending in a slash, unlike the network leaves. The same type serves three
        /// different paths in this file.
        /// </summary>
        public relay.status.name_t Get_RelayStatusRecordingName()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.name_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/recording/name");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Uploading status composite. Like the input and running-mode nodes, it is created with no
        /// prefix.
        /// </summary>
        public relay.status.uploading_t Get_RelayStatusUploading()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.uploading_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null);
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// The recording node under uploading. It reuses recording_t, so the prefix alone separates
        /// it from the top-level recording status.
        /// </summary>
        public relay.status.recording_t Get_RelayStatusUploadingRecording()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.recording_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/uploading/recording/");
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        
        /// <summary>
        /// Name of the recording being uploaded, addressed by its full leaf path.
        /// </summary>
        public relay.status.name_t Get_RelayStatusUploadingRecordingName()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.name_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/uploading/recording/name");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        
        /// <summary>
        /// Video file composite of the uploading recording, prefixed with
        /// /status/uploading/recording/video_file/. Here Expanded receives tk.remain as its
        /// argument.
        /// </summary>
        public relay.status.video_file_t Get_RelayStatusUploadingRecordingVideoFile()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.video_file_t.Create(
                    RequestPath,
                    Expanded(tk.remain),
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/uploading/recording/video_file/");
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
                
        /// <summary>
        /// Video file name. It uses the same name_t type as the two recording-name readers, with
        /// the video_file path.
        /// </summary>
        public relay.status.name_t Get_RelayStatusUploadingRecordingVideoFileName()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.name_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/uploading/recording/video_file/name");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
        
        /// <summary>
        /// Video file length, read by its full path /status/uploading/recording/video_file/length.
        /// </summary>
        public relay.status.length_t Get_RelayStatusUploadingRecordingVideoFileLength()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.length_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/uploading/recording/video_file/length");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }
                
        /// <summary>
        /// Transferred length of the same video file. Together with the length reader, it reports
        /// two values of one file through two separate requests, each with its own TimeKeeper.
        /// </summary>
        public relay.status.transferred_length_t Get_RelayStatusUploadingRecordingVideoFileTransferredLength()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.transferred_length_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null,
                    "/status/uploading/recording/video_file/transferred_length");
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Running mode composite, created with RequestPath and Expanded(Int32.MaxValue) but no
        /// prefix.
        /// </summary>
        public relay.status.running_mode_t Get_RelayStatusRunningMode()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                var t = relay.status.running_mode_t.Create(
                    RequestPath,
                    Expanded(Int32.MaxValue),
                    tk,
                    CreateAccessor(tk.remain),
                    null);
                return t;
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        /// <summary>
        /// Menu URL leaf, read with the three-argument Create form that the settings readers also
        /// use.
        /// </summary>
        public relay.status.menu_URL_t Get_RelayStatusRunningModeMenuURL()
        {
            try
            {
                var tk = new TimeKeeper(RelayTimeout);
                return relay.status.menu_URL_t.Create(
                    tk,
                    CreateAccessor(tk.remain),
                    null);
            }
            catch (Exception e)
            {
                throw CreateWebFaultException(e);
            }
        }

        #endregion
    }
}
