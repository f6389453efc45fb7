/*
 * Provides the eighth DGCP group ID as a uint element text, using TryUInt32 on the stored value
 * and null when no entry exists.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("id8")]
  public class id8_t
  {
    [XmlText]
    public uint text;
    public static id8_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object text = config["network.DGCP.group_ids.id8"];
      if (text != null)
        return new id8_t
        {
          text = text.TryUInt32(0),
        }; return null;
    }
  }
}
