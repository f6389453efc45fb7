/*
 * Builds an XML-serializable tree of main-window playback status from one flat Hashtable whose
 * keys are dotted paths such as "playback.main_window.SMIL.state". Each type's static Create reads
 * the keys under the prefix it is given, calls the Create of its child types with longer prefixes,
 * and returns null when its own data is absent, so missing branches drop out of the tree.
 * Container types share a depth budget, expand, which is decremented at each level. Once the
 * budget is spent they return a stub holding only href = path, while region_t and content_t return
 * null instead. The table is fetched by the first Create that receives null, through
 * accessor.GetStatus(timer.remain), and is then handed down so siblings normally read the same
 * snapshot. Indexed lists are filled by probing keys ending in 0, 1, 2 and so on until a Create
 * returns null.
 */
using SELREVIO.version_1_0.util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SELREVIO.version_1_0.relay.status
{
    /// <summary>
    /// Root of the tree. Unlike the other container types, its Create never returns null: it yields
    /// either an href stub or a built object.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("main_window")]
    public class main_window_t
    {
        /// <summary>
        /// Set only on the stub built when the depth budget is spent. A fully built main_window
        /// leaves it null.
        /// </summary>
        [ThisXmlAttribute]
        public string href;

        /// <summary>
        /// Null when the table has no "playback.main_window.SMIL.state" key. The root is still
        /// returned in that case.
        /// </summary>
        [ThisXmlElement(Order = 0)]
        public SMIL_t SMIL;

        /// <summary>
        /// Stays null rather than empty when no content0 entry is found, because the list is only
        /// created on the first hit.
        /// </summary>
        [ThisXmlElement(Order = 1)]
        public List<content_t> content;

        /// <summary>
        /// Builds the root from the status table, fetching it here when the caller passes null.
        /// path is the link prefix used for stubs and is extended with AppendIf for each child.
        /// expand is the depth budget for the whole tree. timer.remain is the value handed to
        /// GetStatus.
        /// </summary>
        public static main_window_t Create(
            string path,
            int expand,
            Timer timer,
            IAccessor accessor,
            Hashtable status
        )
        {
            // The comparison uses expand before the decrement, and the children get the
            // decremented value. With expand = 0 the root is built and SMIL and content get -1:
            // SMIL comes back as a stub with its href, and content_t returns null at once, so the
            // content list stays null. With expand = -1 only the root stub is returned and no
            // status is fetched.
            if (expand-- < 0)
            {
                return new main_window_t()
                {
                    href = path,
                };
            }
            // Fetched after the budget check, so a stub costs no status request. The table is then
            // passed to every child so they all read one snapshot.
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // SMIL receives the already decremented budget and the same table. Its path gets the
            // "SMIL/" segment through AppendIf.
            var temp =  new main_window_t()
            {
                SMIL = SMIL_t.Create(
                    path.AppendIf("SMIL/"),
                    expand,
                    timer,
                    accessor,
                    status
                ),
            };

            // The loop has no upper bound. It runs until content_t.Create returns null, which
            // happens when the indexed state key is missing or the budget is spent. Keys go
            // "playback.main_window.content0", "playback.main_window.content1" and so on, so a gap
            // ends the list: entries 0 and 2 without 1 yield only entry 0.
            for (int i = 0; ; i++)
            {
                var temp2 = content_t.Create(
                    path.AppendIf("content/"),
                    expand,
                    timer,
                    accessor,
                    status,
                    "playback.main_window.content"
                        + i
                );
                // A null here is the only exit from the loop.
                if (temp2 == null)
                {
                    break;
                }
                if (temp.content == null)
                {
                    temp.content = new List<content_t>();
                }
                temp.content.Add(temp2);
            }

            return temp;
        }
    }

    /// <summary>
    /// SMIL part of the main window: a state attribute, a URL and the indexed regions. Create
    /// returns null when the state key is absent, so state decides whether this element exists.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("SMIL")]
    public class SMIL_t
    {
        /// <summary>
        /// Filled only on the href stub returned when the budget is spent.
        /// </summary>
        [ThisXmlAttribute]
        public string href;

        /// <summary>
        /// Holds the ToString of the table value under "playback.main_window.SMIL.state".
        /// </summary>
        [ThisXmlAttribute]
        public string state;

        [ThisXmlElement(Order = 0)]
        public URL_t URL;

        [ThisXmlElement(Order = 1)]
        public List<region_t> region;

        /// <summary>
        /// Reads fixed keys under "playback.main_window.SMIL" and takes no key parameter. path only
        /// feeds the href of stubs and the region paths.
        /// </summary>
        public static SMIL_t Create(
            string path,
            int expand,
            Timer timer,
            IAccessor accessor,
            Hashtable status
        )
        {
            // A spent budget gives a stub here rather than null, so main_window_t still links to
            // SMIL.
            if (expand-- < 0)
            {
                return new SMIL_t()
                {
                    href = path,
                };
            }
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // The state key gates the element. Without it neither the URL nor any region is read,
            // even if their keys are present.
            object temp = status["playback.main_window.SMIL.state"];
            if (temp == null)
            {
                return null;
            }

            // URL is a leaf and takes no budget. It is null when "playback.main_window.SMIL.URL"
            // is missing.
            var temp2 = new SMIL_t()
            {
                state = temp.ToString(),
                URL = URL_t.Create(
                    timer,
                    accessor,
                    status,
                    "playback.main_window.SMIL.URL"
                ),
                
            };

            // Probes "playback.main_window.SMIL.region0", "region1" and so on. region_t.Create
            // returns null for an entry without any content, which ends the loop there even if
            // later regions have content.
            for (int i = 0; ; i++)
            {
                var temp3 = region_t.Create(
                    path.AppendIf("region/"),
                    expand,
                    timer,
                    accessor,
                    status,
                    "playback.main_window.SMIL.region"
                        + i
                );
                if (temp3 == null)
                {
                    break;
                }
                // Created lazily, so a SMIL with no regions keeps region null rather than an empty
                // list.
                if (temp2.region == null)
                {
                    temp2.region = new List<region_t>();
                }
                temp2.region.Add(temp3);
            }

            return temp2;
        }
    }

    /// <summary>
    /// One indexed SMIL region, made of an id, a position and its content list. It has no href, so
    /// when the budget is spent it returns null rather than a stub.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("region")]
    public class region_t
    {
        [ThisXmlElement(Order = 0)]
        public id_t id;

        [ThisXmlElement(Order = 1)]
        public position_t position;

        [ThisXmlElement(Order = 2)]
        public List<content_t> content;

        /// <summary>
        /// key is the indexed region prefix, e.g. "playback.main_window.SMIL.region0". All child
        /// keys are built by appending to it.
        /// </summary>
        public static region_t Create(
            string path,
            int expand,
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            // Null here is read by the caller's loop as the end of the list, so when the budget is
            // spent at region depth no regions appear at all.
            if (expand-- < 0)
            {
                return null;
            }
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // id and position are read before the content check. Both are discarded together with
            // the region if no content is found.
            var temp = new region_t()
            {
                id = id_t.Create(
                    timer,
                    accessor,
                    status,
                    key + ".id"
                ),
                position = position_t.Create(
                    path.AppendIf("position/"),
                    expand,
                    timer,
                    accessor,
                    status,
                    key + ".position"
                ),
                
            };
            
            // Content keys nest under the region key, e.g.
            // "playback.main_window.SMIL.region0.content0.state" for the first content of the
            // first region.
            for (int i = 0; ; i++)
            {
                var temp2 = content_t.Create(
                    path.AppendIf("content/"),
                    expand,
                    timer,
                    accessor,
                    status,
                    key + ".content" + i
                );
                if (temp2 == null)
                {
                    break;
                }
                if (temp.content == null)
                {
                    temp.content = new List<content_t>();
                }
                temp.content.Add(temp2);
            }

            // A region is kept only when at least one content entry was found. An id or a position
            // on its own is not enough.
            if (temp.content != null)
            {
                return temp;
            }
            return null;
        }
    }

    /// <summary>
    /// Leaf holding the region id as the ToString of the table value.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("id")]
    public class id_t
    {
        [XmlText]
        public string text;

        public static id_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // Any non-null value counts, whatever its type. A missing key makes Hashtable return
            // null, so the id element is omitted.
            object temp = status[key];
            if (temp != null)
            {
                return new id_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Rectangle of a region, built from four integer edges read under key + ".left", ".top",
    /// ".right" and ".bottom".
    /// </summary>
    [Serializable]
    [ThisXmlRoot("position")]
    public class position_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement(Order = 0)]
        public left_t left;

        [ThisXmlElement(Order = 1)]
        public top_t top;

        [ThisXmlElement(Order = 2)]
        public right_t right;

        [ThisXmlElement(Order = 3)]
        public bottom_t bottom;

        /// <summary>
        /// Does not fetch the table itself. status is passed on unchanged, so if it were null each
        /// of the four edge types would call GetStatus on its own. When called from region_t it
        /// always arrives non-null.
        /// </summary>
        public static position_t Create(
            string path,
            int expand,
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            // A spent budget returns the href stub. Otherwise expand is decremented, although none
            // of the edge types takes a budget.
            if (expand-- < 0)
            {
                return new position_t()
                {
                    href = path,
                };
            }

            var temp = new position_t()
            {
                left = left_t.Create(
                timer,
                    accessor,
                    status,
                    key + ".left"
                ),
                top = top_t.Create(
                    timer,
                    accessor,
                    status,
                    key + ".top"
                ),
                right = right_t.Create(
                    timer,
                    accessor,
                    status,
                    key + ".right"
                ),
                bottom = bottom_t.Create(
                    timer,
                    accessor,
                    status,
                    key + ".bottom"
                ),
            };

            // Kept when at least one edge was parsed. For example, if only ".left" holds 10, the
            // result is a position with left 10 and the other three edges null. With no edges the
            // result is null.
            if (
                temp.left != null ||
                temp.top != null ||
                temp.right != null ||
                temp.bottom != null
            )
            {
                return temp;
            }
            return null;
        }
    }

    /// <summary>
    /// Left edge as an integer element. top_t, right_t and bottom_t repeat this pattern with their
    /// own keys.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("left")]
    public class left_t
    {
        /// <summary>
        /// An int, so the XML text is the integer itself rather than the raw table string.
        /// </summary>
        [XmlText]
        public int text;

        public static left_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // TryInt32 is applied to the raw table value, which is null when the key is missing.
            int? temp = status[key].TryInt32();
            // A value that yields no integer makes the whole edge null rather than zero, so
            // position_t can tell it apart from a real 0.
            if (!temp.HasValue)
            {
                return null;
            }

            return new left_t()
            {
                text = temp.Value,
            };
        }
    }

    /// <summary>
    /// Top edge, read and parsed the same way as left_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("top")]
    public class top_t
    {
        [XmlText]
        public int text;

        public static top_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // A missing or non-integer value gives a null top edge.
            int? temp = status[key].TryInt32();
            if (!temp.HasValue)
            {
                return null;
            }

            return new top_t()
            {
                text = temp.Value,
            };
        }
    }

    /// <summary>
    /// Right edge, read and parsed the same way as left_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("right")]
    public class right_t
    {
        [XmlText]
        public int text;

        public static right_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // A missing or non-integer value gives a null right edge.
            int? temp = status[key].TryInt32();
            if (!temp.HasValue)
            {
                return null;
            }

            return new right_t()
            {
                text = temp.Value,
            };
        }
    }

    /// <summary>
    /// Bottom edge, read and parsed the same way as left_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("bottom")]
    public class bottom_t
    {
        [XmlText]
        public int text;

        public static bottom_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // A missing or non-integer value gives a null bottom edge.
            int? temp = status[key].TryInt32();
            if (!temp.HasValue)
            {
                return null;
            }

            return new bottom_t()
            {
                text = temp.Value,
            };
        }
    }

    /// <summary>
    /// One playback content entry. Its state attribute gates the element: without key + ".state",
    /// nothing else is read. The scalar fields are leaves with no budget. RTSP, RTP and decoder are
    /// containers that receive the decremented budget and their own path segment.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("content")]
    public class content_t
    {
        [ThisXmlAttribute]
        public string state;

        [ThisXmlElement(Order = 0)]
        public URL_t URL;

        [ThisXmlElement(Order = 1)]
        public mime_type_t mime_type;

        [ThisXmlElement(Order = 2)]
        public duration_t duration;

        [ThisXmlElement(Order = 3)]
        public elapsed_time_t elapsed_time;

        [ThisXmlElement(Order = 4)]
        public speed_t speed;

        [ThisXmlElement(Order = 5)]
        public RTSP_t RTSP;

        [ThisXmlElement(Order = 6)]
        public RTP_t RTP;

        [ThisXmlElement(Order = 7)]
        public decoder_t decoder;

        /// <summary>
        /// key is an indexed prefix such as "playback.main_window.content0" or a region's
        /// "....region0.content0". Every field key is built by appending to it.
        /// </summary>
        public static content_t Create(
            string path,
            int expand,
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            // A spent budget gives null, not a stub, so the indexed loops in main_window_t and
            // region_t stop once the budget reaches content depth.
            if (expand-- < 0)
            {
                return null;
            }
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // The state value must be present. Any non-null value is accepted and kept as its
            // ToString.
            object temp = status[key + ".state"];
            if (temp != null)
            {
                // When the budget reaches -1 here, RTSP, RTP and decoder come back as href stubs
                // under path + "RTSP/", "RTP/" and "decoder/" via AppendIf. The leaf fields are
                // still filled from the table.
                return new content_t()
                {
                    state = temp.ToString(),
                    URL = URL_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".URL"
                    ),
                    mime_type = mime_type_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".mime_type"
                    ),
                    duration = duration_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".duration"
                    ),
                    elapsed_time = elapsed_time_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".elapsed_time"
                    ),
                    speed = speed_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".speed"
                    ),
                    RTSP = RTSP_t.Create(
                        path.AppendIf("RTSP/"),
                        expand,
                        timer,
                        accessor,
                        status,
                        key + ".RTSP"
                    ),
                    RTP = RTP_t.Create(
                        path.AppendIf("RTP/"),
                        expand,
                        timer,
                        accessor,
                        status,
                        key + ".RTP"
                    ),
                    decoder = decoder_t.Create(
                        path.AppendIf("decoder/"),
                        expand,
                        timer,
                        accessor,
                        status,
                        key + ".decoder"
                    ),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// URL text taken from the table value's ToString. SMIL_t and content_t both use it, with
    /// different keys.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("URL")]
    public class URL_t
    {
        [XmlText]
        public string text;

        public static URL_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // A missing key gives a null URL, and the element is left out of its parent.
            object temp = status[key];
            if (temp != null)
            {
                return new URL_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// MIME type text, looked up the same way as URL_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("mime_type")]
    public class mime_type_t
    {
        [XmlText]
        public string text;

        public static mime_type_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // A missing key gives a null mime_type on the content.
            object temp = status[key];
            if (temp != null)
            {
                return new mime_type_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }
    
    /// <summary>
    /// Length of a content as an XML schema duration string. The TimeSpan lives in val, which is
    /// hidden from serialization, and text is the serialized view of it.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("duration")]
    public class duration_t
    {
        /// <summary>
        /// Private, so only Create and the text setter assign it.
        /// </summary>
        [XmlIgnore]
        private TimeSpan val { get; set; }

        [XmlText(DataType = "duration")]
        public string text
        {
            get
            {
                // Values below one second, including zero and negatives, give null text. For
                // example, 90 seconds becomes "PT1M30S", while 0.5 seconds gives null.
                if (val >= TimeSpan.FromSeconds(1))
                {
                    return XmlConvert.ToString(val);
                }
                return null;
            }
            set
            {
                // Runs whenever text is assigned. Null maps to zero, and any other string is
                // parsed with XmlConvert.ToTimeSpan, which throws on a malformed duration.
                val =
                    (value == null) ?
                    TimeSpan.Zero :
                    XmlConvert.ToTimeSpan(value);
            }
        }

        /// <summary>
        /// Reads a number from key and its unit from key + ".unit", then stores the number as a
        /// TimeSpan built from seconds.
        /// </summary>
        public static duration_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            object valObj = status[key];
            // "sec" is passed to TryString as the fallback for the unit string.
            string unitStr =
                status[key + ".unit"].TryString("sec");

            // A value that TryDouble cannot turn into a number makes the whole element null. The
            // unit is read before this check but is only used after it.
            double? temp = valObj.TryDouble();
            if (!temp.HasValue)
            {
                return null;
            }

            // UnitConvert is asked to map the number from unitStr to "sec", and
            // TimeSpan.FromSeconds takes its result.
            return new duration_t()
            {
                val =
                    TimeSpan.FromSeconds(
                        temp.Value.UnitConvert(unitStr, "sec")
                    ),
            };
        }
    }
    
    /// <summary>
    /// Playing position of a content. It is stored and serialized exactly like duration_t, and only
    /// Create differs.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("elapsed_time")]
    public class elapsed_time_t
    {
        [XmlIgnore]
        private TimeSpan val { get; set; }

        [XmlText(DataType = "duration")]
        public string text
        {
            get
            {
                // Below one second the text is null, the same threshold as in duration_t.
                if (val >= TimeSpan.FromSeconds(1))
                {
                    return XmlConvert.ToString(val);
                }
                return null;
            }
            set
            {
                val =
                    (value == null) ?
                    TimeSpan.Zero :
                    XmlConvert.ToTimeSpan(value);
            }
        }

        /// <summary>
        /// Keys starting with "contents_transfer" first raise two flags on the shared accessor and
        /// drop the table passed in, which forces a fresh GetStatus that runs with the flags set.
        /// The keys built in this file all start with "playback.", so from here the table handed in
        /// is used as is.
        /// </summary>
        public static elapsed_time_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            // The flags are only ever set, never cleared, in this file. So only a call that finds
            // a flag still false discards the table, and later calls reuse what they are given.
            if (
                key.StartsWith("contents_transfer") &&
                !accessor.getDatetime
            )
            {
                accessor.getDatetime = true;
                status = null;
            }
            // Both checks run before the fetch, so a single GetStatus serves both flags instead of
            // one fetch per flag.
            if (
                key.StartsWith("contents_transfer") &&
                !accessor.getTransferState
            )
            {
                accessor.getTransferState = true;
                status = null;
            }
            // The fetch happens here when the caller passed null or when a flag check above
            // cleared status.
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            object valObj = status[key];
            string unitStr =
                status[key + ".unit"].TryString("sec");

            // Parsed the same way as duration_t: a value that is not a number gives a null
            // elapsed_time.
            double? temp = valObj.TryDouble();
            if (!temp.HasValue)
            {
                return null;
            }

            return new elapsed_time_t()
            {
                val =
                    TimeSpan.FromSeconds(
                        temp.Value.UnitConvert(unitStr, "sec")
                    ),
            };
        }
    }
    
    /// <summary>
    /// Playback speed as the table value's text, with no parsing.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("speed")]
    public class speed_t
    {
        [XmlText]
        public string text;

        public static speed_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // A missing key gives a null speed on the content.
            object temp = status[key];
            if (temp != null)
            {
                return new speed_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// RTSP session of a content: a state attribute that gates the element, plus the client id. A
    /// spent budget gives an href stub.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("RTSP")]
    public class RTSP_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlAttribute]
        public string state;

        [ThisXmlElement(Order = 0)]
        public client_id_t client_id;

        public static RTSP_t Create(
            string path,
            int expand,
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            // The stub keeps the link under path + "RTSP/" that content_t built.
            if (expand-- < 0)
            {
                return new RTSP_t()
                {
                    href = path,
                };
            }
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // If key + ".state" is missing, RTSP is null even when a client id key is present.
            object temp = status[key + ".state"];
            if (temp != null)
            {
                return new RTSP_t()
                {
                    state = temp.ToString(),
                    client_id = client_id_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".client_id"
                    ),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Client id text. It is read only when the RTSP state key exists.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("client_id")]
    public class client_id_t
    {
        [XmlText]
        public string text;

        public static client_id_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // A missing key leaves client_id null inside an existing RTSP element.
            object temp = status[key];
            if (temp != null)
            {
                return new client_id_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// RTP reception details: the multicast address and port as leaves, and statistics and FEC as
    /// containers that take the budget.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("RTP")]
    public class RTP_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement(Order = 0)]
        public multicast_destination_address_t multicast_destination_address;

        [ThisXmlElement(Order = 1)]
        public multicast_destination_port_t multicast_destination_port;

        [ThisXmlElement(Order = 2)]
        public statistics_t statistics;

        [ThisXmlElement(Order = 3)]
        public FEC_t FEC;

        public static RTP_t Create(
            string path,
            int expand,
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            // A spent budget gives a stub linking to path + "RTP/".
            if (expand-- < 0)
            {
                return new RTP_t()
                {
                    href = path,
                };
            }
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // All four children are read before the keep-or-drop test, and the table is passed to
            // each of them.
            var temp = new RTP_t()
            {
                multicast_destination_address =
                    multicast_destination_address_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".multicast_destination_address"
                    ),
                multicast_destination_port =
                    multicast_destination_port_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".multicast_destination_port"
                    ),
                statistics =
                    statistics_t.Create(
                        path.AppendIf("statistics/"),
                        expand,
                        timer,
                        accessor,
                        status,
                        key + ".statistics"
                    ),
                FEC =
                    FEC_t.Create(
                        path.AppendIf("FEC/"),
                        expand,
                        timer,
                        accessor,
                        status,
                        key + ".FEC"
                    ),
            };

            // Only the address, the port and statistics decide whether RTP is kept. A statistics
            // stub counts as non-null, so when RTP is built with expand 0 its children get -1, and
            // the element is kept with a statistics href even if the table has no RTP keys.
            if (
                temp.multicast_destination_address != null ||
                temp.multicast_destination_port != null ||
                temp.statistics != null
            )
            {
                return temp;
            }
            
            return null;
        }
    }

    /// <summary>
    /// Multicast destination address text. RTP_t and FEC_t both use it, each under its own key.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("multicast_destination_address")]
    public class multicast_destination_address_t
    {
        [XmlText]
        public string text;

        public static multicast_destination_address_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // A missing key gives null, which counts toward dropping the parent.
            object temp = status[key];
            if (temp != null)
            {
                return new multicast_destination_address_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Multicast destination port kept as text, so the table value is not checked as a number.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("multicast_destination_port")]
    public class multicast_destination_port_t
    {
        [XmlText]
        public string text;

        public static multicast_destination_port_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            // A missing key gives null, which counts toward dropping the parent.
            object temp = status[key];
            if (temp != null)
            {
                return new multicast_destination_port_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Packet counters of an RTP stream. Each counter is a text leaf read from key + "." + its
    /// field name, and the element is kept when any one counter is present.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("statistics")]
    public class statistics_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement(Order = 0)]
        public received_packet_count_t received_packet_count;

        [ThisXmlElement(Order = 1)]
        public packet_loss_count_t packet_loss_count;

        [ThisXmlElement(Order = 2)]
        public max_burst_loss_count_t max_burst_loss_count;

        [ThisXmlElement(Order = 3)]
        public duplicated_packet_count_t duplicated_packet_count;

        [ThisXmlElement(Order = 4)]
        public discarded_packet_count_t discarded_packet_count;

        [ThisXmlElement(Order = 5)]
        public unrecoverable_packet_count_t unrecoverable_packet_count;

        public static statistics_t Create(
            string path,
            int expand,
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            // A spent budget gives a stub linking to path + "statistics/", which RTP_t then counts
            // as present.
            if (expand-- < 0)
            {
                return new statistics_t()
                {
                    href = path,
                };
            }
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            var temp = new statistics_t()
            {
                received_packet_count =
                    received_packet_count_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".received_packet_count"
                    ),
                packet_loss_count =
                    packet_loss_count_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".packet_loss_count"
                    ),
                max_burst_loss_count =
                    max_burst_loss_count_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".max_burst_loss_count"
                    ),
                duplicated_packet_count =
                    duplicated_packet_count_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".duplicated_packet_count"
                    ),
                discarded_packet_count =
                    discarded_packet_count_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".discarded_packet_count"
                    ),
                unrecoverable_packet_count =
                    unrecoverable_packet_count_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".unrecoverable_packet_count"
                    ),
            };

            // For example, if only ".packet_loss_count" is present, the result has that one
            // counter and five null ones. If none is present the result is null, which can in turn
            // drop the RTP element.
            if (
                temp.received_packet_count != null ||
                temp.packet_loss_count != null ||
                temp.max_burst_loss_count != null ||
                temp.duplicated_packet_count != null ||
                temp.discarded_packet_count != null ||
                temp.unrecoverable_packet_count != null
            )
            {
                return temp;
            }
            
            return null;
        }
    }

    /// <summary>
    /// Count kept as the table value's text rather than parsed, so any value form passes through.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("received_packet_count")]
    public class received_packet_count_t
    {
        [XmlText]
        public string text;

        public static received_packet_count_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            object temp = status[key];
            if (temp != null)
            {
                return new received_packet_count_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Lost-packet count, looked up the same way as received_packet_count_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("packet_loss_count")]
    public class packet_loss_count_t
    {
        [XmlText]
        public string text;

        public static packet_loss_count_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            object temp = status[key];
            if (temp != null)
            {
                return new packet_loss_count_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Largest burst-loss count, looked up the same way as received_packet_count_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("max_burst_loss_count")]
    public class max_burst_loss_count_t
    {
        [XmlText]
        public string text;

        public static max_burst_loss_count_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            object temp = status[key];
            if (temp != null)
            {
                return new max_burst_loss_count_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Duplicated-packet count, looked up the same way as received_packet_count_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("duplicated_packet_count")]
    public class duplicated_packet_count_t
    {
        [XmlText]
        public string text;

        public static duplicated_packet_count_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            object temp = status[key];
            if (temp != null)
            {
                return new duplicated_packet_count_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Discarded-packet count, looked up the same way as received_packet_count_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("discarded_packet_count")]
    public class discarded_packet_count_t
    {
        [XmlText]
        public string text;

        public static discarded_packet_count_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            object temp = status[key];
            if (temp != null)
            {
                return new discarded_packet_count_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Unrecoverable-packet count, looked up the same way as received_packet_count_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("unrecoverable_packet_count")]
    public class unrecoverable_packet_count_t
    {
        [XmlText]
        public string text;

        public static unrecoverable_packet_count_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            object temp = status[key];
            if (temp != null)
            {
                return new unrecoverable_packet_count_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// FEC settings of an RTP stream: number, interval, and its own multicast address and port, all
    /// text leaves under key + ".FEC".
    /// </summary>
    [Serializable]
    [ThisXmlRoot("FEC")]
    public class FEC_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement(Order = 0)]
        public number_t number;

        [ThisXmlElement(Order = 1)]
        public interval_t interval;

        [ThisXmlElement(Order = 2)]
        public multicast_destination_address_t multicast_destination_address;

        [ThisXmlElement(Order = 3)]
        public multicast_destination_port_t multicast_destination_port;

        public static FEC_t Create(
            string path,
            int expand,
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            // A spent budget gives a stub linking to path + "FEC/". RTP_t does not count FEC when
            // deciding whether to keep itself.
            if (expand-- < 0)
            {
                return new FEC_t()
                {
                    href = path,
                };
            }
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            var temp = new FEC_t()
            {
                number =
                    number_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".number"
                    ),
                interval =
                    interval_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".interval"
                    ),
                multicast_destination_address =
                    multicast_destination_address_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".multicast_destination_address"
                    ),
                multicast_destination_port =
                    multicast_destination_port_t.Create(
                        timer,
                        accessor,
                        status,
                        key + ".multicast_destination_port"
                    ),
            };

            // Kept when any of the four is present. FEC has no state key, so the presence of data
            // alone decides.
            if (
                temp.number != null ||
                temp.interval != null ||
                temp.multicast_destination_address != null ||
                temp.multicast_destination_port != null
            )
            {
                return temp;
            }
            
            return null;
        }
    }

    /// <summary>
    /// FEC number as the table value's text.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("number")]
    public class number_t
    {
        [XmlText]
        public string text;

        public static number_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            object temp = status[key];
            if (temp != null)
            {
                return new number_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// FEC interval as the table value's text, with no unit conversion, unlike duration_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("interval")]
    public class interval_t
    {
        [XmlText]
        public string text;

        public static interval_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            object temp = status[key];
            if (temp != null)
            {
                return new interval_t()
                {
                    text = temp.ToString(),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Decoder of a content. Its state attribute gates the element, which then holds the restart
    /// count and the decoding time.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("decoder")]
    public class decoder_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlAttribute]
        public string state;

        [ThisXmlElement(Order = 0)]
        public restart_count_t restart_count;

        [ThisXmlElement(Order = 1)]
        public decoding_time_t decoding_time;

        public static decoder_t Create(
            string path,
            int expand,
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            // A spent budget gives a stub linking to path + "decoder/".
            if (expand-- < 0)
            {
                return new decoder_t()
                {
                    href = path,
                };
            }
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }
            
            // If key + ".state" is missing, the decoder is null even when its other keys are
            // present.
            object temp = status[key + ".state"];
            if (temp != null)
            {
                return new decoder_t()
                {
                    state = temp.ToString(),
                    restart_count =
                        restart_count_t.Create(
                            timer,
                            accessor,
                            status,
                            key + ".restart_count"
                        ),
                    decoding_time =
                        decoding_time_t.Create(
                            timer,
                            accessor,
                            status,
                            key + ".decoding_time"
                        ),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Restart count as an integer element.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("restart_count")]
    public class restart_count_t
    {
        [XmlText]
        public int text;

        public static restart_count_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }
            
            // Presence is tested on the raw value, so once the key exists the element is always
            // created.
            object temp = status[key];
            if (temp != null)
            {
                // 0 is passed to TryInt32 as the fallback, so an unparsable value does not drop
                // the element the way it does in left_t.
                return new restart_count_t()
                {
                    text = temp.TryInt32(0),
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Decoding time as an XML duration, converted like duration_t.
    /// </summary>
    [Serializable]
    [ThisXmlRoot("decoding_time")]
    public class decoding_time_t
    {
        /// <summary>
        /// Private storage, the same as in duration_t. Only Create and the text setter assign it.
        /// </summary>
        [XmlIgnore]
        private TimeSpan val { get; set; }

        [XmlText(DataType = "duration")]
        public string text
        {
            get
            {
                // Unlike duration_t, a time under one second is written too, e.g. "PT0.4S".
                return XmlConvert.ToString(val);
            }
            // Null maps to zero. Any other string is parsed as an XML schema duration and throws
            // if it is malformed.
            set
            {
                val =
                    (value == null) ?
                    TimeSpan.Zero :
                    XmlConvert.ToTimeSpan(value);
            }
        }

        /// <summary>
        /// Reads the number and unit the same way as duration_t and gives null when no number is
        /// found. Because the getter has no threshold, a zero time is written as "PT0S" rather than
        /// left out.
        /// </summary>
        public static decoding_time_t Create(
            Timer timer,
            IAccessor accessor,
            Hashtable status,
            string key
        )
        {
            if (status == null)
            {
                status = accessor.GetStatus(timer.remain);
            }

            object valObj = status[key];
            string unitStr =
                status[key + ".unit"].TryString("sec");

            double? temp = valObj.TryDouble();
            if (!temp.HasValue)
            {
                return null;
            }

            return new decoding_time_t()
            {
                val =
                    TimeSpan.FromSeconds(
                        temp.Value.UnitConvert(unitStr, "sec")
                    ),
            };
        }
    }
}
