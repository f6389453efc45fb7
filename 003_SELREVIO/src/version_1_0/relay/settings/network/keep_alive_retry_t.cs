/*
 * Reads the RTSP keep alive retry enabled flag from the configuration table into a string
 * attribute, returning null so the RTSP node leaves keep_alive_retry unset when the key is
 * missing.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("keep_alive_retry")]
  public class keep_alive_retry_t
  {
    [ThisXmlAttribute]
    public string enabled;
    public static keep_alive_retry_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object enabled = config["network.RTSP.keep_alive_retry.enabled"];
      if (enabled != null)
        return new keep_alive_retry_t
        {
          enabled = enabled.ToString(),
        }; return null;
    }
  }
}
