/*
 * Builds a tree of XML-serializable status objects from a flat Hashtable whose keys are
 * slash-separated paths such as "/status/CPU_load" or "/status/playback/clock/@visible". Each
 * type's static Create gets a table from the IAccessor when it is handed null, passing
 * keeper.remain, its path and a depth. It then passes that same table to every child, so one fetch
 * serves the whole subtree. Container types use the expand counter: at zero or above they fill
 * their children and hand them expand minus one, and below zero they return only an href stub.
 * Leaf types copy one table value into text, and a level that found nothing returns null so its
 * parent's field stays empty.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.relay.status.network;
using static SELREVIO.version_1_0.UnitConvertExtension;

namespace SELREVIO.version_1_1.relay.status
{
#region simple element

    /// <summary>
    /// Leaf holding one string value. Create reads status[xpath] and, when given no table, fetches
    /// one with depth 0 because a leaf has nothing below it to expand. A present value of any type
    /// becomes text through ToString, so a stored 42 yields "42". A missing key yields null.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("client_id")]
    public class client_id_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        static public client_id_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
    
            {
                s = status[xpath];
                if(s != null) {
                    return new client_id_t {
                        text = s.ToString(),
                    };
                }
            }
    
            return null;
        }
    
    }
    

    /// <summary>
    /// Container for two leaf values plus the statistics and FEC sub-containers. Child keys are
    /// made by appending the child name to xpath, so xpath must end with "/": for example "…/RTP/"
    /// gives "…/RTP/multicast_destination_port".
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("RTP")]
    public class RTP_t
    {
        [ThisXmlAttribute]
        public string href;
    
        [ThisXmlElement]
        public multicast_destination_address_t multicast_destination_address;
    
        [ThisXmlElement]
        public multicast_destination_port_t multicast_destination_port;
    
        [ThisXmlElement]
        public statistics_t statistics;
    
        [ThisXmlElement]
        public FEC_t FEC;

        /// <summary>
        /// path becomes the href of stubs and is extended with AppendIf for each child container.
        /// xpath locates values in the table. expand is the number of container levels still to
        /// fill below this one.
        /// </summary>
        static public RTP_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            // Stub branch. With a table present, an absent xpath entry means the element does not
            // exist, so null is returned. With no table, nothing is fetched and the stub is always
            // returned.
            if(expand < 0) {
                if(status != null && status[xpath] == null) {
                    return null;
                }
                return new RTP_t {
                    href = path,
                };
            }
            // The fetch uses the current expand, before the decrement, as its depth, so the table
            // can cover the children this call is about to fill.
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            // Decrementing before the children are built is what limits depth. With expand 0, the
            // address and port leaves are filled, while statistics and FEC receive -1 and come
            // back as href-only stubs. With expand 1, those two are filled as well.
            --expand;
    
            {
                // The filled object carries no href; only the stub branch sets it.
                var x = new RTP_t {
                    multicast_destination_address = multicast_destination_address_t.Create(keeper, accessor, status, xpath + "multicast_destination_address"),
                    multicast_destination_port = multicast_destination_port_t.Create(keeper, accessor, status, xpath + "multicast_destination_port"),
                    statistics = statistics_t.Create(path.AppendIf("statistics/"), expand, keeper, accessor, status, xpath + "statistics/"),
                    FEC = FEC_t.Create(path.AppendIf("FEC/"), expand, keeper, accessor, status, xpath + "FEC/"),
                };
                // When AllPublicMemberIsNull reports true, null is returned instead, so an element
                // with no readable children is left out of the parent.
                if(!x.AllPublicMemberIsNull()) return x;
            }
    
            return null;
        }
    }
    

    /// <summary>
    /// Leaf used by both RTP_t and FEC_t, so one type covers the address under either parent; only
    /// the xpath differs.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("multicast_destination_address")]
    public class multicast_destination_address_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        /// <summary>
        /// Fetches with depth 0 only when called without a table. Callers inside this file always
        /// pass the table they already hold.
        /// </summary>
        static public multicast_destination_address_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
    
            {
                s = status[xpath];
                if(s != null) {
                    return new multicast_destination_address_t {
                        text = s.ToString(),
                    };
                }
            }
    
            return null;
        }
    
    }
    

    /// <summary>
    /// String leaf for the port. The value is kept as text and not parsed, so a non-numeric table
    /// entry still passes through unchanged.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("multicast_destination_port")]
    public class multicast_destination_port_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        /// <summary>
        /// Returns null when the key is absent. That null lets RTP_t or FEC_t drop the port and
        /// still return if another field was found.
        /// </summary>
        static public multicast_destination_port_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
    
            {
                s = status[xpath];
                if(s != null) {
                    return new multicast_destination_port_t {
                        text = s.ToString(),
                    };
                }
            }
    
            return null;
        }
    
    }
    

    /// <summary>
    /// Container for six packet counters, each stored as string text. It follows the same expand
    /// and stub rules as RTP_t, and all its children are leaves.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("statistics")]
    public class statistics_t
    {
        [ThisXmlAttribute]
        public string href;
    
        [ThisXmlElement]
        public received_packet_count_t received_packet_count;
    
        [ThisXmlElement]
        public packet_loss_count_t packet_loss_count;
    
        [ThisXmlElement]
        public max_burst_loss_count_t max_burst_loss_count;
    
        [ThisXmlElement]
        public duplicated_packet_count_t duplicated_packet_count;
    
        [ThisXmlElement]
        public discarded_packet_count_t discarded_packet_count;
    
        [ThisXmlElement]
        public unrecoverable_packet_count_t unrecoverable_packet_count;

        /// <summary>
        /// In the stub branch, the existence test uses xpath itself, for example "…/statistics/",
        /// not any counter key. A table that holds counters but no entry for the container path
        /// therefore yields null here.
        /// </summary>
        static public statistics_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(expand < 0) {
                if(status != null && status[xpath] == null) {
                    return null;
                }
                return new statistics_t {
                    href = path,
                };
            }
            // Fetches only when called directly with no table. Reached through RTP_t, it reuses
            // the parent's table.
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            // None of the children take expand, so the decrement only matters for consistency with
            // the other containers.
            --expand;
    
            {
                var x = new statistics_t {
                    received_packet_count = received_packet_count_t.Create(keeper, accessor, status, xpath + "received_packet_count"),
                    packet_loss_count = packet_loss_count_t.Create(keeper, accessor, status, xpath + "packet_loss_count"),
                    max_burst_loss_count = max_burst_loss_count_t.Create(keeper, accessor, status, xpath + "max_burst_loss_count"),
                    duplicated_packet_count = duplicated_packet_count_t.Create(keeper, accessor, status, xpath + "duplicated_packet_count"),
                    discarded_packet_count = discarded_packet_count_t.Create(keeper, accessor, status, xpath + "discarded_packet_count"),
                    unrecoverable_packet_count = unrecoverable_packet_count_t.Create(keeper, accessor, status, xpath + "unrecoverable_packet_count"),
                };
                // A statistics block survives when at least one of the six counters was present.
                if(!x.AllPublicMemberIsNull()) return x;
            }
    
            return null;
        }
    }
    

    /// <summary>
    /// Counter leaf. Its text is the table value's ToString, so formatting is whatever the stored
    /// object produces.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("received_packet_count")]
    public class received_packet_count_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        /// <summary>
        /// The key is xpath as given, for example "…/statistics/received_packet_count", with no
        /// trailing slash.
        /// </summary>
        static public received_packet_count_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
    
            {
                s = status[xpath];
                if(s != null) {
                    return new received_packet_count_t {
                        text = s.ToString(),
                    };
                }
            }
    
            return null;
        }
    
    }
    

    /// <summary>
    /// String leaf for lost packets, read the same way as the other counters.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("packet_loss_count")]
    public class packet_loss_count_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        /// <summary>
        /// Absent key gives null; a present but empty string still produces an element with empty
        /// text.
        /// </summary>
        static public packet_loss_count_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
    
            {
                s = status[xpath];
                if(s != null) {
                    return new packet_loss_count_t {
                        text = s.ToString(),
                    };
                }
            }
    
            return null;
        }
    
    }
    

    /// <summary>
    /// String leaf for the longest burst of losses, read from its own key under statistics.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("max_burst_loss_count")]
    public class max_burst_loss_count_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        /// <summary>
        /// Fetches depth 0 only when called without a table.
        /// </summary>
        static public max_burst_loss_count_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
    
            {
                s = status[xpath];
                if(s != null) {
                    return new max_burst_loss_count_t {
                        text = s.ToString(),
                    };
                }
            }
    
            return null;
        }
    
    }
    

    /// <summary>
    /// String leaf for duplicate packets.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("duplicated_packet_count")]
    public class duplicated_packet_count_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        /// <summary>
        /// Returns null unless status[xpath] is non-null.
        /// </summary>
        static public duplicated_packet_count_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
    
            {
                s = status[xpath];
                if(s != null) {
                    return new duplicated_packet_count_t {
                        text = s.ToString(),
                    };
                }
            }
    
            return null;
        }
    
    }
    

    /// <summary>
    /// String leaf for discarded packets.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("discarded_packet_count")]
    public class discarded_packet_count_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        /// <summary>
        /// Same lookup rule: one key, copied through ToString.
        /// </summary>
        static public discarded_packet_count_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
    
            {
                s = status[xpath];
                if(s != null) {
                    return new discarded_packet_count_t {
                        text = s.ToString(),
                    };
                }
            }
    
            return null;
        }
    
    }
    

    /// <summary>
    /// String leaf for packets that could not be recovered.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("unrecoverable_packet_count")]
    public class unrecoverable_packet_count_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        /// <summary>
        /// Last of the six statistics counters; it has the same null-on-absent behaviour.
        /// </summary>
        static public unrecoverable_packet_count_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
    
            {
                s = status[xpath];
                if(s != null) {
                    return new unrecoverable_packet_count_t {
                        text = s.ToString(),
                    };
                }
            }
    
            return null;
        }
    
    }
    

    /// <summary>
    /// Container with two string leaves of its own plus the same address and port leaf types that
    /// RTP_t uses. Their keys are built under the FEC xpath.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("FEC")]
    public class FEC_t
    {
        [ThisXmlAttribute]
        public string href;
    
        [ThisXmlElement]
        public number_t number;
    
        [ThisXmlElement]
        public interval_t interval;
    
        [ThisXmlElement]
        public multicast_destination_address_t multicast_destination_address;
    
        [ThisXmlElement]
        public multicast_destination_port_t multicast_destination_port;

        /// <summary>
        /// Follows the RTP_t pattern. Stubs carry only href, and the filled object is kept only if
        /// some child was found.
        /// </summary>
        static public FEC_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(expand < 0) {
                if(status != null && status[xpath] == null) {
                    return null;
                }
                return new FEC_t {
                    href = path,
                };
            }
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            // All four children are leaves, so the reduced expand is not passed on.
            --expand;
    
            {
                // Keys are xpath plus child name, for example "…/FEC/number" and "…/FEC/interval".
                var x = new FEC_t {
                    number = number_t.Create(keeper, accessor, status, xpath + "number"),
                    interval = interval_t.Create(keeper, accessor, status, xpath + "interval"),
                    multicast_destination_address = multicast_destination_address_t.Create(keeper, accessor, status, xpath + "multicast_destination_address"),
                    multicast_destination_port = multicast_destination_port_t.Create(keeper, accessor, status, xpath + "multicast_destination_port"),
                };
                if(!x.AllPublicMemberIsNull()) return x;
            }
    
            return null;
        }
    }
    

    /// <summary>
    /// String leaf; the value is kept as text without parsing.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("number")]
    public class number_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        /// <summary>
        /// Reads status[xpath] and returns null when the key is absent.
        /// </summary>
        static public number_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
    
            {
                s = status[xpath];
                if(s != null) {
                    return new number_t {
                        text = s.ToString(),
                    };
                }
            }
    
            return null;
        }
    
    }
    

    /// <summary>
    /// String leaf; the value is kept as text without parsing.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("interval")]
    public class interval_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        /// <summary>
        /// Depth 0 is requested when no table is supplied, because only this one key is needed.
        /// </summary>
        static public interval_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
    
            {
                s = status[xpath];
                if(s != null) {
                    return new interval_t {
                        text = s.ToString(),
                    };
                }
            }
    
            return null;
        }
    
    }
    

    /// <summary>
    /// Container with a state attribute and two leaves. Only the stub branch sets href.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("decoder")]
    public class decoder_t
    {
        [ThisXmlAttribute]
        public string href;
    
        [ThisXmlAttribute]
        public string state;
    
        [ThisXmlElement]
        public restart_count_t restart_count;
    
        [ThisXmlElement]
        public decoding_time_t decoding_time;

        /// <summary>
        /// expand &lt; 0 gives a stub, or null when a known table lacks the xpath entry.
        /// </summary>
        static public decoder_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(expand < 0) {
                if(status != null && status[xpath] == null) {
                    return null;
                }
                return new decoder_t {
                    href = path,
                };
            }
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            // Both children are leaves, so expand is not used past this point.
            --expand;
    
            {
                // state is read from xpath + "@state", for example "…/decoder/@state", through
                // TryString. A state value alone is enough to keep the decoder element.
                var x = new decoder_t {
                    state = status[xpath + "@state"].TryString(),
                    restart_count = restart_count_t.Create(keeper, accessor, status, xpath + "restart_count"),
                    decoding_time = decoding_time_t.Create(keeper, accessor, status, xpath + "decoding_time"),
                };
                if(!x.AllPublicMemberIsNull()) return x;
            }
    
            return null;
        }
    }
    

    /// <summary>
    /// Leaf whose text is an int, so XmlText writes a number rather than the raw stored string.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("restart_count")]
    public class restart_count_t
    {
        [System.Xml.Serialization.XmlText]
        public int text;

        /// <summary>
        /// Returns null when the key is absent.
        /// </summary>
        static public restart_count_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
    
            {
                s = status[xpath];
                if(s != null) {
                    // TryInt32 is given 0 as its default argument, so a present entry always
                    // yields an element.
                    return new restart_count_t {
                        text = s.TryInt32(0),
                    };
                }
            }
    
            return null;
        }
    
    }
    

    /// <summary>
    /// Leaf that stores a duration internally and exposes it as XML duration text.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("decoding_time")]
    public class decoding_time_t
    {
        static public decoding_time_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
            // The unit attribute decides how the stored number is scaled into seconds.
            string unit = null;
    
            {
                s = status[xpath];
                // Because a leaf xpath has no trailing slash, the unit key is xpath + "/@unit",
                // for example "…/decoding_time/@unit". "sec" is given to TryString as the default.
                unit = status[xpath + "/@unit"].TryString("sec");
                // Unlike the string leaves, presence is not enough: the value must yield a double,
                // otherwise null is returned and the decoder field stays empty.
                double? ss = s.TryDouble();
                if(!ss.HasValue) {
                    return null;
                }
                // Example: a stored value of 0.4 with no unit attribute uses "sec". Converting sec
                // to sec leaves 0.4, so val is 0.4 s and text is "PT0.4S".
                return new decoding_time_t {
                    val = TimeSpan.FromSeconds(ss.Value.UnitConvert(unit, "sec")),
                };
            }
        }
    
        /// <summary>
        /// Private and excluded from XML, so the only serialized form is the text property below.
        /// </summary>
        [XmlIgnore]
        TimeSpan val{ get; set; }
    
        /// <summary>
        /// Deserializing goes through the setter, so "PT1M30S" read back becomes a 90 s val.
        /// </summary>
        [XmlText(DataType = "duration")]
        public string text {
            // Every duration is written as duration text.
            // Example: 0.4 s gives "PT0.4S", and 90 s gives "PT1M30S".
            get => XmlConvert.ToString(val);
            // A null text maps back to zero, as for an empty element.
            set => val = value == null
                ? TimeSpan.Zero
                : XmlConvert.ToTimeSpan(value);
        }
    }
    

#endregion simple element

#region playback child element

    /// <summary>
    /// Playback child whose location is fixed, so Create takes no xpath argument and always reads
    /// "/status/playback/ticker_1/".
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("ticker_1")]
    public class ticker_1_t
    {
        /// <summary>
        /// Ends with "/" so that xpath + "position/" forms the child key.
        /// </summary>
        internal const string xpath = "/status/playback/ticker_1/";
    
        [ThisXmlAttribute]
        public string href;
    
        [ThisXmlElement]
        public position_t position;
    
        [ThisXmlElement]
        public List<content_t> content;

        /// <summary>
        /// Same expand rules as the other containers. The stub branch tests status[xpath] for
        /// existence.
        /// </summary>
        static public ticker_1_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if(expand < 0) {
                if(status != null && status[xpath] == null) {
                    return null;
                }
                return new ticker_1_t {
                    href = path,
                };
            }
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            --expand;
    
            {
                // content_t.CreateList receives this element's own xpath, not a "content/" key,
                // while the href path does get "content/" appended.
                var x = new ticker_1_t {
                    position = position_t.Create(path.AppendIf("position/"), expand, keeper, accessor, status, xpath + "position/"),
                    content = content_t.CreateList(path.AppendIf("content/"), expand, keeper, accessor, status, xpath),
                };
                // A ticker with neither a position nor any content item found returns null.
                if(!x.AllPublicMemberIsNull()) return x;
            }
    
            return null;
        }
    }
    

    /// <summary>
    /// Same shape as ticker_1_t, read from the fixed "/status/playback/ticker_2/" path.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("ticker_2")]
    public class ticker_2_t
    {
        internal const string xpath = "/status/playback/ticker_2/";
    
        [ThisXmlAttribute]
        public string href;
    
        [ThisXmlElement]
        public position_t position;
    
        [ThisXmlElement]
        public List<content_t> content;

        /// <summary>
        /// position and content are built exactly as for ticker_1_t, under this element's path.
        /// </summary>
        static public ticker_2_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if(expand < 0) {
                if(status != null && status[xpath] == null) {
                    return null;
                }
                return new ticker_2_t {
                    href = path,
                };
            }
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            --expand;
    
            {
                var x = new ticker_2_t {
                    position = position_t.Create(path.AppendIf("position/"), expand, keeper, accessor, status, xpath + "position/"),
                    content = content_t.CreateList(path.AppendIf("content/"), expand, keeper, accessor, status, xpath),
                };
                if(!x.AllPublicMemberIsNull()) return x;
            }
    
            return null;
        }
    }
    

    /// <summary>
    /// Same shape as the tickers, read from "/status/playback/image_1/".
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("image_1")]
    public class image_1_t
    {
        internal const string xpath = "/status/playback/image_1/";
    
        [ThisXmlAttribute]
        public string href;
    
        [ThisXmlElement]
        public position_t position;
    
        [ThisXmlElement]
        public List<content_t> content;

        /// <summary>
        /// CreateList again gets the element xpath itself as the base for content items.
        /// </summary>
        static public image_1_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if(expand < 0) {
                if(status != null && status[xpath] == null) {
                    return null;
                }
                return new image_1_t {
                    href = path,
                };
            }
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            --expand;
    
            {
                var x = new image_1_t {
                    position = position_t.Create(path.AppendIf("position/"), expand, keeper, accessor, status, xpath + "position/"),
                    content = content_t.CreateList(path.AppendIf("content/"), expand, keeper, accessor, status, xpath),
                };
                if(!x.AllPublicMemberIsNull()) return x;
            }
    
            return null;
        }
    }
    

    /// <summary>
    /// Same shape as the tickers, read from "/status/playback/html_1/".
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("html_1")]
    public class html_1_t
    {
        internal const string xpath = "/status/playback/html_1/";
    
        [ThisXmlAttribute]
        public string href;
    
        [ThisXmlElement]
        public position_t position;
    
        [ThisXmlElement]
        public List<content_t> content;

        /// <summary>
        /// Returns an href stub when expand &lt; 0; otherwise position and content are filled from
        /// one shared table.
        /// </summary>
        static public html_1_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if(expand < 0) {
                if(status != null && status[xpath] == null) {
                    return null;
                }
                return new html_1_t {
                    href = path,
                };
            }
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            --expand;
    
            {
                var x = new html_1_t {
                    position = position_t.Create(path.AppendIf("position/"), expand, keeper, accessor, status, xpath + "position/"),
                    content = content_t.CreateList(path.AppendIf("content/"), expand, keeper, accessor, status, xpath),
                };
                if(!x.AllPublicMemberIsNull()) return x;
            }
    
            return null;
        }
    }
    

    /// <summary>
    /// Playback child with a visible attribute and a position, but no content list.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("clock")]
    public class clock_t
    {
        internal const string xpath = "/status/playback/clock/";
    
        [ThisXmlAttribute]
        public string href;
    
        [ThisXmlAttribute]
        public string visible;
    
        [ThisXmlElement]
        public position_t position;

        /// <summary>
        /// The stub branch returns only href, so visible is filled only when expand &gt;= 0.
        /// </summary>
        static public clock_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if(expand < 0) {
                if(status != null && status[xpath] == null) {
                    return null;
                }
                return new clock_t {
                    href = path,
                };
            }
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            --expand;
    
            {
                // visible is read through a literal key equal to xpath + "@visible". Changing the
                // xpath constant would not move this lookup.
                var x = new clock_t {
                    visible = status["/status/playback/clock/@visible"].TryString(),
                    position = position_t.Create(path.AppendIf("position/"), expand, keeper, accessor, status, xpath + "position/"),
                };
                if(!x.AllPublicMemberIsNull()) return x;
            }
    
            return null;
        }
    }
    

#endregion playback child element

#region root element

    /// <summary>
    /// Root of the tree. Most fields are built here from the one table fetched for "/status/", and
    /// health is computed separately by Health.
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("status")]
    public class status_t
    {
        /// <summary>
        /// This is both the fetch path for the whole tree and the existence key checked by the stub
        /// branch.
        /// </summary>
        internal const string xpath = "/status/";
    
        [ThisXmlAttribute]
        public string href;
    
        [ThisXmlAttribute]
        public string health;
    
        [ThisXmlElement]
        public CPU_load_t CPU_load;
    
        [ThisXmlElement]
        public memory_load_t memory_load;
    
        [ThisXmlElement]
        public free_memory_t free_memory;
    
        [ThisXmlElement]
        public allocated_memory_t allocated_memory;
    
        [ThisXmlElement]
        public total_phys_t total_phys;
    
        [ThisXmlElement]
        public avail_phys_t avail_phys;
    
        [ThisXmlElement]
        public uptime_t uptime;
    
        [ThisXmlElement]
        public FAN1_t FAN1;
    
        [ThisXmlElement]
        public FAN2_t FAN2;
    
        [ThisXmlElement]
        public temperature_t temperature;
    
        [network.ThisXmlElement]
        public SELREVIO.version_1_1.relay.status.network.network_t network;
    
        [ThisXmlElement]
        public running_mode_t running_mode;
    
        [ThisXmlElement]
        public playback_t playback;
    
        [ThisXmlElement]
        public storage_drives_t storage_drives;
    
        [ThisXmlElement]
        public contents_transfer_t contents_transfer;
    
        [ThisXmlElement]
        public input_t input;
    
        [ThisXmlElement]
        public encoding_t encoding;
    
        [ThisXmlElement]
        public media_transmission_t media_transmission;
    
        [ThisXmlElement]
        public media_transmission1_t media_transmission1;
    
        [ThisXmlElement]
        public transmitted_packets_t transmitted_packets;
    
        [ThisXmlElement]
        public transmitted_packets1_t transmitted_packets1;
    
        [ThisXmlElement]
        public HTTP_live0_t HTTP_live0;
    
        [ThisXmlElement]
        public HTTP_live1_t HTTP_live1;
    
        [ThisXmlElement]
        public recording_t recording;
    
        [ThisXmlElement]
        public uploading_t uploading;
    
        [ThisXmlElement]
        public RTSP_clients_t RTSP_clients;
    
        [ThisXmlElement]
        public remote_serial_t remote_serial;
    
        [ThisXmlElement]
        public video_t video;
    
        [ThisXmlElement]
        public DCMCMC_t DCMCMC;
    
        [ThisXmlElement]
        public UPS_t UPS;
    
        [ThisXmlElement]
        public browser_t browser;
    
        [ThisXmlElement]
        public anchor_t system_log;
    
        [ThisXmlElement]
        public anchor_t play_log;
    
        [ThisXmlElement]
        public anchor_t distribution_log;
    
        [ThisXmlElement]
        public anchor_t recording_log;
    
        [ThisXmlElement]
        public anchor_t serial_log;
    
        [ThisXmlElement]
        public anchor_t transfer_log;
    
        [ThisXmlElement]
        public anchor_t full_log;
    
        [ThisXmlElement]
        public anchor_t error_log;
    
        [ThisXmlElement]
        public anchor_t redirect_log;
    
        [ThisXmlElement]
        public disk_load_t disk_load;

        /// <summary>
        /// Even the stub carries health. Health fetches its own depth-0 table if status is null, so
        /// a stub request can still trigger a fetch.
        /// </summary>
        static public status_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if(expand < 0) {
                if(status != null && status[xpath] == null) {
                    return null;
                }
                return new status_t {
                    href = path,
                    health = Health(keeper, accessor, status),
                };
            }
            // The depth given to GetStatus is the caller's expand, so expand 0 fetches the root's
            // own level and higher values reach further down.
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            // Leaf-like children ignore expand. Container children receive the reduced value, so
            // expand 0 fills the root's own values and leaves network, playback and the other
            // containers as href stubs.
            --expand;
    
            {
                // Children come in two call shapes: leaf-like ones take only keeper, accessor and
                // status with their own fixed keys, and containers also take a child href and
                // expand. recording is the one child given an explicit xpath. Log anchors are
                // created only when their "/status/<name>" key exists, and their hrefs have no
                // trailing slash.
                var x = new status_t {
                    health = Health(keeper, accessor, status),
                    CPU_load = CPU_load_t.Create(keeper, accessor, status),
                    disk_load = disk_load_t.Create(keeper, accessor, status),
                    memory_load = memory_load_t.Create(keeper, accessor, status),
                    free_memory = free_memory_t.Create(keeper, accessor, status),
                    allocated_memory = allocated_memory_t.Create(keeper, accessor, status),
                    total_phys = total_phys_t.Create(keeper, accessor, status),
                    avail_phys = avail_phys_t.Create(keeper, accessor, status),
                    uptime = uptime_t.Create(keeper, accessor, status),
                    FAN1 = FAN1_t.Create(keeper, accessor, status),
                    FAN2 = FAN2_t.Create(keeper, accessor, status),
                    temperature = temperature_t.Create(keeper, accessor, status),
                    network = SELREVIO.version_1_1.relay.status.network.network_t.Create(path.AppendIf("network/"), expand, keeper, accessor, status),
                    running_mode = running_mode_t.Create(path.AppendIf("running_mode/"), expand, keeper, accessor, status),
                    playback = playback_t.Create(path.AppendIf("playback/"), expand, keeper, accessor, status),
                    storage_drives = storage_drives_t.Create(path.AppendIf("storage_drives/"), expand, keeper, accessor, status),
                    contents_transfer = contents_transfer_t.Create(path.AppendIf("contents_transfer/"), expand, keeper, accessor, status),
                    input = input_t.Create(path.AppendIf("input/"), expand, keeper, accessor, status),
                    encoding = encoding_t.Create(keeper, accessor, status),
                    media_transmission = media_transmission_t.Create(keeper, accessor, status),
                    media_transmission1 = media_transmission1_t.Create(keeper, accessor, status),
                    transmitted_packets = transmitted_packets_t.Create(keeper, accessor, status),
                    transmitted_packets1 = transmitted_packets1_t.Create(keeper, accessor, status),
                    HTTP_live0 = HTTP_live0_t.Create(keeper, accessor, status),
                    HTTP_live1 = HTTP_live1_t.Create(keeper, accessor, status),
                    recording = recording_t.Create(path.AppendIf("recording/"), expand, keeper, accessor, status, "/status/recording/"),
                    uploading = uploading_t.Create(path.AppendIf("uploading/"), expand, keeper, accessor, status),
                    RTSP_clients = RTSP_clients_t.Create(path.AppendIf("RTSP_clients/"), expand, keeper, accessor, status),
                    remote_serial = remote_serial_t.Create(path.AppendIf("remote_serial/"), expand, keeper, accessor, status),
                    video = video_t.Create(path.AppendIf("video/"), expand, keeper, accessor, status),
                    DCMCMC = DCMCMC_t.Create(keeper, accessor, status),
                    UPS = UPS_t.Create(path.AppendIf("UPS/"), expand, keeper, accessor, status),
                    browser = browser_t.Create(keeper, accessor, status),
                    system_log = status["/status/system_log"] == null ? null : anchor_t.Create(path.AppendIf("system_log")),
                    play_log = status["/status/play_log"] == null ? null : anchor_t.Create(path.AppendIf("play_log")),
                    distribution_log = status["/status/distribution_log"] == null ? null : anchor_t.Create(path.AppendIf("distribution_log")),
                    recording_log = status["/status/recording_log"] == null ? null : anchor_t.Create(path.AppendIf("recording_log")),
                    serial_log = status["/status/serial_log"] == null ? null : anchor_t.Create(path.AppendIf("serial_log")),
                    transfer_log = status["/status/transfer_log"] == null ? null : anchor_t.Create(path.AppendIf("transfer_log")),
                    full_log = status["/status/full_log"] == null ? null : anchor_t.Create(path.AppendIf("full_log")),
                    error_log = status["/status/error_log"] == null ? null : anchor_t.Create(path.AppendIf("error_log")),
                    redirect_log = status["/status/redirect_log"] == null ? null : anchor_t.Create(path.AppendIf("redirect_log")),
                };
                // The root is dropped only if health and every child came back null.
                if(!x.AllPublicMemberIsNull()) return x;
            }
    
            return null;
        }
    
        /// <summary>
        /// Returns the root health text. An explicit top-level value wins; otherwise it is merged
        /// from the health attributes of several sub-elements.
        /// </summary>
        static string Health(TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            // Needed because the stub branch of Create may call this without a table; depth 0 is
            // requested.
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            {
                // A non-null "/status/@health" is returned as is, without looking at any
                // sub-element.
                var health = status["/status/@health"].TryString();
                if(health != null) return health;
                // Order matters, because each value is merged into the result left to right.
                var fields = new[] {
                    "/status/running_mode/@health",
                    "/status/playback/@health",
                    "/status/storage_drives/@health",
                    "/status/contents_transfer/@health",
                    "/status/remote_serial/@health",
                    "/status/video/@health",
                    "/status/input/@health",
                };
                foreach(var field in fields) {
                    string s = status[field].TryString();
                    // Missing or empty sub-element values are skipped and never overwrite the
                    // result.
                    if(s.IsNullOrEmpty()) continue;
                    // health is always null on entry to the loop, so the first non-empty value
                    // found is taken as the starting result.
                    if(health.IsNullOrEmpty()) {
                        health = s;
                    }
                    else {
                        // A current "good", compared with CompareNoCase, is replaced by any later
                        // non-empty value, even another "good" or an unrecognised word.
                        if(health.CompareNoCase("good") == 0) {
                            health = s;
                        }
                        else
                        if(health.CompareNoCase("caution") == 0 && s.CompareNoCase("bad") == 0) {
                            // "caution" is replaced only by "bad". Any other current value, such
                            // as "bad" or an unrecognised word, is kept to the end.
                            health = s;
                        }
                    }
                }
                // Example: running_mode "good", playback "caution", video "bad" goes good, then
                // caution, then bad. With playback "caution" and input "good" the result stays
                // "caution". If no field has a value, null is returned.
                return health;
            }
        }
    }
    

#region macro CPU_load

    /// <summary>
    /// Root-level leaf with an int value and a unit attribute, both read from fixed keys under
    /// "/status/CPU_load".
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("CPU_load")]
    public class CPU_load_t
    {
        /// <summary>
        /// There is no trailing slash, because this key addresses the value itself and is also the
        /// fetch path when no table is given.
        /// </summary>
        internal const string xpath = "/status/CPU_load";
    
        [ThisXmlAttribute]
        public string unit;
    
        [System.Xml.Serialization.XmlText]
        public int text;

        static public CPU_load_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if(status == null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
    
            object s;
            string unit;
    
            {
                s = status[xpath];
                // The unit is read before the presence check, with "percent" given to TryString as
                // the default. A unit entry without a value still returns null.
                unit = status["/status/CPU_load/@unit"].TryString("percent");
                if(s != null) {
                    // text goes through TryInt32 with 0 as its default argument, so a present
                    // entry always produces an element carrying the unit.
                    return new CPU_load_t {
                        unit = unit,
                        text = s.TryInt32(0),
                    };
                }
            }
    
            return null;
        }
    
    }
    


#endregion macro CPU_load

#endregion root element

}
