/*
 * Reads the packet loss rate SNMP trap condition as a 64-bit integer plus a unit attribute from
 * the configuration table.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("packet_loss_rate")]
  public class packet_loss_rate_t
  {
    [ThisXmlAttribute]
    public string unit;
    [XmlText]
    public Int64 text;
    public static packet_loss_rate_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object packet_loss_rate = config["network.SNMP.TRAP_condition.packet_loss_rate"];
      // ppm is handed to TryString for the unit, and the rate goes through TryInt64 with 0; only
      // the rate key decides whether null is returned.
      string unit = config["network.SNMP.TRAP_condition.packet_loss_rate.unit"].TryString("ppm");
      if (packet_loss_rate != null)
        return new packet_loss_rate_t
        {
          unit = unit,
          text = packet_loss_rate.TryInt64(0),
        };
      return null;
    }
  }
}
