/*
 * Builds the settings subtree of the relay resource for XML serialization. settings_t.Create
 * fetches one config table and hands it to the system, network, serial, video, channel, menu and
 * playback builders, each under its own path and namespace. It also adds a list anchor when the
 * accessor supports import and export. The namespace classes add ".settings" to the relay
 * namespace, and child namespaces such as playback build on this one.
 */
using SELREVIO.version_1_0;
using SELREVIO.version_1_0.util;
using System;
using System.Collections;
using System.Xml.Serialization;

//<settings href="/relay/settings/"/>

namespace SELREVIO.version_1_0.relay.settings
{
    #region this

    public class ThisNamespace : global::SELREVIO.version_1_0.relay.ThisNamespace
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
                // An empty relay namespace gives an empty one here, and therefore for every
                // namespace nested below settings.
                if (!base.URI_.IsNullOrEmpty())
                    return base.URI_ + ".settings";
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
    [ThisXmlRoot("settings")]
    public class settings_t
    {
        [ThisXmlAttribute]
        public string href;

        /// <summary>
        /// Each child uses its own namespace's element attribute, so it serializes in that child
        /// namespace. Only list uses the settings namespace.
        /// </summary>
        [system.ThisXmlElement(Order = 0)]
        public system.system_t system;

        [network.ThisXmlElement(Order = 1)]
        public network.network_t network;

        [serial.ThisXmlElement(Order = 2)]
        public serial.serial_t serial;

        [video.ThisXmlElement(Order = 3)]
        public video.video_t video;

        [channel.ThisXmlElement(Order = 4)]
        public channel.channel_t channel;

        [menu.ThisXmlElement(Order = 5)]
        public menu.menu_t menu;

        [playback.ThisXmlElement(Order = 6)]
        public playback.playback_t playback;

        [ThisXmlElement(Order = 7)]
        public anchor_t list;

        public static settings_t Create(String path, int expand, Timer timer, IAccessor accessor, Hashtable config)
        {
            // The value is tested before the decrement. A call with 0 builds this node and passes
            // -1 to the children, so each child returns only an href stub.
            if (expand-- < 0)
                return new settings_t() { href = path };

            // Network state is turned on only when at least one more level is expanded, that is,
            // for a call with 2 or more. Turning it on drops any table passed in, so config is
            // fetched after the flag is set; relay_t passes null anyway.
            if (!accessor.getNetworkState && 1 <= expand)
            {
                accessor.getNetworkState = true;
                config = null;
            }

            if (config == null)
                config = accessor.GetConfig(timer.remain);

            // If GetConfig yields null, the whole settings element is dropped rather than built
            // with empty children.
            if (config == null)
                return null;

            // list is an anchor to path plus "list" and is present only when hasImportExport is
            // set. Unlike the other children, it is never expanded.
            return new settings_t()
            {
                system = settings.system.system_t.Create(path.AppendIf("system/"), expand, timer, accessor, config),
                network = settings.network.network_t.Create(path.AppendIf("network/"), expand, timer, accessor, config),
                serial = settings.serial.serial_t.Create(path.AppendIf("serial/"), expand, timer, accessor, config),
                video = settings.video.video_t.Create(path.AppendIf("video/"), expand, timer, accessor, config),
                channel = settings.channel.channel_t.Create(path.AppendIf("channel/"), expand, timer, accessor, config),
                menu = settings.menu.menu_t.Create(path.AppendIf("menu/"), expand, timer, accessor, config),
                playback = settings.playback.playback_t.Create(path.AppendIf("playback/"), expand, timer, accessor, config),
                list = !accessor.hasImportExport ? null : new anchor_t { href = path.AppendIf("list") },
            };
        }
    }
}
