/*
 * Models the /control resource as XML-serializable nodes in their own namespace, built from a flat
 * control table the same way as the information tree. Create recurses with a decreasing expand
 * depth, returns href-only stubs for collapsed nodes, and fetches the table from the accessor only
 * at the entry point. Several nodes also carry Apply, which turns a deserialized request into one
 * accessor call chosen by a state string. An unknown state in control, monitor or key is rejected
 * with an HTTP 400 fault. Unlike most nodes, HDMI_CEC, remote and storage_drives are kept when
 * their own key exists, even if no child was found.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Net;
using System.Web;
using SELREVIO.version_1_1.util;
using log4net;

namespace SELREVIO.version_1_1.relay.control
{
    #region namespace, attribute...
    /// <summary>
    /// Gives the control types their own XML namespace: the base URI with ".control" appended, or
    /// an empty string when the base URI is null or empty.
    /// </summary>
    public class ThisNamespace : relay.ThisNamespace
    {
        /// <summary>
        /// A single instance lets the static URI reach the overridden virtual URI_.
        /// </summary>
        private static ThisNamespace instance = new ThisNamespace();
        /// <summary>
        /// new hides the base static URI, so code reading ThisNamespace.URI here gets the suffixed
        /// value.
        /// </summary>
        new public static string URI { get { return instance.URI_; } }

        protected override string URI_
        {
            get { return !base.URI_.IsNullOrEmpty() ? base.URI_ + ".control" : ""; }
        }
    }

    /// <summary>
    /// These classes share their names with the attributes of the enclosing relay namespace. Inside
    /// this namespace, C# name lookup resolves ThisXmlRoot, ThisXmlElement and ThisXmlAttribute to
    /// these classes, so every control element goes into the ".control" namespace.
    /// </summary>
    public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
    {
        public ThisXmlRootAttribute()                 : base()            { Namespace = ThisNamespace.URI ; IsNullable = false; }
        public ThisXmlRootAttribute(string elementName) : base(elementName) { Namespace = ThisNamespace.URI ; IsNullable = false; }
    }
    public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
    {
        /// <summary>
        /// IsNullable false makes XmlSerializer omit a null member instead of writing an xsi:nil
        /// element; this is what lets Create prune a child by returning null.
        /// </summary>
        public ThisXmlElementAttribute()                     : base()            { Namespace = ThisNamespace.URI ; IsNullable = false; }
        public ThisXmlElementAttribute(string elementName) : base(elementName) { Namespace = ThisNamespace.URI ; IsNullable = false; }
    }
    public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
    {
        /// <summary>
        /// Setting Namespace on an attribute makes the serializer write it namespace-qualified.
        /// </summary>
        public ThisXmlAttributeAttribute()                      : base()                { Namespace = ThisNamespace.URI; }
        public ThisXmlAttributeAttribute(string attributeName) : base(attributeName)  { Namespace = ThisNamespace.URI; }
    }
    #endregion

    /// <summary>
    /// /control
    /// </summary>
    [Serializable, ThisXmlRoot("control")]
    public class control_t
    {
        internal const string xpath = "/control/";

        /// <summary>
        /// Set only on the collapsed stub.
        /// </summary>
        [ThisXmlAttribute]
        public string href;
        /// <summary>
        /// On an incoming request, selects the power action that Apply performs.
        /// </summary>
        [ThisXmlAttribute]
        public string state;
        [ThisXmlElement]
        public firmware_update_t firmware_update;
        [ThisXmlElement]
        public HDMI_CEC_t HDMI_CEC;
        [ThisXmlElement]
        public remote_t remote;
        /// <summary>
        /// playback_request, control_request and contents_download are only links: each is made
        /// from a path and reads nothing further from the table.
        /// </summary>
        [ThisXmlElement]
        public anchor_t playback_request;
        [ThisXmlElement]
        public anchor_t control_request;
        [ThisXmlElement]
        public anchor_t contents_download;
        [ThisXmlElement]
        public storage_drives_t storage_drives;
        [ThisXmlElement]
        public recording_t recording;
        [ThisXmlElement]
        public uploading_t uploading;

        /// <summary>
        /// Negative expand gives a stub, or null when a supplied table lacks "/control/". Otherwise
        /// the table is fetched here if none was supplied, and expand is decremented before
        /// recursing.
        /// </summary>
        public static control_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (expand < 0)
            {
                if (control != null && null == control[xpath])
                {
                    return null;
                }

                return new control_t { href = path };
            }

            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, expand);
            }
            expand--;

            // recording and uploading take no path or expand and read directly from the shared
            // table.
            var r = new control_t {
                state = control["/control/@state"].TryString(),
                firmware_update = firmware_update_t.Create(path.AppendIf("firmware_update/"), expand, keeper, accessor, control),
                HDMI_CEC = HDMI_CEC_t.Create(path.AppendIf("HDMI_CEC/"), expand, keeper, accessor, control),
                remote = remote_t.Create(path.AppendIf("remote/"), expand, keeper, accessor, control),
                playback_request = ((control["/control/playback_request"] != null)
                                        ? anchor_t.Create(path.AppendIf("playback_request"))
                                        : null),
                control_request = ((control["/control/control_request"] != null)
                                        ? anchor_t.Create(path.AppendIf("control_request"))
                                        : null),
                contents_download = ( (accessor.hasDownloadTxt)
                                        ? anchor_t.Create(path.AppendIf("contents_download"))
                                        : null),
                storage_drives = storage_drives_t.Create(path.AppendIf("storage_drives/"),expand, keeper, accessor, control),
                recording = recording_t.Create(keeper, accessor, control),
                uploading = uploading_t.Create(keeper, accessor, control),
            };

            return r.AllPublicMemberIsNull() ? null : r;
        }


        /// <summary>
        /// Checks state against each literal in turn with CompareNoCase and makes exactly one
        /// accessor call on a match. Any other value throws a 400 WebFaultException that quotes the
        /// rejected state, so no accessor method is reached.
        /// </summary>
        public void Apply(TimeKeeper keeper, IAccessor accessor)
        {
            if (state.CompareNoCase("restarting") == 0) {
                accessor.Reboot(keeper.remain);
            }
            else
            if (state.CompareNoCase("halting") == 0) {
                accessor.Halt(keeper.remain);
            }
            else
            if (state.CompareNoCase("halting2") == 0) {
                accessor.Halt2(keeper.remain);
            }
            else
            if (state.CompareNoCase("running") == 0) {
                accessor.Boot(keeper.remain);
            }
            else
            {
                throw new WebFaultException<string>(string.Format("state is invalid. [{0}]", state), HttpStatusCode.BadRequest);
            }
        }
    }


    /// <summary>
    /// /control/firmware_update
    /// </summary>
    [Serializable, ThisXmlRoot("firmware_update")]
    public class firmware_update_t
    {
        internal const string xpath = "/control/firmware_update/";

        [ThisXmlAttribute]
        public string href;
        /// <summary>
        /// Apply acts only when this is "running".
        /// </summary>
        [ThisXmlAttribute]
        public string state;
        [ThisXmlElement]
        public version_check_t version_check;
        [ThisXmlElement]
        public URL_t URL;
        [ThisXmlElement]
        public last_result_t last_result;

        /// <summary>
        /// Same expand handling as control_t. last_result also receives this node's xpath as its
        /// parent key, along with the decremented depth.
        /// </summary>
        public static firmware_update_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (expand < 0)
            {
                if (control != null && null == control[xpath])
                {
                    return null;
                }

                return new firmware_update_t { href = path };
            }

            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, expand);
            }
            expand--;

            var r = new firmware_update_t {
                state = control["/control/firmware_update/@state"].TryString(),
                version_check = version_check_t.Create(keeper, accessor, control),
                URL = URL_t.Create(keeper, accessor, control),
                last_result = last_result_t.Create(path.AppendIf("last_result/"), expand, keeper, accessor, control, xpath),
            };

            return r.AllPublicMemberIsNull() ? null : r;
        }


        /// <summary>
        /// Starts an update only for state "running"; any other state returns without calling the
        /// accessor and without an error. A URL with non-empty text is required; without one, the
        /// request fails with 400 before anything is sent.
        /// </summary>
        public void Apply(TimeKeeper keeper, IAccessor accessor)
        {
            if (state.CompareNoCase("running") == 0) {
                if (URL == null || URL.text.IsNullOrEmpty())
                {
                    throw new WebFaultException<string>(string.Format("firmware_update.URL is missing."), HttpStatusCode.BadRequest);
                }

                // skip_sha is true only when version_check is present and its enabled is something
                // other than "true". For example, enabled "false" gives true, while a missing
                // version_check gives false, so the check stays on by default.
                bool skip_sha = (version_check != null && version_check.enabled.CompareNoCase("true") != 0);
                accessor.FirmwareUpdate(keeper.remain, URL.text, skip_sha);
            }
        }
    }

    /// <summary>
    /// /control/firmware_update/version_check
    /// </summary>
    [Serializable, ThisXmlRoot("version_check")]
    public class version_check_t
    {
        internal const string xpath = "/control/firmware_update/version_check";

        [ThisXmlAttribute]
        public string enabled;

        public static version_check_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, 0);
            }

            // Always constructed, then discarded by the all-null test, so a missing enabled
            // attribute yields no element.
            var r = new version_check_t {
                enabled = control["/control/firmware_update/version_check/@enabled"].TryString(),
            };

            return r.AllPublicMemberIsNull() ? null : r;
        }
    }

    /// <summary>
    /// /control/firmware_update/URL
    /// </summary>
    [Serializable, ThisXmlRoot("URL")]
    public class URL_t
    {
        internal const string xpath = "/control/firmware_update/URL";

        [XmlText]
        public string text;

        public static URL_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, 0);
            }

            // Missing text yields null here, which firmware_update_t.Apply then reports as a
            // missing URL.
            var r = new URL_t {
                text = control[xpath].TryString(),
            };

            return r.AllPublicMemberIsNull() ? null : r;
        }
    }


    /// <summary>
    /// /control/HDMI_CEC
    /// </summary>
    [Serializable, ThisXmlRoot("HDMI_CEC")]
    public class HDMI_CEC_t
    {
        internal const string xpath = "/control/HDMI_CEC/";

        [ThisXmlAttribute]
        public string href;
        [ThisXmlElement]
        public monitor_t monitor;

        public static HDMI_CEC_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (expand < 0)
            {
                if (control != null && null == control[xpath])
                {
                    return null;
                }

                return new HDMI_CEC_t { href = path };
            }

            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, expand);
            }
            expand--;

            var r = new HDMI_CEC_t {
                monitor = monitor_t.Create(keeper, accessor, control),
            };

            // Kept when the table has "/control/HDMI_CEC/" even if monitor is absent, so an
            // existing but empty node still appears as an element instead of vanishing.
            return ( !r.AllPublicMemberIsNull() || control[xpath] != null ) ? r : null;
        }
    }

    /// <summary>
    /// /control/HDMI_CEC/monitor
    /// </summary>
    [Serializable, ThisXmlRoot("monitor")]
    public class monitor_t
    {
        internal const string xpath = "/control/HDMI_CEC/monitor";

        [ThisXmlAttribute]
        public string state;

        public static monitor_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, 0);
            }

            // Any non-null value is converted with ToString.
            var val = control["/control/HDMI_CEC/monitor/@state"];
            if (val != null)
            {
                var r = new monitor_t {
                    state = val.ToString(),
                };

                return r;
            }

            return null;
        }


        /// <summary>
        /// Forwards a fixed "on" or "off" literal with the target name "monitor", not the raw state
        /// text. Any other state throws 400 before the accessor is called.
        /// </summary>
        public void Apply(TimeKeeper keeper, IAccessor accessor)
        {
            if (state.CompareNoCase("off") == 0) {
                accessor.PutHdmiCec(keeper.remain, "monitor", "off");
            }
            else
            if (state.CompareNoCase("on") == 0) {
                accessor.PutHdmiCec(keeper.remain, "monitor", "on");
            }
            else {
                throw new WebFaultException<string>(string.Format("HDMI_CEC.monitor.state is invalid. [{0}]", state), HttpStatusCode.BadRequest);
            }
        }
    }


    /// <summary>
    /// /control/remote
    /// </summary>
    [Serializable, ThisXmlRoot("remote")]
    public class remote_t
    {
        internal const string xpath = "/control/remote/";

        [ThisXmlAttribute]
        public string href;
        [ThisXmlElement]
        public key_t key;

        public static remote_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (expand < 0)
            {
                if (control != null && null == control[xpath])
                {
                    return null;
                }

                return new remote_t { href = path };
            }

            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, expand);
            }
            expand--;

            var r = new remote_t {
                key = key_t.Create(keeper, accessor, control),
            };

            // Same rule as HDMI_CEC_t: an existing "/control/remote/" key keeps the node even with
            // no key child.
            return (!r.AllPublicMemberIsNull() || control[xpath] != null) ? r : null;
        }
    }

    /// <summary>
    /// /control/remote/key
    /// </summary>
    [Serializable, ThisXmlRoot("key")]
    public class key_t
    {
        internal const string xpath = "/control/remote/key";

        [ThisXmlAttribute]
        public string state;
        [XmlText]
        public string text;

        public static key_t Create(TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, 0);
            }

            // The state attribute is optional here; the element exists only when its text, the key
            // name, is present.
            var state_value = control["/control/remote/key/@state"].TryString();
            var text_value = control[xpath].TryString();
            if (text_value != null)
            {
                var r = new key_t {
                    state = state_value,
                    text = text_value
                };

                return r;
            }

            return null;
        }


        /// <summary>
        /// Sends the key text with one of three fixed event literals chosen by state; any other
        /// state throws 400 before the accessor is called.
        /// </summary>
        public void Apply(TimeKeeper keeper, IAccessor accessor)
        {
            if (state.CompareNoCase("pressed") == 0) {
                accessor.PutRemoteKey(keeper.remain, text, "pressed");
            }
            else
            if (state.CompareNoCase("released") == 0) {
                accessor.PutRemoteKey(keeper.remain, text, "released");
            }
            else
            if (state.CompareNoCase("repeated") == 0) {
                accessor.PutRemoteKey(keeper.remain, text, "repeated");
            }
            else
            {
                throw new WebFaultException<string>(string.Format("remote.key.state is invalid. [{0}]", state), HttpStatusCode.BadRequest);
            }
        }
    }


    /// <summary>
    /// /control/storage_drives
    /// </summary>
    [Serializable, ThisXmlRoot("storage_drives")]
    public class storage_drives_t
    {
        internal const string xpath = "/control/storage_drives/";

        [ThisXmlAttribute]
        public string href;
        [ThisXmlElement]
        public USB1_t USB1;
        [ThisXmlElement]
        public USB2_t USB2;
        /// <summary>
        /// Resolves to this namespace's internal_HDD_t, which has format and check, not to the
        /// hwinfo class of the same name in the parent namespace.
        /// </summary>
        [ThisXmlElement]
        public internal_HDD_t internal_HDD;
        [ThisXmlElement]
        public SD_t SD;

        public static storage_drives_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (expand < 0)
            {
                if (control != null && null == control[xpath])
                {
                    return null;
                }

                return new storage_drives_t { href = path };
            }

            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, expand);
            }
            expand--;

            // Each drive gets its own sub-path and the decremented expand. With expand 0 here, the
            // drives receive -1 and come back as stubs for those whose keys exist in the table.
            var r = new storage_drives_t {
                USB1 = USB1_t.Create(path.AppendIf("USB1/"), expand, keeper, accessor, control),
                USB2 = USB2_t.Create(path.AppendIf("USB2/"), expand, keeper, accessor, control),
                internal_HDD = internal_HDD_t.Create(path.AppendIf("internal_HDD/"), expand, keeper, accessor, control),
                SD = SD_t.Create(path.AppendIf("SD/"), expand, keeper, accessor, control),
            };

            // Kept whenever "/control/storage_drives/" exists, even when no drive was found.
            return (!r.AllPublicMemberIsNull() || control[xpath] != null) ? r : null;
        }
    }


    /// <summary>
    /// /control/storage_drives/USB1
    /// </summary>
    [Serializable, ThisXmlRoot("USB1")]
    public class USB1_t
    {
        internal const string xpath = "/control/storage_drives/USB1/";

        [ThisXmlAttribute]
        public string href;
        [ThisXmlElement]
        public format_t format;
        [ThisXmlElement]
        public check_t check;

        /// <summary>
        /// Passes this drive's xpath as the parent key, so the same format_t and check_t classes
        /// serve all four drives. Unlike storage_drives_t, a drive with neither child is dropped.
        /// </summary>
        public static USB1_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (expand < 0)
            {
                if (control != null && null == control[xpath])
                {
                    return null;
                }

                return new USB1_t { href = path };
            }

            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, expand);
            }
            expand--;

            var r = new USB1_t {
                format = format_t.Create(path.AppendIf("format/"), expand, keeper, accessor, control, xpath),
                check = check_t.Create(path.AppendIf("check/"), expand, keeper, accessor, control, xpath),
            };

            return r.AllPublicMemberIsNull() ? null : r;
        }
    }


    /// <summary>
    /// /control/storage_drives/USB2
    /// </summary>
    [Serializable, ThisXmlRoot("USB2")]
    public class USB2_t
    {
        internal const string xpath = "/control/storage_drives/USB2/";

        [ThisXmlAttribute]
        public string href;
        [ThisXmlElement]
        public format_t format;
        [ThisXmlElement]
        public check_t check;

        /// <summary>
        /// Same as USB1_t, under the USB2 key.
        /// </summary>
        public static USB2_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (expand < 0)
            {
                if (control != null && null == control[xpath])
                {
                    return null;
                }

                return new USB2_t { href = path };
            }

            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, expand);
            }
            expand--;

            var r = new USB2_t {
                format = format_t.Create(path.AppendIf("format/"), expand, keeper, accessor, control, xpath),
                check = check_t.Create(path.AppendIf("check/"), expand, keeper, accessor, control, xpath),
            };

            return r.AllPublicMemberIsNull() ? null : r;
        }
    }


    /// <summary>
    /// /control/storage_drives/internal_HDD
    /// </summary>
    [Serializable, ThisXmlRoot("internal_HDD")]
    public class internal_HDD_t
    {
        /// <summary>
        /// The trailing slash lets format and check append their names to form their keys.
        /// </summary>
        internal const string xpath = "/control/storage_drives/internal_HDD/";

        [ThisXmlAttribute]
        public string href;
        [ThisXmlElement]
        public format_t format;
        [ThisXmlElement]
        public check_t check;

        /// <summary>
        /// Same as USB1_t, under the internal_HDD key.
        /// </summary>
        public static internal_HDD_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (expand < 0)
            {
                if (control != null && null == control[xpath])
                {
                    return null;
                }

                return new internal_HDD_t { href = path };
            }

            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, expand);
            }
            expand--;

            var r = new internal_HDD_t {
                format = format_t.Create(path.AppendIf("format/"), expand, keeper, accessor, control, xpath),
                check = check_t.Create(path.AppendIf("check/"), expand, keeper, accessor, control, xpath),
            };

            return r.AllPublicMemberIsNull() ? null : r;
        }
    }


    /// <summary>
    /// /control/storage_drives/SD
    /// </summary>
    [Serializable, ThisXmlRoot("SD")]
    public class SD_t
    {
        internal const string xpath = "/control/storage_drives/SD/";

        [ThisXmlAttribute]
        public string href;
        [ThisXmlElement]
        public format_t format;
        [ThisXmlElement]
        public check_t check;

        /// <summary>
        /// Same as USB1_t, under the SD key.
        /// </summary>
        public static SD_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, Hashtable control)
        {
            if (expand < 0)
            {
                if (control != null && null == control[xpath])
                {
                    return null;
                }

                return new SD_t { href = path };
            }

            if (null == control)
            {
                control = accessor.GetControl(keeper.remain, xpath, expand);
            }
            expand--;

            var r = new SD_t {
                format = format_t.Create(path.AppendIf("format/"), expand, keeper, accessor, control, xpath),
                check = check_t.Create(path.AppendIf("check/"), expand, keeper, accessor, control, xpath),
            };

            return r.AllPublicMemberIsNull() ? null : r;
        }
    }


}
