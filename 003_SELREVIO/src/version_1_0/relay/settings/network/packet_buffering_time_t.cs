/*
 * Reads the RTP packet buffering time as an integer with a unit attribute, both taken from the
 * configuration table.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("packet_buffering_time")]
  public class packet_buffering_time_t
  {
    [ThisXmlAttribute]
    public string unit;
    [XmlText]
    public int text;
    public static packet_buffering_time_t Create(Timer timer, IAccessor accessor, Hashtable config)
    {
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object text = config["network.RTP.packet_buffering_time"];
      // The unit is looked up even when the time is missing, with msec given to TryString; only
      // the time key decides whether an object is returned.
      string unit = config["network.RTP.packet_buffering_time.unit"].TryString("msec");
      if (text != null)
        return new packet_buffering_time_t
        {
          unit = unit,
          text = text.TryInt32(0),
        }; return null;
    }
  }
}
