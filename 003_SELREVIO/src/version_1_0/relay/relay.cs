/*
 * Builds the top-level relay resource tree for XML serialization from an accessor's status and
 * config data. relay_t.Create works out how deep to expand and turns on the accessor fetch flags
 * that depth needs. It then fetches one status table and hands it to the leaf builders and the
 * status subtree, while settings gets null so it fetches config itself. Each leaf type reads one
 * key from the status table and returns null when the key is missing or cannot be parsed, which
 * leaves that element out. The namespace classes add ".relay" to the base URI, and the child
 * members use their own namespaces' attributes.
 */
using SELREVIO.version_1_0.relay.control;
using SELREVIO.version_1_0.relay.settings;
using SELREVIO.version_1_0.relay.status;
using SELREVIO.version_1_0.util;
using System;
using System.Collections;
using System.Security;
using System.Xml;
using System.Xml.Serialization;

//<relay href="/relay">
//    <date_and_time>2014-11-13T22:24:54+09:00</date_and_time>
//    <device_name/>
//    <firmware_version>JertS5N3.54D.1 Build 0228</firmware_version>
//    <firmware_update_file/>
//    <settings href="/relay/settings/"/>
//    <status href="/relay/status/"/>
//    <control href="/relay/control/" state="running">
//        <contents_download href="/relay/control/contents_download"/>
//    </control>
//</relay>

namespace SELREVIO.version_1_0.relay
{
    #region ThisNamespace

    public class ThisNamespace : global::SELREVIO.version_1_0.ThisNamespace
    {
        /// <summary>
        /// This instance is held so the static URI property can read the overridable instance
        /// property URI_.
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
                // An empty base URI gives an empty URI here, so every namespace nested on this one
                // stays empty as well.
                if (!base.URI_.IsNullOrEmpty())
                    return base.URI_ + ".relay";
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
    [ThisXmlRoot("relay")]
    public class relay_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlAttribute]
        public string host;

        [ThisXmlElement(Order = 0)]
        public date_and_time_t date_and_time;

        [ThisXmlElement(Order = 1)]
        public device_name_t device_name;

        [ThisXmlElement(Order = 2)]
        public firmware_version_t firmware_version;

        [ThisXmlElement(Order = 3)]
        public firmware_update_file_t firmware_update_file;

        /// <summary>
        /// The settings, status and control members use their own namespaces' element attributes.
        /// Those children therefore serialize in their child namespaces rather than the relay
        /// namespace.
        /// </summary>
        [settings.ThisXmlElement(Order = 4)]
        public settings_t settings;

        [status.ThisXmlElement(Order = 5)]
        public status_t status;

        [control.ThisXmlElement(Order = 6)]
        public control_t control;

        public static relay_t Create(String path, int expand, String host, Timer timer, IAccessor accessor, Hashtable status)
        {
            // The test uses the value before the decrement, and afterwards expand is the depth
            // left for children. A call with 3 leaves 2, which turns on both the HDD and the
            // transfer fetch below. A call with 1 leaves 0, which turns on neither. A call with 0
            // leaves -1, so every child comes back as an href stub.
            if (expand-- < 0)
                return new relay_t() { href = path };

            // Each fetch flag is set once. When a flag is newly set, the caller's status table is
            // dropped, so status is fetched again after the change instead of reusing a table
            // fetched before it.
            if (!accessor.getDatetime)
            {
                accessor.getDatetime = true;
                status = null;
            }

            // HDD state is wanted only when at least two more levels will be expanded. The
            // transfer check below needs only one.
            if (!accessor.getHddState && 2 <= expand)
            {
                accessor.getHddState = true;
                status = null;
            }

            if (!accessor.getTransferState && 1 <= expand)
            {
                accessor.getTransferState = true;
                status = null;
            }

            // One status table is fetched here and shared by all the leaves and the status
            // subtree.
            if (status == null)
                status = accessor.GetStatus(timer.remain);

            // settings is passed null so it fetches config on its own, and control takes no table
            // at all.
            return new relay_t()
            {
                host = host,
                date_and_time = date_and_time_t.Create(timer, accessor, status),
                device_name = device_name_t.Create(timer, accessor, status),
                firmware_version = firmware_version_t.Create(timer, accessor, status),
                firmware_update_file = firmware_update_file_t.Create(),
                settings = settings_t.Create(path.AppendIf("settings/"), expand, timer, accessor, null),
                status = status_t.Create(path.AppendIf("status/"), expand, timer, accessor, status),
                control = control_t.Create(path.AppendIf("control/"), expand, timer, accessor),
            };
        }
    }

    [Serializable]
    [ThisXmlRoot("date_and_time")]
    public class date_and_time_t
    {
        [XmlText]
        public DateTime text;

        public static date_and_time_t Create(Timer timer, IAccessor accessor, Hashtable status)
        {
            // This repeats relay_t's datetime check so the builder also works when called on its
            // own. After relay_t.Create the flag is already set, so the shared table is kept.
            if (!accessor.getDatetime)
            {
                accessor.getDatetime = true;
                status = null;
            }

            if (status == null)
                status = accessor.GetStatus(timer.remain);

            // A missing key, or a string that TryDateTime cannot parse, makes the result null, so
            // the element is left out of the output.
            var datetime = status["date_and_time"];

            if (datetime == null)
                return null;

            var value = DateTimeExtension.TryDateTime(datetime.ToString());

            if (!value.HasValue)
                return null;

            return new date_and_time_t()
            {
                text = DateTimeExtension.ToLocalTimeIf(value.Value)
            };
        }
    }

    [Serializable]
    [ThisXmlRoot("device_name")]
    public class device_name_t
    {
        [XmlText]
        public String text;

        public static device_name_t Create(Timer timer, IAccessor accessor, Hashtable status)
        {
            // A status table is fetched here only when the caller passes none.
            if (status == null)
                status = accessor.GetStatus(timer.remain);

            var device_name = status["device_name"];

            if (device_name != null)
                return new device_name_t()
                {
                    text = device_name.ToString()
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("firmware_version")]
    public class firmware_version_t
    {
        [XmlText]
        public String text;

        public static firmware_version_t Create(Timer timer, IAccessor accessor, Hashtable status)
        {
            if (status == null)
                status = accessor.GetStatus(timer.remain);

            var firmware_version = status["firmware_version"];

            if (firmware_version != null)
                return new firmware_version_t()
                {
                    text = firmware_version.ToString()
                };

            return null;
        }
    }

    [Serializable]
    [ThisXmlRoot("firmware_update_file")]
    public class firmware_update_file_t
    {
        [XmlText]
        public String text;

        /// <summary>
        /// Status is never read here. text stays null, so the element is written with no content.
        /// </summary>
        public static firmware_update_file_t Create()
        {
            return new firmware_update_file_t();
        }
    }
}
