/*
 * Reads the DGCP packet encryption setting as a string text value, loading the configuration table
 * through the accessor if none was given, and returns null when the key is absent.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("packet_encryption")]
  public class packet_encryption_t
  {
    [XmlText]
    public string text;
    public static packet_encryption_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object text = config["network.DGCP.packet_encryption"];
      if (text != null)
        return new packet_encryption_t
        {
          text = text.ToString(),
        }; return null; 
    }
  }
}
