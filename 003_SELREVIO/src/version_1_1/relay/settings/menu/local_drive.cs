/*
 * Converts the local-drive menu settings between a flat hashtable, whose keys are path strings
 * like "/settings/menu/local_drive/contents/video/@enabled", and serializable objects. Each leaf
 * type's Create reads one key and yields an object only when that key holds a value, and its
 * Config writes the value back under the same key. contents_t groups seven enabled flags: it loads
 * the table once, passes it to every child's Create and, on the way out, lets each non-null child
 * add its key to the caller's table. A null table on entry makes a Create fetch its own section
 * through the accessor, passing keeper.remain.
 */
using SELREVIO.version_1_1.util;
using System;
using System.Collections;

namespace SELREVIO.version_1_1.relay.settings.menu
{
    /// <summary>
    /// WindowsPreferenceToReferDirectories
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("preference_to_directories")]
    public class preference_to_directories_t
    {
        /// <summary>
        /// Only used to ask the accessor for this section; the lookup below uses the attribute key
        /// built from this path.
        /// </summary>
        internal const string xpath = "/settings/menu/local_drive/preference_to_directories";

        [ThisXmlAttribute]
        public string enabled;

        public static preference_to_directories_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(keeper.remain, xpath);

            Object value;
            // This literal must equal xpath plus "/@enabled" and match the key in Config, or a
            // value read here would not round-trip.
            value = config["/settings/menu/local_drive/preference_to_directories/@enabled"];
            // Any stored object is accepted and turned into text with ToString; the value isn't
            // checked, so "true", "1" or anything else is kept as is.
            if (value != null)
                return new preference_to_directories_t()
                {
                    enabled = value.ToString()
                };
            return null;
        }

        public void Config(Hashtable config)
        {
            // Skipping a null flag leaves any existing entry in the table untouched instead of
            // clearing it.
            if (enabled != null)
                config["/settings/menu/local_drive/preference_to_directories/@enabled"] = enabled;
        }
    }

    /// <summary>
    /// ローカル保存デバイスのビデオコンテンツをディレクトリの情報から取得したタイトルリスト
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("root_directory")]
    public class root_directory_t
    {
        /// <summary>
        /// For the text types the element's own path is also the key that holds its value.
        /// </summary>
        internal const string xpath = "/settings/menu/local_drive/root_directory";

        [System.Xml.Serialization.XmlText()]
        public string text;

        /// <summary>
        /// Fetches this section only when no table was passed; the returned object holds the value
        /// as text, and null comes back when the key is missing.
        /// </summary>
        public static root_directory_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(keeper.remain, xpath);

            Object value;
            value = config[xpath];
            if (value != null)
                return new root_directory_t()
                {
                    text = value.ToString()
                };
            return null;
        }
        /// <summary>
        /// Unlike the flag types there's no null check: the key is assigned on every call, from
        /// text passed through TryString.
        /// </summary>
        public void Config(Hashtable config)
        {
            config[xpath] = text.TryString("");
        }

    }

    /// <summary>
    /// ローカル保存デバイスのビデオコンテンツをディレクトリの情報から取得したタイトルリスト
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("contents_path")]
    public class contents_path_t
    {
        internal const string xpath = "/settings/menu/local_drive/contents_path";

        [System.Xml.Serialization.XmlText()]
        public string text;

        public static contents_path_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            // A null table triggers a fetch of just this path.
            if (config == null)
                config = accessor.GetConfig(keeper.remain, xpath);

            Object value;
            value = config[xpath];
            if (value != null)
                return new contents_path_t()
                {
                    text = value.ToString()
                };
            return null;
        }
        public void Config(Hashtable config)
        {
                // Assigns the key on every call, even when text is null.
                config[xpath] = text.TryString("");
        }

    }

    /// <summary>
    /// ローカル保存機器の映像リストから取得したコンテンツ格納ディレクトリ構造
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("contents")]
    public class contents_t
    {
        /// <summary>
        /// The trailing slash is part of the key: the depth-exhausted check in Create looks up
        /// exactly this string.
        /// </summary>
        internal const string xpath = "/settings/menu/local_drive/contents/";

        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public video_t video;

        [ThisXmlElement]
        public audio_t audio;

        [ThisXmlElement]
        public still_image_t still_image;

        [ThisXmlElement]
        public flash_t flash;

        [ThisXmlElement]
        public HTML_t HTML;

        [ThisXmlElement]
        public SMIL_t SMIL;

        [ThisXmlElement]
        public schedule_t schedule;

        /// <summary>
        /// path becomes href of a bare reference when depth runs out; otherwise it isn't stored.
        /// </summary>
        public static contents_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            // With depth below zero nothing is read: a supplied table without this section's key
            // gives null, and a null table always gives the reference.
            if (expand < 0)
            {
                if (config != null && config[xpath] == null)
                    return null;
                return new contents_t()
                {
                    href = path
                };
            }

            // A caller-supplied table is used as is; only a null one triggers a fetch, with expand
            // passed as the depth.
            if (config == null)
                config = accessor.GetConfig(keeper.remain, xpath, expand);
            expand--;

            // All seven children read the same table, so none of them fetches again; each returns
            // null for a flag that isn't set.
            contents_t cont = new contents_t()
            {
                video = video_t.Create(keeper, accessor, config),
                audio = audio_t.Create(keeper, accessor, config),
                still_image = still_image_t.Create(keeper, accessor, config),
                flash = flash_t.Create(keeper, accessor, config),
                HTML = HTML_t.Create(keeper, accessor, config),
                SMIL = SMIL_t.Create(keeper, accessor, config),
                schedule = schedule_t.Create(keeper, accessor, config)
            };

            // The group is returned only when AllPublicMemberIsNull reports a member set;
            // otherwise the caller sees null, as for a missing section.
            if (cont.AllPublicMemberIsNull() == false)
                return cont;
            return null;
        }


        /// <summary>
        /// Writes only the flags of children that exist; href isn't written, so a bare reference
        /// adds nothing to the table.
        /// </summary>
        public void Config(Hashtable config)
        {
            if (video != null) video.Config(config);
            if (audio != null) audio.Config(config);
            if (still_image != null) still_image.Config(config);
            if (flash != null) flash.Config(config);
            if (HTML != null) HTML.Config(config);
            if (SMIL != null) SMIL.Config(config);
            if (schedule != null) schedule.Config(config);
        }
    }

    /// <summary>
    ///  Windowsプレビュー映像機能有無
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("video")]
    public class video_t
    {
        internal const string xpath = "/settings/menu/local_drive/contents/video";

        [ThisXmlAttribute]
        public string enabled;

        public static video_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(keeper.remain, xpath);

            Object value;
            value = config["/settings/menu/local_drive/contents/video/@enabled"];
            if (value != null)
                return new video_t()
                {
                    enabled = value.ToString()
                };
            return null;
        }

        public void Config(Hashtable config)
        {
            if (enabled != null)
                config["/settings/menu/local_drive/contents/video/@enabled"] = enabled;
        }
    }

    /// <summary>
    ///  Windowsプレビュー音声機能有無
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("audio")]
    public class audio_t
    {
        /// <summary>
        /// Key layout and null handling match video_t; only the path segment differs.
        /// </summary>
        internal const string xpath = "/settings/menu/local_drive/contents/audio";

        [ThisXmlAttribute]
        public string enabled;

        public static audio_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(keeper.remain, xpath);

            Object value;
            // An absent key yields null, which leaves contents_t.audio null.
            value = config["/settings/menu/local_drive/contents/audio/@enabled"];
            if (value != null)
                return new audio_t()
                {
                    enabled = value.ToString()
                };
            return null;
        }

        public void Config(Hashtable config)
        {
            if (enabled != null)
                config["/settings/menu/local_drive/contents/audio/@enabled"] = enabled;
        }
    }

    /// <summary>
    ///  Windowsプレビュー静止画機能有無
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("still_image")]
    public class still_image_t
    {
        internal const string xpath = "/settings/menu/local_drive/contents/still_image";

        [ThisXmlAttribute]
        public string enabled;

        public static still_image_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(keeper.remain, xpath);

            Object value;
            // Reads the still_image flag; its key must stay identical to the one written in Config
            // below.
            value = config["/settings/menu/local_drive/contents/still_image/@enabled"];
            if (value != null)
                return new still_image_t()
                {
                    enabled = value.ToString()
                };
            return null;
        }

        public void Config(Hashtable config)
        {
            if (enabled != null)
                config["/settings/menu/local_drive/contents/still_image/@enabled"] = enabled;
        }
    }

    /// <summary>
    ///  Windowsプレビューフラッシュ機能有無
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("flash")]
    public class flash_t
    {
        internal const string xpath = "/settings/menu/local_drive/contents/flash";

        [ThisXmlAttribute]
        public string enabled;

        public static flash_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(keeper.remain, xpath);

            Object value;
            // ToString keeps whatever text the table held for the flash flag, without checking it.
            value = config["/settings/menu/local_drive/contents/flash/@enabled"];
            if (value != null)
                return new flash_t()
                {
                    enabled = value.ToString()
                };
            return null;
        }

        public void Config(Hashtable config)
        {
            if (enabled != null)
                config["/settings/menu/local_drive/contents/flash/@enabled"] = enabled;
        }
    }

    /// <summary>
    ///  Windowsプレビュー HTML機能有無
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("HTML")]
    public class HTML_t
    {
        internal const string xpath = "/settings/menu/local_drive/contents/HTML";

        [ThisXmlAttribute]
        public string enabled;

        public static HTML_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(keeper.remain, xpath);

            Object value;
            value = config["/settings/menu/local_drive/contents/HTML/@enabled"];
            if (value != null)
                return new HTML_t()
                {
                    enabled = value.ToString()
                };
            return null;
        }

        public void Config(Hashtable config)
        {
            if (enabled != null)
                config["/settings/menu/local_drive/contents/HTML/@enabled"] = enabled;
        }
    }

    /// <summary>
    ///  Windowsプレビュー SMIL機能有無
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("SMIL")]
    public class SMIL_t
    {
        internal const string xpath = "/settings/menu/local_drive/contents/SMIL";

        [ThisXmlAttribute]
        public string enabled;

        public static SMIL_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(keeper.remain, xpath);

            Object value;
            value = config["/settings/menu/local_drive/contents/SMIL/@enabled"];
            if (value != null)
                return new SMIL_t()
                {
                    enabled = value.ToString()
                };
            return null;
        }

        /// <summary>
        /// Written only when set, so Config after Create restores just what was read.
        /// </summary>
        public void Config(Hashtable config)
        {
            if (enabled != null)
                config["/settings/menu/local_drive/contents/SMIL/@enabled"] = enabled;
        }
    }

    /// <summary>
    ///  Windowsプレビュー SCHEDULE機能有無
    /// </summary>
    [Serializable()]
    [ThisXmlRoot("schedule")]
    public class schedule_t
    {
        internal const string xpath = "/settings/menu/local_drive/contents/schedule";

        [ThisXmlAttribute]
        public string enabled;

        public static schedule_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable config)
        {
            if (config == null)
                config = accessor.GetConfig(keeper.remain, xpath);

            Object value;
            // Last child read by contents_t.Create; its key ends in schedule/@enabled, the same
            // string Config uses.
            value = config["/settings/menu/local_drive/contents/schedule/@enabled"];
            if (value != null)
                return new schedule_t()
                {
                    enabled = value.ToString()
                };
            return null;
        }

        public void Config(Hashtable config)
        {
            // A null flag writes nothing, leaving any earlier schedule entry in the table.
            if (enabled != null)
                config["/settings/menu/local_drive/contents/schedule/@enabled"] = enabled;
        }
    }
}
