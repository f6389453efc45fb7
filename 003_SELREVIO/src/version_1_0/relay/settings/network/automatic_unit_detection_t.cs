/*
 * Reads the UPnP automatic unit detection enabled flag from the configuration table as a string,
 * loading the table through the accessor when none was passed in.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("automatic_unit_detection")]
  public class automatic_unit_detection_t
  {
    [ThisXmlAttribute]
    public string enabled;
    public static automatic_unit_detection_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object enabled = config["network.UPnP.automatic_unit_detection.enabled"];
      // A null result leaves the parent UPnP node's child field null.
      if (enabled != null)
        return new automatic_unit_detection_t
        {
          enabled = enabled.ToString(),
        }; return null;
    }
  }
}
