/*
 * Reads the DGCP remote code handling setting from the configuration table as a plain string text
 * value, fetching the table through the accessor when the caller passed null; absent keys give
 * null.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("remote_code_handling")]
  public class remote_code_handling_t
  {
    [XmlText]
    public string text;
    public static remote_code_handling_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object text = config["network.DGCP.remote_code_handling"];
      if (text != null)
        return new remote_code_handling_t
        {
          text = text.ToString(),
        }; return null;
    }
  }
}
