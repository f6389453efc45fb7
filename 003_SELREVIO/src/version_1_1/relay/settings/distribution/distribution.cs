/*
 * Maps the two distribution sections of the relay settings between a flat Hashtable of path-keyed
 * values and objects holding one child setting per member. Create either returns a bare reference
 * carrying only href, or, when asked to expand, gets the table once through the accessor and hands
 * that same table and prefix to every child's Create. Config runs the other way, letting each
 * present child write its values back under the same prefix. The two classes differ only in that
 * prefix and their XML root name.
 */
using System;
using System.Web;
using System.IO;
using System.Collections;
using System.Xml.Serialization;

using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.settings.distribution
{
	[System.Serializable]
	[ThisXmlRoot("distribution")]
	public class distribution_t {
		
		/// <summary>
		/// Ends in a slash so each child can append its own name to form a full key; the same
		/// string is the key probed when Create runs unexpanded with a table.
		/// </summary>
		internal const string xpath = "/settings/distribution/";

		/// <summary>
		/// Set only by the unexpanded branch of Create, to the path passed in; an expanded object
		/// leaves it null.
		/// </summary>
		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public mode_t mode;

		[ThisXmlElement]
		public method_t method;

		[ThisXmlElement]
		public IP_address_t IP_address;

		[ThisXmlElement]
		public port_number_t port_number;

		[ThisXmlElement]
		public multicast_hop_limit_t multicast_hop_limit;

		[ThisXmlElement]
		public max_unicast_recipients_t max_unicast_recipients;

		[ThisXmlElement]
		public FEC_packet_count_and_packet_interval_t FEC_packet_count_and_packet_interval;

		[ThisXmlElement]
		public path_MTU_t path_MTU;

		[ThisXmlElement]
		public packet_count_t packet_count;

		[ThisXmlElement]
		public bandwidth_control_t bandwidth_control;
		
		public static distribution_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			// A negative expand asks for a reference instead of loaded values; zero or more loads
			// every child.
			if(expand < 0) {
				// With a table supplied, a reference is given only if the table holds the
				// section's own key; with no table no check is made and a reference is always
				// returned.
				if( config != null && config[xpath] == null ) {
					return null;
				}

				return new distribution_t { href = path };
			}

			// A caller that already holds the table skips this fetch; otherwise a single fetch for
			// the whole prefix, given keeper.remain and the expand depth, serves all ten children.
			if(config == null) {
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;

			var obj = new distribution_t {
				mode = mode_t.Create(keeper, accessor, config, xpath),
				method = method_t.Create(keeper, accessor, config, xpath),
				IP_address = IP_address_t.Create(keeper, accessor, config, xpath),
				port_number = port_number_t.Create(keeper, accessor, config, xpath),
				multicast_hop_limit = multicast_hop_limit_t.Create(keeper, accessor, config, xpath),
				max_unicast_recipients = max_unicast_recipients_t.Create(keeper, accessor, config, xpath),
				FEC_packet_count_and_packet_interval = FEC_packet_count_and_packet_interval_t.Create(keeper, accessor, config, xpath),
				path_MTU = path_MTU_t.Create(keeper, accessor, config, xpath),
				packet_count = packet_count_t.Create(keeper, accessor, config, xpath),
				bandwidth_control = bandwidth_control_t.Create(keeper, accessor, config, xpath),
			};

			// Keeps an absent section from coming back as a blank object: when
			// AllPublicMemberIsNull reports true, the caller gets null instead.
			if( obj.AllPublicMemberIsNull() == true ) {
				return null;
			}

			return obj;
		}

		/// <summary>
		/// Inverse of Create: each non-null child writes into the given table under this prefix,
		/// while a null member leaves whatever the table already held at its keys untouched.
		/// </summary>
		public void Config(Hashtable config)
		{
			if( mode != null) {
				mode.Config(config, xpath);
			}
			if( method != null) {
				method.Config(config, xpath);
			}
			if( IP_address != null) {
				IP_address.Config(config, xpath);
			}
			if( port_number != null) {
				port_number.Config(config, xpath);
			}
			if( multicast_hop_limit != null) {
				multicast_hop_limit.Config(config, xpath);
			}
			if( max_unicast_recipients != null) {
				max_unicast_recipients.Config(config, xpath);
			}
			if( FEC_packet_count_and_packet_interval != null) {
				FEC_packet_count_and_packet_interval.Config(config, xpath);
			}
			if( path_MTU != null) {
				path_MTU.Config(config, xpath);
			}
			if( packet_count != null) {
				packet_count.Config(config, xpath);
			}
			if( bandwidth_control != null) {
				bandwidth_control.Config(config, xpath);
			}
		}
	}

	/// <summary>
	/// Holds the same ten child types as distribution_t, read and written under its own prefix, so
	/// both sections can live in one table without their keys colliding.
	/// </summary>
	[System.Serializable]
	[ThisXmlRoot("distribution1")]
	public class distribution1_t {
		
		internal const string xpath = "/settings/distribution1/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public mode_t mode;

		[ThisXmlElement]
		public method_t method;

		[ThisXmlElement]
		public IP_address_t IP_address;

		[ThisXmlElement]
		public port_number_t port_number;

		[ThisXmlElement]
		public multicast_hop_limit_t multicast_hop_limit;

		[ThisXmlElement]
		public max_unicast_recipients_t max_unicast_recipients;

		[ThisXmlElement]
		public FEC_packet_count_and_packet_interval_t FEC_packet_count_and_packet_interval;

		[ThisXmlElement]
		public path_MTU_t path_MTU;

		[ThisXmlElement]
		public packet_count_t packet_count;

		[ThisXmlElement]
		public bandwidth_control_t bandwidth_control;
		
		/// <summary>
		/// Gives the same three outcomes as distribution_t.Create: null, an href-only reference, or
		/// a loaded object.
		/// </summary>
		public static distribution1_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
		{
			if(expand < 0) {
				if( config != null && config[xpath] == null ) {
					return null;
				}

				return new distribution1_t { href = path };
			}

			if(config == null) {
				config = accessor.GetConfig(keeper.remain, xpath, expand);
			}

			--expand;

			var obj = new distribution1_t {
				mode = mode_t.Create(keeper, accessor, config, xpath),
				method = method_t.Create(keeper, accessor, config, xpath),
				IP_address = IP_address_t.Create(keeper, accessor, config, xpath),
				port_number = port_number_t.Create(keeper, accessor, config, xpath),
				multicast_hop_limit = multicast_hop_limit_t.Create(keeper, accessor, config, xpath),
				max_unicast_recipients = max_unicast_recipients_t.Create(keeper, accessor, config, xpath),
				FEC_packet_count_and_packet_interval = FEC_packet_count_and_packet_interval_t.Create(keeper, accessor, config, xpath),
				path_MTU = path_MTU_t.Create(keeper, accessor, config, xpath),
				packet_count = packet_count_t.Create(keeper, accessor, config, xpath),
				bandwidth_control = bandwidth_control_t.Create(keeper, accessor, config, xpath),
			};

			if( obj.AllPublicMemberIsNull() == true ) {
				return null;
			}

			return obj;
		}

		public void Config(Hashtable config)
		{
			if( mode != null) {
				mode.Config(config, xpath);
			}
			if( method != null) {
				method.Config(config, xpath);
			}
			if( IP_address != null) {
				IP_address.Config(config, xpath);
			}
			if( port_number != null) {
				port_number.Config(config, xpath);
			}
			if( multicast_hop_limit != null) {
				multicast_hop_limit.Config(config, xpath);
			}
			if( max_unicast_recipients != null) {
				max_unicast_recipients.Config(config, xpath);
			}
			if( FEC_packet_count_and_packet_interval != null) {
				FEC_packet_count_and_packet_interval.Config(config, xpath);
			}
			if( path_MTU != null) {
				path_MTU.Config(config, xpath);
			}
			if( packet_count != null) {
				packet_count.Config(config, xpath);
			}
			if( bandwidth_control != null) {
				bandwidth_control.Config(config, xpath);
			}
		}
	}
}
