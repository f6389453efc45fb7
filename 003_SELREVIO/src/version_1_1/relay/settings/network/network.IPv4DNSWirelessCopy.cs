/*
 * Defines the data-contract types for relay network settings. Leaf types derive from
 * XmlStringObject and carry one value, while group types derive from XmlTaggedObject and hold leaf
 * or group objects as DataMember fields. Each static Create makes a new object, has the accessor
 * fill it through GetValue with the TimeKeeper's remaining time, and then stores the given
 * metadata. Group Create methods go on to build every child with that same TimeKeeper and
 * accessor. Config works the other way, adding entries to a Hashtable through the inherited
 * SelfConfig. Groups skip each child whose value is null, and wireless_network_t also skips a
 * nested group whose changed flag is clear.
 */
using System;
using System.IO;
using System.Collections;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for domain_name_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class domain_name_t : XmlStringObject<domain_name_t>
    {
        /// <summary>
        /// The sub path says where GetValue reads. Callers use it both for the top-level DNS domain
        /// name and for the wireless copy.
        /// </summary>
        public static domain_name_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata, string sub)
        {
            domain_name_t obj = new domain_name_t();
            // The accessor fills the new object in place. Only the remaining time is passed, so
            // this read uses up part of the shared budget.
            accessor.GetValue(timeKeeper.remain, obj, sub);
            // Metadata is set after the read. Every caller in the shown code passes null.
            obj.m_metadata = metadata;
            return obj;
        }
        /// <summary>
        /// Adds this object's value to the table under sub. The caller must later send the table to
        /// the same path.
        /// </summary>
        public void Config(Hashtable key_value_pairs, string sub)
        {
            SelfConfig(key_value_pairs, sub);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for NTP_server_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class NTP_server_t : XmlTaggedObject
    {
        [DataMember]
        public host_name_t host_name = null;
        [DataMember]
        public update_interval_t update_interval = null;

        /// <summary>
        /// requestFullPath and indexTable are accepted so that callers can pass them in the same
        /// shape used for other groups.
        /// </summary>
        public static NTP_server_t Create(String requestFullPath, IDictionary<string, int> indexTable, TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata)
        {
            NTP_server_t obj = new NTP_server_t();
            // The group object itself is read first, and then each child is read with the same
            // accessor and TimeKeeper, so all three reads share one time budget.
            accessor.GetValue(timeKeeper.remain, obj);
            // The host name's path is fixed here and has to match the one used in
            // NTP_server_t.Config.
            obj.host_name = network.host_name_t.Create(timeKeeper, accessor, null, "/settings/network/NTP_server/host_name"); ;
            obj.update_interval = network.update_interval_t.Create(timeKeeper, accessor, null);
            obj.m_metadata = metadata;
            return obj;
        }
        /// <summary>
        /// Both children must be non-null objects, because reading selfValue on a null field
        /// throws. A child whose value is null adds nothing to the table.
        /// </summary>
        public void Config(Hashtable key_value_pairs)
        {
            // For example, when host_name carries a value and update_interval does not, the table
            // ends up with one entry, keyed by the host name path.
            if(host_name.selfValue != null){ host_name.Config(key_value_pairs, "/settings/network/NTP_server/host_name"); }
            if(update_interval.selfValue != null){ update_interval.Config(key_value_pairs); }
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for host_name_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class host_name_t : XmlStringObject<host_name_t>
    {
        /// <summary>
        /// Shared by the NTP host name and the network host name. The sub path chooses between
        /// them.
        /// </summary>
        public static host_name_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata, string sub)
        {
            host_name_t obj = new host_name_t();
            accessor.GetValue(timeKeeper.remain, obj, sub);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs, string sub)
        {
            SelfConfig(key_value_pairs, sub);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for update_interval_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class update_interval_t : XmlStringObject<update_interval_t>
    {
        /// <summary>
        /// Reads without a path, so GetValue must resolve the location from the object alone.
        /// </summary>
        public static update_interval_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata)
        {
            update_interval_t obj = new update_interval_t();
            accessor.GetValue(timeKeeper.remain, obj);
            obj.m_metadata = metadata;
            return obj;
        }
        /// <summary>
        /// SelfConfig is called without a path here, unlike the leaf types whose Config takes sub.
        /// </summary>
        public void Config(Hashtable key_value_pairs)
        {
            SelfConfig(key_value_pairs);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for wireless_network_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class wireless_network_t : XmlTaggedObject
    {
        /// <summary>
        /// These seven fields are the wireless group's data members. Each one is built by Create
        /// and checked by Config.
        /// </summary>
        [DataMember]
        public IPv4_t IPv4 = null;
        [DataMember]
        public DNS_servers_t DNS_servers = null;
        [DataMember]
        public SSID_t SSID = null;
        [DataMember]
        public security_t security = null;
        [DataMember]
        public security_key_t security_key = null;
        [DataMember]
        public security_type_t security_type = null;
        [DataMember]
        public security_index_t security_index = null;

        /// <summary>
        /// Builds the nested IPv4 and DNS groups first, then the five leaves, passing the one
        /// TimeKeeper to each so the later reads see less remaining time.
        /// </summary>
        public static wireless_network_t Create(String requestFullPath, IDictionary<string, int> indexTable, TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata)
        {
            wireless_network_t obj = new wireless_network_t();
            accessor.GetValue(timeKeeper.remain, obj);
            // The nested groups receive the same request path and index table, with null metadata
            // and false for commit.
            obj.IPv4 = network.IPv4_t.Create(requestFullPath, indexTable, timeKeeper, accessor, null, false);
            obj.DNS_servers = network.DNS_servers_t.Create(requestFullPath, indexTable, timeKeeper, accessor, null, false);
            // The SSID and security leaves are read without a path argument.
            obj.SSID = network.SSID_t.Create(timeKeeper, accessor, null);
            obj.security = network.security_t.Create(timeKeeper, accessor, null);
            obj.security_key = network.security_key_t.Create(timeKeeper, accessor, null);
            obj.security_type = network.security_type_t.Create(timeKeeper, accessor, null);
            obj.security_index = network.security_index_t.Create(timeKeeper, accessor, null);
            // The metadata is set on the group itself only, and each child keeps the null it was
            // created with.
            obj.m_metadata = metadata;
            return obj;
        }
        /// <summary>
        /// The nested groups are gated by their changed flag, and the leaves by a non-null value.
        /// Every field has to be non-null for this method to run through.
        /// </summary>
        public void Config(Hashtable key_value_pairs)
        {
            // False is passed for commit. The nested Config writes its own leaves under their full
            // paths.
            if(IPv4.changed) { IPv4.Config(key_value_pairs, false); }
            if(DNS_servers.changed) { DNS_servers.Config(key_value_pairs, false); }
            // A leaf whose value is null is left out, so the table holds only the values the body
            // supplied.
            if(SSID.selfValue != null) { SSID.Config(key_value_pairs); }
            if(security.selfValue != null) { security.Config(key_value_pairs); }
            if(security_key.selfValue != null) { security_key.Config(key_value_pairs); }
            if(security_type.selfValue != null) { security_type.Config(key_value_pairs); }
            if(security_index.selfValue != null) { security_index.Config(key_value_pairs); }
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for IPv4_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class IPv4_t : XmlTaggedObject
    {
        /// <summary>
        /// Each child is read from, and written to, its own fixed leaf path.
        /// </summary>
        [DataMember]
        public IP_address_t IP_address = null;
        [DataMember]
        public subnet_mask_t subnet_mask = null;
        [DataMember]
        public default_gateway_t default_gateway = null;

        /// <summary>
        /// The three child paths are fixed literals under /settings/network/wireless_network/IPv4,
        /// the group that wireless_network_t builds this object for.
        /// </summary>
        public static IPv4_t Create(String requestFullPath, IDictionary<string, int> indexTable, TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata, bool commit)
        {
            IPv4_t obj = new IPv4_t();
            // The group is read before its three leaves, and all of them use the same accessor.
            accessor.GetValue(timeKeeper.remain, obj);
            obj.IP_address = network.IP_address_t.Create(timeKeeper, accessor, null, "/settings/network/wireless_network/IPv4/IP_address"); ;
            obj.subnet_mask = network.subnet_mask_t.Create(timeKeeper, accessor, null, "/settings/network/wireless_network/IPv4/subnet_mask"); ;
            obj.default_gateway = network.default_gateway_t.Create(timeKeeper, accessor, null, "/settings/network/wireless_network/IPv4/default_gateway"); ;
            obj.m_metadata = metadata;
            return obj;
        }
        /// <summary>
        /// Adds an entry only for a child whose value is non-null, each under the same literal path
        /// that Create reads from.
        /// </summary>
        public void Config(Hashtable key_value_pairs, bool commit)
        {
            if (IP_address.selfValue != null) { IP_address.Config(key_value_pairs, "/settings/network/wireless_network/IPv4/IP_address"); }
            if (subnet_mask.selfValue != null) { subnet_mask.Config(key_value_pairs, "/settings/network/wireless_network/IPv4/subnet_mask"); }
            if (default_gateway.selfValue != null) { default_gateway.Config(key_value_pairs, "/settings/network/wireless_network/IPv4/default_gateway"); }
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for IP_address_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class IP_address_t : XmlStringObject<IP_address_t>
    {
        /// <summary>
        /// The leaf read at the path given in sub. The IPv4 group and the standalone endpoint both
        /// pass the wireless IPv4 path.
        /// </summary>
        public static IP_address_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata, string sub)
        {
            IP_address_t obj = new IP_address_t();
            accessor.GetValue(timeKeeper.remain, obj, sub);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs, string sub)
        {
            SelfConfig(key_value_pairs, sub);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for subnet_mask_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class subnet_mask_t : XmlStringObject<subnet_mask_t>
    {
        /// <summary>
        /// Reads the subnet mask at sub, the same way the other leaves that take a path do.
        /// </summary>
        public static subnet_mask_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata, string sub)
        {
            subnet_mask_t obj = new subnet_mask_t();
            accessor.GetValue(timeKeeper.remain, obj, sub);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs, string sub)
        {
            SelfConfig(key_value_pairs, sub);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for default_gateway_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class default_gateway_t : XmlStringObject<default_gateway_t>
    {
        /// <summary>
        /// Reads the default gateway at sub.
        /// </summary>
        public static default_gateway_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata, string sub)
        {
            default_gateway_t obj = new default_gateway_t();
            accessor.GetValue(timeKeeper.remain, obj, sub);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs, string sub)
        {
            SelfConfig(key_value_pairs, sub);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for DNS_servers_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class DNS_servers_t : XmlTaggedObject
    {
        /// <summary>
        /// The three DNS children are filled by Create and checked by Config.
        /// </summary>
        [DataMember]
        public preferred_server_t preferred_server = null;
        [DataMember]
        public alternate_server_t alternate_server = null;
        [DataMember]
        public domain_name_t domain_name = null;

        /// <summary>
        /// Reads three leaves from fixed paths under /settings/network/wireless_network/DNS_servers,
        /// the group that wireless_network_t builds this object for. The domain name uses
        /// domain_name_t, the same type behind the top-level domain name endpoint.
        /// </summary>
        public static DNS_servers_t Create(String requestFullPath, IDictionary<string, int> indexTable, TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata, bool commit)
        {
            DNS_servers_t obj = new DNS_servers_t();
            // The group read happens before its children's reads, all under one TimeKeeper.
            accessor.GetValue(timeKeeper.remain, obj);
            obj.preferred_server = network.preferred_server_t.Create(timeKeeper, accessor, null, "/settings/network/wireless_network/DNS_servers/preferred_server"); ;
            obj.alternate_server = network.alternate_server_t.Create(timeKeeper, accessor, null, "/settings/network/wireless_network/DNS_servers/alternate_server"); ;
            obj.domain_name = network.domain_name_t.Create(timeKeeper, accessor, null, "/settings/network/wireless_network/DNS_servers/domain_name"); ;
            obj.m_metadata = metadata;
            return obj;
        }
        /// <summary>
        /// A child whose value is null adds no entry. Each child that is written uses the same
        /// literal path that Create reads from.
        /// </summary>
        public void Config(Hashtable key_value_pairs, bool commit)
        {
            if (preferred_server.selfValue != null) { preferred_server.Config(key_value_pairs, "/settings/network/wireless_network/DNS_servers/preferred_server"); }
            if (alternate_server.selfValue != null) { alternate_server.Config(key_value_pairs, "/settings/network/wireless_network/DNS_servers/alternate_server"); }
            if (domain_name.selfValue != null) { domain_name.Config(key_value_pairs, "/settings/network/wireless_network/DNS_servers/domain_name"); }
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for preferred_server_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class preferred_server_t : XmlStringObject<preferred_server_t>
    {
        /// <summary>
        /// Reads the preferred DNS server at the path given in sub.
        /// </summary>
        public static preferred_server_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata, string sub)
        {
            preferred_server_t obj = new preferred_server_t();
            accessor.GetValue(timeKeeper.remain, obj, sub);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs, string sub)
        {
            SelfConfig(key_value_pairs, sub);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for alternate_server_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class alternate_server_t : XmlStringObject<alternate_server_t>
    {
        /// <summary>
        /// Reads the alternate DNS server at the path given in sub.
        /// </summary>
        public static alternate_server_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata, string sub)
        {
            alternate_server_t obj = new alternate_server_t();
            accessor.GetValue(timeKeeper.remain, obj, sub);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs, string sub)
        {
            SelfConfig(key_value_pairs, sub);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for SSID_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class SSID_t : XmlStringObject<SSID_t>
    {
        /// <summary>
        /// Reads without a sub path. Its Config below likewise calls SelfConfig without one.
        /// </summary>
        public static SSID_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata)
        {
            SSID_t obj = new SSID_t();
            accessor.GetValue(timeKeeper.remain, obj);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs)
        {
            SelfConfig(key_value_pairs);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for security_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class security_t : XmlStringObject<security_t>
    {
        /// <summary>
        /// Reads without a sub path, like SSID_t.
        /// </summary>
        public static security_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata)
        {
            security_t obj = new security_t();
            accessor.GetValue(timeKeeper.remain, obj);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs)
        {
            SelfConfig(key_value_pairs);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for security_key_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class security_key_t : XmlStringObject<security_key_t>
    {
        /// <summary>
        /// Reads without a sub path. Its value goes into the table through SelfConfig.
        /// </summary>
        public static security_key_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata)
        {
            security_key_t obj = new security_key_t();
            accessor.GetValue(timeKeeper.remain, obj);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs)
        {
            SelfConfig(key_value_pairs);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for security_type_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class security_type_t : XmlStringObject<security_type_t>
    {
        /// <summary>
        /// Reads without a sub path.
        /// </summary>
        public static security_type_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata)
        {
            security_type_t obj = new security_type_t();
            accessor.GetValue(timeKeeper.remain, obj);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs)
        {
            SelfConfig(key_value_pairs);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for security_index_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class security_index_t : XmlStringObject<security_index_t>
    {
        /// <summary>
        /// Reads without a sub path.
        /// </summary>
        public static security_index_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata)
        {
            security_index_t obj = new security_index_t();
            accessor.GetValue(timeKeeper.remain, obj);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs)
        {
            SelfConfig(key_value_pairs);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for prior_network_device_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class prior_network_device_t : XmlStringObject<prior_network_device_t>
    {
        /// <summary>
        /// Reads without a sub path. The Put method names its location only in the accessor call.
        /// </summary>
        public static prior_network_device_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata)
        {
            prior_network_device_t obj = new prior_network_device_t();
            accessor.GetValue(timeKeeper.remain, obj);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs)
        {
            SelfConfig(key_value_pairs);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for host_description_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class host_description_t : XmlStringObject<host_description_t>
    {
        /// <summary>
        /// Reads at sub. Its Config writes to that same sub path.
        /// </summary>
        public static host_description_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata, string sub)
        {
            host_description_t obj = new host_description_t();
            accessor.GetValue(timeKeeper.remain, obj, sub);
            obj.m_metadata = metadata;
            return obj;
        }
        public void Config(Hashtable key_value_pairs, string sub)
        {
            SelfConfig(key_value_pairs, sub);
        }
    }
}
namespace SELREVIO.version_1_1.relay.settings.network
{
	/// <summary>
	/// specific for auto_configuration_via_DHCP_t does not support expand parameter
	/// </summary>
    [DataContract(Namespace = "")]
    public class auto_configuration_via_DHCP_t : XmlStringObject<auto_configuration_via_DHCP_t>
    {
        /// <summary>
        /// Reads without a sub path. No Config is declared on this type.
        /// </summary>
        public static auto_configuration_via_DHCP_t Create(TimeKeeper timeKeeper, IAccessor accessor, Metadata metadata)
        {
            auto_configuration_via_DHCP_t obj = new auto_configuration_via_DHCP_t();
            accessor.GetValue(timeKeeper.remain, obj);
            obj.m_metadata = metadata;
            return obj;
        }
    }
}
