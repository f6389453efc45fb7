/*
 * Maps the monitoring settings to an XML-serializable tree and back. Each node's static Create
 * reads current values, mostly from the shared IpcObjectSingleton<WatchesDB> instance, and builds
 * its children down to a depth set by expand. A node reached with a negative expand holds only its
 * href, so it acts as a link rather than content. The matching Update methods walk a filled tree
 * from the top, skip null children and write the values they carry back into the same WatchesDB
 * instance. The This* attribute classes stamp every element and attribute with this level's
 * namespace URI, which is derived from the parent control namespace.
 */
using System;
using System.Xml.Serialization;
using SELREVIO.ipc;
using System.Collections.Generic;
using System.IO;

namespace SELREVIO.version_1_1.control.monitoring
{
    #region Namespace, XmlAttribute etc.
    //------------------------------------------
    public class ThisNamespace : version_1_1.control.ThisNamespace
    {
        /// <summary>
        /// One shared instance lets the static URI property reach the overridable URI_ chain; it is
        /// created once, when the type initializes.
        /// </summary>
        static ThisNamespace instance = new ThisNamespace();
        public new static string URI { get { return instance.URI_; } }
        /// <summary>
        /// Appends ".monitoring" to the parent namespace URI; when the parent gives a null or empty
        /// URI, an empty string is returned rather than a bare suffix.
        /// </summary>
        protected override string URI_
        {
            get
            {
                if (!base.URI_.IsNullOrEmpty()) return base.URI_ + ".monitoring";
                return "";
            }
        }
    }

    /// <summary>
    /// Root counterpart of the element attribute below; both constructors set the same namespace
    /// and non-nullable flag.
    /// </summary>
    public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
    {
        public ThisXmlRootAttribute()
        {
            Namespace = ThisNamespace.URI;
            IsNullable = false;
        }
        public ThisXmlRootAttribute(string elementName)
            : base(elementName)
        {
            Namespace = ThisNamespace.URI;
            IsNullable = false;
        }
    }
    /// <summary>
    /// IsNullable = false makes the serializer leave a null field out rather than write an xsi:nil
    /// element, which is how unexpanded or unset children drop out of the output.
    /// </summary>
    public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
    {
        public ThisXmlElementAttribute()
        {
            Namespace = ThisNamespace.URI;
            IsNullable = false;
        }
        public ThisXmlElementAttribute(string elementName)
            : base(elementName)
        {
            Namespace = ThisNamespace.URI;
            IsNullable = false;
        }
    }
    /// <summary>
    /// Attribute counterpart; XmlAttributeAttribute has no IsNullable, and a null string attribute
    /// is simply not written.
    /// </summary>
    public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
    {
        public ThisXmlAttributeAttribute()
        {
            Namespace = ThisNamespace.URI;
        }
        public ThisXmlAttributeAttribute(string attributeName)
            : base(attributeName)
        {
            Namespace = ThisNamespace.URI;
        }
    }
    //------------------------------------------
    #endregion

    /// <summary>v1.1 monitoring
    /// </summary>
    [Serializable]
    [ThisXmlRoot("monitoring")]
    public class monitoring_t
    {
        /// <summary>
        /// Filled only on stub nodes built with a negative expand; a fully built node leaves href
        /// null, so the attribute is omitted.
        /// </summary>
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public logging_t logging;

        [ThisXmlElement]
        public syslog_server_t syslog_server;

        [ThisXmlElement]
        public mail_notification_t mail_notification;

        [ThisXmlElement]
        public watches_t watches;

        [ThisXmlElement]
        public issue_definitions_t issue_definitions;

        /// <summary>
        /// expand is tested before it is decremented, so each child gets one level less. Trace:
        /// Create(p, 1) builds this node fully and calls each child with 0, so the children are
        /// also built fully; their own children get -1 and become href-only stubs. Create(p, -1)
        /// returns just { href = p }.
        /// </summary>
        public static monitoring_t Create(string path, Int32 expand)
        {
            if (expand-- < 0) return new monitoring_t { href = path };
            return new monitoring_t
            {
                logging = logging_t.Create(path.AppendIf("logging/"), expand),
                syslog_server = syslog_server_t.Create(path.AppendIf("syslog_server/"), expand),
                mail_notification = mail_notification_t.Create(path.AppendIf("mail_notification/"), expand),
                watches = watches_t.Create(path.AppendIf("watches/"), expand),
                issue_definitions = issue_definitions_t.Create(path.AppendIf("issue_definitions/"), expand),
            };
        }

        /// <summary>
        /// Writes back only logging, syslog_server and mail_notification; watches and
        /// issue_definitions are not touched here. A child is null when a deserialized document
        /// omits it, and it is then skipped.
        /// </summary>
        public void Update()
        {
            if (logging != null) logging.Update();
            if (syslog_server != null) syslog_server.Update();
            if (mail_notification != null) mail_notification.Update();
        }
    }

    /// <summary>v1.1 logging
    /// </summary>
    [Serializable]
    [ThisXmlRoot("logging")]
    public class logging_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public operation_log_t operation_log;

        [ThisXmlElement]
        public collected_log_t collected_log;

        /// <summary>
        /// Same depth rule as monitoring_t.Create: a negative expand gives an href-only node;
        /// otherwise both log sections are built with expand one lower.
        /// </summary>
        public static logging_t Create(string path, Int32 expand)
        {
            if (expand-- < 0) return new logging_t { href = path };
            return new logging_t
            {
                operation_log = operation_log_t.Create(path.AppendIf("operation_log/"), expand),
                collected_log = collected_log_t.Create(path.AppendIf("collected_log/"), expand),
            };
        }

        public void Update()
        {
            if (operation_log != null) operation_log.Update();
            if (collected_log != null) collected_log.Update();
        }
    }

    /// <summary>v1.1 logging.operation_log
    /// </summary>
    [Serializable]
    [ThisXmlRoot("operation_log")]
    public class operation_log_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public files_t files;

        public static operation_log_t Create(string path, Int32 expand)
        {
            // files is requested with expand -1, so it is always an href stub pointing at path +
            // "files/", and no directory is listed here.
            if (expand-- < 0) return new operation_log_t { href = path };
            return new operation_log_t
            {
                files = files_t.Create(path.AppendIf("files/"), -1, null),
            };
        }

        /// <summary>
        /// operation_log carries no settings, so there is nothing to write back.
        /// </summary>
        public void Update()
        {
        }
    }

    [Serializable]
    [ThisXmlRoot("files")]
    public class files_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlAttribute]
        public string unit;

        [ThisXmlAttribute(DataType = "integer")]
        public string size;

        [ThisXmlElement]
        public List<file_t> file;

        /// <summary>
        /// Lists the files under dir and totals their sizes. The negative-expand check runs before
        /// the null-dir check, so a stub is returned even when dir is null; with expand of 0 or
        /// more, a null dir yields null. A null result from GetFiles is treated as an empty list.
        /// </summary>
        public static files_t Create(string path, Int32 expand, string dir)
        {
            if (expand-- < 0) return new files_t { href = path };
            if (dir == null) return null;
            var files = new files_t { file = new List<file_t>() };
            long size = 0;
            foreach (var fi in IpcObjectSingleton<FileOperation>.instance.GetFiles(dir, null) ?? new List<FileInfo>())
            {
                // file_t.Create returns null for a file outside dir; such a file is left out of
                // the list, but its Length still counts toward size.
                var file = file_t.Create(fi, dir, path);
                if (file != null) files.file.Add(file);
                size += fi.Length;
            }
            // unit and size are set only when at least one file was listed. For example, files of
            // 100 and 250 bytes give size "350"; an empty directory yields an empty file list with
            // no size.
            if (files.file.Count > 0)
            {
                files.unit = "byte";
                files.size = size.ToString();
            }
            return files;
        }
    }

    [Serializable]
    [ThisXmlRoot("file")]
    public class file_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlAttribute]
        public string unit;

        [ThisXmlAttribute(DataType = "integer")]
        public string size;

        /// <summary>
        /// Builds an href relative to dir. With dir C:\logs and FullName C:\logs\a\b.txt, removing
        /// the prefix leaves \a\b.txt, the leading separator is dropped, backslashes become
        /// slashes, and href is path + "a/b.txt". A FullName that does not start with dir returns
        /// null.
        /// </summary>
        public static file_t Create(FileInfo fi, string dir, string path)
        {
            var name = fi.FullName;
            if (!name.StartsWith(dir)) return null;
            name = name.Remove(0, dir.Length);
            // Either separator form may follow the prefix, so both are checked, and only one
            // leading character is removed.
            if (name.StartsWith("\\")) name = name.Remove(0, 1);
            else if (name.StartsWith(Path.DirectorySeparatorChar.ToString())) name = name.Remove(0, 1);
            return new file_t
            {
                href = path + name.Replace("\\", "/"),
                unit = "byte",
                size = fi.Length.ToString(),
            };
        }
    }

    /// <summary>v1.1 logging.collected_log
    /// </summary>
    [Serializable]
    [ThisXmlRoot("collected_log")]
    public class collected_log_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public retention_days_t retention_days;

        [ThisXmlElement]
        public files_t files;

        public static collected_log_t Create(string path, Int32 expand)
        {
            // retention_days is always read from WatchesDB, while files, as in operation_log_t, is
            // requested with expand -1 and so is always an href stub.
            if (expand-- < 0) return new collected_log_t { href = path };
            return new collected_log_t
            {
                retention_days = retention_days_t.Create(),
                files = files_t.Create(path.AppendIf("files/"), -1, null),
            };
        }

        public void Update()
        {
            if (retention_days != null) retention_days.Update();
        }
    }

    [Serializable]
    [ThisXmlRoot("retention_days")]
    public class retention_days_t
    {
        [ThisXmlAttribute]
        public string utit;

        [System.Xml.Serialization.XmlText]
        public Int32 text;

        public static retention_days_t Create()
        {
            // log_retention_days is held as a string in WatchesDB and converted with TryInt32,
            // passing 100.
            return new retention_days_t { text = IpcObjectSingleton<WatchesDB>.instance.log_retention_days.TryInt32(100) };
        }

        public void Update()
        {
            // Stores the integer back as its decimal string, the form that Create reads.
            IpcObjectSingleton<WatchesDB>.instance.log_retention_days = text.ToString();
        }
    }

    /// <summary>v1.1 syslog_server
    /// </summary>
    [Serializable]
    [ThisXmlRoot("syslog_server")]
    public class syslog_server_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlAttribute]
        public string enabled;

        [ThisXmlElement]
        public relay_t relay;

        public static syslog_server_t Create(string path, Int32 expand)
        {
            // enabled is copied as the raw string from WatchesDB, without parsing.
            if (expand-- < 0) return new syslog_server_t { href = path };
            return new syslog_server_t
            {
                enabled = IpcObjectSingleton<WatchesDB>.instance.syslog_server_enabled,
                relay = relay_t.Create(),
            };
        }

        public void Update()
        {
            // enabled is assigned even when it is null, so a document without the attribute clears
            // the stored value; relay is written only if present.
            IpcObjectSingleton<WatchesDB>.instance.syslog_server_enabled = enabled;
            if (relay != null) relay.Update();
        }
    }


    [Serializable]
    [ThisXmlRoot("relay")]
    public class relay_t
    {
        [ThisXmlAttribute]
        public string enabled;

        [System.Xml.Serialization.XmlText]
        public string text;

        public static relay_t Create()
        {
            return new relay_t
            {
                enabled = IpcObjectSingleton<WatchesDB>.instance.syslog_relay_enabled,
                text = IpcObjectSingleton<WatchesDB>.instance.syslog_relay,
            };
        }

        public void Update()
        {
            IpcObjectSingleton<WatchesDB>.instance.syslog_relay_enabled = enabled;
            // enabled is copied unchanged, while the relay text goes through TryString with an
            // empty-string argument before it is stored.
            IpcObjectSingleton<WatchesDB>.instance.syslog_relay = text.TryString("");
        }
    }

    /// <summary>v1.1 mail_notification
    /// </summary>
    [Serializable]
    [ThisXmlRoot("mail_notification")]
    public class mail_notification_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlAttribute]
        public string enabled;

        [ThisXmlElement]
        public title_t title;

        [ThisXmlElement]
        public caption_of_status_t caption_of_status;

        [ThisXmlElement]
        public interval_t interval;

        [ThisXmlElement]
        public SMTP_server_t SMTP_server;

        [ThisXmlElement]
        public sender_address_t sender_address;

        [ThisXmlElement]
        public recipients_t recipients;

        public static mail_notification_t Create(string path, Int32 expand)
        {
            // interval is the only child built from a parsed number: mail_interval is converted
            // with TryInt32, passing 0, and wrapped with the unit "msec". title and sender_address
            // always read WatchesDB, while caption_of_status, SMTP_server and recipients follow
            // the expand depth rule.
            if (expand-- < 0) return new mail_notification_t { href = path };
            return new mail_notification_t
            {
                enabled = IpcObjectSingleton<WatchesDB>.instance.mail_enabled,
                title = title_t.Create(),
                caption_of_status = caption_of_status_t.Create(path.AppendIf("caption_of_status/"), expand),
                interval = interval_t.Create("msec", IpcObjectSingleton<WatchesDB>.instance.mail_interval.TryInt32(0)),
                SMTP_server = SMTP_server_t.Create(path.AppendIf("SMTP_server/"), expand),
                sender_address = sender_address_t.Create(),
                recipients = recipients_t.Create(path.AppendIf("recipients/"), expand),
            };
        }
        /// <summary>
        /// Writes enabled unconditionally, then each child that is present. interval is stored as
        /// its millisec value, so Create and Update both work in milliseconds; recipients are not
        /// written back here.
        /// </summary>
        public void Update()
        {
            IpcObjectSingleton<WatchesDB>.instance.mail_enabled = enabled;
            if (title != null) title.Update();
            if (caption_of_status != null) caption_of_status.Update();
            if (interval != null) IpcObjectSingleton<WatchesDB>.instance.mail_interval = interval.millisec.ToString();
            if (SMTP_server != null) SMTP_server.Update();
            if (sender_address != null) sender_address.Update();
        }
    }

    [Serializable]
    [ThisXmlRoot("title")]
    public class title_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        public static title_t Create()
        {
            return new title_t { text = IpcObjectSingleton<WatchesDB>.instance.mail_title };
        }

        public void Update()
        {
            // The title text goes through TryString with an empty-string argument before it is
            // stored.
            IpcObjectSingleton<WatchesDB>.instance.mail_title = text.TryString("");
        }
    }

    [Serializable]
    [ThisXmlRoot("caption_of_status")]
    public class caption_of_status_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public occurred_t occurred;

        [ThisXmlElement]
        public ongoing_t ongoing;

        [ThisXmlElement]
        public recovered_t recovered;

        /// <summary>
        /// The three captions are leaf nodes read straight from WatchesDB; expand only decides
        /// between this stub and the full node.
        /// </summary>
        public static caption_of_status_t Create(string path, Int32 expand)
        {
            if (expand-- < 0) return new caption_of_status_t { href = path };
            return new caption_of_status_t
            {
                occurred = occurred_t.Create(),
                ongoing = ongoing_t.Create(),
                recovered = recovered_t.Create(),
            };
        }
        public void Update()
        {
            if (occurred != null) occurred.Update();
            if (ongoing != null) ongoing.Update();
            if (recovered != null) recovered.Update();
        }
    }
    [Serializable]
    [ThisXmlRoot("occurred")]
    public class occurred_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        public static occurred_t Create()
        {
            return new occurred_t { text = IpcObjectSingleton<WatchesDB>.instance.mail_caption_occurred };
        }

        public void Update()
        {
            // The caption text is stored exactly as received, with no TryString pass, unlike
            // title_t.
            IpcObjectSingleton<WatchesDB>.instance.mail_caption_occurred = text;
        }
    }
    [Serializable]
    [ThisXmlRoot("ongoing")]
    public class ongoing_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        public static ongoing_t Create()
        {
            return new ongoing_t { text = IpcObjectSingleton<WatchesDB>.instance.mail_caption_ongoing };
        }
        public void Update()
        {
            IpcObjectSingleton<WatchesDB>.instance.mail_caption_ongoing = text;
        }
    }
    [Serializable]
    [ThisXmlRoot("recovered")]
    public class recovered_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        public static recovered_t Create()
        {
            return new recovered_t { text = IpcObjectSingleton<WatchesDB>.instance.mail_caption_recovered };
        }
        public void Update()
        {
            IpcObjectSingleton<WatchesDB>.instance.mail_caption_recovered = text;
        }
    }


    [Serializable]
    [ThisXmlRoot("SMTP_server")]
    public class SMTP_server_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public host_name_t host_name;

        [ThisXmlElement]
        public port_t port;

        [ThisXmlElement]
        public user_name_t user_name;

        [ThisXmlElement]
        public password_t password;

        [ThisXmlElement]
        public SSL_t SSL;

        /// <summary>
        /// user_name is given WatchesDB.SMTP_user directly. password is not filled here, so a
        /// serialized server has no password element, while Update still accepts one from an
        /// incoming document.
        /// </summary>
        public static SMTP_server_t Create(string path, Int32 expand)
        {
            if (expand-- < 0) return new SMTP_server_t { href = path };
            return new SMTP_server_t
            {
                host_name = host_name_t.Create(),
                port = port_t.Create(),
                user_name = user_name_t.Create(IpcObjectSingleton<WatchesDB>.instance.SMTP_user),
                SSL = SSL_t.Create(),
            };
        }
        /// <summary>
        /// user_name_t and password_t have no Update of their own, so their texts are written from
        /// here, each through TryString with an empty-string argument.
        /// </summary>
        public void Update()
        {
            if (host_name != null) host_name.Update();
            if (port != null) port.Update();
            if (user_name != null) IpcObjectSingleton<WatchesDB>.instance.SMTP_user = user_name.text.TryString("");
            if (password != null) IpcObjectSingleton<WatchesDB>.instance.SMTP_password = password.text.TryString("");
            if (SSL != null) SSL.Update();
        }
    }

    [Serializable]
    [ThisXmlRoot("host_name")]
    public class host_name_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        public static host_name_t Create()
        {
            return new host_name_t { text = IpcObjectSingleton<WatchesDB>.instance.SMTP_host_name };
        }
        public void Update()
        {
            IpcObjectSingleton<WatchesDB>.instance.SMTP_host_name = text.TryString("");
        }
    }
    [Serializable]
    [ThisXmlRoot("port")]
    public class port_t
    {
        [System.Xml.Serialization.XmlText]
        public Int32 text;

        public static port_t Create()
        {
            // SMTP_port is kept as a string in WatchesDB and parsed with TryInt32, passing 0;
            // Update writes it back with ToString.
            return new port_t { text = IpcObjectSingleton<WatchesDB>.instance.SMTP_port.TryInt32(0) };
        }
        public void Update()
        {
            IpcObjectSingleton<WatchesDB>.instance.SMTP_port = text.ToString();
        }
    }
    [Serializable]
    [ThisXmlRoot("user_name")]
    public class user_name_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        public static user_name_t Create(string user_name)
        {
            return new user_name_t { text = user_name };
        }
    }
    [Serializable]
    [ThisXmlRoot("password")]
    public class password_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        public static password_t Create(string password)
        {
            return new password_t { text = password };
        }
    }
    [Serializable]
    [ThisXmlRoot("SSL")]
    public class SSL_t
    {
        [ThisXmlAttribute]
        public string enabled;

        public static SSL_t Create()
        {
            // enabled is copied as a raw string in both directions.
            return new SSL_t { enabled = IpcObjectSingleton<WatchesDB>.instance.SMTP_SSL_enabled };
        }

        public void Update()
        {
            IpcObjectSingleton<WatchesDB>.instance.SMTP_SSL_enabled = enabled;
        }
    }


    [Serializable]
    [ThisXmlRoot("sender_address")]
    public class sender_address_t
    {
        [System.Xml.Serialization.XmlText]
        public string text;

        public static sender_address_t Create()
        {
            return new sender_address_t { text = IpcObjectSingleton<WatchesDB>.instance.SMTP_sender_address };
        }
        public void Update()
        {
            IpcObjectSingleton<WatchesDB>.instance.SMTP_sender_address = text.TryString("");
        }
    }

    [Serializable]
    [ThisXmlRoot("recipients")]
    public class recipients_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public List<recipient_t> recipient;

        /// <summary>
        /// The recipient list is created only when the first entry arrives, so with no recipients
        /// it stays null and no recipient elements are written. Each recipient_t gets path +
        /// "recipient/" and the already-decremented expand.
        /// </summary>
        public static recipients_t Create(string path, Int32 expand)
        {
            if (expand-- < 0) return new recipients_t { href = path };
            var db = IpcObjectSingleton<WatchesDB>.instance.SelectMailRecipients();
            var recipients = new recipients_t();
            foreach (var r in db)
            {
                if (recipients.recipient == null) recipients.recipient = new List<recipient_t>();
                recipients.recipient.Add(recipient_t.Create(path.AppendIf("recipient/"), expand, r));
            }
            return recipients;
        }
    }
}
