/*
 * Reads a user name string from whichever configuration key the caller passes, so the key is
 * chosen by the caller rather than fixed here; a missing key gives null.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("user")]
  public class user_t
  {
    [XmlText]
    public string text;
    public static user_t Create(Timer timer, IAccessor accessor, Hashtable config, string key)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object text = config[key];
      if (text != null) return new user_t { text = text.ToString() };
      return null;
    }
  }
}
