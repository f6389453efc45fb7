/*
 * Builds a tree of XML-serializable objects for the /information/hwinfo resource from a flat
 * status table keyed by path strings. Each container's Create either returns a link-only stub
 * (only href set) when its expand depth is below zero, or fills its members and recurses with
 * expand reduced by one. The status Hashtable is fetched from the accessor only by the first
 * Create that receives null, then handed down, so one GetStatus call serves the whole subtree. A
 * node whose public members all come back null is returned as null, which drops absent branches
 * from the output.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using SELREVIO.version_1_1.util;
using log4net;

namespace SELREVIO.version_1_1.relay
{
    /// <summary>
    /// /information
    /// </summary>
    [Serializable, ThisXmlRoot("information")]
    public class information_t
    {
        /// <summary>
        /// Key prefix for this node in the status table; the trailing slash lets child and
        /// attribute keys be formed by plain concatenation.
        /// </summary>
        internal const string xpath = "/information/";

        /// <summary>
        /// Set only on the stub returned when expand is below zero, so a collapsed node serializes
        /// as a link instead of content.
        /// </summary>
        [ThisXmlAttribute]
        public string href;
        [ThisXmlElement]
        public hwinfo_t hwinfo;

        /// <summary>
        /// expand counts the levels still to be expanded below this one. Example: expand 1 fetches
        /// status with depth 1 and passes 0 to hwinfo. hwinfo passes -1 to wired_network and
        /// wireless_network, so those two come back as href-only stubs. The leaf children of hwinfo
        /// are still filled, because leaves ignore expand.
        /// </summary>
        public static information_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if (expand < 0)
            {
                // When a table was supplied, a collapsed node is linked only if its key exists in
                // it; when called with a null table, the stub is returned unchecked.
                if (status != null && null == status[xpath])
                {
                    return null;
                }

                return new information_t { href = path };
            }

            if (null == status)
            {
                // Fetched only when this node is the entry point; every descendant then reuses
                // this table, and keeper.remain is passed to each accessor call.
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            // Decremented after the fetch, so GetStatus receives the depth asked for at this node
            // while children see one level less.
            expand--;

            var r = new information_t {
                hwinfo = hwinfo_t.Create(path.AppendIf("hwinfo/"), expand, keeper, accessor, status),
            };

            // href is not set on this path, so an all-null result means nothing was found under
            // /information/ and no empty element is emitted.
            return r.AllPublicMemberIsNull() ? null : r;
        }
    }


    /// <summary>
    /// /information/hwinfo
    /// </summary>
    [Serializable, ThisXmlRoot("hwinfo")]
    public class hwinfo_t
    {
        internal const string xpath = "/information/hwinfo/";

        [ThisXmlAttribute]
        public string href;
        [ThisXmlElement]
        public series_t series;
        [ThisXmlElement]
        public product_t product;
        [ThisXmlElement]
        public official_name_t official_name;
        [ThisXmlElement]
        public wired_network_t wired_network;
        [ThisXmlElement]
        public wireless_network_t wireless_network;
        [ThisXmlElement]
        public SDI_t SDI;
        [ThisXmlElement]
        public internal_HDD_t internal_HDD;
        [ThisXmlElement]
        public fan_t fan;

        public static hwinfo_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if (expand < 0)
            {
                if (status != null && null == status[xpath])
                {
                    return null;
                }

                return new hwinfo_t { href = path };
            }

            if (null == status)
            {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            expand--;

            // Leaf children take no path or expand and read straight from the shared table; only
            // the two network nodes can collapse to links.
            var r = new hwinfo_t {
                series = series_t.Create(keeper, accessor, status),
                product = product_t.Create(keeper, accessor, status),
                official_name = official_name_t.Create(keeper, accessor, status),
                wired_network = wired_network_t.Create(path.AppendIf("wired_network/"), expand, keeper, accessor, status),
                wireless_network = wireless_network_t.Create(path.AppendIf("wireless_network/"), expand, keeper, accessor, status),
                SDI = SDI_t.Create(keeper, accessor, status),
                internal_HDD = internal_HDD_t.Create(keeper, accessor, status),
                fan = fan_t.Create(keeper, accessor, status),
            };

            // Returns null when no child was found, so the parent can drop the whole hwinfo
            // element.
            return r.AllPublicMemberIsNull() ? null : r;
        }
    }


    /// <summary>
    /// /information/hwinfo/series
    /// </summary>
    [Serializable, ThisXmlRoot("series")]
    public class series_t
    {
        /// <summary>
        /// No trailing slash: this is the exact key holding the leaf's text value.
        /// </summary>
        internal const string xpath = "/information/hwinfo/series";

        [XmlText]
        public string text;

        /// <summary>
        /// If called without a table, fetches just this key with depth 0. Returns null when
        /// TryString gives null for the key, so a missing value emits no element.
        /// </summary>
        public static series_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if (null == status)
            {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }

            var val = status[xpath].TryString();
            if (null != val)
            {
                var r = new series_t {
                    text = val,
                };

                return r;
            }

            return null;
        }
    }


    /// <summary>
    /// /information/hwinfo/product
    /// </summary>
    [Serializable, ThisXmlRoot("product")]
    public class product_t
    {
        internal const string xpath = "/information/hwinfo/product";

        [XmlText]
        public string text;

        /// <summary>
        /// Same lookup as series_t.Create, against the product key.
        /// </summary>
        public static product_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if (null == status)
            {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }

            var val = status[xpath].TryString();
            if (null != val)
            {
                var r = new product_t {
                    text = val,
                };

                return r;
            }

            return null;
        }
    }


    /// <summary>
    /// /information/hwinfo/official_name
    /// </summary>
    [Serializable, ThisXmlRoot("official_name")]
    public class official_name_t
    {
        internal const string xpath = "/information/hwinfo/official_name";

        [XmlText]
        public string text;

        /// <summary>
        /// Same lookup as series_t.Create, against the official_name key.
        /// </summary>
        public static official_name_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if (null == status)
            {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }

            var val = status[xpath].TryString();
            if (null != val)
            {
                var r = new official_name_t {
                    text = val,
                };

                return r;
            }

            return null;
        }
    }


    /// <summary>
    /// /information/hwinfo/wired_network
    /// </summary>
    [Serializable, ThisXmlRoot("wired_network")]
    public class wired_network_t
    {
        internal const string xpath = "/information/hwinfo/wired_network/";

        [ThisXmlAttribute]
        public string href;
        [ThisXmlAttribute]
        public string enabled;
        [ThisXmlElement]
        public MAC_address_t MAC_address;

        public static wired_network_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if (expand < 0)
            {
                if (status != null && null == status[xpath])
                {
                    return null;
                }

                return new wired_network_t { href = path };
            }

            if (null == status)
            {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            expand--;

            // The node survives pruning if either the enabled attribute or the MAC address is
            // present.
            var r = new wired_network_t {
                enabled = status[xpath+"@enabled"].TryString(),
                MAC_address = MAC_address_t.Create(keeper, accessor, status, xpath),
            };

            return r.AllPublicMemberIsNull() ? null : r;
        }
    }


    /// <summary>
    /// /information/hwinfo/wireless_network
    /// </summary>
    [Serializable, ThisXmlRoot("wireless_network")]
    public class wireless_network_t
    {
        /// <summary>
        /// Mirrors wired_network_t; the keys differ only in the node name.
        /// </summary>
        internal const string xpath = "/information/hwinfo/wireless_network/";

        [ThisXmlAttribute]
        public string href;
        [ThisXmlAttribute]
        public string enabled;
        [ThisXmlElement]
        public MAC_address_t MAC_address;

        public static wireless_network_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if (expand < 0)
            {
                if (status != null && null == status[xpath])
                {
                    return null;
                }

                return new wireless_network_t { href = path };
            }

            if (null == status)
            {
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            }
            expand--;

            // Same reads as wired_network_t, under the wireless prefix.
            var r = new wireless_network_t {
                enabled = status[xpath+"@enabled"].TryString(),
                MAC_address = MAC_address_t.Create(keeper, accessor, status, xpath),
            };

            return r.AllPublicMemberIsNull() ? null : r;
        }
    }


    /// <summary>
    /// /information/hwinfo/wired_network/MAC_address, /information/hwinfo/wireless_network/MAC_address
    /// </summary>
    [Serializable, ThisXmlRoot("MAC_address")]
    public class MAC_address_t
    {
        [XmlText]
        public string text;

        /// <summary>
        /// Shared by both network nodes. The key is built from parent_xpath, which must end in a
        /// slash: "/information/hwinfo/wired_network/" gives
        /// "/information/hwinfo/wired_network/MAC_address".
        /// </summary>
        public static MAC_address_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string parent_xpath)
        {
            var xpath = parent_xpath + "MAC_address";
            if (null == status)
            {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }

            // Any non-null value is accepted and converted with ToString, unlike the other leaves,
            // which go through TryString.
            var val = status[xpath];
            if (null != val)
            {
                var r = new MAC_address_t {
                    text = val.ToString(),
                };

                return r;
            }

            return null;
        }
    }


    /// <summary>
    /// /information/hwinfo/SDI
    /// </summary>
    [Serializable, ThisXmlRoot("SDI")]
    public class SDI_t
    {
        internal const string xpath = "/information/hwinfo/SDI";

        [ThisXmlAttribute]
        public string enabled;

        /// <summary>
        /// The element carries only the enabled attribute, so it is emitted only when that
        /// attribute is in the table.
        /// </summary>
        public static SDI_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if (null == status)
            {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }

            var enabled = status[xpath+"/@enabled"].TryString();
            if (null != enabled)
            {
                var r = new SDI_t {
                    enabled = enabled,
                };

                return r;
            }

            return null;
        }
    }


    /// <summary>
    /// /information/hwinfo/internal_HDD
    /// </summary>
    [Serializable, ThisXmlRoot("internal_HDD")]
    public class internal_HDD_t
    {
        internal const string xpath = "/information/hwinfo/internal_HDD";

        [ThisXmlAttribute]
        public string enabled;

        /// <summary>
        /// Same pattern as SDI_t, for the internal_HDD enabled attribute.
        /// </summary>
        public static internal_HDD_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if (null == status)
            {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }

            var enabled = status[xpath+"/@enabled"].TryString();
            if (null != enabled)
            {
                var r = new internal_HDD_t {
                    enabled = enabled,
                };

                return r;
            }

            return null;
        }
    }


    /// <summary>
    /// /information/hwinfo/fan
    /// </summary>
    [Serializable, ThisXmlRoot("fan")]
    public class fan_t
    {
        internal const string xpath = "/information/hwinfo/fan";

        [ThisXmlAttribute]
        public string enabled;

        /// <summary>
        /// Same pattern as SDI_t, for the fan enabled attribute.
        /// </summary>
        public static fan_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if (null == status)
            {
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            }

            var enabled = status[xpath+"/@enabled"].TryString();
            if (null != enabled)
            {
                var r = new fan_t {
                    enabled = enabled,
                };

                return r;
            }

            return null;
        }
    }


}
