/*
 * Maps the playback part of the settings tree between a flat hashtable keyed by xpath strings and
 * nested objects that XmlSerializer writes in a playback-specific namespace. Each container's
 * Create reads or fetches the hashtable, then calls its children's Create with the expansion level
 * lowered by one, so nodes past the requested depth become href-only stubs, while leaves read one
 * key each. Config walks the same tree the other way and writes each leaf back under the same key.
 * A hashtable fetched higher up is passed down, and a node fetches its own only when handed null.
 */
namespace SELREVIO.version_1_1.relay.settings.playback {
using System;
using System.Xml.Serialization;
using SELREVIO.version_1_1.util;
using System.Collections;

/// <remarks/>
public class ThisNamespace : SELREVIO.version_1_1.relay.settings.ThisNamespace {

    /// <summary>
    /// Lets the static URI property reach the overridable URI_ getter, which builds on the parent
    /// namespace's value.
    /// </summary>
    static ThisNamespace instance = new ThisNamespace();

    /// <summary>
    /// The new modifier hides the parent's static URI, so ThisNamespace.URI inside this namespace
    /// resolves to the playback URI instead of the settings one.
    /// </summary>
    public new static string URI { get { return instance.URI_; } }

    protected override string URI_
    {
        get
        {
            // A null or empty parent URI gives an empty URI here instead of a bare ".playback"; a
            // parent URI "p" gives "p.playback".
            if (base.URI_.IsNullOrEmpty() == false)
            {
                return base.URI_ + ".playback";
            }
            else
            {
                return "";
            }
        }
    }
}

public class ThisXmlRootAttribute : XmlRootAttribute
{
    /// <remarks/>
    public ThisXmlRootAttribute() : base()
    {
        // Reads the static URI when the attribute is built, so each type marked with it is rooted
        // in the playback namespace; IsNullable false keeps a null root from being written with
        // xsi:nil.
        Namespace = ThisNamespace.URI;
        IsNullable = false;
    }

    public ThisXmlRootAttribute(string elementName) : base(elementName)
    {
        Namespace = ThisNamespace.URI;
        IsNullable = false;
    }
}

public class ThisXmlElementAttribute : XmlElementAttribute
{
    /// <remarks/>
    public ThisXmlElementAttribute() : base()
    {
        // With IsNullable false, XmlSerializer leaves out a null member instead of writing an
        // empty element with xsi:nil, so children that Create left null do not show up in the
        // output.
        Namespace = ThisNamespace.URI;
        IsNullable = false;
    }

    public ThisXmlElementAttribute(string elementName) : base(elementName)
    {
        Namespace = ThisNamespace.URI;
        IsNullable = false;
    }
}

public class ThisXmlAttributeAttribute : XmlAttributeAttribute
{
    /// <remarks/>
    public ThisXmlAttributeAttribute() : base()
    {
        // XmlAttributeAttribute has no IsNullable, so only the namespace is set; a null string
        // field is simply not written.
        Namespace = ThisNamespace.URI;
    }

    public ThisXmlAttributeAttribute(string attributeName) : base(attributeName)
    {
        Namespace = ThisNamespace.URI;
    }
}

    /// <remarks/>
    [System.Serializable]
    [ThisXmlRootAttribute("playback")]
    public class playback_t
    {
        /// <remarks/>
        internal const string xpath = "/settings/playback/";

        /// <remarks/>
        [ThisXmlAttributeAttribute()]
        public string href;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public volume_t volume;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public Dolby_Digital_decoding_t Dolby_Digital_decoding;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public video_frame_during_no_signal_t video_frame_during_no_signal;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public closed_caption_t closed_caption;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public OSD_t OSD;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public jump_time_t jump_time;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public error_popup_t error_popup;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public synchronous_playback_t synchronous_playback;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public schedule_t schedule;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public smil_t smil;

        /// <summary>
        /// Builds the playback node for a request path. Traced with expand 1: the config is fetched
        /// for this xpath at depth 1, expand drops to 0, and volume_t.Create then lowers its copy
        /// to -1 and reads left, right and mute. With expand 0, volume and the other path-taking
        /// children receive -1 and come back as href stubs or null.
        /// </summary>
        public static playback_t Create(string path //!< request path
            , int expand //!< expansion level (-1:parent does not exist, 0:none, 1>:expand)
            , TimeKeeper keeper //!< for recviving
            , IAccessor accessor //!< the instance
            , Hashtable config //!< config status
            )
        {
            if (expand < 0) // This node don't exist, so just return href
            {
                // When a hashtable is at hand, the stub is returned only if this node's container
                // key (with its trailing slash) is present, so absent sections vanish instead of
                // leaving a dangling href; with no hashtable the stub is returned unchecked.
                if (config != null && config[xpath] == null)
                {
                    return null; // This node is not obtained.
                }
                else
                {
                    return new playback_t { href =  path, };
                }
            }

            if (config == null)
            {
                // Fetched only when no ancestor passed a table down; keeper.remain and the current
                // depth go to the accessor, and the same table then feeds every child below.
                config = accessor.GetConfig(keeper.remain, xpath, expand);
            }

            // Path-taking children get one level less; leaf children take no expand and always
            // read their own key.
            --expand;
            // The href of an expanded node is not set, so everything this node holds comes from
            // its children.
            var n = new playback_t
            {

                volume = volume_t.Create(path.AppendIf("volume/"), expand, keeper, accessor, config),
                Dolby_Digital_decoding = Dolby_Digital_decoding_t.Create(keeper, accessor, config),
                video_frame_during_no_signal = video_frame_during_no_signal_t.Create(keeper, accessor, config),
                closed_caption = closed_caption_t.Create(path.AppendIf("closed_caption/"), expand, keeper, accessor, config),
                OSD = OSD_t.Create(path.AppendIf("OSD/"), expand, keeper, accessor, config),
                jump_time = jump_time_t.Create(keeper, accessor, config),
                error_popup = error_popup_t.Create(keeper, accessor, config),
                synchronous_playback = synchronous_playback_t.Create(path.AppendIf("synchronous_playback/"), expand, keeper, accessor, config),
                schedule = schedule_t.Create(path.AppendIf("schedule/"), expand, keeper, accessor, config),
                smil = smil_t.Create(path.AppendIf("smil/"), expand, keeper, accessor, config),

            };
            // If every child came back null, nothing for this section was in the table, and the
            // whole node is dropped so the serializer omits it.
            if (n.AllPublicMemberIsNull() == false)
            {
                return n;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reverse of Create: each non-null child writes its own keys into the hashtable, and null
        /// children write nothing, so only sections present in the object are touched.
        /// </summary>
        public void Config(Hashtable config)
        {
            if (this.volume != null)
            {
                this.volume.Config(config);
            }
            if (this.Dolby_Digital_decoding != null)
            {
                this.Dolby_Digital_decoding.Config(config);
            }
            if (this.video_frame_during_no_signal != null)
            {
                this.video_frame_during_no_signal.Config(config);
            }
            if (this.closed_caption != null)
            {
                this.closed_caption.Config(config);
            }
            if (this.OSD != null)
            {
                this.OSD.Config(config);
            }
            if (this.jump_time != null)
            {
                this.jump_time.Config(config);
            }
            if (this.error_popup != null)
            {
                this.error_popup.Config(config);
            }
            if (this.synchronous_playback != null)
            {
                this.synchronous_playback.Config(config);
            }
            if (this.schedule != null)
            {
                this.schedule.Config(config);
            }
            if (this.smil != null)
            {
                this.smil.Config(config);
            }
        }
    }

    /// <remarks/>
    [System.Serializable]
    [ThisXmlRootAttribute("volume")]
    public class volume_t
    {
        /// <remarks/>
        internal const string xpath = "/settings/playback/volume/";

        /// <remarks/>
        [ThisXmlAttributeAttribute()]
        public string href;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public left_t left;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public right_t right;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public mute_t mute;

        /// <summary>
        /// Same pattern as playback_t.Create one level down; its children are all leaves, so here
        /// expand only chooses between a stub and a full node.
        /// </summary>
        public static volume_t Create(string path //!< request path
            , int expand //!< expansion level (-1:parent does not exist, 0:none, 1>:expand)
            , TimeKeeper keeper //!< for recviving
            , IAccessor accessor //!< the instance
            , Hashtable config //!< config status
            )
        {
            if (expand < 0) // This node don't exist, so just return href
            {
                if (config != null && config[xpath] == null)
                {
                    return null; // This node is not obtained.
                }
                else
                {
                    return new volume_t { href =  path, };
                }
            }

            if (config == null)
            {
                config = accessor.GetConfig(keeper.remain, xpath, expand);
            }

            --expand;
            var n = new volume_t
            {

                left = left_t.Create(keeper, accessor, config),
                right = right_t.Create(keeper, accessor, config),
                mute = mute_t.Create(keeper, accessor, config),

            };
            if (n.AllPublicMemberIsNull() == false)
            {
                return n;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// href has no key of its own and is never written back; only the three leaves are.
        /// </summary>
        public void Config(Hashtable config)
        {
            if (this.left != null)
            {
                this.left.Config(config);
            }
            if (this.right != null)
            {
                this.right.Config(config);
            }
            if (this.mute != null)
            {
                this.mute.Config(config);
            }
        }
    }

    /// <remarks/>
    [System.Serializable]
    [ThisXmlRootAttribute("left")]
    public class left_t
    {
        /// <remarks/>
        internal const string xpath = "/settings/playback/volume/left";

        /// <remarks/>
        [XmlText()]
        public string text;

        /// <summary>
        /// Leaf read: the text is the hashtable value under the exact xpath, turned into a string
        /// with ToString; a missing key makes the leaf null so the parent can drop it.
        /// </summary>
        public static left_t Create(
            TimeKeeper keeper //!< for recviving
            , IAccessor accessor //!< the instance
            , Hashtable config //!< config status
            )
        {
            if (config == null)
            {
                // Depth 0, since a leaf has nothing below it.
                config = accessor.GetConfig(keeper.remain, xpath, 0);
            }

            object val = config[xpath];
            if (val != null)
            {
                return new left_t
                {
                    text = val.ToString(),
                };
            }
            else
            {
                return null;
            }
        }

        public void Config(Hashtable config)
        {
            // Writes under the same key Create reads; the key is assigned on every call, with ""
            // passed to TryString as the fallback for a missing text.
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks/>
    [System.Serializable]
    [ThisXmlRootAttribute("right")]
    public class right_t
    {
        /// <remarks/>
        internal const string xpath = "/settings/playback/volume/right";

        /// <remarks/>
        [XmlText()]
        public string text;

        public static right_t Create(
            TimeKeeper keeper //!< for recviving
            , IAccessor accessor //!< the instance
            , Hashtable config //!< config status
            )
        {
            if (config == null)
            {
                config = accessor.GetConfig(keeper.remain, xpath, 0);
            }

            object val = config[xpath];
            if (val != null)
            {
                return new right_t
                {
                    text = val.ToString(),
                };
            }
            else
            {
                return null;
            }
        }

        public void Config(Hashtable config)
        {
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks/>
    [System.Serializable]
    [ThisXmlRootAttribute("mute")]
    public class mute_t
    {
        /// <remarks/>
        internal const string xpath = "/settings/playback/volume/mute";

        /// <remarks/>
        [ThisXmlAttributeAttribute()]
        public string enabled;

        public static mute_t Create(
            TimeKeeper keeper //!< for recviving
            , IAccessor accessor //!< the instance
            , Hashtable config //!< config status
            )
        {
            if (config == null)
            {
                config = accessor.GetConfig(keeper.remain, xpath, 0);
            }

            // The value sits on an attribute, so the key is the element xpath plus "/@enabled",
            // giving "/settings/playback/volume/mute/@enabled".
            object val = config[xpath+"/@enabled"];
            if (val != null)
            {
                return new mute_t
                {
                    enabled = val.ToString(),
                };
            }
            else
            {
                return null;
            }
        }

        public void Config(Hashtable config)
        {
            // Unlike the text leaves, a null enabled leaves the hashtable untouched instead of
            // writing a fallback.
            if (this.enabled != null)
            {
                config[xpath + "/@enabled"] = this.enabled;
            }
        }
    }

    /// <remarks/>
    [System.Serializable]
    [ThisXmlRootAttribute("Dolby_Digital_decoding")]
    public class Dolby_Digital_decoding_t
    {
        /// <remarks/>
        internal const string xpath = "/settings/playback/Dolby_Digital_decoding";

        /// <remarks/>
        [XmlText()]
        public string text;

        /// <summary>
        /// Same leaf read as left_t, keyed by its own xpath.
        /// </summary>
        public static Dolby_Digital_decoding_t Create(
            TimeKeeper keeper //!< for recviving
            , IAccessor accessor //!< the instance
            , Hashtable config //!< config status
            )
        {
            if (config == null)
            {
                config = accessor.GetConfig(keeper.remain, xpath, 0);
            }

            object val = config[xpath];
            if (val != null)
            {
                return new Dolby_Digital_decoding_t
                {
                    text = val.ToString(),
                };
            }
            else
            {
                return null;
            }
        }

        public void Config(Hashtable config)
        {
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks/>
    [System.Serializable]
    [ThisXmlRootAttribute("video_frame_during_no_signal")]
    public class video_frame_during_no_signal_t
    {
        /// <remarks/>
        internal const string xpath = "/settings/playback/video_frame_during_no_signal";

        /// <remarks/>
        [XmlText()]
        public string text;

        public static video_frame_during_no_signal_t Create(
            TimeKeeper keeper //!< for recviving
            , IAccessor accessor //!< the instance
            , Hashtable config //!< config status
            )
        {
            if (config == null)
            {
                config = accessor.GetConfig(keeper.remain, xpath, 0);
            }

            object val = config[xpath];
            if (val != null)
            {
                return new video_frame_during_no_signal_t
                {
                    text = val.ToString(),
                };
            }
            else
            {
                return null;
            }
        }

        public void Config(Hashtable config)
        {
            config[xpath] = text.TryString("");
        }
    }

    /// <remarks/>
    [System.Serializable]
    [ThisXmlRootAttribute("closed_caption")]
    public class closed_caption_t
    {
        /// <remarks/>
        internal const string xpath = "/settings/playback/closed_caption/";

        /// <remarks/>
        [ThisXmlAttributeAttribute()]
        public string href;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public mode_t mode;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public relay_server_t relay_server;

        /// <summary>
        /// Follows the container pattern, except the node is built only when mode has a value.
        /// </summary>
        public static closed_caption_t Create(string path //!< request path
            , int expand //!< expansion level (-1:parent does not exist, 0:none, 1>:expand)
            , TimeKeeper keeper //!< for recviving
            , IAccessor accessor //!< the instance
            , Hashtable config //!< config status
            )
        {
            if (expand < 0) // This node don't exist, so just return href
            {
                if (config != null && config[xpath] == null)
                {
                    return null; // This node is not obtained.
                }
                else
                {
                    return new closed_caption_t { href =  path, };
                }
            }

            if (config == null)
            {
                config = accessor.GetConfig(keeper.remain, xpath, expand);
            }

            --expand;
            // mode_t has no xpath constant, so the caller supplies the key; Config below passes
            // the same literal so the write lands on the key read here.
            var modeNode = mode_t.Create(keeper, accessor, config, "/settings/playback/closed_caption/mode");
            // relay_server is queried only when mode is non-null; without a mode, no
            // closed_caption node is built at all.
            var n = modeNode == null ? null : new closed_caption_t
            {
  
                mode = modeNode,
                relay_server = relay_server_t.Create(keeper, accessor, config),

            };
            if (n.AllPublicMemberIsNull() == false)
            {
                return n;
            }
            else
            {
                return null;
            }
        }

        public void Config(Hashtable config)
        {
            if (this.mode != null)
            {
                this.mode.Config(config, "/settings/playback/closed_caption/mode");
            }
            if (this.relay_server != null)
            {
                this.relay_server.Config(config);
            }
        }
    }

    /// <remarks/>
    [System.Serializable]
    [ThisXmlRootAttribute("mode")]
    public class mode_t {

        /// <remarks/>
        [XmlText()]
        public string text;

        /// <summary>
        /// Same leaf read as left_t, but keyed by the xpath argument, so the owner decides where
        /// the mode value sits.
        /// </summary>
        public static mode_t Create(
            TimeKeeper keeper //!< for recviving
            , IAccessor accessor //!< the instance
            , Hashtable config //!< config status
            , string xpath
            )
        {
            if (config == null)
            {
                config = accessor.GetConfig(keeper.remain, xpath, 0);
            }

            object val = config[xpath];
            if (val != null)
            {
                return new mode_t
                {
                    text = val.ToString(),
                };
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Must receive the same xpath that was used in Create for the value to round-trip.
        /// </summary>
        public void Config(Hashtable config, string xpath)
        {
            config[xpath] = text.TryString("");
        }
    }
} // namespace SELREVIO.version_1_1.relay.settings.playback
