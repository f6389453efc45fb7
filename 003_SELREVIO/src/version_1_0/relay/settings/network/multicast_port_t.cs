/*
 * Reads the DGCP multicast port as a string rather than a number, so whatever the table holds is
 * copied through ToString; a missing key returns null.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("multicast_port")]
  public class multicast_port_t
  {
    [XmlText]
    public string text;
    public static multicast_port_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object text = config["network.DGCP.multicast_port"];
      if (text != null)
        return new multicast_port_t
        {
          text = text.ToString(),
        }; return null;
    }
  }
}
