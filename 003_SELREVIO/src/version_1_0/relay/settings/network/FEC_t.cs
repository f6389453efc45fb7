/*
 * Reads the RTSP FEC enabled flag from the configuration table, fetching the table through the
 * accessor only when the caller passed none.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("FEC")]
  public class FEC_t
  {
    [ThisXmlAttribute]
    public string enabled;
    public static FEC_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object enabled = config["network.RTSP.FEC.enabled"];
      // A missing key returns null, so the parent's FEC field stays null.
      if (enabled != null)
        return new FEC_t
        {
          enabled = enabled.ToString(),
        }; return null;
    }
  }
}
