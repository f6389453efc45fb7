/*
 * Base for the storage drive settings types, holding their shared text value.
 */
using System;
using System.Xml.Serialization;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("drive_read_write")]
  public class drive_read_write_t { [XmlText]public string text; }
}
