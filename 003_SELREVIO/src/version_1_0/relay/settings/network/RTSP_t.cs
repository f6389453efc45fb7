/*
 * Builds the RTSP settings node: an href-only stub when expand is negative, otherwise a node whose
 * five children each read one key from a shared configuration table.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("RTSP")]
  public class RTSP_t
  {
    [ThisXmlAttribute]
    public string href;
    [ThisXmlElement(Order = 0)]
    public server_t server;
    [ThisXmlElement(Order = 1)]
    public FEC_t FEC;
    [ThisXmlElement(Order = 2)]
    public keep_alive_t keep_alive;
    [ThisXmlElement(Order = 3)]
    public error_retry_t error_retry;
    [ThisXmlElement(Order = 4)]
    public keep_alive_retry_t keep_alive_retry;
    public static RTSP_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
    {
      if (expand-- < 0) return new RTSP_t { href = path };
      // Fetching once and passing the table down lets each child skip its own accessor call.
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      // Built without any enabled check, even if every child is null.
      return new RTSP_t
      {
        server = server_t.Create(timer, accessor, config),
        FEC = FEC_t.Create(timer, accessor, config),
        keep_alive = keep_alive_t.Create(timer, accessor, config),
        error_retry = error_retry_t.Create(timer, accessor, config),
        keep_alive_retry = keep_alive_retry_t.Create(timer, accessor, config),
      };
    }
  }
}
