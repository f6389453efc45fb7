/*
 * Builds the playback section of the status document as XML-serializable objects. It reads flat
 * key/value pairs from a Hashtable whose keys are XPath-like strings such as
 * "/status/playback/main_window/SMIL/@state". Each node type owns or receives an xpath prefix and
 * has a Create method. The first expanded node that has no table asks IAccessor.GetStatus for one
 * and passes it to every child, so the subtree is read from one table. expand drops by one per
 * level. A node reached with a negative expand becomes an href link, or null when the table shows
 * it is absent. Repeated children are read by index from 1 until an index is missing. A node whose
 * members all end up null is dropped.
 */
using SELREVIO.version_1_1.util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using static SELREVIO.version_1_0.UnitConvertExtension;

namespace SELREVIO.version_1_1.status.playback
{ // 1.1

    // ROOT: playback
    [System.Serializable]
    [ThisXmlRoot("playback")]
    public class playback_t
    {
        /// <summary>
        /// This is the key prefix for the section. Child prefixes are appended to it, so every
        /// prefix ends in "/" before a child name is added.
        /// </summary>
        internal const string xpath = "/status/playback/";

        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public main_window_t main_window;

        [ThisXmlElement]
        public ticker_1_t ticker_1;

        [ThisXmlElement]
        public ticker_2_t ticker_2;

        [ThisXmlElement]
        public image_1_t image_1;

        [ThisXmlElement]
        public html_1_t html_1;

        [ThisXmlElement]
        public clock_t clock;


        public static playback_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            // A negative expand means the node is shown only as a link. When a table is at hand, a
            // missing "/status/playback/" key shows that the section does not exist, and null is
            // returned instead.
            if (expand < 0)
            {
                if (status != null && status[xpath] == null)
                    return null;

                return new playback_t { href = path };
            }

            // GetStatus receives the expand value before it is decremented, while the children
            // receive expand minus one.
            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            expand--;

            var ret = new playback_t {
                main_window = main_window_t.Create(path.AppendIf("main_window/"), expand, keeper, accessor, status),
                ticker_1 = ticker_1_t.Create(path.AppendIf("ticker_1/"), expand, keeper, accessor, status),
                ticker_2 = ticker_2_t.Create(path.AppendIf("ticker_2/"), expand, keeper, accessor, status),
                image_1 = image_1_t.Create(path.AppendIf("image_1/"), expand, keeper, accessor, status),
                html_1 = html_1_t.Create(path.AppendIf("html_1/"), expand, keeper, accessor, status),
                clock = clock_t.Create(path.AppendIf("clock/"), expand, keeper, accessor, status),
            };

            // The section is returned only when AllPublicMemberIsNull reports a non-null member.
            // When every child is absent, the whole section is left out.
            if (!ret.AllPublicMemberIsNull())
                return ret;

            return null;
        }
    }

    // ROOT: playback -> main_window
    [System.Serializable]
    [ThisXmlRoot("main_window")]
    public class main_window_t
    {
        internal const string xpath = playback_t.xpath + "main_window/";


        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public position_t position;

        [ThisXmlElement]
        public SMIL_t SMIL;

        [ThisXmlElement]
        public List<content_t> content;


        public static main_window_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if (expand < 0)
            {
                if (status != null && status[xpath] == null)
                    return null;

                return new main_window_t { href = path };
            }

            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            expand--;

            // position gets its prefix passed in explicitly because position_t is shared with
            // region_t and has no fixed prefix of its own.
            var ret = new main_window_t {
                position = position_t.Create(path.AppendIf("position/"), expand, keeper, accessor, status, xpath + "position/"),
                SMIL = SMIL_t.Create(path.AppendIf("SMIL/"), expand, keeper, accessor, status),
                content = content_t.CreateList(path.AppendIf("content/"), expand, keeper, accessor, status, xpath),
            };

            // Unlike the other nodes, main_window is kept when its own key exists in the table
            // even if none of its children produced a value. This way a window that is present but
            // empty still appears.
            if (!ret.AllPublicMemberIsNull() || status[xpath] != null)
                return ret;

            return null;
        }
    }

    // ROOT: playback -> main_window -> SMIL
    [System.Serializable]
    [ThisXmlRoot("SMIL")]
    public class SMIL_t
    {
        internal const string xpath = main_window_t.xpath + "SMIL/";

        [ThisXmlAttribute]
        public string href;

        [ThisXmlAttribute]
        public string state;

        [ThisXmlElement]
        public URL_t URL;

        [ThisXmlElement]
        public List<region_t> region;


        public static SMIL_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status)
        {
            if (expand < 0)
            {
                if (status != null && status[xpath] == null)
                    return null;

                return new SMIL_t { href = path };
            }

            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            expand--;

            var ret = new SMIL_t {
                state = status[xpath + "@state"].TryString(null),
                URL = URL_t.Create(keeper, accessor, status, playback_t.xpath+"main_window/SMIL/URL"),
                region = region_t.CreateList(path.AppendIf("region/"), expand, keeper, accessor, status, xpath),
            };
            if (!ret.AllPublicMemberIsNull())
                return ret;

            return null;
        }
    }
    
    // ROOT: playback -> main_window* -> SMIL -> region
    [System.Serializable]
    [ThisXmlRoot("region")]
    public class region_t
    {
        [ThisXmlElement]
        public id_t id;

        [ThisXmlElement]
        public position_t position;

        [ThisXmlElement]
        public List<content_t> content;


        public static List<region_t> CreateList(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string parent_xpath)
        {
            // The list stays null until the first region is found. With no regions the result is
            // null, and the region element is omitted rather than written empty.
            List<region_t> ret = null;

            // Indices start at 1, as in XPath. The loop stops at the first index that yields no
            // region. So if region[1] and region[3] exist but region[2] does not, only region[1]
            // is returned.
            for (int i = 1;; i++) {
                var region_xpath = parent_xpath + "region[" + i + "]/";;

                // Every item receives the same path and expand. A negative expand makes Create
                // return null at once, which ends the loop with a null list.
                var obj = Create(path, expand, keeper, accessor, status, region_xpath);

                if (obj == null)
                    break;

                if (ret == null)
                    ret = new List<region_t>();

                ret.Add(obj);
            }

            return ret;
        }


        public static region_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            // Regions have no href, so past the depth limit they are dropped entirely instead of
            // being linked.
            if (expand < 0)
                return null;

            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            expand--;

            var ret = new region_t {
                id = id_t.Create(keeper, accessor, status, xpath + "id"),
                position = position_t.Create(path.AppendIf("position/"), expand, keeper, accessor, status, xpath + "position/"),
                content = content_t.CreateList(path.AppendIf("content/"), expand, keeper, accessor, status, xpath),
            };

            if (!ret.AllPublicMemberIsNull())
                return ret;

            return null;
        }
    }

    [System.Serializable]
    [ThisXmlRoot("id")]
    public class id_t
    {
        [XmlText]
        public string text;


        /// <summary>
        /// When no table is given, the key is fetched with expand 0. A missing key yields null, so
        /// no id element is written.
        /// </summary>
        public static id_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, 0);

            var v = status[xpath];

            if (v != null)
                return new id_t {
                    text = v.ToString(),
                };

            return null;
        }
    }
    
    [System.Serializable]
    [ThisXmlRoot("position")]
    public class position_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public left_t left;

        [ThisXmlElement]
        public top_t top;

        [ThisXmlElement]
        public right_t right;

        [ThisXmlElement]
        public bottom_t bottom;


        public static position_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if (expand < 0)
            {
                if (status != null && status[xpath] == null)
                    return null;

                return new position_t { href = path };
            }

            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            expand--;

            // The four edges are read independently. An edge whose value is missing or unusable is
            // left null while the others are kept.
            var ret = new position_t {
                left = left_t.Create(keeper, accessor, status, xpath + "left"),
                top = top_t.Create(keeper, accessor, status, xpath + "top"),
                right = right_t.Create(keeper, accessor, status, xpath + "right"),
                bottom = bottom_t.Create(keeper, accessor, status, xpath + "bottom"),
            };

            if (!ret.AllPublicMemberIsNull())
                return ret;

            return null;
        }
    }

    [System.Serializable]
    [ThisXmlRoot("left")]
    public class left_t
    {
        [XmlText]
        public int text;


        public static left_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            // When TryInt32 gives no value, the edge element is left out. Otherwise its integer
            // becomes the element text.
            var v = status[xpath].TryInt32();
            if (v == null)
                return null;

            return new left_t {
                text = v.Value,
            };
        }
    }

    [System.Serializable]
    [ThisXmlRoot("top")]
    public class top_t
    {
        [XmlText]
        public int text;


        /// <summary>
        /// The top edge is read the same way as left_t.Create. right_t and bottom_t below follow
        /// the same steps for their keys.
        /// </summary>
        public static top_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            var v = status[xpath].TryInt32();
            if (v == null)
                return null;

            return new top_t {
                text = v.Value,
            };
        }
    }

    [System.Serializable]
    [ThisXmlRoot("right")]
    public class right_t
    {
        [XmlText]
        public int text;


        public static right_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            var v = status[xpath].TryInt32();
            if (v == null)
                return null;

            return new right_t {
                text = v.Value,
            };
        }
    }

    [System.Serializable]
    [ThisXmlRoot("bottom")]
    public class bottom_t
    {
        [XmlText]
        public int text;


        public static bottom_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, 0);
            var v = status[xpath].TryInt32();
            if (v == null)
                return null;

            return new bottom_t {
                text = v.Value,
            };
        }
    }

    // ROOT: playback -> main_window* -> SMIL -> region
    // + main_window -> content
    // + ticker_1 -> content
    // + ticker_2 -> content
    // + image_1 -> content
    // + html_1 -> content
    // + clock -> content
    [System.Serializable]
    [ThisXmlRoot("content")]
    public class content_t
    {
        [ThisXmlAttribute]
        public string state;

        [ThisXmlElement]
        public URL_t URL;

        [ThisXmlElement]
        public mime_type_t mime_type;

        [ThisXmlElement]
        public duration_t duration;

        [ThisXmlElement]
        public elapsed_time_t elapsed_time;

        [ThisXmlElement]
        public speed_t speed;

        [ThisXmlElement]
        public RTSP_t RTSP;

        [ThisXmlElement]
        public RTP_t RTP;

        [ThisXmlElement]
        public decoder_t decoder;


        /// <summary>
        /// The indexing rule is the same as in region_t.CreateList: content[1]/, content[2]/, and
        /// so on up to the first gap. With no items, the result is null.
        /// </summary>
        public static List<content_t> CreateList(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string parent_xpath)
        {
            List<content_t> ret = null;

            for (int i = 1;; i++) {
                var content_xpath = parent_xpath + "content[" + i + "]/";;

                var obj = Create(path, expand, keeper, accessor, status, content_xpath);

                if (obj == null)
                    break;

                if (ret == null)
                    ret = new List<content_t>();

                ret.Add(obj);
            }

            return ret;
        }

        public static content_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            // Content items have no link form, so past the depth limit they are dropped.
            if (expand < 0)
                return null;

            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            expand--;

            // Leaf values are read from the shared table with keys such as ".../content[1]/URL".
            // RTSP, RTP and decoder get their own prefixes and the decremented expand, so they can
            // collapse into links.
            var ret = new content_t {
                state = status[xpath + "@state"].TryString(null),
                URL = URL_t.Create(keeper, accessor, status, xpath + "URL"),
                mime_type = mime_type_t.Create(keeper, accessor, status, xpath + "mime_type"),
                duration = duration_t.Create(keeper, accessor, status, xpath + "duration"),
                elapsed_time = elapsed_time_t.Create(keeper, accessor, status, xpath + "elapsed_time"),
                speed = speed_t.Create(keeper, accessor, status, xpath + "speed"),
                RTSP = RTSP_t.Create(path.AppendIf("RTSP/"), expand, keeper, accessor, status, xpath + "RTSP/"),
                RTP = RTP_t.Create(path.AppendIf("RTP/"), expand, keeper, accessor, status, xpath + "RTP/"),
                decoder = decoder_t.Create(path.AppendIf("decoder/"), expand, keeper, accessor, status, xpath + "decoder/"),
            };
            if (!ret.AllPublicMemberIsNull())
                return ret;

            return null;
        }
    }

    [System.Serializable]
    [ThisXmlRoot("URL")]
    public class URL_t
    {
        [XmlText]
        public string text;


        public static URL_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, 0);

            // Any non-null value is kept through ToString, so a number or another type becomes its
            // text form.
            var v = status[xpath];

            if (v != null)
                return new URL_t {
                    text = v.ToString(),
                };

            return null;
        }
    }

    [System.Serializable]
    [ThisXmlRoot("mime_type")]
    public class mime_type_t
    {
        [XmlText]
        public string text;


        public static mime_type_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, 0);

            var raw = status[xpath];
            if (raw != null)
                return new mime_type_t {
                    text = raw.ToString(),
                };

            return null;
        }
    }

    [System.Serializable]
    [ThisXmlRoot("duration")]
    public class duration_t
    {
        /// <summary>
        /// val holds the parsed duration. Only text is serialized.
        /// </summary>
        [XmlIgnore]
        TimeSpan val { get; set; }

        [XmlText(DataType = "duration")]
        public string text
        {
            // Anything under one second, including zero, serializes as no text. Longer values are
            // written as xs:duration; for example, 90 seconds becomes "PT1M30S".
            get { return val < TimeSpan.FromSeconds(1) ? null : XmlConvert.ToString(val); }
            // Setting a string that is not a valid xs:duration throws FormatException, and Create
            // depends on that.
            set { val = value == null ? TimeSpan.Zero : XmlConvert.ToTimeSpan(value); }
        }

        public static duration_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, 0);

            var raw = status[xpath];
            // The first attempt treats the raw value as an xs:duration string. A FormatException
            // from the setter means the value is not in that form, and the numeric path below is
            // tried.
            try {
                return new duration_t {
                    text = raw.TryString(""),
                };
            } catch (FormatException) { /***/ }

            // On the numeric path, the value is taken as a number. For example, raw "90" with no
            // unit fails the duration parse, becomes 90 seconds here, and is written as "PT1M30S".
            var v = raw.TryDouble();
            // If TryDouble gives no value, no duration element is produced.
            if (v == null)
                return null;

            // "/@unit" is appended to a prefix that has no trailing slash, giving
            // ".../content[1]/duration/@unit". If that key is absent the unit is seconds, and
            // UnitConvert turns the number into seconds.
            var unit = status[xpath + "/@unit"].TryString("sec");

            return new duration_t {
                val = TimeSpan.FromSeconds(v.Value.UnitConvert(unit, "sec")),
            };
        }
    }

    [System.Serializable]
    [ThisXmlRoot("elapsed_time")]
    public class elapsed_time_t
    {
        [XmlIgnore]
        TimeSpan val { get; set; }

        [XmlText(DataType = "duration")]
        public string text
        {
            // The sub-second rule and the xs:duration format are the same as in duration_t.text.
            get { return val < TimeSpan.FromSeconds(1) ? null : XmlConvert.ToString(val); }
            set { val = value == null ? TimeSpan.Zero : XmlConvert.ToTimeSpan(value); }
        }

        public static elapsed_time_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, 0);

            var raw = status[xpath];
            try {
                return new elapsed_time_t {
                    text = raw.TryString(""),
                };
            } catch (FormatException) { /***/ }

            var v = raw.TryDouble();
            if (v == null)
                return null;

            var unit = status[xpath + "/@unit"].TryString("sec");

            return new elapsed_time_t {
                val = TimeSpan.FromSeconds(v.Value.UnitConvert(unit, "sec")),
            };
        }
    }

    [System.Serializable]
    [ThisXmlRoot("speed")]
    public class speed_t
    {
        [XmlText]
        public string text;


        public static speed_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, 0);

            var v = status[xpath];

            // The value is kept as its ToString text, with no numeric parsing or unit handling,
            // unlike duration.
            if (v != null)
                return new speed_t {
                    text = v.ToString(),
                };

            return null;
        }
    }

    [System.Serializable]
    [ThisXmlRoot("RTSP")]
    public class RTSP_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlAttribute]
        public string state;

        [ThisXmlElement]
        public client_id_t client_id;


        public static RTSP_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            // The link rule is the same as for the other nodes: past the depth limit this is an
            // href link, or null when the table lacks the ".../RTSP/" key.
            if (expand < 0)
            {
                if (status != null && status[xpath] == null)
                    return null;

                return new RTSP_t { href = path };
            }

            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, expand);
            expand--;

            // state comes from ".../RTSP/@state", and client_id from ".../RTSP/client_id".
            var ret = new RTSP_t {
                state = status[xpath + "@state"].TryString(null),
                client_id = client_id_t.Create(keeper, accessor, status, xpath + "client_id"),
            };

            if (!ret.AllPublicMemberIsNull())
                return ret;

            return null;
        }
    }

    [System.Serializable]
    [ThisXmlRoot("client_id")]
    public class client_id_t
    {
        [XmlText]
        public string text;


        public static client_id_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable status, string xpath)
        {
            if (status == null)
                status = accessor.GetStatus(keeper.remain, xpath, 0);

            // A missing key gives null, so no client_id element is written.
            var v = status[xpath];
            if (v != null)
                return new client_id_t {
                    text = v.ToString(),
                };

            return null;
        }
    }
}
