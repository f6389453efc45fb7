/*
 * Builds the RTP settings node, as an href-only stub once the depth is used up or as a node
 * holding the packet buffering time.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("RTP")]
  public class RTP_t
  {
    [ThisXmlAttribute]
    public string href;
    [ThisXmlElement(Order = 0)]
    public packet_buffering_time_t packet_buffering_time;
    public static RTP_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
    {
      if (expand-- < 0) return new RTP_t { href = path };
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      // Unlike the enabled-gated nodes, this one is returned even when its child comes back null.
      return new RTP_t
      {
        packet_buffering_time = packet_buffering_time_t.Create(timer, accessor, config),
      };
    }
  }
}
