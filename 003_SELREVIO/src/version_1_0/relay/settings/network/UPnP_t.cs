/*
 * Builds the UPnP settings node, as an href-only stub when expand is negative or as a node holding
 * the enabled flag and the automatic unit detection child.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("UPnP")]
  public class UPnP_t
  {
    [ThisXmlAttribute]
    public string href;
    [ThisXmlAttribute]
    public string enabled;
    [ThisXmlElement(Order = 0)]
    public automatic_unit_detection_t automatic_unit_detection;
    public static UPnP_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
    {
      if (expand-- < 0) return new UPnP_t { href = path };
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object enabled = config["network.UPnP.enabled"];
      // A missing enabled key drops the node and its child; the child can still be null on its
      // own.
      if (enabled != null)
        return new UPnP_t
        {
          enabled = enabled.ToString(),
          automatic_unit_detection = automatic_unit_detection_t.Create(timer, accessor, config),
        }; return null;
    }
  }
}
