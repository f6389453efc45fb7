/*
 * Builds the group IDs node under DGCP: an href-only stub when expand is negative, otherwise a
 * node holding up to eight numbered IDs, each read from its own key in one shared table.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("group_ids")]
  public class group_ids_t
  {
    [ThisXmlAttribute]
    public string href;
    [ThisXmlElement(Order = 0)]
    public id1_t id1;
    [ThisXmlElement(Order = 1)]
    public id2_t id2;
    [ThisXmlElement(Order = 2)]
    public id3_t id3;
    [ThisXmlElement(Order = 3)]
    public id4_t id4;
    [ThisXmlElement(Order = 4)]
    public id5_t id5;
    [ThisXmlElement(Order = 5)]
    public id6_t id6;
    [ThisXmlElement(Order = 6)]
    public id7_t id7;
    [ThisXmlElement(Order = 7)]
    public id8_t id8;
    public static group_ids_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
    {
      // DGCP passes its own expand minus one, so DGCP needs expand 1 or more for these IDs to be
      // filled: expand 1 there arrives here as 0 and builds.
      if (expand-- < 0) return new group_ids_t { href = path };
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      // Returned even when all eight IDs are null.
      return new group_ids_t
      {
        id1 = id1_t.Create(timer, accessor, config),
        id2 = id2_t.Create(timer, accessor, config),
        id3 = id3_t.Create(timer, accessor, config),
        id4 = id4_t.Create(timer, accessor, config),
        id5 = id5_t.Create(timer, accessor, config),
        id6 = id6_t.Create(timer, accessor, config),
        id7 = id7_t.Create(timer, accessor, config),
        id8 = id8_t.Create(timer, accessor, config),
      };
    }
  }
}
