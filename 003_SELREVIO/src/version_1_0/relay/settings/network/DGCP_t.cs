/*
 * Builds the DGCP node of a settings tree from a flat configuration table, either as an href-only
 * link stub or as a full node whose children read that same table; only group_ids recurses with
 * the remaining depth.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("DGCP")]
  public class DGCP_t
  {
    [ThisXmlAttribute]
    public string href;
    [ThisXmlAttribute]
    public string enabled;
    [ThisXmlElement(Order = 0)]
    public multicast_address_t multicast_address;
    [ThisXmlElement(Order = 1)]
    public multicast_port_t multicast_port;
    [ThisXmlElement(Order = 2)]
    public group_ids_t group_ids;
    [ThisXmlElement(Order = 3)]
    public packet_encryption_t packet_encryption;
    [ThisXmlElement(Order = 4)]
    public remote_code_handling_t remote_code_handling;
    public static DGCP_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
    {
      // Post-decrement tests the original depth: below zero gives a stub without reading config;
      // expand 0 builds this node and passes -1, so group_ids becomes a stub.
      if (expand-- < 0) return new DGCP_t { href = path };
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object enabled = config["network.DGCP.enabled"];
      // Without an enabled key the whole node, children included, is dropped as null.
      if (enabled != null)
        return new DGCP_t
        {
          enabled = enabled.ToString(),
          multicast_address = multicast_address_t.Create(timer, accessor, config),
          multicast_port = multicast_port_t.Create(timer, accessor, config),
          group_ids = group_ids_t.Create(path.AppendIf("group_ids/"), expand, timer, accessor, config),
          packet_encryption = packet_encryption_t.Create(timer, accessor, config),
          remote_code_handling = remote_code_handling_t.Create(timer, accessor, config),
        }; return null;
    }
  }
}
