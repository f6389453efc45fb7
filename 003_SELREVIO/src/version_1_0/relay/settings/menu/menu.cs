/*
 * Maps the menu section of a flat, dot-keyed configuration table onto a tree of XML-serializable
 * classes in the menu namespace. menu_t.Create is the entry point: it checks an expansion depth,
 * loads the table if none was passed, and hands it down. screensaver and local_drive go one level
 * deeper with a decremented depth, local_drive in turn builds contents, and the other classes are
 * leaves that each read one key. A leaf returns null when its key is missing, so XmlSerializer
 * leaves that element out. Nodes cut off by the depth limit become stubs holding only an href
 * path.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using SELREVIO.DateTimeExtensions;
using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.settings.menu
{
    /// <summary>
    /// Singleton whose URI is the parent settings URI plus ".menu", or the empty string when the
    /// parent has none. The static URI property is what the attribute classes below read.
    /// </summary>
    public class ThisNamespace : SELREVIO.version_1_0.relay.settings.ThisNamespace {
        public static string URI { get { return instance.URI_; }}
        static ThisNamespace instance = new ThisNamespace();

        protected override string URI_ { get {
            return base.URI_.IsNullOrEmpty() ? "" : base.URI_ + ".menu";
        }}
    }

    /// <summary>
    /// Each attribute subclass sets Namespace in both constructors, so with or without an explicit
    /// name the tagged root, element or attribute is qualified with the menu URI.
    /// </summary>
    public class ThisXmlRootAttribute : XmlRootAttribute {
        public ThisXmlRootAttribute() {
            Namespace = ThisNamespace.URI;
        }
        public ThisXmlRootAttribute(string elementName) : base(elementName) {
            Namespace = ThisNamespace.URI;
        }
    }

    public class ThisXmlElementAttribute : XmlElementAttribute {
        public ThisXmlElementAttribute() {
            Namespace = ThisNamespace.URI;
        }
        public ThisXmlElementAttribute(string elementName) : base(elementName) {
            Namespace = ThisNamespace.URI;
        }
    }

    public class ThisXmlAttributeAttribute : XmlAttributeAttribute {
        public ThisXmlAttributeAttribute() {
            Namespace = ThisNamespace.URI;
        }
        public ThisXmlAttributeAttribute(string attributeName) : base(attributeName) {
            Namespace = ThisNamespace.URI;
        }
    }

    /// <summary>
    /// The Order values fix the sequence in which XmlSerializer writes the child elements, so
    /// changing the numbers changes the emitted order.
    /// </summary>
    [Serializable, ThisXmlRoot("menu")]
    public class menu_t {
        /// <summary>
        /// Set only on a stub, when the depth budget has run out, to the path passed in. Expanded
        /// nodes leave it null, so no href attribute is written for them.
        /// </summary>
        [ThisXmlAttribute]
        public
        string href = null;
        [ThisXmlElement(Order = 0)]
        public
        mode_t mode = null;
        [ThisXmlElement(Order = 1)]
        public
        home_URL_t home_URL = null;
        [ThisXmlElement(Order = 2)]
        public
        screensaver_t screensaver = null;
        [ThisXmlElement(Order = 3)]
        public
        local_drive_t local_drive = null;

        /// <summary>
        /// path locates this node and expand is how many further levels may be expanded. timer and
        /// accessor are used here only to load the table when config is null; they are also passed
        /// on to the children.
        /// </summary>
        public static menu_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config) {
            // The comparison sees the incoming value, and the children get one less. With expand
            // 1, menu, screensaver and local_drive expand, while local_drive's contents receives
            // -1 and becomes a stub. With expand -1, menu itself is a stub.
            if (expand-- < 0) {
                return new menu_t { href = path };
            }
            // The table loaded here is passed to every child, so the leaves below receive it
            // instead of loading their own.
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            // mode and home_URL are single-key leaves with no depth. screensaver and local_drive
            // get extended paths and the decremented depth.
            return new menu_t {
                mode = mode_t.Create(timer, accessor, config),
                home_URL = home_URL_t.Create(timer, accessor, config),
                screensaver = screensaver_t.Create(path.AppendIf("screensaver/"), expand, timer, accessor, config),
                local_drive = local_drive_t.Create(path.AppendIf("local_drive/"), expand, timer, accessor, config)
            };
        }
    }

    /// <summary>
    /// Leaf holding the raw "menu.mode" value as element text.
    /// </summary>
    [Serializable, ThisXmlRoot("mode")]
    public class mode_t {
        [XmlText]
        public string text = null;
        public static mode_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            // Hashtable returns null for a missing key, and that null decides whether a node is
            // built at all.
            object obj = config["menu.mode"];
            if (obj != null) {
                return new mode_t {
                    text = obj.ToString()
                };
            }
            // The mode field on menu_t then stays null, so the serializer writes no mode element.
            return null;
        }
    }

    [Serializable, ThisXmlRoot("home_URL")]
    public class home_URL_t {
        [XmlText]
        public string text = null;
        public static home_URL_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["menu.home_URL"];
            if (obj != null) {
                return new home_URL_t {
                    text = obj.ToString()
                };
            }
            return null;
        }
    }

    [Serializable, ThisXmlRoot("screensaver")]
    public class screensaver_t {
        [ThisXmlAttribute]
        public
        string href = null;
        /// <summary>
        /// Serialized as an attribute of screensaver, not as a child element, and holds the raw
        /// value of "menu.screensaver.enabled".
        /// </summary>
        [ThisXmlAttribute]
        public
        string enabled = null;
        [ThisXmlElement(Order = 0)]
        public
        wait_time_t wait_time = null;
        [ThisXmlElement(Order = 1)]
        public
        URL_t URL = null;

        public static screensaver_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config) {
            if (expand-- < 0) {
                return new screensaver_t { href = path };
            }
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            // enabled gates the whole subtree. If "menu.screensaver.enabled" is missing the result
            // is null, and any wait_time or URL values in the table are not emitted.
            object obj = config["menu.screensaver.enabled"];
            if (obj != null) {
                return new screensaver_t {
                    enabled = obj.ToString(),
                    wait_time = wait_time_t.Create(timer, accessor, config),
                    URL = URL_t.Create(timer, accessor, config)
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Unlike the other leaves, this Create always returns an instance, even when the table has no
    /// wait time keys.
    /// </summary>
    [Serializable, ThisXmlRoot("wait_time")]
    public class wait_time_t {
        [ThisXmlAttribute]
        public
        string unit = null;
        /// <summary>
        /// An int, so the element text is always a number. The 0 passed to TryInt32 is the fallback
        /// value.
        /// </summary>
        [XmlText]
        public
        int text = 0;
        public static wait_time_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj_ = config["menu.screensaver.wait_time"];
            // "sec" is the fallback handed to TryString for the unit attribute. TryString is
            // called directly on the lookup result, which is null when the key is absent.
            string unit_ = config["menu.screensaver.wait_time.unit"].TryString("sec");
            return new wait_time_t {
                unit = unit_,
                text = obj_.TryInt32(0)
            };
        }
    }

    /// <summary>
    /// Returns null when "menu.screensaver.URL" is absent, so a screensaver can still be emitted
    /// without a URL element.
    /// </summary>
    [Serializable, ThisXmlRoot("URL")]
    public class URL_t {
        [XmlText]
        public string text = null;
        public static URL_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["menu.screensaver.URL"];
            if (obj != null) {
                return new URL_t {
                    text = obj.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Four single-key leaves plus a contents subtree; only contents takes the path and depth.
    /// </summary>
    [Serializable, ThisXmlRoot("local_drive")]
    public class local_drive_t {
        [ThisXmlAttribute]
        public
        string href = null;
        [ThisXmlElement(Order = 0)]
        public
        display_order_t display_order = null;
        [ThisXmlElement(Order = 1)]
        public
        preference_to_directories_t preference_to_directories = null;
        [ThisXmlElement(Order = 2)]
        public
        root_directory_t root_directory = null;
        [ThisXmlElement(Order = 3)]
        public
        contents_path_t contents_path = null;
        [ThisXmlElement(Order = 4)]
        public
        contents_t contents = null;

        public static local_drive_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config) {
            // Same depth rule as menu_t.Create. With expand 0 this node expands, and contents
            // receives -1 and becomes an href stub at the path built from "contents/".
            if (expand-- < 0) {
                return new local_drive_t { href = path };
            }
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            // The order of these assignments does not affect the output; the element order comes
            // from the Order values on the fields.
            return new local_drive_t {
                display_order = display_order_t.Create(timer, accessor, config),
                preference_to_directories = preference_to_directories_t.Create(timer, accessor, config),
                root_directory = root_directory_t.Create(timer, accessor, config),
                contents_path = contents_path_t.Create(timer, accessor, config),
                contents = contents_t.Create(path.AppendIf("contents/"), expand, timer, accessor, config)
            };
        }
    }

    /// <summary>
    /// Leaf for "menu.local_drive.display_order". The value is stored as text with no checking.
    /// </summary>
    [Serializable, ThisXmlRoot("display_order")]
    public class display_order_t {
        [XmlText]
        public string text = null;
        public static display_order_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["menu.local_drive.display_order"];
            if (obj != null) {
                return new display_order_t {
                    text = obj.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Its value lives only in an attribute, so when the key is present the element is written
    /// empty and carries just enabled.
    /// </summary>
    [Serializable, ThisXmlRoot("preference_to_directories")]
    public class preference_to_directories_t {
        [ThisXmlAttribute]
        public
        string enabled = null;
        public static preference_to_directories_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["menu.local_drive.preference_to_directories.enabled"];
            if (obj != null) {
                return new preference_to_directories_t {
                    enabled = obj.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Leaf for "menu.local_drive.root_directory". The value is converted to text with ToString and
    /// not interpreted.
    /// </summary>
    [Serializable, ThisXmlRoot("root_directory")]
    public class root_directory_t {
        [XmlText]
        public string text = null;
        public static root_directory_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["menu.local_drive.root_directory"];
            if (obj != null) {
                return new root_directory_t {
                    text = obj.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Leaf for "menu.local_drive.contents_path". It is independent of the contents node below,
    /// which is built from separate keys.
    /// </summary>
    [Serializable, ThisXmlRoot("contents_path")]
    public class contents_path_t {
        [XmlText]
        public string text = null;
        public static contents_path_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["menu.local_drive.contents_path"];
            if (obj != null) {
                return new contents_path_t {
                    text = obj.ToString()
                };
            }
            return null;
        }
    }

    /// <summary>
    /// Groups seven per-media switches under "menu.local_drive.contents". Each child is null when
    /// its enabled key is absent, so an expanded contents node may hold none of them.
    /// </summary>
    [Serializable, ThisXmlRoot("contents")]
    public class contents_t {
        [ThisXmlAttribute]
        public
        string href = null;
        [ThisXmlElement(Order = 0)]
        public
        video_t video = null;
        [ThisXmlElement(Order = 1)]
        public
        audio_t audio = null;
        [ThisXmlElement(Order = 2)]
        public
        still_image_t still_image = null;
        [ThisXmlElement(Order = 3)]
        public
        flash_t flash = null;
        [ThisXmlElement(Order = 4)]
        public
        HTML_t HTML = null;
        [ThisXmlElement(Order = 5)]
        public
        SMIL_t SMIL = null;
        [ThisXmlElement(Order = 6)]
        public
        schedule_t schedule = null;

        /// <summary>
        /// Has the depth check but no deeper nodes. The decremented expand is not passed on,
        /// because all seven children are leaves.
        /// </summary>
        public static contents_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config) {
            if (expand-- < 0) {
                return new contents_t { href = path };
            }
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            return new contents_t {
                video = video_t.Create(timer, accessor, config),
                audio = audio_t.Create(timer, accessor, config),
                still_image = still_image_t.Create(timer, accessor, config),
                flash = flash_t.Create(timer, accessor, config),
                HTML = HTML_t.Create(timer, accessor, config),
                SMIL = SMIL_t.Create(timer, accessor, config),
                schedule = schedule_t.Create(timer, accessor, config)
            };
        }
    }

    /// <summary>
    /// This and the media leaves after it follow one pattern; they differ only in the key segment
    /// before ".enabled" and in the element name.
    /// </summary>
    [Serializable, ThisXmlRoot("video")]
    public class video_t {
        [ThisXmlAttribute]
        public
        string enabled = null;
        public static video_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            // The full dotted path is spelled out; nothing in the parent's path or href is used to
            // build the key.
            object obj = config["menu.local_drive.contents.video.enabled"];
            if (obj != null) {
                return new video_t {
                    enabled = obj.ToString()
                };
            }
            return null;
        }
    }

    [Serializable, ThisXmlRoot("audio")]
    public class audio_t {
        [ThisXmlAttribute]
        public
        string enabled = null;
        public static audio_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["menu.local_drive.contents.audio.enabled"];
            if (obj != null) {
                return new audio_t {
                    enabled = obj.ToString()
                };
            }
            return null;
        }
    }

    [Serializable, ThisXmlRoot("still_image")]
    public class still_image_t {
        [ThisXmlAttribute]
        public
        string enabled = null;
        public static still_image_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["menu.local_drive.contents.still_image.enabled"];
            if (obj != null) {
                return new still_image_t {
                    enabled = obj.ToString()
                };
            }
            return null;
        }
    }

    [Serializable, ThisXmlRoot("flash")]
    public class flash_t {
        [ThisXmlAttribute]
        public
        string enabled = null;
        public static flash_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["menu.local_drive.contents.flash.enabled"];
            if (obj != null) {
                return new flash_t {
                    enabled = obj.ToString()
                };
            }
            return null;
        }
    }

    [Serializable, ThisXmlRoot("HTML")]
    public class HTML_t {
        [ThisXmlAttribute]
        public
        string enabled = null;
        public static HTML_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["menu.local_drive.contents.HTML.enabled"];
            if (obj != null) {
                return new HTML_t {
                    enabled = obj.ToString()
                };
            }
            return null;
        }
    }

    [Serializable, ThisXmlRoot("SMIL")]
    public class SMIL_t {
        [ThisXmlAttribute]
        public
        string enabled = null;
        public static SMIL_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["menu.local_drive.contents.SMIL.enabled"];
            if (obj != null) {
                return new SMIL_t {
                    enabled = obj.ToString()
                };
            }
            return null;
        }
    }

    [Serializable, ThisXmlRoot("schedule")]
    public class schedule_t {
        [ThisXmlAttribute]
        public
        string enabled = null;
        /// <summary>
        /// The last media leaf, keyed on "menu.local_drive.contents.schedule.enabled".
        /// </summary>
        public static schedule_t Create(Timer timer, IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["menu.local_drive.contents.schedule.enabled"];
            if (obj != null) {
                return new schedule_t {
                    enabled = obj.ToString()
                };
            }
            // Returning null instead of an instance with a null enabled keeps an empty schedule
            // element out of the output.
            return null;
        }
    }
}
