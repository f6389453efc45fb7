/*
 * Builds the playback settings subtree for XML serialization from one flat config table whose keys
 * are dotted paths such as "playback.volume.left". playback_t.Create fetches the table if it was
 * not given one and passes it to every child, so the children reuse it rather than fetching their
 * own. The nested groups volume, closed_caption, OSD and synchronous_playback follow the same
 * expand rule as the parent and become href stubs when the depth runs out. The leaves read a
 * single key and return null when it is absent, so XmlSerializer omits them. The namespace classes
 * add ".playback" to the settings namespace and mark every element here with it.
 */
using SELREVIO.version_1_0;
using SELREVIO.version_1_0.util;
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;

namespace SELREVIO.version_1_0.relay.settings.playback
{
    #region this

    public class ThisNamespace : global::SELREVIO.version_1_0.relay.settings.ThisNamespace
    {
        private static ThisNamespace instance = new ThisNamespace();

        public new static string URI
        {
            get { return instance.URI_; }
        }

        #region Value

        protected override string URI_
        {
            get
            {
                // An empty settings namespace gives an empty playback namespace, rather than
                // ".playback" alone.
                if (!base.URI_.IsNullOrEmpty())
                    return base.URI_ + ".playback";
                else
                    return "";
            }
        }

        #endregion
    }

    public class ThisXmlRootAttribute : XmlRootAttribute
    {
        public ThisXmlRootAttribute()
        {
            this.Namespace = ThisNamespace.URI;
        }

        public ThisXmlRootAttribute(string elementName)
            : base(elementName)
        {
            this.Namespace = ThisNamespace.URI;
        }
    }

    public class ThisXmlElementAttribute : XmlElementAttribute
    {
        public ThisXmlElementAttribute()
        {
            this.Namespace = ThisNamespace.URI;
        }

        public ThisXmlElementAttribute(string elementName)
            : base(elementName)
        {
            this.Namespace = ThisNamespace.URI;
        }
    }

    public class ThisXmlAttributeAttribute : XmlAttributeAttribute
    {
        public ThisXmlAttributeAttribute()
        {
            this.Namespace = ThisNamespace.URI;
        }

        public ThisXmlAttributeAttribute(string attributeName)
            : base(attributeName)
        {
            this.Namespace = ThisNamespace.URI;
        }
    }

    #endregion

    [Serializable]
    [ThisXmlRoot("playback")]
    public class playback_t
    {
        [ThisXmlAttribute]
        public string href;

        /// <summary>
        /// Order fixes the sequence of the child elements in the serialized output.
        /// </summary>
        [ThisXmlElement(Order = 0)]
        public volume_t volume;

        [ThisXmlElement(Order = 1)]
        public Dolby_Digital_decording_t Dolby_Digital_decording;

        [ThisXmlElement(Order = 2)]
        public video_frame_during_no_signal_t video_frame_during_no_signal;

        [ThisXmlElement(Order = 3)]
        public closed_caption_t closed_caption;

        [ThisXmlElement(Order = 4)]
        public OSD_t OSD;

        [ThisXmlElement(Order = 5)]
        public jump_time_t jump_time;

        [ThisXmlElement(Order = 6)]
        public error_popup_t error_popup;

        [ThisXmlElement(Order = 7)]
        public synchronous_playback_t synchronous_playback;

        public static playback_t Create(String path, int expand, Timer timer, IAccessor accessor, Hashtable config)
        {
            // expand is tested before it is decremented. With 0, this node is still filled and its
            // children get -1. That turns volume, closed_caption, OSD and synchronous_playback
            // into href stubs, while the plain leaves, which take no expand, are still filled.
            if (expand-- < 0)
                return new playback_t() { href = path };

            // The table is fetched only when the caller gave none, and the result goes to every
            // child below.
            if (config == null)
                config = accessor.GetConfig(timer.remain);

            // href is set only on stubs, so an expanded node carries its content without an href
            // attribute.
            return new playback_t()
            {
                volume = volume_t.Create(path.AppendIf("volume/"), expand, timer, accessor, config),
                Dolby_Digital_decording = Dolby_Digital_decording_t.Create(timer, accessor, config),
                video_frame_during_no_signal = video_frame_during_no_signal_t.Create(timer, accessor, config),
                closed_caption = closed_caption_t.Create(path.AppendIf("closed_caption/"), expand, timer, accessor, config),
                OSD = OSD_t.Create(path.AppendIf("OSD/"), expand, timer, accessor, config),
                jump_time = jump_time_t.Create(timer, accessor, config),
                error_popup = error_popup_t.Create(timer, accessor, config),
                synchronous_playback = synchronous_playback_t.Create(path.AppendIf("synchronous_playback/"), expand, timer, accessor, config),
            };
        }
    }

    [Serializable]
    [ThisXmlRoot("volume")]
    public class volume_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement(Order = 0)]
        public left_t left;

        [ThisXmlElement(Order = 1)]
        public right_t right;

        [ThisXmlElement(Order = 2)]
        public mute_t mute;

        public static volume_t Create(String path, int expand, Timer timer, IAccessor accessor, Hashtable config)
        {
            // Same expand rule as playback_t: a negative value on entry yields just the href.
            if (expand-- < 0)
                return new volume_t() { href = path };

            if (config == null)
                config = accessor.GetConfig(timer.remain);

            // left, right and mute each read their own key. A missing key leaves out only that
            // child, and the volume node itself is still returned.
            return new volume_t()
            {
                left = left_t.Create(timer, accessor, config),
                right = right_t.Create(timer, accessor, config),
                mute = mute_t.Create(timer, accessor, config),
            };
        }
    }

    [Serializable]
    [ThisXmlRoot("left")]
    public class left_t
    {
        [XmlText]
        public String text;

        public static left_t Create(Timer timer, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(timer.remain);

            // Keys are full dotted paths into the flat table, not nested lookups.
            var left = config["playback.volume.left"];

            // The stored value is turned into text with ToString, so a non-string value is written
            // in its default string form.
            if (left != null)
                return new left_t()
                {
                    text = left.ToString()
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("right")]
    public class right_t
    {
        [XmlText]
        public String text;

        public static right_t Create(Timer timer, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(timer.remain);

            var right = config["playback.volume.right"];

            if (right != null)
                return new right_t()
                {
                    text = right.ToString()
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("mute")]
    public class mute_t
    {
        [ThisXmlAttribute]
        public string enabled;

        public static mute_t Create(Timer timer, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(timer.remain);

            // mute is written as an enabled attribute, not as element text.
            var enabled = config["playback.volume.mute.enabled"];

            if (enabled != null)
                return new mute_t()
                {
                    enabled = enabled.ToString()
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("Dolby_Digital_decording")]
    public class Dolby_Digital_decording_t
    {
        [XmlText]
        public String text;

        public static Dolby_Digital_decording_t Create(Timer timer, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(timer.remain);

            var decording = config["playback.Dolby_Digital_decording"];

            if (decording != null)
                return new Dolby_Digital_decording_t()
                {
                    text = decording.ToString()
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("video_frame_during_no_signal")]
    public class video_frame_during_no_signal_t
    {
        [XmlText]
        public String text;

        public static video_frame_during_no_signal_t Create(Timer timer, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(timer.remain);

            var frame = config["playback.video_frame_during_no_signal"];

            if (frame != null)
                return new video_frame_during_no_signal_t()
                {
                    text = frame.ToString()
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("closed_caption")]
    public class closed_caption_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement(Order = 0)]
        public mode_t mode;

        [ThisXmlElement(Order = 1)]
        public relay_server_t relay_server;

        public static closed_caption_t Create(String path, int expand, Timer timer, IAccessor accessor, Hashtable config)
        {
            if (expand-- < 0)
                return new closed_caption_t() { href = path };

            if (config == null)
                config = accessor.GetConfig(timer.remain);

            // The mode key decides whether the whole closed_caption node exists. Without it the
            // method returns null, even if relay_server is configured.
            var mode = mode_t.Create(timer, accessor, config, "playback.closed_caption.mode");

            if (mode != null)
                return new closed_caption_t()
                {
                    mode = mode,
                    relay_server = relay_server_t.Create(timer, accessor, config),
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("mode")]
    public class mode_t
    {
        [XmlText]
        public String text;

        /// <summary>
        /// This builder is shared by closed_caption and OSD, which each pass their own key, so one
        /// type serves both mode elements.
        /// </summary>
        public static mode_t Create(Timer timer, IAccessor accessor, Hashtable config, String key)
        {
            if (config == null)
                config = accessor.GetConfig(timer.remain);

            var mode = config[key];

            if (mode != null)
                return new mode_t()
                {
                    text = mode.ToString()
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("relay_server")]
    public class relay_server_t
    {
        [ThisXmlAttribute]
        public string enabled;

        public static relay_server_t Create(Timer timer, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(timer.remain);

            // relay_server is an attribute-only element, filled from its own enabled key.
            var enabled = config["playback.closed_caption.relay_server.enabled"];

            if (enabled != null)
                return new relay_server_t()
                {
                    enabled = enabled.ToString()
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("OSD")]
    public class OSD_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement(Order = 0)]
        public mode_t mode;

        [ThisXmlElement(Order = 1)]
        public display_time_t display_time;

        public static OSD_t Create(String path, int expand, Timer timer, IAccessor accessor, Hashtable config)
        {
            if (expand-- < 0)
                return new OSD_t() { href = path };

            if (config == null)
                config = accessor.GetConfig(timer.remain);

            // As with closed_caption, a missing OSD mode drops the node together with its
            // display_time.
            var mode = mode_t.Create(timer, accessor, config, "playback.OSD.mode");

            if (mode != null)
                return new OSD_t()
                {
                    mode = mode,
                    display_time = display_time_t.Create(timer, accessor, config),
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("display_time")]
    public class display_time_t
    {
        [ThisXmlAttribute]
        public string unit;

        [XmlText]
        public int text;

        public static display_time_t Create(Timer timer, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(timer.remain);

            var display_time = config["playback.OSD.display_time"];
            // The unit comes from a sibling key, which is the value key with ".unit" added. "sec"
            // is passed to TryString as its fallback.
            var unit = ConvertExtensions.TryString(config["playback.OSD.display_time.unit"], "sec");

            // Only the value key decides whether the element appears, so a unit key on its own
            // produces nothing. TryInt32 is given 0 as its fallback for the int text.
            if (display_time != null)
                return new display_time_t()
                {
                    unit = unit,
                    text = ConvertExtensions.TryInt32(display_time, 0)
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("jump_time")]
    public class jump_time_t
    {
        [ThisXmlAttribute]
        public string unit;

        [XmlText]
        public int text;

        public static jump_time_t Create(Timer timer, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(timer.remain);

            // Same value-plus-unit pattern as display_time_t, read from the playback.jump_time
            // keys.
            var jump_time = config["playback.jump_time"];
            var unit = ConvertExtensions.TryString(config["playback.jump_time.unit"], "sec");

            if (jump_time != null)
                return new jump_time_t()
                {
                    unit = unit,
                    text = ConvertExtensions.TryInt32(jump_time, 0)
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("error_popup")]
    public class error_popup_t
    {
        [XmlText]
        public String text;

        public static error_popup_t Create(Timer timer, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(timer.remain);

            var error_popup = config["playback.error_popup"];

            // error_popup keeps the value's string form, unlike jump_time, which converts it to an
            // int.
            if (error_popup != null)
                return new error_popup_t()
                {
                    text = error_popup.ToString()
                };

            return null;
        }
    }
}
