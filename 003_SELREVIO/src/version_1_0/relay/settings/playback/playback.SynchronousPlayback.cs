/*
 * Defines the synchronous_playback settings node and its leaves for the playback namespace,
 * reading a flat configuration table under keys prefixed "playback.synchronous_playback.". The
 * node's Create checks the expansion depth, loads the table once if none was passed, and then
 * builds the whole node only when a mode value is found. Each leaf reads one key and yields null
 * when that key is absent, which leaves its element out of the serialized output.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.playback
{
    [Serializable, ThisXmlRoot("synchronous_playback")]
    public class synchronous_playback_t {
        /// <summary>
        /// Set only on a stub built when the depth budget is exhausted; it holds the path passed
        /// in.
        /// </summary>
        [ThisXmlAttribute]
        public
        string href = null;
        [ThisXmlElement(Order = 0)]
        public
        mode_t mode = null;
        [ThisXmlElement(Order = 1)]
        public
        video_frame_after_seek_t video_frame_after_seek = null;
        [ThisXmlElement(Order = 2)]
        public
        multicast_address_t multicast_address = null;
        [ThisXmlElement(Order = 3)]
        public
        port_t port = null;
        [ThisXmlElement(Order = 4)]
        public
        external_synchronization_t external_synchronization = null;
        public static synchronous_playback_t Create(
            string path, int expand,
            util.Timer timer, util.IAccessor accessor, Hashtable config
        ) {
            // The test uses the incoming value. No child here takes a depth, so the decrement has
            // no effect below this point.
            if (expand-- < 0) {
                return new synchronous_playback_t { href = path };
            }
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            // mode acts as the gate. Without a mode value the node is null, even if other
            // synchronous_playback keys are set. This mode_t.Create takes the key as a fourth
            // argument.
            mode_t mode_ = mode_t.Create(timer, accessor, config, "playback.synchronous_playback.mode");
            if (mode_ != null) {
                // The same table is passed to all four remaining leaves, so no further loads
                // happen once config is set.
                return new synchronous_playback_t {
                    mode = mode_,
                    video_frame_after_seek = video_frame_after_seek_t.Create(timer, accessor, config),
                    multicast_address = multicast_address_t.Create(timer, accessor, config),
                    port = port_t.Create(timer, accessor, config),
                    external_synchronization = external_synchronization_t.Create(timer, accessor, config)
                };
            }
            return null;
        }
    }

    [Serializable, ThisXmlRoot("video_frame_after_seek")]
    public class video_frame_after_seek_t {
        [XmlText]
        public string text = null;
        public static video_frame_after_seek_t Create(util.Timer timer, util.IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["playback.synchronous_playback.video_frame_after_seek"];
            if (obj != null) {
                return new video_frame_after_seek_t {
                    text = obj.ToString()
                };
            }
            return null;
        }
    }

    [Serializable, ThisXmlRoot("multicast_address")]
    public class multicast_address_t {
        [XmlText]
        public string text = null;
        public static multicast_address_t Create(util.Timer timer, util.IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["playback.synchronous_playback.multicast_address"];
            if (obj != null) {
                return new multicast_address_t {
                    text = obj.ToString()
                };
            }
            return null;
        }
    }

    [Serializable, ThisXmlRoot("port")]
    public class port_t {
        /// <summary>
        /// The port is kept as string text with no numeric parse, so whatever ToString yields is
        /// emitted unchanged.
        /// </summary>
        [XmlText]
        public string text = null;
        public static port_t Create(util.Timer timer, util.IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            object obj = config["playback.synchronous_playback.port"];
            if (obj != null) {
                return new port_t {
                    text = obj.ToString()
                };
            }
            return null;
        }
    }

    [Serializable, ThisXmlRoot("external_synchronization")]
    public class external_synchronization_t {
        /// <summary>
        /// Serialized as an attribute of external_synchronization, so that element has no text
        /// content of its own.
        /// </summary>
        [ThisXmlAttribute]
        public string enabled = null;
        public static external_synchronization_t Create(util.Timer timer, util.IAccessor accessor, Hashtable config) {
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            // Only the ".enabled" key is read; the element exists exactly when this key is
            // present.
            object obj = config["playback.synchronous_playback.external_synchronization.enabled"];
            if (obj != null) {
                return new external_synchronization_t {
                    enabled = obj.ToString()
                };
            }
            return null;
        }
    }
}
