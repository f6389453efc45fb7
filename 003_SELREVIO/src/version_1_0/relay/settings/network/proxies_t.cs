/*
 * Builds the proxies node of the network settings: an href-only stub when expand is negative, null
 * when none of seven proxy keys exist, otherwise a node whose HTTP and FTP children recurse with
 * the remaining depth.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("proxies")]
  public class proxies_t
  {
    [ThisXmlAttribute]
    public string href;
    [ThisXmlElement(Order = 0)]
    public host_name_t host_name;
    [ThisXmlElement(Order = 1)]
    public port_t port;
    [ThisXmlElement(Order = 2)]
    public HTTP_t HTTP;
    [ThisXmlElement(Order = 3)]
    public FTP_t FTP;
    [ThisXmlElement(Order = 4)]
    public exceptions_t exceptions;
    public static proxies_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
    {
      if (expand-- < 0) return new proxies_t { href = path };
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      // ContainsKey treats a key stored with a null value as present, unlike the null checks
      // elsewhere, so such an entry still builds the node.
      if (!config.ContainsKey("network.proxies.host_name") &&
        !config.ContainsKey("network.proxies.port") &&
        !config.ContainsKey("network.proxies.HTTP.host_name") &&
        !config.ContainsKey("network.proxies.HTTP.port") &&
        !config.ContainsKey("network.proxies.FTP.host_name") &&
        !config.ContainsKey("network.proxies.FTP.port") &&
        !config.ContainsKey("network.proxies.exceptions")) return null;
      // host_name_t and port_t are given their keys by this caller, while HTTP and FTP get paths
      // extended by AppendIf.
      return new proxies_t
      {
        host_name = host_name_t.Create(timer, accessor, config, "network.proxies.host_name"),
        port = port_t.Create(timer, accessor, config, "network.proxies.port"),
        HTTP = HTTP_t.Create(path.AppendIf("HTTP/"), expand, timer, accessor, config),
        FTP = FTP_t.Create(path.AppendIf("FTP/"), expand, timer, accessor, config),
        exceptions = exceptions_t.Create(timer, accessor, config),
      };
    }
  }
}
