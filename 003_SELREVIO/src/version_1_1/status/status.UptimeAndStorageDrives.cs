/*
 * Declares small XML-serializable status types: uptime in seconds, the storage_drives section that
 * holds the download and log folders, and the shared folder shape with size, used, free and files.
 * storage_drives_t.Create uses up one expand level and passes the rest to dcm_folder_t and
 * dcm_log_folder_t, which fill in the size, used and free values.
 */
using System.Xml.Serialization;

namespace SELREVIO.version_1_1.status { // 1.1

    [System.Serializable]
    [ThisXmlRoot("uptime")]
    public class uptime_t
    {
        /// <summary>
        /// unit is always "sec" as set by Create, and text holds whole seconds.
        /// </summary>
        [ThisXmlAttribute] public string unit;
        [XmlText] public int text;

        /// <summary>
        /// Environment.TickCount counts milliseconds since system start as a signed 32-bit value,
        /// and whole seconds are reported, e.g. 90500 ms gives 90. The counter is read as unsigned,
        /// so the value stays positive and wraps to zero after about 49.7 days.
        /// </summary>
        public static uptime_t Create()
        {
            return new uptime_t {
                unit = "sec",
                text = (int)((uint)System.Environment.TickCount / 1000),
            };
        }
    }

    [System.Serializable]
    [ThisXmlRoot("storage_drives")]
    public class storage_drives_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public dcm_folder_t dcm_folder;

        [ThisXmlElement]
        public dcm_log_folder_t dcm_log_folder;


        public static storage_drives_t Create(string path, int expand)
        {
            // A negative incoming expand makes the section itself a link. With expand 0, the
            // folders are built with -1 and become href links. Either folder can be null when its
            // registry check fails, and the serializer then leaves it out.
            return
                expand-- < 0 ?
                new storage_drives_t { href = path } :
                new storage_drives_t {
                    dcm_folder = dcm_folder_t.Create(path.AppendIf("dcm_folder/"), expand),
                    dcm_log_folder = dcm_log_folder_t.Create(path.AppendIf("dcm_log_folder/"), expand),
                };
        }
    }

    /// <summary>
    /// This is the base shape for both folder types. Each derived type declares its own root name.
    /// </summary>
    [System.Serializable]
    [ThisXmlRoot("folder")]
    public class folder_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement]
        public size_t size;

        [ThisXmlElement]
        public used_t used;

        [ThisXmlElement]
        public free_t free;

        [ThisXmlElement]
        public files_t files;
    }

    /// <summary>
    /// size, used and free share one shape: a unit attribute and a 64-bit count. The folder types
    /// fill them in GiB.
    /// </summary>
    [System.Serializable]
    [ThisXmlRoot("size")]
    public class size_t
    {
        [ThisXmlAttribute] public string unit;
        [XmlText] public long text;
    }

    [System.Serializable]
    [ThisXmlRoot("used")]
    public class used_t
    {
        [ThisXmlAttribute] public string unit;
        [XmlText] public long text;
    }

    [System.Serializable]
    [ThisXmlRoot("free")]
    public class free_t
    {
        [ThisXmlAttribute] public string unit;
        [XmlText] public long text;
    }
}
