/*
 * Defines the root of the settings tree: a namespace URI that extends the parent relay URI with
 * ".settings", attribute classes that stamp that URI on serialized types, and settings_t, which
 * holds one field per settings section. settings_t.Create fetches one config hashtable for
 * "/settings/" and hands it to each section's Create with the expansion level lowered by one, so a
 * single fetch serves the whole tree. Config sends each present section the same hashtable to
 * write its keys back. Each section field carries its own namespace's element attribute, so child
 * elements serialize under that section's namespace, not this one.
 */
namespace SELREVIO.version_1_1.relay.settings {
using System;
using System.Xml.Serialization;
using SELREVIO.version_1_1.util;
using System.Collections;

/// <remarks/>
public class ThisNamespace : SELREVIO.version_1_1.relay.ThisNamespace {

    /// <summary>
    /// Single instance used to call the overridable URI_ getter from the static URI property.
    /// </summary>
    static ThisNamespace instance = new ThisNamespace();

    public new static string URI { get { return instance.URI_; } }

    protected override string URI_
    {
        get
        {
            if (base.URI_.IsNullOrEmpty() == false)
            {
                // Chains to the parent namespace: a parent URI "p" gives "p.settings", and the
                // playback namespace extends this value in turn.
                return base.URI_ + ".settings";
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
        // Types marked with this are rooted in the settings namespace; IsNullable false keeps a
        // null root from being written with xsi:nil.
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
        // Within settings_t, only the list anchor uses this element attribute; the section fields
        // use their own namespaces' versions.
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
        Namespace = ThisNamespace.URI;
    }

    public ThisXmlAttributeAttribute(string attributeName) : base(attributeName)
    {
        Namespace = ThisNamespace.URI;
    }
}

    /// <remarks/>
    [System.Serializable]
    [ThisXmlRootAttribute("settings")]
    public class settings_t
    {
        /// <remarks/>
        internal const string xpath = "/settings/";

        /// <remarks/>
        [ThisXmlAttributeAttribute()]
        public string href;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.system.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.system.system_t system;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.network.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.network.network_t network;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.serial.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.serial.serial_t serial;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.video.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.video.video_t video;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.channel.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.channel.channel_t channel;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.menu.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.menu.menu_t menu;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.playback.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.playback.playback_t playback;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.distribution.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.distribution.distribution_t distribution;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.distribution.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.distribution.distribution1_t distribution1;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.recording.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.recording.recording_t recording;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.input.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.input.input_t input;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.encoding.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.encoding.encoding_t encoding;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.OSD.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.OSD.OSD_t OSD;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.HTTP_live.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.HTTP_live.HTTP_live0_t HTTP_live0;

        /// <remarks/>
        [SELREVIO.version_1_1.relay.settings.HTTP_live.ThisXmlElementAttribute()]
        public SELREVIO.version_1_1.relay.settings.HTTP_live.HTTP_live1_t HTTP_live1;

        /// <remarks/>
        [ThisXmlElementAttribute()]
        public anchor_t list;

        /// <summary>
        /// Root builder for the settings tree. Traced with expand 2: the table is fetched at depth
        /// 2, each section gets 1, and their sub-containers get 0, so those sub-containers still
        /// read their leaves while any container beneath them comes back as an href stub.
        /// </summary>
        public static settings_t Create(string path //!< request path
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
                    return new settings_t { href =  path, };
                }
            }

            if (config == null)
            {
                config = accessor.GetConfig(keeper.remain, xpath, expand);
            }
            // Unlike the section nodes, the root checks the fetch result and returns null when the
            // accessor gives no table, before any child would index into it.
            if (config == null)
            {
                return null;
            }

            // Sections get one level less; a section handed -1 comes back as a stub or as null,
            // depending on whether its key is in the table.
            --expand;
            // The list anchor depends only on accessor.hasImportExport and gets the href path plus
            // "list" with no trailing slash; when that flag is true, the node is non-null and
            // returned even if every section came back null.
            var n = new settings_t
            {

                system = SELREVIO.version_1_1.relay.settings.system.system_t.Create(path.AppendIf("system/"), expand, keeper, accessor, config),
                network = SELREVIO.version_1_1.relay.settings.network.network_t.Create(path.AppendIf("network/"), expand, keeper, accessor, config),
                serial = SELREVIO.version_1_1.relay.settings.serial.serial_t.Create(path.AppendIf("serial/"), expand, keeper, accessor, config),
                video = SELREVIO.version_1_1.relay.settings.video.video_t.Create(path.AppendIf("video/"), expand, keeper, accessor, config),
                channel = SELREVIO.version_1_1.relay.settings.channel.channel_t.Create(path.AppendIf("channel/"), expand, keeper, accessor, config),
                menu = SELREVIO.version_1_1.relay.settings.menu.menu_t.Create(path.AppendIf("menu/"), expand, keeper, accessor, config),
                playback = SELREVIO.version_1_1.relay.settings.playback.playback_t.Create(path.AppendIf("playback/"), expand, keeper, accessor, config),
                distribution = SELREVIO.version_1_1.relay.settings.distribution.distribution_t.Create(path.AppendIf("distribution/"), expand, keeper, accessor, config),
                distribution1 = SELREVIO.version_1_1.relay.settings.distribution.distribution1_t.Create(path.AppendIf("distribution1/"), expand, keeper, accessor, config),
                recording = SELREVIO.version_1_1.relay.settings.recording.recording_t.Create(path.AppendIf("recording/"), expand, keeper, accessor, config),
                input = SELREVIO.version_1_1.relay.settings.input.input_t.Create(path.AppendIf("input/"), expand, keeper, accessor, config),
                encoding = SELREVIO.version_1_1.relay.settings.encoding.encoding_t.Create(path.AppendIf("encoding/"), expand, keeper, accessor, config),
                OSD = SELREVIO.version_1_1.relay.settings.OSD.OSD_t.Create(path.AppendIf("OSD/"), expand, keeper, accessor, config),
                HTTP_live0 = SELREVIO.version_1_1.relay.settings.HTTP_live.HTTP_live0_t.Create(path.AppendIf("HTTP_live0/"), expand, keeper, accessor, config),
                HTTP_live1 = SELREVIO.version_1_1.relay.settings.HTTP_live.HTTP_live1_t.Create(path.AppendIf("HTTP_live1/"), expand, keeper, accessor, config),
                list = accessor.hasImportExport ? new anchor_t { href = path.AppendIf("list"), } : null,

            };
            // An all-null result means no section and no anchor, and returning null lets the
            // caller omit the element.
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
        /// Sections are written in field order; list has no counterpart here because it holds only
        /// an href.
        /// </summary>
        public void Config(Hashtable config)
        {
            if (this.system != null)
            {
                this.system.Config(config);
            }
            if (this.network != null)
            {
                this.network.Config(config);
            }
            if (this.serial != null)
            {
                this.serial.Config(config);
            }
            if (this.video != null)
            {
                this.video.Config(config);
            }
            if (this.channel != null)
            {
                this.channel.Config(config);
            }
            if (this.menu != null)
            {
                this.menu.Config(config);
            }
            if (this.playback != null)
            {
                this.playback.Config(config);
            }
            if (this.distribution != null)
            {
                this.distribution.Config(config);
            }
            if (this.distribution1 != null)
            {
                this.distribution1.Config(config);
            }
            if (this.recording != null)
            {
                this.recording.Config(config);
            }
            if (this.input != null)
            {
                this.input.Config(config);
            }
            if (this.encoding != null)
            {
                this.encoding.Config(config);
            }
            if (this.OSD != null)
            {
                this.OSD.Config(config);
            }
            if (this.HTTP_live0 != null)
            {
                this.HTTP_live0.Config(config);
            }
            if (this.HTTP_live1 != null)
            {
                this.HTTP_live1.Config(config);
            }
        }
    }
} // namespace SELREVIO.version_1_1.relay.settings
