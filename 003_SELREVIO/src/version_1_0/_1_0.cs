/*
 * Builds the root resource of interface version 1.0 as an XML-serializable object. Its sections
 * are created through their own Create methods with one level less of expansion. The Order values
 * fix the element order in the serialized output, and the two small types hold the current local
 * time and the machine name as text nodes.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using SELREVIO.version_1_0.util;
using SELREVIO.version_1_0.status;

namespace SELREVIO.version_1_0
{
    #region version_1_0_t
    [Serializable]
    [ThisXmlRoot("version_1_0")]
    public class version_1_0_t
    {
        [ThisXmlAttribute]
        public string href;

        [ThisXmlElement(Order = 0)]
        public date_and_time_t date_and_time;

        [ThisXmlElement(Order = 1)]
        public computer_name_t computer_name;

        [settings.ThisXmlElement(Order = 2)]
        public settings.settings_t settings;

        [status.ThisXmlElement(Order = 3)]
        public status.status_t status;

        [control.ThisXmlElement(Order = 4)]
        public control.control_t control;

        [ThisXmlElement(Order = 5)]
        public schema_files_t schema_files;

        /// <summary>
        /// Each child receives a path built from path with AppendIf and the depth left after this
        /// level.
        /// </summary>
        public static version_1_0_t Create(string path, int expand)
        {
	    // A negative depth gives only the href link. Depth 0 builds this level and passes -1 to
	    // each child, because the post-decrement has already reduced expand.
	    if (expand-- < 0)
		return new version_1_0_t { href = path };

            // href is set only in the collapsed form above, not in this expanded one.
            return new version_1_0_t {
		date_and_time = date_and_time_t.Create(),
		computer_name = computer_name_t.Create(),
		settings = SELREVIO.version_1_0.settings.settings_t.Create(path.AppendIf("settings/"), expand),
		status = SELREVIO.version_1_0.status.status_t.Create(path.AppendIf("status/"), expand),
		control = SELREVIO.version_1_0.control.control_t.Create(path.AppendIf("control/"), expand),
		schema_files = schema_files_t.Create(path.AppendIf("schema_files/"), expand),
	    };
        }
    }
    #endregion

    #region date_and_time
    [Serializable]
    [ThisXmlRoot("date_and_time")]
    public class date_and_time_t
    {
        [XmlText]
	public DateTime text;

        public static date_and_time_t Create()
        {
            // DateTime.Now gives local time, not UTC.
            return new date_and_time_t { text = DateTime.Now };
        }
    }
    #endregion

    #region computer_name
    [Serializable]
    [ThisXmlRoot("computer_name")]
    public class computer_name_t
    {
        [XmlText]
	public string text;

        public static computer_name_t Create()
        {
            return new computer_name_t { text = Environment.MachineName };
        }
    }
    #endregion
}
