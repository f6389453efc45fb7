/*
 * Builds XML-serializable nodes for a relay's status tree out of a flat Hashtable whose keys are
 * XPath-like strings, such as "/status/disk_load" for a value and "/status/disk_load/@unit" for
 * one of its attributes. Each class has a static Create that takes an existing table or, when
 * given null, fetches one through IAccessor.GetStatus with keeper.remain, its own xpath and a
 * depth. Create then reads its value and attribute keys and returns null when the keys it depends
 * on are missing. The containers (remote_serial_t, video_t, HDMI_t and its siblings,
 * RTSP_clients_t, UPS_t, storage_drives_t) hand the same table to their children, so one fetch at
 * the top feeds the whole subtree. The expand argument counts how many levels remain to fill:
 * below zero most containers yield only an href stub, and video_t and storage_drives_t pass expand
 * minus one to their children.
 */
namespace SELREVIO.version_1_1.relay.status {
    using System;
    using System.Xml.Serialization;
    using SELREVIO.version_1_1.util;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Integer load reading with a unit attribute; the xpath constant serves both as the key for
    /// the element's text and as the path sent to GetStatus.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("disk_load")]
    public class disk_load_t {
        internal const string xpath = "/status/disk_load";

        [ThisXmlAttribute         ] public string unit; //: "percent"
        [XmlText                  ] public int    text;

        /// <summary>
        /// Returns null only when the table has no entry at xpath. A present entry always yields a
        /// node, with its text converted by TryInt32 and 0 passed as the fallback.
        /// </summary>
        public static disk_load_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            // A caller that already holds a table passes it in and no fetch happens here; the
            // depth is 0 because this node has no children.
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object disk_load = status[xpath];
            // The unit is read before the presence check, so it is looked up even when the value
            // turns out to be missing; "percent" is passed as the fallback for an absent
            // attribute.
            string unit      = status["/status/disk_load/@unit"].TryString("percent");
            if (disk_load!=null) {
                return new disk_load_t() {
                    unit = unit,
                    text = disk_load.TryInt32(0)
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Same shape as disk_load_t for memory load: an int value, with "percent" passed as the unit
    /// fallback.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("memory_load")]
    public class memory_load_t {
        internal const string xpath = "/status/memory_load";

        [ThisXmlAttribute         ] public string unit; //: "percent"
        [XmlText                  ] public int    text;

        public static memory_load_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object memory_load = status[xpath];
            string unit        = status["/status/memory_load/@unit"].TryString("percent");
            if (memory_load!=null) {
                return new memory_load_t() {
                    unit = unit,
                    text = memory_load.TryInt32(0)
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Memory amount stored as a long, because int tops out at 2147483647, which is about 2 TiB
    /// when counted in KiB; "KiB" is passed as the unit fallback.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("free_memory")]
    public class free_memory_t {
        internal const string xpath = "/status/free_memory";

        [ThisXmlAttribute         ] public string unit; //: "KiB"
        [XmlText                  ] public long   text;

        /// <summary>
        /// A present value always yields a node; its text comes from TryInt64 with 0L as the
        /// fallback.
        /// </summary>
        public static free_memory_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object free_memory = status[xpath];
            string unit        = status["/status/free_memory/@unit"].TryString("KiB");
            if (free_memory!=null) {
                return new free_memory_t() {
                    unit = unit,
                    text = free_memory.TryInt64(0L)
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Same long-valued pattern as free_memory_t, read from "/status/allocated_memory" with "KiB"
    /// as the unit fallback.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("allocated_memory")]
    public class allocated_memory_t {
        internal const string xpath = "/status/allocated_memory";

        [ThisXmlAttribute         ] public string unit; //: "KiB"
        [XmlText                  ] public long   text;

        public static allocated_memory_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object allocated_memory = status[xpath];
            string unit             = status["/status/allocated_memory/@unit"].TryString("KiB");
            if (allocated_memory!=null) {
                return new allocated_memory_t() {
                    unit = unit,
                    text = allocated_memory.TryInt64(0L)
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Same long-valued pattern for the total physical memory key, with "KiB" as the unit fallback.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("total_phys")]
    public class total_phys_t {
        internal const string xpath = "/status/total_phys";

        [ThisXmlAttribute         ] public string unit; //: "KiB"
        [XmlText                  ] public long   text;

        public static total_phys_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object total_phys = status[xpath];
            string unit       = status["/status/total_phys/@unit"].TryString("KiB");
            if (total_phys!=null) {
                return new total_phys_t() {
                    unit = unit,
                    text = total_phys.TryInt64(0L)
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Same long-valued pattern for the available physical memory key, with "KiB" as the unit
    /// fallback.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("avail_phys")]
    public class avail_phys_t {
        internal const string xpath = "/status/avail_phys";

        [ThisXmlAttribute         ] public string unit; //: "KiB"
        [XmlText                  ] public long   text;

        public static avail_phys_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object avail_phys = status[xpath];
            string unit       = status["/status/avail_phys/@unit"].TryString("KiB");
            if (avail_phys!=null) {
                return new avail_phys_t() {
                    unit = unit,
                    text = avail_phys.TryInt64(0L)
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Uptime stored as a long like the memory sizes, with "sec" passed as the unit fallback.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("uptime")]
    public class uptime_t {
        internal const string xpath = "/status/uptime";

        [ThisXmlAttribute         ] public string unit; //: "sec"
        [XmlText                  ] public long   text;

        /// <summary>
        /// The null-table fetch, the presence test on the value key and the unit lookup all follow
        /// disk_load_t.Create.
        /// </summary>
        public static uptime_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object uptime = status[xpath];
            string unit   = status["/status/uptime/@unit"].TryString("sec");
            if (uptime!=null) {
                return new uptime_t() {
                    unit = unit,
                    text = uptime.TryInt64(0L)
                };
            }
            return null;
        }
    }

    /// <summary>
    /// String leaf: the object found at "/status/FAN1" is kept through ToString, with no unit and
    /// no parsing.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("FAN1")]
    public class FAN1_t {
        internal const string xpath = "/status/FAN1";

        [XmlText                  ] public string text;

        public static FAN1_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object FAN1 = status[xpath];
            if (FAN1!=null) {
                return new FAN1_t() {
                    text = FAN1.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Identical to FAN1_t, but reads the "/status/FAN2" key.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("FAN2")]
    public class FAN2_t {
        internal const string xpath = "/status/FAN2";

        [XmlText                  ] public string text;

        public static FAN2_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object FAN2 = status[xpath];
            if (FAN2!=null) {
                return new FAN2_t() {
                    text = FAN2.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Temperature kept as text, with state and unit attributes.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("temperature")]
    public class temperature_t {
        internal const string xpath = "/status/temperature";

        [ThisXmlAttribute         ] public string state; //: "ok "  |  "fail"
        [ThisXmlAttribute         ] public string unit;  //: "Celsius"
        [XmlText                  ] public string text;

        /// <summary>
        /// Unlike the numeric leaves, no fallbacks are passed to TryString, so a missing key leaves
        /// its field without a default unit or state.
        /// </summary>
        public static temperature_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            string state       = status["/status/temperature/@state"].TryString();
            string unit        = status["/status/temperature/@unit" ].TryString();
            string temperature = status[xpath                       ].TryString();
            // A node is built when either the state attribute or the value is present. A unit
            // attribute on its own does not count, so a table with only
            // "/status/temperature/@unit" yields null.
            if (state!=null || temperature!=null) {
                return new temperature_t() {
                    state = state,
                    unit  = unit,
                    text  = temperature
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Container for health and connection attributes plus two peer leaves. Its xpath ends in a
    /// slash, and the table entry under that exact key is what the stub check tests for.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("remote_serial")]
    public class remote_serial_t {
        internal const string xpath = "/status/remote_serial/";

        [ThisXmlAttribute                    ] public string              href;       //: "http://localhost:8080/ME_API/relay/status/remote_serial/"
        [ThisXmlAttribute                    ] public string              health;     //: "OK"
        [ThisXmlAttribute                    ] public string              connected;  //: "Yes"
        [ThisXmlElement                      ] public sender_peer_t       sender_peer;
        [ThisXmlElement                      ] public recipient_peer_t    recipient_peer;

        /// <summary>
        /// Unlike the other containers, this one fetches before checking expand, so a stub request
        /// still reads the table, and its stub carries health as well as href.
        /// </summary>
        public static remote_serial_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            // Stub branch: returns null when a table exists but lacks the container key; otherwise
            // it returns href taken from path plus the health attribute.
            if (expand<0) {
                if (status!=null && status[xpath]==null) {
                    return null;
                }
                return new remote_serial_t() {
                    href   = path,
                    health = status["/status/remote_serial/@health"].TryString()
                };
            }
            expand--;
            // Both peer children read from this same table, so they trigger no fetch of their own.
            // href is not set in this branch.
            var node = new remote_serial_t() {
                health         = status["/status/remote_serial/@health"   ].TryString(),
                connected      = status["/status/remote_serial/@connected"].TryString(),
                sender_peer    = sender_peer_t   .Create(keeper, accessor, status),
                recipient_peer = recipient_peer_t.Create(keeper, accessor, status)
            };
            // The node is dropped when AllPublicMemberIsNull reports true, so a table with none of
            // these keys gives null instead of an empty element.
            if (!node.AllPublicMemberIsNull()) {
                return node;
            }
            return null;
        }
    }

    /// <summary>
    /// Text leaf nested under remote_serial_t. Its key has no trailing slash, unlike the parent's.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("sender_peer")]
    public class sender_peer_t {
        internal const string xpath = "/status/remote_serial/sender_peer";

        [XmlText                  ] public string text;

        /// <summary>
        /// Reads from the parent's table when one is given; called on its own, it fetches with
        /// depth 0.
        /// </summary>
        public static sender_peer_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object sender_peer = status[xpath];
            if (sender_peer!=null) {
                return new sender_peer_t() {
                    text = sender_peer.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Text leaf nested under remote_serial_t, built the same way as sender_peer_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("recipient_peer")]
    public class recipient_peer_t {
        internal const string xpath = "/status/remote_serial/recipient_peer";

        [XmlText                  ] public string text;

        public static recipient_peer_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object recipient_peer = status[xpath];
            if (recipient_peer!=null) {
                return new recipient_peer_t() {
                    text = recipient_peer.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Container for the three video outputs, each reached by a slash-terminated child path.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("video")]
    public class video_t {
        internal const string xpath = "/status/video/";

        [ThisXmlAttribute                    ] public string   href; //: "http://localhost:8080/ME_API/relay/status/video/"
        [ThisXmlElement                      ] public HDMI_t      HDMI;
        [ThisXmlElement                      ] public composite_t composite;
        [ThisXmlElement                      ] public component_t component;

        /// <summary>
        /// The expand check comes before the fetch, so a stub request with no table returns an
        /// href-only node without calling the accessor at all.
        /// </summary>
        public static video_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            // With a table present, a missing "/status/video/" key turns the stub into null. The
            // child Create calls use this branch when they receive a negative expand.
            if (expand<0) {
                if (status!=null && status[xpath]==null) {
                    return null;
                }
                return new video_t() {
                    href = path
                };
            }
            // The incoming expand is passed as the depth, and the resulting table is then shared
            // by all three children.
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            // Children get one level less. Called with expand 0, this node fetches at depth 0 and
            // each child receives -1, so HDMI_t returns an href stub when "/status/video/HDMI/" is
            // in the table and null when it is not.
            expand--;
            // Each child's href path is built by AppendIf from this node's path and the child's
            // segment; the children still look up their own fixed xpath keys in the table.
            var node = new video_t() {
                HDMI      = HDMI_t     .Create(path.AppendIf("HDMI/"     ), expand, keeper, accessor, status),
                composite = composite_t.Create(path.AppendIf("composite/"), expand, keeper, accessor, status),
                component = component_t.Create(path.AppendIf("component/"), expand, keeper, accessor, status)
            };
            // The node is kept when any child is present or when the table has the video key
            // itself, so a video element with no reported outputs is still returned. href stays
            // unset here.
            if (!node.AllPublicMemberIsNull() || status[xpath]!=null) {
                return node;
            }
            return null;
        }
    }

    /// <summary>
    /// One of three sibling containers, each holding a single output leaf under its own key.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("HDMI")]
    public class HDMI_t {
        internal const string xpath = "/status/video/HDMI/";

        [ThisXmlAttribute                    ] public string   href; //: "http://localhost:8080/ME_API/relay/status/video/HDMI/"
        [ThisXmlElement                      ] public output_t output;

        /// <summary>
        /// Follows the same stub-then-fetch order as video_t, and returns an href-only node or null
        /// when expand is negative.
        /// </summary>
        public static HDMI_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (expand<0) {
                if (status!=null && status[xpath]==null) {
                    return null;
                }
                return new HDMI_t() {
                    href = path
                };
            }
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            expand--;
            // The output key is passed explicitly because output_t has no xpath of its own and
            // serves HDMI, composite and component alike.
            var node = new HDMI_t() {
                output = output_t.Create(keeper, accessor, status, "/status/video/HDMI/output")
            };
            // Unlike video_t, the container key alone does not keep the node: without an output
            // value this returns null.
            if (!node.AllPublicMemberIsNull()) {
                return node;
            }
            return null;
        }
    }

    /// <summary>
    /// Same structure as HDMI_t, reading "/status/video/composite/output".
    /// </summary>
    [Serializable]
    [ThisXmlRoot("composite")]
    public class composite_t {
        internal const string xpath = "/status/video/composite/";

        [ThisXmlAttribute                    ] public string   href; //: "http://localhost:8080/ME_API/relay/status/video/composite/"
        [ThisXmlElement                      ] public output_t output;

        /// <summary>
        /// Stub and fetch logic match HDMI_t.Create.
        /// </summary>
        public static composite_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (expand<0) {
                if (status!=null && status[xpath]==null) {
                    return null;
                }
                return new composite_t() {
                    href = path
                };
            }
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            expand--;
            var node = new composite_t() {
                output = output_t.Create(keeper, accessor, status, "/status/video/composite/output")
            };
            if (!node.AllPublicMemberIsNull()) {
                return node;
            }
            return null;
        }
    }

    /// <summary>
    /// Same structure as HDMI_t, reading "/status/video/component/output".
    /// </summary>
    [Serializable]
    [ThisXmlRoot("component")]
    public class component_t {
        internal const string xpath = "/status/video/component/";

        [ThisXmlAttribute                    ] public string   href; //: "http://localhost:8080/ME_API/relay/status/video/component/"
        [ThisXmlElement                      ] public output_t output;

        /// <summary>
        /// Stub and fetch logic match HDMI_t.Create.
        /// </summary>
        public static component_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (expand<0) {
                if (status!=null && status[xpath]==null) {
                    return null;
                }
                return new component_t() {
                    href = path
                };
            }
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            expand--;
            var node = new component_t() {
                output = output_t.Create(keeper, accessor, status, "/status/video/component/output")
            };
            if (!node.AllPublicMemberIsNull()) {
                return node;
            }
            return null;
        }
    }

    /// <summary>
    /// Text leaf shared by the three video containers. It has no xpath constant; the key arrives as
    /// the last parameter and is also the path sent to GetStatus when no table is given.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("output")]
    public class output_t {

        [XmlText                  ] public string text;

        public static output_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object output = status[xpath];
            if (output!=null) {
                return new output_t() {
                    text = output.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// String leaf for "/status/encoding", kept through ToString.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("encoding")]
    public class encoding_t {
        internal const string xpath = "/status/encoding";

        [XmlText                  ] public string text;

        public static encoding_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object encoding = status[xpath];
            if (encoding!=null) {
                return new encoding_t() {
                    text = encoding.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// String leaf for "/status/media_transmission". The numbered twin below uses the key with a 1
    /// suffix.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("media_transmission")]
    public class media_transmission_t {
        internal const string xpath = "/status/media_transmission";

        [XmlText                  ] public string text;

        public static media_transmission_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object media_transmission = status[xpath];
            if (media_transmission!=null) {
                return new media_transmission_t() {
                    text = media_transmission.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// String leaf for "/status/media_transmission1".
    /// </summary>
    [Serializable]
    [ThisXmlRoot("media_transmission1")]
    public class media_transmission1_t {
        internal const string xpath = "/status/media_transmission1";

        [XmlText                  ] public string text;

        public static media_transmission1_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object media_transmission1 = status[xpath];
            if (media_transmission1!=null) {
                return new media_transmission1_t() {
                    text = media_transmission1.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Packet count kept as text through ToString rather than parsed into a number, unlike the
    /// memory and load values.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("transmitted_packets")]
    public class transmitted_packets_t {
        internal const string xpath = "/status/transmitted_packets";

        [XmlText                  ] public string text;

        public static transmitted_packets_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object transmitted_packets = status[xpath];
            if (transmitted_packets!=null) {
                return new transmitted_packets_t() {
                    text = transmitted_packets.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Same as transmitted_packets_t, for the key with a 1 suffix.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("transmitted_packets1")]
    public class transmitted_packets1_t {
        internal const string xpath = "/status/transmitted_packets1";

        [XmlText                  ] public string text;

        public static transmitted_packets1_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object transmitted_packets1 = status[xpath];
            if (transmitted_packets1!=null) {
                return new transmitted_packets1_t() {
                    text = transmitted_packets1.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// String leaf for "/status/HTTP_live0".
    /// </summary>
    [Serializable]
    [ThisXmlRoot("HTTP_live0")]
    public class HTTP_live0_t {
        internal const string xpath = "/status/HTTP_live0";

        [XmlText                  ] public string text;

        public static HTTP_live0_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object HTTP_live0 = status[xpath];
            if (HTTP_live0!=null) {
                return new HTTP_live0_t() {
                    text = HTTP_live0.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// String leaf for "/status/HTTP_live1".
    /// </summary>
    [Serializable]
    [ThisXmlRoot("HTTP_live1")]
    public class HTTP_live1_t {
        internal const string xpath = "/status/HTTP_live1";

        [XmlText                  ] public string text;

        public static HTTP_live1_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            object HTTP_live1 = status[xpath];
            if (HTTP_live1!=null) {
                return new HTTP_live1_t() {
                    text = HTTP_live1.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Container holding a list of client addresses, read from indexed keys under
    /// "/status/RTSP_clients/".
    /// </summary>
    [Serializable]
    [ThisXmlRoot("RTSP_clients")]
    public class RTSP_clients_t {
        internal const string xpath = "/status/RTSP_clients/";

        [ThisXmlAttribute                    ] public string              href; //: "http://localhost:8080/ME_API/relay/status/RTSP_clients/"
        [ThisXmlElement                      ] public List<IP_address_t>  IP_address;

        /// <summary>
        /// Stub and fetch order match video_t.
        /// </summary>
        public static RTSP_clients_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (expand<0) {
                if (status!=null && status[xpath]==null) {
                    return null;
                }
                return new RTSP_clients_t() {
                    href = path
                };
            }
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            expand--;
            // The list starts null and is created on the first address. With no addresses every
            // member stays null, and the check below then returns null.
            var node = new RTSP_clients_t();
            // Indices begin at 1, like XPath positions, and the loop has no upper bound: it stops
            // at the first missing index. Keys look like "/status/RTSP_clients/IP_address[1]"; if
            // the table holds [1], [2] and [4], only the first two are read.
            for(int i=1; ; i++) {
                object IP_address = status[xpath+"IP_address["+i+"]"];
                if (IP_address==null) {
                    break;
                }
                if (node.IP_address==null) {
                    node.IP_address = new List<IP_address_t>();
                }
                // A null entry ends the loop, so IP_address_t.Create always receives a string
                // here.
                node.IP_address.Add(IP_address_t.Create(IP_address.ToString()));
            }
            if (!node.AllPublicMemberIsNull()) {
                return node;
            }
            return null;
        }
    }

    /// <summary>
    /// Text element for one client address in RTSP_clients_t's list.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("IP_address")]
    public class IP_address_t {
        internal const string name = "IP_address";

        [XmlText                  ] public string  text; //: "192.168.186.80"

        /// <summary>
        /// Wraps the given string; a null argument yields null rather than an empty node.
        /// </summary>
        public static IP_address_t Create(string s) {
            if (s!=null) {
                return new IP_address_t() {
                    text = s
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Attribute-only node: health and connected come from "/status/DCMCMC/@..." keys, and the node
    /// is returned if either exists. The slash-terminated xpath is used only for the fetch.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("DCMCMC")]
    public class DCMCMC_t {
        internal const string xpath = "/status/DCMCMC/";

        [ThisXmlAttribute                    ] public string health;    //: "OK"
        [ThisXmlAttribute                    ] public string connected; //: "Yes"

        public static DCMCMC_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            var node = new DCMCMC_t() {
                health    = status["/status/DCMCMC/@health"   ].TryString(),
                connected = status["/status/DCMCMC/@connected"].TryString()
            };
            if (!node.AllPublicMemberIsNull()) {
                return node;
            }
            return null;
        }
    }

    /// <summary>
    /// Container for UPS detection plus AC input and two battery readings.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("UPS")]
    public class UPS_t {
        internal const string xpath = "/status/UPS/";

        [ThisXmlAttribute                    ] public string   href;     //: "http://localhost:8080/ME_API/relay/status/UPS/"
        [ThisXmlAttribute                    ] public string   detected; //: "Yes"  |  "No"
        [ThisXmlElement                      ] public AC_input_t   AC_input;
        [ThisXmlElement                      ] public battery_running_time_t    battery_running_time;
        [ThisXmlElement                      ] public remaining_battery_power_t remaining_battery_power;

        /// <summary>
        /// Stub and fetch order match video_t.
        /// </summary>
        public static UPS_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (expand<0) {
                if (status!=null && status[xpath]==null) {
                    return null;
                }
                return new UPS_t() {
                    href = path
                };
            }
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            expand--;
            // detected and the three children are read from the same table, and any one of them
            // being present keeps the node.
            var node = new UPS_t() {
                detected = status["/status/UPS/@detected"].TryString(),
                AC_input = AC_input_t.Create(keeper, accessor, status),
                battery_running_time    = battery_running_time_t   .Create(keeper, accessor, status),
                remaining_battery_power = remaining_battery_power_t.Create(keeper, accessor, status)
            };
            // Unlike video_t, the container key alone does not keep the node.
            if (!node.AllPublicMemberIsNull()) {
                return node;
            }
            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("AC_input")]
    public class AC_input_t {
        internal const string xpath = "/status/UPS/AC_input";

        [ThisXmlAttribute         ] public string detected; //: "Yes"  |  "No"

        public static AC_input_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            var node = new AC_input_t() {
                detected = status["/status/UPS/AC_input/@detected"].TryString()
            };
            if (!node.AllPublicMemberIsNull()) {
                return node;
            }
            return null;
        }
    }

    /// <summary>
    /// Running time as an int with its unit attribute.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("battery_running_time")]
    public class battery_running_time_t {
        internal const string xpath = "/status/UPS/battery_running_time";

        [ThisXmlAttribute         ] public string unit; //: "second"
        [XmlText                  ] public int    text;

        public static battery_running_time_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            // TryInt32 without an argument returns int?, and the node is built only when it holds
            // a value. There is no 0 fallback as in disk_load_t, so this path never produces a
            // node whose text was filled in by a default.
            int? text = status[xpath].TryInt32();
            if (text!=null) {
                // The unit is read only after a value is found, and no fallback is passed.
                return new battery_running_time_t() {
                    unit = status["/status/UPS/battery_running_time/@unit"].TryString(),
                    text = text.Value
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Battery percentage, built with the same int?-based pattern as battery_running_time_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("remaining_battery_power")]
    public class remaining_battery_power_t {
        internal const string xpath = "/status/UPS/remaining_battery_power";

        [ThisXmlAttribute         ] public string unit; //: "percent"
        [XmlText                  ] public int    text;

        /// <summary>
        /// A null from TryInt32 means no node; the unit attribute has no fallback.
        /// </summary>
        public static remaining_battery_power_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            int? text = status[xpath].TryInt32();
            if (text!=null) {
                return new remaining_battery_power_t() {
                    unit = status["/status/UPS/remaining_battery_power/@unit"].TryString(),
                    text = text.Value
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Browser state: a status attribute plus text.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("browser")]
    public class browser_t {
        internal const string xpath = "/status/browser";

        /// <summary>
        /// This field has the same name as Create's status parameter; inside the object initializer
        /// below, status refers to the field.
        /// </summary>
        [ThisXmlAttribute         ] public string status; //: "Yes"  |  "No"
        [XmlText                  ] public string text;

        public static browser_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }
            // The attribute goes into status_ because status already names the lookup table in
            // this method.
            object       status_ = status["/status/browser/@status"];
            object browser_status = status[xpath];
            // Built when either the attribute or the text exists. Both still pass through
            // TryString afterwards, including the one that is missing.
            if (status_!=null || browser_status!=null) {
                return new browser_t() {
                    status = status_.TryString(),
                    text   = browser_status.TryString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Container for eight drive and folder children, built the same way as video_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("storage_drives")]
    public class storage_drives_t {
        internal const string xpath = "/status/storage_drives/";

        [ThisXmlAttribute                    ] public string     href;            //: "http://localhost:8080/ME_API/relay/status/storage_drives/"
        [ThisXmlElement                      ] public default_t     @default;
        [ThisXmlElement                      ] public USB1_t        USB1;
        [ThisXmlElement                      ] public USB2_t        USB2;
        [ThisXmlElement                      ] public internal_HDD_t internal_HDD;
        [ThisXmlElement                      ] public SD_t          SD;
        [ThisXmlElement                      ] public network_t     network;
        [ThisXmlElement                      ] public dcm_folder_t     dcm_folder;
        [ThisXmlElement                      ] public dcm_log_folder_t dcm_log_folder;

        /// <summary>
        /// Stub and fetch order match video_t.
        /// </summary>
        public static storage_drives_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status) {
            if (expand<0) {
                if (status!=null && status[xpath]==null) {
                    return null;
                }
                return new storage_drives_t() {
                    href = path
                };
            }
            if (status==null) {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            // Children get one level less. With expand 0 here, each of the eight children receives
            // -1 and becomes an href stub or null, depending on whether its own key is in the
            // table.
            expand--;
            var node = new storage_drives_t() {
                @default     = default_t    .Create(path.AppendIf("default/"    ), expand, keeper, accessor, status),
                USB1         = USB1_t       .Create(path.AppendIf("USB1/"       ), expand, keeper, accessor, status),
                USB2         = USB2_t       .Create(path.AppendIf("USB2/"       ), expand, keeper, accessor, status),
                internal_HDD = internal_HDD_t.Create(path.AppendIf("internal_HDD/"), expand, keeper, accessor, status),
                SD           = SD_t         .Create(path.AppendIf("SD/"         ), expand, keeper, accessor, status),
                network      = network_t    .Create(path.AppendIf("network/"    ), expand, keeper, accessor, status),
                dcm_folder   = dcm_folder_t    .Create(path.AppendIf("dcm_folder/"    ), expand, keeper, accessor, status),
                dcm_log_folder = dcm_log_folder_t.Create(path.AppendIf("dcm_log_folder/"), expand, keeper, accessor, status)
            };
            // As in video_t, the container key alone keeps the node, so the element appears even
            // when none of the eight children is reported.
            if (!node.AllPublicMemberIsNull() || status[xpath]!=null) {
                return node;
            }
            return null;
        }
    }
}
