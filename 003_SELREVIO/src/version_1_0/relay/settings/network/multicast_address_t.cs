/*
 * Reads the DGCP multicast address from the configuration table and keeps it as a plain string
 * without parsing, returning null when the key has no value.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("multicast_address")]
  public class multicast_address_t
  {
    [XmlText]
    public string text;
    public static multicast_address_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object text = config["network.DGCP.multicast_address"];
      if (text != null)
        return new multicast_address_t
        {
          text = text.ToString(),
        }; return null;
    }
  }
}
