/*
 * Builds the XML-serializable channel settings node from a flat configuration table, and gives the
 * channel namespace its own URI and attribute types. channel_t.Create either returns a stub
 * holding only an href, or fetches the configuration once and hands that same table to each
 * child's Create. The contents and filler children get the path and a reduced depth, so below the
 * depth limit they become href stubs in turn. The attribute subclasses put the namespace URI on
 * the serialized root, elements and attributes.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using SELREVIO.DateTimeExtensions;
using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.relay.settings.channel
{
    public class ThisNamespace : SELREVIO.version_1_0.relay.settings.ThisNamespace {
        public static string URI { get { return instance.URI_; }}
        static ThisNamespace instance = new ThisNamespace();

        /// <summary>
        /// Appends ".channel" to the parent settings URI; when the parent URI is null or empty, the
        /// result is the empty string instead of a bare suffix.
        /// </summary>
        protected override string URI_ { get {
            return base.URI_.IsNullOrEmpty() ? "" : base.URI_ + ".channel";
        }}
    }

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

    [Serializable, ThisXmlRoot("channel")]
    public class channel_t {
        [ThisXmlAttribute]
        public
        string href = null;
        [ThisXmlElement(Order = 0)]
        public
        contents_t contents = null;
        [ThisXmlElement(Order = 1)]
        public
        filler_t filler = null;
        [ThisXmlElement(Order = 2)]
        public
        initial_channel_t initial_channel = null;
        [ThisXmlElement(Order = 3)]
        public
        schedule_file_t schedule_file = null;

        public static channel_t Create(
            string path, int expand,
            Timer timer, IAccessor accessor, Hashtable config
        ) {
            // Post-decrement: the test uses the incoming value, and the children receive one less.
            // With expand 0 this node expands, and contents and filler get -1, so they come back
            // as href stubs. With expand -1 this node is itself a stub.
            if (expand-- < 0) {
                return new channel_t { href = path };
            }
            // The table is loaded here once and shared by all four children; a non-null config
            // from the caller is reused as is.
            if (config == null) {
                config = accessor.GetConfig(timer.remain);
            }

            return new channel_t {
                contents = contents_t.Create(path.AppendIf("contents/"), expand, timer, accessor, config),
                filler = filler_t.Create(path.AppendIf("filler/"), expand, timer, accessor, config),
                initial_channel = initial_channel_t.Create(timer, accessor, config),
                schedule_file = schedule_file_t.Create(timer, accessor, config)
            };
        }
    }
}
