/*
 * Reads the RTSP server enabled flag into a string attribute, loading the configuration table
 * through the accessor only when none is passed, and returns null for a missing key.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("server")]
  public class server_t
  {
    [ThisXmlAttribute]
    public string enabled;
    public static server_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object enabled = config["network.RTSP.server.enabled"];
      if (enabled != null)
        return new server_t
        {
          enabled = enabled.ToString(),
        }; return null;
    }
  }
}
