/*
 * Reads the enabled flag for the filler start SNMP trap condition from the configuration table,
 * returning null when the key is missing or holds null.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("filler_start")]
  public class filler_start_t
  {
    [ThisXmlAttribute]
    public string enabled;
    public static filler_start_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object enabled = config["network.SNMP.TRAP_condition.filler_start.enabled"];
      // Any stored value is kept as its ToString form.
      if (enabled != null)
        return new filler_start_t
        {
          enabled = enabled.ToString(),
        }; return null;
    }
  }
}
