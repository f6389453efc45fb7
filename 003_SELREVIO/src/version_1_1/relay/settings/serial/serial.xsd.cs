/*
 * Maps the /settings/serial part of the settings between a flat Hashtable of XPath-like keys and
 * XML-serializable objects. Leaf types read one value, either element text at their key or an
 * enabled attribute at key + "/@enabled", and return null when it is missing. The two containers,
 * remote_serial_t and control_t, get the table once, build their leaves from it, and become href
 * stubs when expand is below zero. Config on each object writes its values back under the keys
 * they were read from. The COM leaves and logging have no container here, so a caller builds each
 * one by itself.
 */
namespace SELREVIO.version_1_1.relay.settings.serial
{
    using System;
    using System.Collections;
    using System.ServiceModel;
    using System.Xml;
    using System.Xml.Serialization;
    using SELREVIO.version_1_1;
    using SELREVIO.version_1_1.util;

    /// <remarks>
    /// function
    /// </remarks>
    [Serializable, ThisXmlRoot("function")]
    public partial class function_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = "/settings/serial/COM/function";

        [XmlText()]
        public string text;

        /// <summary>
        /// Reads the text at "/settings/serial/COM/function". With no table passed it fetches one
        /// for that key alone; if the key is missing it returns null.
        /// </summary>
        public static new function_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new function_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Writes the key even when text is null, using TryString with a default of "". Calling
            // this on a function_t therefore always sets the entry.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// remote_serial
    /// </remarks>
    [Serializable, ThisXmlRoot("remote_serial")]
    public partial class remote_serial_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = "/settings/serial/COM/remote_serial/";

        [ThisXmlAttribute()]
        public string href;

        [ThisXmlElement()]
        public connection_t connection;

        [ThisXmlElement()]
        public host_name_t host_name;

        [ThisXmlElement()]
        public host_port_number_t host_port_number;

        [ThisXmlElement()]
        public listen_port_number_t listen_port_number;

        [ThisXmlElement()]
        public protocol_t protocol;

        /// <summary>
        /// Builds remote_serial from one shared table. The stub branch returns an object with only
        /// href, so XmlSerializer writes just that attribute for it. In the full branch all five
        /// members are leaves, and each one reads its own key under
        /// "/settings/serial/COM/remote_serial/".
        /// </summary>
        public static new remote_serial_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (expand < 0)
            {
                // When a table is supplied, the container key must be in it with its trailing
                // slash, "/settings/serial/COM/remote_serial/". Otherwise the stub is dropped and
                // null is returned.
                if (config != null && config[xpath] == null) return null;
                return new remote_serial_t() { href = path };
            }

            // Fetched here so the leaves below receive a non-null table and do not each make their
            // own GetConfig call.
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);

            expand--;
            // listen_port_number_t has no key of its own, so this container passes
            // "/settings/serial/COM/remote_serial/listen_port_number". Config must pass the same
            // string.
            var v = new remote_serial_t()
                {
                    connection = connection_t.Create(keeper, accessor, config),
                    host_name = host_name_t.Create(keeper, accessor, config),
                    host_port_number = host_port_number_t.Create(keeper, accessor, config),
                    listen_port_number = listen_port_number_t.Create(keeper, accessor, config, xpath + "listen_port_number"),
                    protocol = protocol_t.Create(keeper, accessor, config),
                };
            // If none of the five leaf keys is present, the whole container becomes null.
            return v.AllPublicMemberIsNull() ? null : v;
        }

        /// <summary>
        /// Skips null leaves, so table entries for members that were not read stay unchanged. A
        /// present leaf always writes its key.
        /// </summary>
        public void Config(Hashtable config)
        {
            if (connection != null) connection.Config(config);
            if (host_name != null) host_name.Config(config);
            if (host_port_number != null) host_port_number.Config(config);
            if (listen_port_number != null) listen_port_number.Config(config, xpath + "listen_port_number");
            if (protocol != null) protocol.Config(config);
        }
    }

    /// <remarks>
    /// connection
    /// </remarks>
    [Serializable, ThisXmlRoot("connection")]
    public partial class connection_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = remote_serial_t.xpath + "connection";

        [XmlText()]
        public string text;

        /// <summary>
        /// Reads element text at "/settings/serial/COM/remote_serial/connection"; null if absent.
        /// </summary>
        public static new connection_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new connection_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Always writes; a null text becomes TryString's "" default.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// host_name
    /// </remarks>
    [Serializable, ThisXmlRoot("host_name")]
    public partial class host_name_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = remote_serial_t.xpath + "host_name";

        [XmlText()]
        public string text;

        /// <summary>
        /// Keyed at "/settings/serial/COM/remote_serial/host_name". Its constant comes from
        /// remote_serial_t.xpath, so moving that container changes this key as well.
        /// </summary>
        public static new host_name_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new host_name_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Always writes, so a host_name_t that is present but empty still sets the entry.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// host_port_number
    /// </remarks>
    [Serializable, ThisXmlRoot("host_port_number")]
    public partial class host_port_number_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = remote_serial_t.xpath + "host_port_number";

        [XmlText()]
        public string text;

        /// <summary>
        /// Reads "/settings/serial/COM/remote_serial/host_port_number" as text. A number is kept as
        /// its string form, with no parsing or range check.
        /// </summary>
        public static new host_port_number_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new host_port_number_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// listen_port_number
    /// </remarks>
    [Serializable, ThisXmlRoot("listen_port_number")]
    public partial class listen_port_number_t
    {
        [XmlText()]
        public string text;

        /// <summary>
        /// Shared by remote_serial_t and control_t, which is why the key is a parameter. It is
        /// "/settings/serial/COM/remote_serial/listen_port_number" in one and
        /// "/settings/serial/control/listen_port_number" in the other. Calling it with a null table
        /// fetches only that key.
        /// </summary>
        public static new listen_port_number_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config, string xpath)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new listen_port_number_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config, string xpath)
        {
            // The caller must pass the key Create used, or the value ends up under the other
            // container's entry.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// protocol
    /// </remarks>
    [Serializable, ThisXmlRoot("protocol")]
    public partial class protocol_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = remote_serial_t.xpath + "protocol";

        [XmlText()]
        public string text;

        /// <summary>
        /// Reads "/settings/serial/COM/remote_serial/protocol" as free text; no allowed values are
        /// checked here.
        /// </summary>
        public static new protocol_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new protocol_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Always writes, as the other text leaves do.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// baud_rate
    /// </remarks>
    [Serializable, ThisXmlRoot("baud_rate")]
    public partial class baud_rate_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = "/settings/serial/COM/baud_rate";

        [XmlText()]
        public string text;

        /// <summary>
        /// A stand-alone COM leaf at "/settings/serial/COM/baud_rate". No container here builds it,
        /// so a caller calls it directly, with or without a table.
        /// </summary>
        public static new baud_rate_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            // The rate is held as a string; whatever object is stored in the table is turned into
            // text with ToString.
            object hit = config[xpath];
            if (hit != null)
            {
                return new baud_rate_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Writes the text back as a string, with TryString's "" default for null.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// data_bits
    /// </remarks>
    [Serializable, ThisXmlRoot("data_bits")]
    public partial class data_bits_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = "/settings/serial/COM/data_bits";

        [XmlText()]
        public string text;

        /// <summary>
        /// Stand-alone leaf at "/settings/serial/COM/data_bits", read as text like baud_rate_t.
        /// </summary>
        public static new data_bits_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new data_bits_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Always writes the key.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// parity
    /// </remarks>
    [Serializable, ThisXmlRoot("parity")]
    public partial class parity_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = "/settings/serial/COM/parity";

        [XmlText()]
        public string text;

        /// <summary>
        /// Stand-alone leaf at "/settings/serial/COM/parity". A missing key gives null, not a
        /// default parity.
        /// </summary>
        public static new parity_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new parity_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Always writes the key; a null text becomes "".
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// stop_bits
    /// </remarks>
    [Serializable, ThisXmlRoot("stop_bits")]
    public partial class stop_bits_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = "/settings/serial/COM/stop_bits";

        [XmlText()]
        public string text;

        /// <summary>
        /// Stand-alone leaf at "/settings/serial/COM/stop_bits", kept as text.
        /// </summary>
        public static new stop_bits_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new stop_bits_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Always writes the key.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// flow_control
    /// </remarks>
    [Serializable, ThisXmlRoot("flow_control")]
    public partial class flow_control_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = "/settings/serial/COM/flow_control";

        [XmlText()]
        public string text;

        /// <summary>
        /// Stand-alone leaf at "/settings/serial/COM/flow_control", kept as text.
        /// </summary>
        public static new flow_control_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new flow_control_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Always writes the key.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// logging
    /// </remarks>
    [Serializable, ThisXmlRoot("logging")]
    public partial class logging_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = "/settings/serial/logging";

        [ThisXmlAttribute()]
        public string enabled;

        public static new logging_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            // The "/@enabled" suffix goes onto a key that has no trailing slash. A key of
            // "/settings/serial/logging" alone does not count.
            object hit = config[xpath + "/@enabled"];
            if (hit != null)
            {
                return new logging_t()
                {
                    enabled = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Unlike the text leaves, a null enabled writes nothing, which leaves the existing
            // entry in place.
            if (enabled != null) config[xpath + "/@enabled"] = enabled;
        }
    }

    /// <remarks>
    /// control
    /// </remarks>
    [Serializable, ThisXmlRoot("control")]
    public partial class control_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = "/settings/serial/control/";

        [ThisXmlAttribute()]
        public string href;

        [ThisXmlElement()]
        public network_control_t network_control;

        [ThisXmlElement()]
        public listen_port_number_t listen_port_number;

        [ThisXmlElement()]
        public storage_drive_t storage_drive;

        [ThisXmlElement()]
        public contents_path_t contents_path;

        [ThisXmlElement()]
        public operation_mode_t operation_mode;

        [ThisXmlElement()]
        public playback_command_delay_t playback_command_delay;

        [ThisXmlElement()]
        public seamless_playback_t seamless_playback;

        /// <summary>
        /// Built like remote_serial_t, but under "/settings/serial/control/". Its seven members are
        /// all leaves, so one table read fills the whole object. If none of their keys is present,
        /// the result is null.
        /// </summary>
        public static new control_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (expand < 0)
            {
                // A stub needs the key "/settings/serial/control/", with the trailing slash, when
                // a table is supplied.
                if (config != null && config[xpath] == null) return null;
                return new control_t() { href = path };
            }

            // The one fetch for this subtree. Every leaf below gets this table and skips its own
            // GetConfig call.
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath, expand);

            expand--;
            var v = new control_t()
                {
                    network_control = network_control_t.Create(keeper, accessor, config),
                    listen_port_number = listen_port_number_t.Create(keeper, accessor, config, xpath + "listen_port_number"),
                    storage_drive = storage_drive_t.Create(keeper, accessor, config),
                    contents_path = contents_path_t.Create(keeper, accessor, config),
                    operation_mode = operation_mode_t.Create(keeper, accessor, config),
                    playback_command_delay = playback_command_delay_t.Create(keeper, accessor, config),
                    seamless_playback = seamless_playback_t.Create(keeper, accessor, config),
                };
            // Collapses to null when no leaf was found, so an empty control section is left out.
            return v.AllPublicMemberIsNull() ? null : v;
        }

        /// <summary>
        /// Writes back only the members that are present.
        /// </summary>
        public void Config(Hashtable config)
        {
            if (network_control != null) network_control.Config(config);
            // Uses the same control key as Create. The remote_serial copy of this type writes
            // under a different key.
            if (listen_port_number != null) listen_port_number.Config(config, xpath + "listen_port_number");
            if (storage_drive != null) storage_drive.Config(config);
            if (contents_path != null) contents_path.Config(config);
            if (operation_mode != null) operation_mode.Config(config);
            if (playback_command_delay != null) playback_command_delay.Config(config);
            if (seamless_playback != null) seamless_playback.Config(config);
        }
    }

    /// <remarks>
    /// network_control
    /// </remarks>
    [Serializable, ThisXmlRoot("network_control")]
    public partial class network_control_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = control_t.xpath + "network_control";

        [ThisXmlAttribute()]
        public string enabled;

        public static new network_control_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath + "/@enabled"];
            if (hit != null)
            {
                return new network_control_t()
                {
                    enabled = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Skipped for a null enabled, so Config never clears this attribute.
            if (enabled != null) config[xpath + "/@enabled"] = enabled;
        }
    }

    /// <remarks>
    /// storage_drive
    /// </remarks>
    [Serializable, ThisXmlRoot("storage_drive")]
    public partial class storage_drive_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = control_t.xpath + "storage_drive";

        [XmlText()]
        public string text;

        /// <summary>
        /// Text leaf at "/settings/serial/control/storage_drive".
        /// </summary>
        public static new storage_drive_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new storage_drive_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Always writes, with "" standing in for a null text.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// contents_path
    /// </remarks>
    [Serializable, ThisXmlRoot("contents_path")]
    public partial class contents_path_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = control_t.xpath + "contents_path";

        [XmlText()]
        public string text;

        /// <summary>
        /// Text leaf at "/settings/serial/control/contents_path"; the path is kept as given, with
        /// no checks.
        /// </summary>
        public static new contents_path_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new contents_path_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Always writes the key.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// operation_mode
    /// </remarks>
    [Serializable, ThisXmlRoot("operation_mode")]
    public partial class operation_mode_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = control_t.xpath + "operation_mode";

        [XmlText()]
        public string text;

        /// <summary>
        /// Text leaf at "/settings/serial/control/operation_mode".
        /// </summary>
        public static new operation_mode_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            if (hit != null)
            {
                return new operation_mode_t()
                {
                    text = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Always writes the key.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks>
    /// playback_command_delay
    /// </remarks>
    [Serializable, ThisXmlRoot("playback_command_delay")]
    public partial class playback_command_delay_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = control_t.xpath + "playback_command_delay";

        [ThisXmlAttribute()]
        public string unit;

        /// <summary>
        /// A value type, so XmlSerializer always writes it, 0 included. It holds the number only;
        /// the unit is kept in its own field.
        /// </summary>
        [XmlText()]
        public int text;

        /// <summary>
        /// The element key decides whether an object is returned. The unit attribute only supplies
        /// a value and cannot make the object exist alone. The element text becomes an int through
        /// TryInt32 with 0 as the fallback.
        /// </summary>
        public static new playback_command_delay_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath];
            // Read before the presence check. A stored unit of "sec" gives "sec"; a missing one
            // gives "msec".
            var concatenated_unit = config[xpath + "/@unit"].TryString("msec");
            // For a present key whose text is not a number, TryInt32 gives the fallback 0 rather
            // than the object being left out.
            if (hit != null)
            {
                return new playback_command_delay_t()
                {
                    unit = concatenated_unit,
                    text = hit.TryInt32(0),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // Stored as a boxed int, not a string, so the text leaves' TryString default does not
            // apply. A later Create reads it back through TryInt32.
            config[xpath] = text;
            // A null unit leaves the stored unit attribute unchanged. A unit filled in by Create
            // is always non-null, so it is written, and "msec" is stored even if the key was
            // missing.
            if (unit != null) config[xpath + "/@unit"] = unit;
        }
    }

    /// <remarks>
    /// seamless_playback
    /// </remarks>
    [Serializable, ThisXmlRoot("seamless_playback")]
    public partial class seamless_playback_t
    {
        /// <remarks>
        /// only for internal use
        /// </remarks>
        internal const string xpath = control_t.xpath + "seamless_playback";

        [ThisXmlAttribute()]
        public string enabled;

        public static new seamless_playback_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null) config = accessor.GetConfig(keeper.remain, xpath);

            object hit = config[xpath + "/@enabled"];
            if (hit != null)
            {
                return new seamless_playback_t()
                {
                    enabled = hit.ToString(),
                };
            }
            return null;
        }

        public void Config(Hashtable config)
        {
            // As with the other enabled leaves, a null value writes nothing.
            if (enabled != null) config[xpath + "/@enabled"] = enabled;
        }
    }

// eof
}
