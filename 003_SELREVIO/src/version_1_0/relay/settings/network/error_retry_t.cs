/*
 * Reads the RTSP error retry enabled flag into a string attribute, loading the configuration table
 * through the accessor only if the caller supplied none.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("error_retry")]
  public class error_retry_t
  {
    [ThisXmlAttribute]
    public string enabled;
    public static error_retry_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object enabled = config["network.RTSP.error_retry.enabled"];
      // Absent keys give null, not an object with an empty flag.
      if (enabled != null)
        return new error_retry_t
        {
          enabled = enabled.ToString(),
        }; return null;
    }
  }
}
