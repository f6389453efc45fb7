/*
 * Turns the DGCP group ID 5 entry into an unsigned integer element, or returns null when the
 * configuration table has no value for it.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("id5")]
  public class id5_t
  {
    [XmlText]
    public uint text;
    public static id5_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object text = config["network.DGCP.group_ids.id5"];
      if (text != null)
        return new id5_t
        {
          text = text.TryUInt32(0),
        }; return null;
    }
  }
}
