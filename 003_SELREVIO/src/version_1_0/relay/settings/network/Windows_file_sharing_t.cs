/*
 * Builds the Windows file sharing node of the settings tree, as an href-only stub when expand is
 * negative or, when an enabled key exists, as a node with user, password and a recursively built
 * storage drives child.
 */
using System;
using SELREVIO.version_1_0.util;
using System.Xml.Serialization;
using System.Collections;

namespace SELREVIO.version_1_0.relay.settings.network
{
  [Serializable]
  [ThisXmlRoot("Windows_file_sharing")]
  public class Windows_file_sharing_t
  {
    [ThisXmlAttribute]
    public string href;
    [ThisXmlAttribute]
    public string enabled;
    [ThisXmlElement(Order = 0)]
    public user_t user;
    [ThisXmlElement(Order = 1)]
    public password_t password;
    [ThisXmlElement(Order = 2)]
    public storage_drives_t storage_drives;
    public static Windows_file_sharing_t Create(string path, int expand, Timer timer, IAccessor accessor, Hashtable config)
    {
      if (expand-- < 0) return new Windows_file_sharing_t { href = path };
      if (config == null) { config = accessor.GetConfig(timer.remain); }
      object enabled = config["network.Windows_file_sharing.enabled"];
      if (enabled != null)
        return new Windows_file_sharing_t
        {
          enabled = enabled.ToString(),
          user = user_t.Create(timer, accessor, config, "network.Windows_file_sharing.user"),
          password = password_t.Create(timer, accessor, config),
          storage_drives = storage_drives_t.Create(path.AppendIf("storage_drives/"), expand, timer, accessor, config),
        }; return null;
    }
  }
}
