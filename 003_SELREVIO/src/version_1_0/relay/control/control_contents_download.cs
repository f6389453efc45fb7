/*
 * Models the relay's control resource for XML output and applies a restart request from it.
 * ThisNamespace adds ".control" to the relay namespace URI, and the three attribute classes put
 * that URI on every root, element and attribute they mark, so control_t serializes in its own
 * namespace. control_t.Create builds either a bare href stub or an expanded node. Apply acts on a
 * deserialized state value by calling the accessor's Reboot.
 */
using SELREVIO.version_1_0;
using SELREVIO.version_1_0.util;
using System;
using System.Xml.Serialization;

//<control href="/relay/control/" state="running">
//    <contents_download href="/relay/control/contents_download"/>
//</control>

namespace SELREVIO.version_1_0.relay.control
{
    #region this

    public class ThisNamespace : global::SELREVIO.version_1_0.relay.ThisNamespace
    {
        /// <summary>
        /// Static properties cannot reach the virtual URI_ chain directly, so a single instance is
        /// kept for the static URI property to read it through.
        /// </summary>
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
                // When the parent URI is empty, this one is empty too, rather than a bare
                // ".control".
                if (!base.URI_.IsNullOrEmpty())
                    return base.URI_ + ".control";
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
    [ThisXmlRoot("control")]
    public class control_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlAttribute]
        public string state;

        [ThisXmlElement(Order = 0)]
        public anchor_t contents_download;

        public static control_t Create(String path, int expand, Timer timer, IAccessor accessor)
        {
            // The value is tested before it is decremented. An expand of 0 still builds the full
            // node, and an expand of -1 gives only the href stub.
            if (expand-- < 0)
                return new control_t() { href = path };

            var control = new control_t()
            {
                state = "running",
            };

            // The download anchor is added only when the accessor reports hasDownloadTxt.
            // Otherwise the member stays null and the element is left out.
            if (accessor.hasDownloadTxt)
                control.contents_download = anchor_t.Create(path.AppendIf("contents_download"));

            return control;
        }

        public void Apply(Timer timer, IAccessor accessor)
        {
            // A reboot happens only when CompareNoCase against "restarting" returns 0, and it is
            // bounded by the timer's remaining time. Any other state does nothing.
            if (state.CompareNoCase("restarting") == 0)
                accessor.Reboot(timer.remain);
        }
    }
}
