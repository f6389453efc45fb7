/*
 * Reads the Windows file sharing password from the configuration table as element text, copying
 * the stored value through ToString and returning null when it is missing.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("password")]
  public class password_t
  {
    [XmlText]
    public string text;
    public static password_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object text = config["network.Windows_file_sharing.password"];
      if (text != null)
        return new password_t
        {
          text = text.ToString(),
        }; return null;
    }
  }
}
